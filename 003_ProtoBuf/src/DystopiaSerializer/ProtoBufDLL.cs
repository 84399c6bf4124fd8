#pragma warning disable CS1591, CS0612, CS3021
using ProtoBuf;
namespace DystopiaSerializer
{
    public sealed partial class ProtoBufDLL : global::ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Reads one RDetailInfo message from source. Field 1 is the result code and field 2 is the
        /// repeated character list. Any other field is preserved as extension data. When instance
        /// is null, a new object is created at the first field, or at the end if there are no
        /// fields. Otherwise the given object is updated and returned.
        /// </summary>
        private static dystopia.protocol.friend.RDetailInfo Read(dystopia.protocol.friend.RDetailInfo instance, ProtoReader source)
        {
            // The local starts at the enum default. It is assigned to the instance only after a
            // recognised wire value is mapped, so a partly read field never leaves a half-set
            // result.
            dystopia.protocol.packetresult.PACKETRESULT result = default;
            int num;
            // ReadFieldHeader returns the next field number, or zero or less once the current
            // message or sub-item ends. The loop therefore stops at the end of this object's
            // bytes, not at the end of the whole stream.
            while ((num = source.ReadFieldHeader()) > 0)
            {
                // Only field numbers 1 and 2 are decoded by name. Wire types are not checked here;
                // a field with the expected number but an unexpected encoding fails inside the
                // typed read call.
                switch (num)
                    {
                        case 1: {
                        // Creation is lazy so that a caller-supplied instance is filled in place.
                        // NoteObject registers the new object with the reader before any nested
                        // reads, which protobuf-net needs for reference tracking.
                        if (instance == null) { instance = new dystopia.protocol.friend.RDetailInfo(); ProtoReader.NoteObject((object)instance, source); }
                        // The result arrives as a plain varint int32. The switch maps each wire
                        // number to its enum member explicitly instead of casting, which is how
                        // values outside the known set are rejected below.
                        int value = source.ReadInt32();
                        // These wire numbers must stay in step with the values the server sends.
                        // Changing a number here changes which member a reply decodes to, even if
                        // the enum member names stay the same.
                        switch (value)
                        {
                            case 0: result = dystopia.protocol.packetresult.PACKETRESULT.SUCCESS; break;
                            case -1: result = dystopia.protocol.packetresult.PACKETRESULT.EXIST; break;
                            case -2: result = dystopia.protocol.packetresult.PACKETRESULT.NOT_EXIST; break;
                            case -3: result = dystopia.protocol.packetresult.PACKETRESULT.NOTENOUGH; break;
                            case -10: result = dystopia.protocol.packetresult.PACKETRESULT.PACKET_ERROR; break;
                            case -11: result = dystopia.protocol.packetresult.PACKETRESULT.PERMISSION_FAIL; break;
                            case -12: result = dystopia.protocol.packetresult.PACKETRESULT.NO_DATA; break;
                            case -13: result = dystopia.protocol.packetresult.PACKETRESULT.PARSE_FAIL; break;
                            case -14: result = dystopia.protocol.packetresult.PACKETRESULT.INVALID_PARAM; break;
                            case -15: result = dystopia.protocol.packetresult.PACKETRESULT.SERVER_BUSY; break;
                            case -16: result = dystopia.protocol.packetresult.PACKETRESULT.BAN_USER; break;
                            case -17: result = dystopia.protocol.packetresult.PACKETRESULT.NOT_ALLOW_IP; break;
                            case -18: result = dystopia.protocol.packetresult.PACKETRESULT.LIMITED_ONE_SERVER; break;
                            case -19: result = dystopia.protocol.packetresult.PACKETRESULT.ALLOWED_SERVER_STATE; break;
                            case -20: result = dystopia.protocol.packetresult.PACKETRESULT.ISNTALLED_BEFORE; break;
                            case -21: result = dystopia.protocol.packetresult.PACKETRESULT.FIRST_INSTALL; break;
                            case -22: result = dystopia.protocol.packetresult.PACKETRESULT.PERMISSION_FAIL_BY_GM; break;
                            case -23: result = dystopia.protocol.packetresult.PACKETRESULT.ALLOWED_CHARACTER; break;
                            case -24: result = dystopia.protocol.packetresult.PACKETRESULT.NOT_ALLOWED_ZONE_REASON; break;
                            case -25: result = dystopia.protocol.packetresult.PACKETRESULT.COOLTIME; break;
                            case -26: result = dystopia.protocol.packetresult.PACKETRESULT.NOTENOUGH_POINT; break;
                            case -27: result = dystopia.protocol.packetresult.PACKETRESULT.NOTENOUGH_QUANTITY; break;
                            case -28: result = dystopia.protocol.packetresult.PACKETRESULT.INVALID_INFORMATION; break;
                            case -29: result = dystopia.protocol.packetresult.PACKETRESULT.NOT_EXIST_RANK; break;
                            case -30: result = dystopia.protocol.packetresult.PACKETRESULT.ARLEADY_APPLIED_EVENT; break;
                            case -31: result = dystopia.protocol.packetresult.PACKETRESULT.SOLDOUT; break;
                            case -32: result = dystopia.protocol.packetresult.PACKETRESULT.LIMITED_ONE_DAY; break;
                            case -33: result = dystopia.protocol.packetresult.PACKETRESULT.NOT_AOWN_EVENT_APPLICATION; break;
                            case -34: result = dystopia.protocol.packetresult.PACKETRESULT.ALARM_INVALID_PERIOD; break;
                            case -35: result = dystopia.protocol.packetresult.PACKETRESULT.ALARM_INVALID_COUNT; break;
                            case -36: result = dystopia.protocol.packetresult.PACKETRESULT.PARTY_MEMBER_NOT_EXIST; break;
                            case -37: result = dystopia.protocol.packetresult.PACKETRESULT.PARTY_BAN_MEMBER; break;
                            case -38: result = dystopia.protocol.packetresult.PACKETRESULT.SERVER_CHECK_VERSION; break;
                            case -100: result = dystopia.protocol.packetresult.PACKETRESULT.ACCOUNT_NOT_EXIST; break;
                            case -101: result = dystopia.protocol.packetresult.PACKETRESULT.AUTH_FAIL; break;
                            case -200: result = dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_NOT_EXIST; break;
                            case -201: result = dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_NOT_IN_MAP; break;
                            case -300: result = dystopia.protocol.packetresult.PACKETRESULT.GAMEOFFLINE; break;
                            case -301: result = dystopia.protocol.packetresult.PACKETRESULT.NOT_IN_CURRENT_MAP; break;
                            case -302: result = dystopia.protocol.packetresult.PACKETRESULT.MAXREADY_CHANNEL; break;
                            case -303: result = dystopia.protocol.packetresult.PACKETRESULT.NOT_CHANNELING; break;
                            case -304: result = dystopia.protocol.packetresult.PACKETRESULT.ALLOW_FIRST_CHANNELINO; break;
                            case -305: result = dystopia.protocol.packetresult.PACKETRESULT.NEED_KEEP_CHANNELING; break;
                            case -400: result = dystopia.protocol.packetresult.PACKETRESULT.DISCONNECT_NOT_FOUND; break;
                            case -401: result = dystopia.protocol.packetresult.PACKETRESULT.TCP_CONNECT_FAIL; break;
                            case -402: result = dystopia.protocol.packetresult.PACKETRESULT.NO_ACK; break;
                            case 500: result = dystopia.protocol.packetresult.PACKETRESULT.SAVE_FAIL; break;
                            case -501: result = dystopia.protocol.packetresult.PACKETRESULT.VALUE_INVALID; break;
                            case -502: result = dystopia.protocol.packetresult.PACKETRESULT.NO_CHANGE; break;
                            case -503: result = dystopia.protocol.packetresult.PACKETRESULT.SKILL_SLOT; break;
                            case -504: result = dystopia.protocol.packetresult.PACKETRESULT.SKILL_SIZE; break;
                            case -505: result = dystopia.protocol.packetresult.PACKETRESULT.SKILL_LEVEL; break;
                            case -506: result = dystopia.protocol.packetresult.PACKETRESULT.SKILL_COST; break;
                            case -507: result = dystopia.protocol.packetresult.PACKETRESULT.SKILL_COND; break;
                            case -600: result = dystopia.protocol.packetresult.PACKETRESULT.NICK_DUP; break;
                            case -700: result = dystopia.protocol.packetresult.PACKETRESULT.COUPON_NOT_EXIST; break;
                            case -800: result = dystopia.protocol.packetresult.PACKETRESULT.COND_NOT_EXIST; break;
                            case -801: result = dystopia.protocol.packetresult.PACKETRESULT.COND_NOT_OPEN; break;
                            case -802: result = dystopia.protocol.packetresult.PACKETRESULT.COND_TIME; break;
                            case -803: result = dystopia.protocol.packetresult.PACKETRESULT.COND_EXP; break;
                            case -804: result = dystopia.protocol.packetresult.PACKETRESULT.COND_COUNT; break;
                            case -900: result = dystopia.protocol.packetresult.PACKETRESULT.TRADE_NO_TARGET; break;
                            case -901: result = dystopia.protocol.packetresult.PACKETRESULT.TRADE_REJECT; break;
                            case -902: result = dystopia.protocol.packetresult.PACKETRESULT.TRADE_CANCEL; break;
                            case -903: result = dystopia.protocol.packetresult.PACKETRESULT.TRADE_FAIL; break;
                            case -1000: result = dystopia.protocol.packetresult.PACKETRESULT.PARTY_NOT_EXIST; break;
                            case -1010: result = dystopia.protocol.packetresult.PACKETRESULT.PARTY_INVITE_FAIL; break;
                            case -1011: result = dystopia.protocol.packetresult.PACKETRESULT.PARTY_REJECT_INVITE; break;
                            case -1110: result = dystopia.protocol.packetresult.PACKETRESULT.GUILD_NOT_EXIST; break;
                            case -1111: result = dystopia.protocol.packetresult.PACKETRESULT.GUILD_INVITE_FAIL; break;
                            case -1112: result = dystopia.protocol.packetresult.PACKETRESULT.GUILD_INVTE_NOT_ALLOW; break;
                            case -1113: result = dystopia.protocol.packetresult.PACKETRESULT.GUILD_REJECT_INVITE; break;
                            case -1120: result = dystopia.protocol.packetresult.PACKETRESULT.GUILD_NOT_GM; break;
                            case -1130: result = dystopia.protocol.packetresult.PACKETRESULT.POST_NOT_EXIST; break;
                            case -1140: result = dystopia.protocol.packetresult.PACKETRESULT.NOPARTY; break;
                            case -1141: result = dystopia.protocol.packetresult.PACKETRESULT.NOT_FULL; break;
                            case -1150: result = dystopia.protocol.packetresult.PACKETRESULT.FRIEND_NOT_EXIST; break;
                            case -1160: result = dystopia.protocol.packetresult.PACKETRESULT.INSTANCE_NOT_EXIST; break;
                            case -1161: result = dystopia.protocol.packetresult.PACKETRESULT.INSTANCE_IS_DUNGEON; break;
                            case -1162: result = dystopia.protocol.packetresult.PACKETRESULT.NOT_IN_INSTANCE; break;
                            case -1170: result = dystopia.protocol.packetresult.PACKETRESULT.NOT_IN_ZONE; break;
                            case -1171: result = dystopia.protocol.packetresult.PACKETRESULT.ZONE_PASS_FAIL; break;
                            case -1172: result = dystopia.protocol.packetresult.PACKETRESULT.ZONE_MCAP_FAIL; break;
                            case -1173: result = dystopia.protocol.packetresult.PACKETRESULT.ZONE_PASS_OVERLAP; break;
                            case -1174: result = dystopia.protocol.packetresult.PACKETRESULT.NO_ZONE_LEADER; break;
                            case -1175: result = dystopia.protocol.packetresult.PACKETRESULT.ZONE_NOT_FULL; break;
                            case -1176: result = dystopia.protocol.packetresult.PACKETRESULT.ZONE_PASS_INVALID; break;
                            case -1180: result = dystopia.protocol.packetresult.PACKETRESULT.GUIDLE_JOIN_REMAIN; break;
                            case -1181: result = dystopia.protocol.packetresult.PACKETRESULT.DEAD_STATUS; break;
                            case -1190: result = dystopia.protocol.packetresult.PACKETRESULT.ENCHANT_FAIL_MAX_COUNT; break;
                            case -1191: result = dystopia.protocol.packetresult.PACKETRESULT.ENCHANT_FAIL_LIMIT_SLOT; break;
                            case -1200: result = dystopia.protocol.packetresult.PACKETRESULT.CARD_ITEM_MAX_COUNT; break;
                            case -1201: result = dystopia.protocol.packetresult.PACKETRESULT.CARD_ITEM_NOT_CARD_WEAPON; break;
                            case -1300: result = dystopia.protocol.packetresult.PACKETRESULT.RUNE_ITEM_MAX_COUNT; break;
                            case -1301: result = dystopia.protocol.packetresult.PACKETRESULT.RUNE_ITEM_NOT_RUNE_ITEM; break;
                            case -1302: result = dystopia.protocol.packetresult.PACKETRESULT.RUNE_ITEM_NOT_ITEM_LIST; break;
                            case -1303: result = dystopia.protocol.packetresult.PACKETRESULT.RUNE_ITEM_POSTING_ERROR; break;
                            case -1400: result = dystopia.protocol.packetresult.PACKETRESULT.CHALLENGE_ITEM_NOT_EXIST; break;
                            case -1401: result = dystopia.protocol.packetresult.PACKETRESULT.CHALLENGE_EQUIP_NOT_EXIST; break;
                            case -1402: result = dystopia.protocol.packetresult.PACKETRESULT.CHALLENGE_DB_ERROR; break;
                            case -1500: result = dystopia.protocol.packetresult.PACKETRESULT.ARENA_ESCAPE_ERROR; break;
                            case -1600: result = dystopia.protocol.packetresult.PACKETRESULT.BID_CANCEL_PERIOD; break;
                            case -1700: result = dystopia.protocol.packetresult.PACKETRESULT.LINKSTONE_ALREADY_UNLOCK; break;
                            case -1701: result = dystopia.protocol.packetresult.PACKETRESULT.LINKSTONE_CANT_LOCK; break;
                            case -1702: result = dystopia.protocol.packetresult.PACKETRESULT.LINKSTONE_CANT_UNLOCK; break;
                            case -1800: result = dystopia.protocol.packetresult.PACKETRESULT.SOCETITEM_NOT_EXIST; break;
                            case -1900: result = dystopia.protocol.packetresult.PACKETRESULT.QUEST_DONE; break;
                            case -1901: result = dystopia.protocol.packetresult.PACKETRESULT.QUEST_PROCEEDING; break;
                            case -1902: result = dystopia.protocol.packetresult.PACKETRESULT.QUEST_MAX_COUNT; break;
                            case -2000: result = dystopia.protocol.packetresult.PACKETRESULT.QUEST_CATEGORY_SUCCESS; break;
                            case -2001: result = dystopia.protocol.packetresult.PACKETRESULT.QUEST_CATEGORY_FAIL; break;
                            case -2100: result = dystopia.protocol.packetresult.PACKETRESULT.PCAUCTION_ANEXIST; break;
                            case -2200: result = dystopia.protocol.packetresult.PACKETRESULT.PCAUCTION_MAX_COUNT; break;
                            case -2300: result = dystopia.protocol.packetresult.PACKETRESULT.AUCTION_CANT_REGIST; break;
                            case -2400: result = dystopia.protocol.packetresult.PACKETRESULT.CANT_UPGRADE_ITEMFULL; break;
                            case -2500: result = dystopia.protocol.packetresult.PACKETRESULT.MANASTONE_LEVEL_BAD; break;
                            case -2501: result = dystopia.protocol.packetresult.PACKETRESULT.MANASTONE_EMPTY_SOCKET; break;
                            case -2502: result = dystopia.protocol.packetresult.PACKETRESULT.MANASTONE_SAME_SOCKET; break;
                            case -2503: result = dystopia.protocol.packetresult.PACKETRESULT.MANASTONE_WEAR_ITEM; break;
                            case -2504: result = dystopia.protocol.packetresult.PACKETRESULT.MANASTONE_SAME_SKILL; break;
                            case -2505: result = dystopia.protocol.packetresult.PACKETRESULT.MANASTONE_CANT_REMOVE; break;
                            case -2506: result = dystopia.protocol.packetresult.PACKETRESULT.MANASTONE_MANASICKNESS; break;
                            case -2600: result = dystopia.protocol.packetresult.PACKETRESULT.UNION_JOIN_REMAIN; break;
                            case -2700: result = dystopia.protocol.packetresult.PACKETRESULT.TITLE_NOT_EXIST; break;
                            case -2701: result = dystopia.protocol.packetresult.PACKETRESULT.TITLE_NOT_CONDITION; break;
                            case -2072: result = dystopia.protocol.packetresult.PACKETRESULT.ALIAS_NOT_EXIST; break;
                            case -2073: result = dystopia.protocol.packetresult.PACKETRESULT.ALIAS_ALREADY_EXIST; break;
                            case -2074: result = dystopia.protocol.packetresult.PACKETRESULT.ALIAS_ALREADY_APPLIED; break;
                            case -2800: result = dystopia.protocol.packetresult.PACKETRESULT.EVENT_NOT_EXIST; break;
                            case -2900: result = dystopia.protocol.packetresult.PACKETRESULT.PAYMENT_CANCEL; break;
                            case -2901: result = dystopia.protocol.packetresult.PACKETRESULT.PAYMENT_FAIL; break;
                            case -2902: result = dystopia.protocol.packetresult.PACKETRESULT.PAYMENT_CURRENCY_FAIL; break;
                            case -2903: result = dystopia.protocol.packetresult.PACKETRESULT.PAYMENT_PAY_FAIL; break;
                            case -2904: result = dystopia.protocol.packetresult.PACKETRESULT.PAYMENT_EDGE_FAIL; break;
                            case -2905: result = dystopia.protocol.packetresult.PACKETRESULT.PAYMENT_SOL_FAIL; break;
                            case -2906: result = dystopia.protocol.packetresult.PACKETRESULT.PAYMENT_REWARD_FAIL; break;
                            case -2907: result = dystopia.protocol.packetresult.PACKETRESULT.PAYMENT_POINT_FAIL; break;
                            case -2908: result = dystopia.protocol.packetresult.PACKETRESULT.ANYTIMEDEAL_POINT; break;
                            case -2909: result = dystopia.protocol.packetresult.PACKETRESULT.PAYMENT_QUEST_CLEAR; break;
                            case -2910: result = dystopia.protocol.packetresult.PACKETRESULT.PAYMENT_SIGNITURE_FAIL; break;
                            case -2911: result = dystopia.protocol.packetresult.PACKETRESULT.PAYMENT_TIME_LIMIT; break;
                            case -2912: result = dystopia.protocol.packetresult.PACKETRESULT.PAYMENT_REWARD_RETRY; break;
                            case -2913: result = dystopia.protocol.packetresult.PACKETRESULT.PAYMENT_CANCEL_FAIL; break;
                            case -2914: result = dystopia.protocol.packetresult.PACKETRESULT.PAYMENT_RECEIPT_FAIL; break;
                            case -2915: result = dystopia.protocol.packetresult.PACKETRESULT.PAYMENT_BANLIST_FAIL; break;
                            case -3000: result = dystopia.protocol.packetresult.PACKETRESULT.GEMA_LOGINKEY_ERROR; break;
                            case -3001: result = dystopia.protocol.packetresult.PACKETRESULT.GEMA_INVALIDREQUEST_ERROR; break;
                            case -3002: result = dystopia.protocol.packetresult.PACKETRESULT.GEMA_TIMEOVER_ERROR; break;
                            case -3003: result = dystopia.protocol.packetresult.PACKETRESULT.GEMA_IDENTITY_ERROR; break;
                            case -3004: result = dystopia.protocol.packetresult.PACKETRESULT.GEMA_PASSWORD_ERROR; break;
                            case -3005: result = dystopia.protocol.packetresult.PACKETRESULT.GEMA_INTERNALERROR; break;
                            case -3006: result = dystopia.protocol.packetresult.PACKETRESULT.GEMA_ETCERRRO; break;
                            case -3007: result = dystopia.protocol.packetresult.PACKETRESULT.GEMA_IDENTICQUIT_ERROR; break;
                            case -3008: result = dystopia.protocol.packetresult.PACKETRESULT.GEMA_NOTENOUGH_CASH; break;
                            case -3009: result = dystopia.protocol.packetresult.PACKETRESULT.GEMA_BADREQUEST_ERROR; break;
                            case -3100: result = dystopia.protocol.packetresult.PACKETRESULT.NO_TICKET; break;
                            case -3101: result = dystopia.protocol.packetresult.PACKETRESULT.CLEARED_AREA; break;
                            case -3102: result = dystopia.protocol.packetresult.PACKETRESULT.LIMITED_LEVEL; break;
                            case -3200: result = dystopia.protocol.packetresult.PACKETRESULT.ZONE_MATCHING; break;
                            // Any wire value not listed above ends decoding with an exception
                            // here, so a new server code needs a case added before clients can
                            // read it. Because the method throws, it never falls through to the
                            // assignment below with a stale or default result.
                            default: source.ThrowEnumException(typeof (dystopia.protocol.packetresult.PACKETRESULT), value); break;
                        }
                        // Only one result is kept. If field 1 appears more than once, the last
                        // value read wins.
                        instance.result = result;
                        // continue skips the extension-data handling below. That path is only for
                        // fields not matched by a case.
                        continue;
                    }
                    case 2:
                        // This repeats the lazy creation from field 1, because field 2 may be the
                        // first field on the wire, or the only one.
                        if (instance == null) { instance = new dystopia.protocol.friend.RDetailInfo(); ProtoReader.NoteObject((object)instance, source); }
                        // An existing character list is appended to, not replaced. When the same
                        // instance is read into twice, the elements accumulate.
                        var list = instance.character ?? new global::System.Collections.Generic.List<dystopia.protocol.character.Character>();
                        // The field number is captured before the loop because each
                        // TryReadFieldHeader call moves the reader's current field.
                        var fieldNumber = source.FieldNumber;
                        do
                        {
                            // StartSubItem limits the reader to this one length-prefixed
                            // Character. The nested Read then stops at that element's end instead
                            // of running on into this message's remaining fields. Every
                            // StartSubItem must be paired with EndSubItem on the same token, or
                            // the reader's position and depth stop matching.
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            // Passing null makes the Character overload allocate a fresh object
                            // for every element, so list entries never share an instance.
                            var item = Read((dystopia.protocol.character.Character) null, source);
                            // EndSubItem also checks that the nested read used up exactly the
                            // declared length. If the Character was shorter or longer than its
                            // prefix, it throws here rather than misaligning later fields.
                            ProtoReader.EndSubItem(token, source);
                            // Elements are added in wire order, so the list order matches the
                            // order the server wrote them in.
                            list.Add(item);
                        } while (source.TryReadFieldHeader(fieldNumber));
                        // When the do-while exits, the header that ended it is either a different
                        // field, which the loop's next ReadFieldHeader call will see, or the end
                        // of the message.
                        continue;
                }
                // Any field number other than 1 or 2 reaches this point. The bytes are kept as
                // extension data on the instance rather than skipped, so they are not lost from
                // the object.
                if (instance == null) { instance = new dystopia.protocol.friend.RDetailInfo(); ProtoReader.NoteObject((object)instance, source); }
                // This requires RDetailInfo to implement IExtensible. The cast throws if it does
                // not.
                source.AppendExtensionData((IExtensible) instance);
            }
            // An empty message, with no fields before the end marker, still yields a non-null
            // object whose members keep their defaults. Callers can therefore rely on a non-null
            // return.
            if (instance == null) { instance = new dystopia.protocol.friend.RDetailInfo(); ProtoReader.NoteObject((object)instance, source); }
            // The instance returned is the same one passed in whenever the caller supplied one.
            return instance;
        }
    }
}

#pragma warning restore CS1591, CS0612, CS3021
