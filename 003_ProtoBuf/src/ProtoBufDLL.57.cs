public sealed class ProtoBufDLL : ProtoBuf.Meta.TypeModel
{
    #pragma warning disable 1591, 0612, 3021
    /// <summary>
    /// Reads one RExtendedInventory from the reader, filling the passed instance or creating one
    /// when it is null, and always returns a non-null object. Field 1 is the result code, field 2
    /// is the nested wallet, and every other field number is kept as extension data instead of
    /// being dropped.
    /// </summary>
    private static dystopia.protocol.inventory.RExtendedInventory Read(dystopia.protocol.inventory.RExtendedInventory instance, ProtoBuf.ProtoReader source)
    {
        // Holds the last result decoded by this call. It starts at the enum default and is written
        // to the instance only when field 1 appears, so a message without field 1 leaves
        // instance.result exactly as it was on entry.
        dystopia.protocol.packetresult.PACKETRESULT packetResult = default(dystopia.protocol.packetresult.PACKETRESULT);
        int num;
        // ReadFieldHeader returns zero at the end of the message or the current sub-item, which
        // ends the loop. Repeated fields are processed again in order, so for a repeated scalar
        // the last value wins.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (num != 2)
                {
                    // The instance is created lazily, only once a field is actually met.
                    // NoteObject registers the new object with the reader so reference tracking
                    // sees it before any nested reads begin.
                    if (instance == null)
                    {
                        instance = new dystopia.protocol.inventory.RExtendedInventory();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Unknown fields are copied into the instance's extension store, so they
                    // survive a later write of the same object. The cast requires
                    // RExtendedInventory to implement IExtensible; if it does not, this throws for
                    // any unexpected field number.
                    source.AppendExtensionData((ProtoBuf.IExtensible)instance);
                }
                else
                {
                    // This repeats the same lazy creation as the other branches, because the
                    // wallet field may be the first one present in the message.
                    if (instance == null)
                    {
                        instance = new dystopia.protocol.inventory.RExtendedInventory();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // The current wallet is handed to the nested Read, so a second wallet field in
                    // the same message merges into the existing object rather than replacing it,
                    // following the usual protobuf rule for embedded messages.
                    dystopia.protocol.constant.Wallet subItemImpl = instance.wallet;
                    // StartSubItem and EndSubItem bracket the length-prefixed nested message. The
                    // token returned here must be passed to EndSubItem in the same order, or the
                    // reader's position and limits will not line up for the following fields.
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                    dystopia.protocol.constant.Wallet wallet = ProtoBufDLL.Read(subItemImpl, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    dystopia.protocol.constant.Wallet wallet2 = wallet;
                    // The nested Read for Wallet is expected to return an object. The null check
                    // keeps any wallet already on the instance from being cleared.
                    if (wallet2 != null)
                    {
                        instance.wallet = wallet2;
                    }
                }
            }
            else
            {
                // Field 1 may be the first field in the message, so the instance has to exist
                // before the result is assigned to it.
                if (instance == null)
                {
                    instance = new dystopia.protocol.inventory.RExtendedInventory();
                    ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                // The result is carried on the wire as a signed 32-bit value, and most failure
                // codes are negative. For example, a wire value of -1000 becomes DB_ERROR and a
                // wire value of 0 becomes SUCCESS.
                int num2 = source.ReadInt32();
                // Each wire value is mapped explicitly to an enum member. Adding a value to
                // PACKETRESULT also needs a case here; otherwise a reply that carries that code
                // fails in the default branch. The numeric blocks are grouped by hundreds or
                // thousands per feature area, but the order of the cases has no effect on
                // behaviour.
                switch (num2)
                {
                    case 0: packetResult = dystopia.protocol.packetresult.PACKETRESULT.SUCCESS; break;
                    case -1: packetResult = dystopia.protocol.packetresult.PACKETRESULT.IGNORE; break;
                    case -2: packetResult = dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_PACKET; break;
                    case -3: packetResult = dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_GOLD; break;
                    case -10: packetResult = dystopia.protocol.packetresult.PACKETRESULT.INVALID_ID_TYPE; break;
                    case -11: packetResult = dystopia.protocol.packetresult.PACKETRESULT.INVALID_AVATAR; break;
                    case -12: packetResult = dystopia.protocol.packetresult.PACKETRESULT.INVALID_PLAYER_NAME; break;
                    case -13: packetResult = dystopia.protocol.packetresult.PACKETRESULT.INVALID_DECSRIPTION; break;
                    case -14: packetResult = dystopia.protocol.packetresult.PACKETRESULT.INVALID_TEMPLATE; break;
                    case -15: packetResult = dystopia.protocol.packetresult.PACKETRESULT.INVALID_GAME_TYPE; break;
                    case -16: packetResult = dystopia.protocol.packetresult.PACKETRESULT.INVALID_PLAYING_MAP; break;
                    case -17: packetResult = dystopia.protocol.packetresult.PACKETRESULT.MISSING_INVENTORY_FULL; break;
                    case -18: packetResult = dystopia.protocol.packetresult.PACKETRESULT.MISSING_TEMPLATE_SLOT; break;
                    case -19: packetResult = dystopia.protocol.packetresult.PACKETRESULT.CANNOT_EQUIP_HAND; break;
                    case -20: packetResult = dystopia.protocol.packetresult.PACKETRESULT.CANNOT_EQUIP_FOOT; break;
                    case -21: packetResult = dystopia.protocol.packetresult.PACKETRESULT.CANNOT_EQUIP_BODY; break;
                    case -22: packetResult = dystopia.protocol.packetresult.PACKETRESULT.CANNOT_EQUIP_ACCESSORY; break;
                    case -23: packetResult = dystopia.protocol.packetresult.PACKETRESULT.CANNOT_EQUIP_CLASS_CHANGE_STONE; break;
                    case -24: packetResult = dystopia.protocol.packetresult.PACKETRESULT.CANNOT_EQUIP_RECORDER_BOARD; break;
                    case -25: packetResult = dystopia.protocol.packetresult.PACKETRESULT.CANNOT_EQUIP_ARMORSKILL; break;
                    case -26: packetResult = dystopia.protocol.packetresult.PACKETRESULT.CANNOT_EQUIP_WEAPONSKILL; break;
                    case -27: packetResult = dystopia.protocol.packetresult.PACKETRESULT.CANNOT_EQUIP_FLAG; break;
                    case -28: packetResult = dystopia.protocol.packetresult.PACKETRESULT.CANNOT_EQUIP_SUBPACK; break;
                    case -29: packetResult = dystopia.protocol.packetresult.PACKETRESULT.CANNOT_EQUIP_MISSIONITEM; break;
                    case -30: packetResult = dystopia.protocol.packetresult.PACKETRESULT.INVALID_INVENTORY_SLOT_FROM; break;
                    case -31: packetResult = dystopia.protocol.packetresult.PACKETRESULT.INVALID_INVENTORY_SLOT_TO; break;
                    case -32: packetResult = dystopia.protocol.packetresult.PACKETRESULT.INVALID_TEMPLATE_SLOT_FROM; break;
                    case -33: packetResult = dystopia.protocol.packetresult.PACKETRESULT.INVALID_TEMPLATE_SLOT_TO; break;
                    case -34: packetResult = dystopia.protocol.packetresult.PACKETRESULT.INVALID_COIN_ID; break;
                    case -35: packetResult = dystopia.protocol.packetresult.PACKETRESULT.INVALID_ITEM_STATE; break;
                    case -36: packetResult = dystopia.protocol.packetresult.PACKETRESULT.INVALID_PARTS; break;
                    case -37: packetResult = dystopia.protocol.packetresult.PACKETRESULT.INVALID_WEAPON; break;
                    case -38: packetResult = dystopia.protocol.packetresult.PACKETRESULT.UNEQUIPABLE; break;
                    case -100: packetResult = dystopia.protocol.packetresult.PACKETRESULT.INVALID_ACHIVEMENT; break;
                    case -101: packetResult = dystopia.protocol.packetresult.PACKETRESULT.ERROR_IN_ACHIVEMENT; break;
                    case -200: packetResult = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_MAIN_SERVER; break;
                    case -201: packetResult = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_SUB_SERVER; break;
                    case -300: packetResult = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_LEADER; break;
                    case -301: packetResult = dystopia.protocol.packetresult.PACKETRESULT.CHANGE_LEADER; break;
                    case -302: packetResult = dystopia.protocol.packetresult.PACKETRESULT.INVALID_PARTY_MAX; break;
                    case -303: packetResult = dystopia.protocol.packetresult.PACKETRESULT.INVALID_PARTY_NAME; break;
                    case -304: packetResult = dystopia.protocol.packetresult.PACKETRESULT.INVALID_BOOTY_RULE; break;
                    case -305: packetResult = dystopia.protocol.packetresult.PACKETRESULT.CANNOT_BEST_PARTY; break;
                    case -400: packetResult = dystopia.protocol.packetresult.PACKETRESULT.MASTER_NOT_FOUND; break;
                    case -401: packetResult = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_IN_CLAN; break;
                    case -402: packetResult = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_SEND_INVITE; break;
                    // This case matches positive 500, unlike the rest of its block, so a wire
                    // value of -500 is not mapped here and goes to the default branch.
                    case 500: packetResult = dystopia.protocol.packetresult.PACKETRESULT.FAILED; break;
                    case -501: packetResult = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_REGISTER_CLAN_RECRUIT; break;
                    case -502: packetResult = dystopia.protocol.packetresult.PACKETRESULT.NOT_MATCH_UNICODE; break;
                    case -503: packetResult = dystopia.protocol.packetresult.PACKETRESULT.BAD_CLAN_NAME; break;
                    case -504: packetResult = dystopia.protocol.packetresult.PACKETRESULT.NOT_CLANMASTER; break;
                    case -505: packetResult = dystopia.protocol.packetresult.PACKETRESULT.NOT_CLANMEMBER; break;
                    case -506: packetResult = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_CLANMEMBER; break;
                    case -507: packetResult = dystopia.protocol.packetresult.PACKETRESULT.CLAN_MAX_LIMIT; break;
                    case -600: packetResult = dystopia.protocol.packetresult.PACKETRESULT.CHANGE_CHANNEL_MISS_CHARACTER_INFO; break;
                    case -700: packetResult = dystopia.protocol.packetresult.PACKETRESULT.FARM_OWNER_DO_NOT_ACCEPT_INVITE; break;
                    case -800: packetResult = dystopia.protocol.packetresult.PACKETRESULT.ALEADY_GUIDER; break;
                    case -801: packetResult = dystopia.protocol.packetresult.PACKETRESULT.NOT_HAVE_GUIDER_FAME; break;
                    case -802: packetResult = dystopia.protocol.packetresult.PACKETRESULT.NON_EXIST_GUIDER; break;
                    case -803: packetResult = dystopia.protocol.packetresult.PACKETRESULT.CANNOT_GUIDER_INVITE; break;
                    case -804: packetResult = dystopia.protocol.packetresult.PACKETRESULT.NOT_MATCH_INVITE_CONDITION; break;
                    case -900: packetResult = dystopia.protocol.packetresult.PACKETRESULT.INDUCTION_LIMIT_ERROR; break;
                    case -901: packetResult = dystopia.protocol.packetresult.PACKETRESULT.INDUCTION_APPLY_LIMIT; break;
                    case -902: packetResult = dystopia.protocol.packetresult.PACKETRESULT.INDUCTION_IP_CANT; break;
                    case -903: packetResult = dystopia.protocol.packetresult.PACKETRESULT.INDUCTION_ID_CANT; break;
                    case -1000: packetResult = dystopia.protocol.packetresult.PACKETRESULT.DB_ERROR; break;
                    case -1010: packetResult = dystopia.protocol.packetresult.PACKETRESULT.DB_ERROR_ITEM_SELECT; break;
                    case -1011: packetResult = dystopia.protocol.packetresult.PACKETRESULT.DB_ERROR_ITEM_INSERT; break;
                    case -1110: packetResult = dystopia.protocol.packetresult.PACKETRESULT.ITEM_TRANSFER_INVALID_ID; break;
                    case -1111: packetResult = dystopia.protocol.packetresult.PACKETRESULT.ITEM_TRANSFER_NOT_FOUND_ITEM; break;
                    case -1112: packetResult = dystopia.protocol.packetresult.PACKETRESULT.ITEM_TRANSFER_NOT_MOVE_STATE; break;
                    case -1113: packetResult = dystopia.protocol.packetresult.PACKETRESULT.ITEM_TRANSFER_EXIST_DESTINATION; break;
                    case -1120: packetResult = dystopia.protocol.packetresult.PACKETRESULT.DB_ERROR_ITEM_UPDATE; break;
                    case -1130: packetResult = dystopia.protocol.packetresult.PACKETRESULT.DB_ERROR_CHARACTER_UPDATE; break;
                    case -1140: packetResult = dystopia.protocol.packetresult.PACKETRESULT.ERROR_IN_CHARACTER_TRANSFER; break;
                    case -1141: packetResult = dystopia.protocol.packetresult.PACKETRESULT.NO_DATA_IN_CHARACTER_TRANSFER; break;
                    case -1150: packetResult = dystopia.protocol.packetresult.PACKETRESULT.ERROR_IN_CHARACTER_COPY; break;
                    case -1160: packetResult = dystopia.protocol.packetresult.PACKETRESULT.NO_DATA_IN_CASH_ITEM_SHOP; break;
                    case -1161: packetResult = dystopia.protocol.packetresult.PACKETRESULT.NO_DATA_IN_CASH_PACKAGE; break;
                    case -1162: packetResult = dystopia.protocol.packetresult.PACKETRESULT.CASH_ITEM_SHOP_NO_MORE_BUY_PACKAGE_GIFT; break;
                    case -1170: packetResult = dystopia.protocol.packetresult.PACKETRESULT.PET_ALREADY_HAVE_PETID; break;
                    case -1171: packetResult = dystopia.protocol.packetresult.PACKETRESULT.PET_CANNOT_REGIST_SAME_CHARACTER; break;
                    case -1172: packetResult = dystopia.protocol.packetresult.PACKETRESULT.PET_NOT_MATCHED_SEX; break;
                    case -1173: packetResult = dystopia.protocol.packetresult.PACKETRESULT.PET_NOT_FOUND_PET; break;
                    case -1174: packetResult = dystopia.protocol.packetresult.PACKETRESULT.PET_DB_ERROR; break;
                    case -1175: packetResult = dystopia.protocol.packetresult.PACKETRESULT.PET_NO_DATA; break;
                    case -1176: packetResult = dystopia.protocol.packetresult.PACKETRESULT.PET_NAME_INVALID_CHARACTER; break;
                    case -1180: packetResult = dystopia.protocol.packetresult.PACKETRESULT.BR_NOT_HAVE_CHAMPIONSHIP_TICKET; break;
                    case -1181: packetResult = dystopia.protocol.packetresult.PACKETRESULT.BR_NOT_MATCH_TICKET_USE_CONDITION; break;
                    case -1190: packetResult = dystopia.protocol.packetresult.PACKETRESULT.DB_ERROR_CHARACTER_SELECT; break;
                    case -1191: packetResult = dystopia.protocol.packetresult.PACKETRESULT.DB_ERROR_CHARACTER_INSERT; break;
                    case -1200: packetResult = dystopia.protocol.packetresult.PACKETRESULT.MAC_SET_DELETE; break;
                    case -1201: packetResult = dystopia.protocol.packetresult.PACKETRESULT.MAC_SET_DELETE_ONLY; break;
                    case -1300: packetResult = dystopia.protocol.packetresult.PACKETRESULT.OTP_QUERY_ERROR; break;
                    case -1301: packetResult = dystopia.protocol.packetresult.PACKETRESULT.FIRST_OTP_FAIL; break;
                    case -1302: packetResult = dystopia.protocol.packetresult.PACKETRESULT.CONFIRM_OTP_FAIL; break;
                    case -1303: packetResult = dystopia.protocol.packetresult.PACKETRESULT.AUTHOTP_VERIFY_ERROR; break;
                    case -1400: packetResult = dystopia.protocol.packetresult.PACKETRESULT.DB_SP_ERROR; break;
                    case -1401: packetResult = dystopia.protocol.packetresult.PACKETRESULT.MAIL_SP_ERROR; break;
                    case -1402: packetResult = dystopia.protocol.packetresult.PACKETRESULT.VITAL_SP_ERROR; break;
                    case -1500: packetResult = dystopia.protocol.packetresult.PACKETRESULT.DB_LOGS_ERROR; break;
                    case -1600: packetResult = dystopia.protocol.packetresult.PACKETRESULT.DB_GARBAGE_ERROR; break;
                    case -1700: packetResult = dystopia.protocol.packetresult.PACKETRESULT.TOURNAMENT_GROUP_MIS_MATCH; break;
                    case -1701: packetResult = dystopia.protocol.packetresult.PACKETRESULT.TOURNAMENT_NOT_MATCH_CATEGORY; break;
                    case -1702: packetResult = dystopia.protocol.packetresult.PACKETRESULT.TOURNAMENT_EXIST_RESERVED_CATEGORY; break;
                    case -1800: packetResult = dystopia.protocol.packetresult.PACKETRESULT.CONTENTPACKET_LENGTH_ERROR; break;
                    case -1900: packetResult = dystopia.protocol.packetresult.PACKETRESULT.CONNECT_MAIN_QC; break;
                    case -1901: packetResult = dystopia.protocol.packetresult.PACKETRESULT.CONNECT_REPORT_QC; break;
                    case -1902: packetResult = dystopia.protocol.packetresult.PACKETRESULT.CONNECT_AUTH_QC; break;
                    case -2000: packetResult = dystopia.protocol.packetresult.PACKETRESULT.AUTHOQUICK_SN_SELECT_ERROR; break;
                    case -2001: packetResult = dystopia.protocol.packetresult.PACKETRESULT.AUTHOQUICK_UNKNOWN_ERROR; break;
                    case -2100: packetResult = dystopia.protocol.packetresult.PACKETRESULT.QUEST_SP_ERROR; break;
                    case -2200: packetResult = dystopia.protocol.packetresult.PACKETRESULT.TRANSFER_NOT_FOUND_OTP; break;
                    case -2300: packetResult = dystopia.protocol.packetresult.PACKETRESULT.BC_NONEXIST_PACKAGE; break;
                    case -2400: packetResult = dystopia.protocol.packetresult.PACKETRESULT.DELETE_FAIL; break;
                    case -2500: packetResult = dystopia.protocol.packetresult.PACKETRESULT.BONUS_INFO_ALREADY_HAVE; break;
                    case -2501: packetResult = dystopia.protocol.packetresult.PACKETRESULT.BONUS_INFO_NO_INFO; break;
                    case -2502: packetResult = dystopia.protocol.packetresult.PACKETRESULT.BONUS_INFO_NO_INCENTIVE; break;
                    case -2503: packetResult = dystopia.protocol.packetresult.PACKETRESULT.BONUS_INFO_NO_TEMPLATE; break;
                    case -2504: packetResult = dystopia.protocol.packetresult.PACKETRESULT.BONUS_INFO_INVALID_INDEX; break;
                    case -2505: packetResult = dystopia.protocol.packetresult.PACKETRESULT.BONUS_INFO_NOT_MATCH_SUBPACK_COUNT; break;
                    case -2506: packetResult = dystopia.protocol.packetresult.PACKETRESULT.BONUS_INFO_SP_ERROR; break;
                    case -2600: packetResult = dystopia.protocol.packetresult.PACKETRESULT.BONUS_MORE_THAN_ONCE; break;
                    case -2700: packetResult = dystopia.protocol.packetresult.PACKETRESULT.MYCONTROLTOWER_DB_ERROR_TABLE_INSERT; break;
                    case -2701: packetResult = dystopia.protocol.packetresult.PACKETRESULT.MYCONTROLTOWER_INVALID_DELIVERYID; break;
                    // These three cases match -2072 through -2074, not values in the -2700 range
                    // that surrounds them. Only the literal numbers shown here are accepted.
                    case -2072: packetResult = dystopia.protocol.packetresult.PACKETRESULT.CONTROLTOWER_SP_ERROR; break;
                    case -2073: packetResult = dystopia.protocol.packetresult.PACKETRESULT.CONTROLTOWER_NO_DLIVERY_ITEM; break;
                    case -2074: packetResult = dystopia.protocol.packetresult.PACKETRESULT.CONTROLTOWER_CONSOLE_ERROR; break;
                    case -2800: packetResult = dystopia.protocol.packetresult.PACKETRESULT.CONTENTEVENT_DB_ERROR_TABLE_INSERT; break;
                    case -2900: packetResult = dystopia.protocol.packetresult.PACKETRESULT.TOPSECRET_PASSWORD_DB_ERROR; break;
                    case -2901: packetResult = dystopia.protocol.packetresult.PACKETRESULT.TOPSECRET_MAX_INPUT_COUNT; break;
                    case -2902: packetResult = dystopia.protocol.packetresult.PACKETRESULT.TOPSECRET_MAX_CHAR_COUNT; break;
                    case -2903: packetResult = dystopia.protocol.packetresult.PACKETRESULT.TOPSECRET_MIN_CHAR_COUNT; break;
                    case -2904: packetResult = dystopia.protocol.packetresult.PACKETRESULT.TOPSECRET_CANNOT_USE_CHAR; break;
                    case -2905: packetResult = dystopia.protocol.packetresult.PACKETRESULT.TOPSECRET_WRONG_CHAR; break;
                    case -2906: packetResult = dystopia.protocol.packetresult.PACKETRESULT.TOPSECRET_WRONG_INFO; break;
                    case -2907: packetResult = dystopia.protocol.packetresult.PACKETRESULT.TOPSECRET_FURTHER_INFO_NEEDED; break;
                    case -2908: packetResult = dystopia.protocol.packetresult.PACKETRESULT.TOPSECRET_ALREADY_CLEAR_PAINT; break;
                    case -2909: packetResult = dystopia.protocol.packetresult.PACKETRESULT.TOPSECRET_NOT_ENOUGH_INK; break;
                    case -2910: packetResult = dystopia.protocol.packetresult.PACKETRESULT.TOPSECRET_CANNOT_SMEAR; break;
                    case -2911: packetResult = dystopia.protocol.packetresult.PACKETRESULT.TOPSECRET_NOT_PERMITTED_PERIOD; break;
                    case -2912: packetResult = dystopia.protocol.packetresult.PACKETRESULT.TOPSECRET_NOT_PERMITTED_CHARACTER; break;
                    case -2913: packetResult = dystopia.protocol.packetresult.PACKETRESULT.TOPSECRET_NOT_ENOUGH_FAME; break;
                    case -2914: packetResult = dystopia.protocol.packetresult.PACKETRESULT.TOPSECRET_ALREADY_SHARED; break;
                    case -2915: packetResult = dystopia.protocol.packetresult.PACKETRESULT.TOPSECRET_NOT_PERMITTED_CANVAS; break;
                    case -3000: packetResult = dystopia.protocol.packetresult.PACKETRESULT.NPCROOM_MISS_REG_SERVER; break;
                    case -3001: packetResult = dystopia.protocol.packetresult.PACKETRESULT.NPCROOM_EXIST_MONSTERCODE; break;
                    case -3002: packetResult = dystopia.protocol.packetresult.PACKETRESULT.NPCROOM_MAX_REG; break;
                    case -3003: packetResult = dystopia.protocol.packetresult.PACKETRESULT.NPCROOM_MISS_ALL_SERVER; break;
                    case -3004: packetResult = dystopia.protocol.packetresult.PACKETRESULT.NPCROOM_NO_USED_SERVER; break;
                    case -3005: packetResult = dystopia.protocol.packetresult.PACKETRESULT.NPCROOM_NO_NEW_SERVER; break;
                    case -3006: packetResult = dystopia.protocol.packetresult.PACKETRESULT.NPCROOM_DB_TABLE_INSERT; break;
                    case -3007: packetResult = dystopia.protocol.packetresult.PACKETRESULT.NPCROOM_EXIST_SERVER; break;
                    case -3008: packetResult = dystopia.protocol.packetresult.PACKETRESULT.NPCROOM_DB_TABLE_UPDATE; break;
                    case -3009: packetResult = dystopia.protocol.packetresult.PACKETRESULT.NPCROOM_DB_ALL_MAP_FULL; break;
                    case -3100: packetResult = dystopia.protocol.packetresult.PACKETRESULT.COUPON_TABLE_MISMATCH; break;
                    case -3101: packetResult = dystopia.protocol.packetresult.PACKETRESULT.COUPON_EXIST_SERIAL; break;
                    case -3102: packetResult = dystopia.protocol.packetresult.PACKETRESULT.COUPON_TOO_BIG_LEN; break;
                    case -3200: packetResult = dystopia.protocol.packetresult.PACKETRESULT.BINGO_NO_ITEM_IN_INV; break;
                    // Any wire value not listed above is rejected with an enum exception that
                    // names PACKETRESULT and the offending value. Such a value is never stored as
                    // an unnamed number, so instance.result only ever holds a mapped member.
                    default:
                        source.ThrowEnumException(typeof(dystopia.protocol.packetresult.PACKETRESULT), num2);
                        break;
                }
                // The assignment happens after the switch. If ThrowEnumException throws, this line
                // is never reached and the result is not changed.
                instance.result = packetResult;
            }
        }
        // An empty message has no fields, so the loop body never runs. This block still produces a
        // fresh registered instance, which means the caller never receives null, even when the
        // input was null and the body was zero-length.
        if (instance == null)
        {
            instance = new dystopia.protocol.inventory.RExtendedInventory();
            ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    #pragma warning restore 1591, 0612, 3021
}
