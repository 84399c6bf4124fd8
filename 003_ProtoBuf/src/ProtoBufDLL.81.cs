public sealed class ProtoBufDLL : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Deserialises one RIsRegistered from a protobuf stream. If obj is null a new instance is
    /// created, so the caller may pass an existing object to merge into. The method never returns
    /// null, even when the stream holds no fields.
    /// </summary>
    private static dystopia.protocol.login.RIsRegistered Read(dystopia.protocol.login.RIsRegistered obj, ProtoBuf.ProtoReader reader)
    {
        // Holds the mapped result code between the wire read and the assignment to obj.result. It
        // starts at the enum's default and is overwritten each time field 1 is read.
        dystopia.protocol.packetresult.PACKETRESULT result = default;
        int num;
        // ReadFieldHeader returns 0 at the end of the message or group, which ends the loop. Each
        // pass consumes exactly one field.
        while ((num = reader.ReadFieldHeader()) > 0)
        { switch (num)
            { case 1:
                {
                    // The instance is created lazily, only once a field arrives. This keeps a
                    // caller-supplied object and avoids allocating until needed.
                    if ((object)obj == null)
                    {
                        var __typed = new dystopia.protocol.login.RIsRegistered();
                        // The new instance is registered with the reader before its fields are
                        // filled. Reference tracking then sees the same object that is being
                        // populated.
                        ProtoBuf.ProtoReader.NoteObject(__typed, reader);
                        obj = __typed;
                    }
                    // Field 1 is read as a plain Int32, not zigzag, so negative codes take the
                    // full varint width on the wire.
                    int num2 = reader.ReadInt32();
                    // Only the wire values listed below are accepted. The gaps between them are
                    // not valid codes, and each value maps to exactly one enum member.
                    switch (num2)
                    {
                        // Zero is the only success code. Every other listed value names a failure
                        // outcome.
                        case 0: result = dystopia.protocol.packetresult.PACKETRESULT.SUCESS; break;
                        case -1: result = dystopia.protocol.packetresult.PACKETRESULT.INTERNAL_SERVER_ERROR; break;
                        case -2: result = dystopia.protocol.packetresult.PACKETRESULT.DESERIALIZATION_ERROR; break;
                        case -3: result = dystopia.protocol.packetresult.PACKETRESULT.SERVER_SERIALIZATION_ERROR; break;
                        case -10: result = dystopia.protocol.packetresult.PACKETRESULT.ACCESS_DENIED; break;
                        case -11: result = dystopia.protocol.packetresult.PACKETRESULT.EMPTY_OBJECT_PASSED; break;
                        case -12: result = dystopia.protocol.packetresult.PACKETRESULT.SYNTAX_INVALID; break;
                        case -13: result = dystopia.protocol.packetresult.PACKETRESULT.OBJECT_INVALID; break;
                        case -14: result = dystopia.protocol.packetresult.PACKETRESULT.OBJECT_DOES_NOT_EXIST; break;
                        case -15: result = dystopia.protocol.packetresult.PACKETRESULT.OBJECT_EXISTS_ALREADY; break;
                        case -16: result = dystopia.protocol.packetresult.PACKETRESULT.REQUEST_DUPLICATE; break;
                        case -17: result = dystopia.protocol.packetresult.PACKETRESULT.NOT_LOGGED_IN; break;
                        case -18: result = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_AUTH; break;
                        case -19: result = dystopia.protocol.packetresult.PACKETRESULT.SHUTDOWN; break;
                        case -20: result = dystopia.protocol.packetresult.PACKETRESULT.DISCONNECTED; break;
                        case -21: result = dystopia.protocol.packetresult.PACKETRESULT.ACCESS_DISABLED; break;
                        case -22: result = dystopia.protocol.packetresult.PACKETRESULT.BANNED; break;
                        case -23: result = dystopia.protocol.packetresult.PACKETRESULT.MAINTENANCE; break;
                        case -24: result = dystopia.protocol.packetresult.PACKETRESULT.NOT_IMPLEMENTED; break;
                        case -25: result = dystopia.protocol.packetresult.PACKETRESULT.NOT_SUPPORTED; break;
                        case -26: result = dystopia.protocol.packetresult.PACKETRESULT.BLOCKED; break;
                        case -27: result = dystopia.protocol.packetresult.PACKETRESULT.ACCOUNT_TEMPORARYDUPLICATE; break;
                        case -28: result = dystopia.protocol.packetresult.PACKETRESULT.REJECTED_BY_USER; break;
                        case -29: result = dystopia.protocol.packetresult.PACKETRESULT.ILLEGAL_POSITION; break;
                        case -30: result = dystopia.protocol.packetresult.PACKETRESULT.FRIEND_ALREADY; break;
                        case -31: result = dystopia.protocol.packetresult.PACKETRESULT.CODESET_FULL; break;
                        case -32: result = dystopia.protocol.packetresult.PACKETRESULT.TRAINING_CONDITION_FAIL; break;
                        case -33: result = dystopia.protocol.packetresult.PACKETRESULT.CONDITION_FAIL; break;
                        case -34: result = dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_STAMINA; break;
                        case -35: result = dystopia.protocol.packetresult.PACKETRESULT.NOT_VISIT_POS; break;
                        case -36: result = dystopia.protocol.packetresult.PACKETRESULT.TRAINING_IN_PROGRESS; break;
                        case -37: result = dystopia.protocol.packetresult.PACKETRESULT.OUT_OF_ITEM; break;
                        case -38: result = dystopia.protocol.packetresult.PACKETRESULT.INVALID_ITEM_COUNT; break;
                        // From here the codes fall into blocks of hundreds or thousands. For
                        // example, -100 and -101 belong to one block and -200 and -201 to the
                        // next. New codes must be added as their own case with their exact wire
                        // value.
                        case -100: result = dystopia.protocol.packetresult.PACKETRESULT.INVALID_GUIDSID; break;
                        case -101: result = dystopia.protocol.packetresult.PACKETRESULT.INVALID_GUID; break;
                        case -200: result = dystopia.protocol.packetresult.PACKETRESULT.INVALID_CHANNELTYPE; break;
                        case -201: result = dystopia.protocol.packetresult.PACKETRESULT.INVALID_CHATBAN; break;
                        case -300: result = dystopia.protocol.packetresult.PACKETRESULT.INVALID_EQUIP_SLOT; break;
                        case -301: result = dystopia.protocol.packetresult.PACKETRESULT.INVALID_USED_COUNT; break;
                        case -302: result = dystopia.protocol.packetresult.PACKETRESULT.INVALID_GATHER_ID; break;
                        case -303: result = dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_EMPTY; break;
                        case -304: result = dystopia.protocol.packetresult.PACKETRESULT.INVINCIBLE_TARGET; break;
                        case -305: result = dystopia.protocol.packetresult.PACKETRESULT.EMPTY_MANAGEMENT; break;
                        case -400: result = dystopia.protocol.packetresult.PACKETRESULT.GUEST_MAIL_DENIED; break;
                        case -401: result = dystopia.protocol.packetresult.PACKETRESULT.SEND_MAIL_FAILED; break;
                        case -402: result = dystopia.protocol.packetresult.PACKETRESULT.INVALID_MAILSTATE; break;
                        case 500: result = dystopia.protocol.packetresult.PACKETRESULT.SHOP_ITEM_SOLD_OUT; break;
                        case -501: result = dystopia.protocol.packetresult.PACKETRESULT.BILLING_BUY_FIAL; break;
                        case -502: result = dystopia.protocol.packetresult.PACKETRESULT.BILLING_BUY_FIAL_MORE_COUNT; break;
                        case -503: result = dystopia.protocol.packetresult.PACKETRESULT.BILLING_PILES_LIMIT_OVER; break;
                        case -504: result = dystopia.protocol.packetresult.PACKETRESULT.BILLING_COST_BIG_THEN_MYCOST; break;
                        case -505: result = dystopia.protocol.packetresult.PACKETRESULT.BILLING_ITEM_TYPE_INVALID; break;
                        case -506: result = dystopia.protocol.packetresult.PACKETRESULT.INVALID_BUY_GOODSID; break;
                        case -507: result = dystopia.protocol.packetresult.PACKETRESULT.BUY_SOCAIL_POINT_SHORT; break;
                        case -600: result = dystopia.protocol.packetresult.PACKETRESULT.REWARD_ITEM_GIVE_FAIL; break;
                        case -700: result = dystopia.protocol.packetresult.PACKETRESULT.LOW_POINT; break;
                        case -800: result = dystopia.protocol.packetresult.PACKETRESULT.QUEST_LIST_FULL; break;
                        case -801: result = dystopia.protocol.packetresult.PACKETRESULT.QUEST_CONDITION_FAIL; break;
                        case -802: result = dystopia.protocol.packetresult.PACKETRESULT.QUEST_PERIOD; break;
                        case -803: result = dystopia.protocol.packetresult.PACKETRESULT.QUEST_ALREADY_COMPLETED; break;
                        case -804: result = dystopia.protocol.packetresult.PACKETRESULT.QUEST_NOT_ACCEPTABLE; break;
                        case -900: result = dystopia.protocol.packetresult.PACKETRESULT.ATTENDANCE_EVENT_TERM; break;
                        case -901: result = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_TODAY_CHECK; break;
                        case -902: result = dystopia.protocol.packetresult.PACKETRESULT.INVALID_EVENT_STATE; break;
                        case -903: result = dystopia.protocol.packetresult.PACKETRESULT.NOT_EXIST_EVENT; break;
                        case -1000: result = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_ENTER_DUNGEON; break;
                        case -1010: result = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_EXIST_DUNGEONROOM; break;
                        case -1011: result = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_REMOVE_DUNGEON_ROOM; break;
                        case -1110: result = dystopia.protocol.packetresult.PACKETRESULT.STRUGGLE_IS_FULL; break;
                        case -1111: result = dystopia.protocol.packetresult.PACKETRESULT.STRUGGLE_WRONG_PASSWORD; break;
                        case -1112: result = dystopia.protocol.packetresult.PACKETRESULT.STRUGGLE_NOT_HOST; break;
                        case -1113: result = dystopia.protocol.packetresult.PACKETRESULT.STRUGGLE_CANT_KICK_HOST; break;
                        case -1120: result = dystopia.protocol.packetresult.PACKETRESULT.STRUGGLE_NEED_ALL_READY; break;
                        case -1130: result = dystopia.protocol.packetresult.PACKETRESULT.STRUGGLE_IS_NOT_BATTLE_STATE; break;
                        case -1140: result = dystopia.protocol.packetresult.PACKETRESULT.RANKMATCH_INVALID_RANKTYPE; break;
                        case -1141: result = dystopia.protocol.packetresult.PACKETRESULT.RANKMATCH_NOT_EXIST_QUEUE; break;
                        case -1150: result = dystopia.protocol.packetresult.PACKETRESULT.TODAY_STRUGGLE_FULL; break;
                        case -1160: result = dystopia.protocol.packetresult.PACKETRESULT.INVALID_MEMBER_STATE_LEAVE; break;
                        case -1161: result = dystopia.protocol.packetresult.PACKETRESULT.INVALID_MEMBER_STATE_OCCUPY; break;
                        case -1162: result = dystopia.protocol.packetresult.PACKETRESULT.INVALID_MEMBER_STATE_READY; break;
                        case -1170: result = dystopia.protocol.packetresult.PACKETRESULT.INVALID_HOST_CHANNEL; break;
                        case -1171: result = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_JOIN_CHANNEL; break;
                        case -1172: result = dystopia.protocol.packetresult.PACKETRESULT.SAME_HOST_ISEXIST; break;
                        case -1173: result = dystopia.protocol.packetresult.PACKETRESULT.GUILD_COMMUNITY_ALREADY_JOIN; break;
                        case -1174: result = dystopia.protocol.packetresult.PACKETRESULT.GUILD_COMMUNITY_MAX_COUNT; break;
                        case -1175: result = dystopia.protocol.packetresult.PACKETRESULT.GUILD_COMMUNITY_ALREADY_LEAVE; break;
                        case -1176: result = dystopia.protocol.packetresult.PACKETRESULT.GUILD_COMMUNITY_NOT_EXIST; break;
                        case -1180: result = dystopia.protocol.packetresult.PACKETRESULT.INVALID_ROOM_SLOT; break;
                        case -1181: result = dystopia.protocol.packetresult.PACKETRESULT.INVALID_ROOM_STATE; break;
                        case -1190: result = dystopia.protocol.packetresult.PACKETRESULT.INVALID_STRUGGLE_TYPE; break;
                        case -1191: result = dystopia.protocol.packetresult.PACKETRESULT.INVALID_STRUGGLE_ACCESS; break;
                        case -1200: result = dystopia.protocol.packetresult.PACKETRESULT.MATCH_ALREADY_STATE; break;
                        case -1201: result = dystopia.protocol.packetresult.PACKETRESULT.MATCH_INVALID_TIME; break;
                        case -1300: result = dystopia.protocol.packetresult.PACKETRESULT.INVALID_LEGION_INVITE_REQUEST; break;
                        case -1301: result = dystopia.protocol.packetresult.PACKETRESULT.NO_SAME_LEGION_LEVEL; break;
                        case -1302: result = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_LEGION_MEMBER; break;
                        case -1303: result = dystopia.protocol.packetresult.PACKETRESULT.ARE_INVITING_OTHER_LEGION; break;
                        case -1400: result = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_CHANGE_ROLE_ACTIVE_VALUE; break;
                        case -1401: result = dystopia.protocol.packetresult.PACKETRESULT.INVALID_ACTIVE_VALUE; break;
                        case -1402: result = dystopia.protocol.packetresult.PACKETRESULT.NOT_OPEN_ROLECAMP; break;
                        case -1500: result = dystopia.protocol.packetresult.PACKETRESULT.INVALID_WORLD_MAP_ID; break;
                        case -1600: result = dystopia.protocol.packetresult.PACKETRESULT.NOT_CITY_SERVER; break;
                        case -1700: result = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_POINT_ATOB; break;
                        case -1701: result = dystopia.protocol.packetresult.PACKETRESULT.MAGELLANSTONE_IS_NOT; break;
                        case -1702: result = dystopia.protocol.packetresult.PACKETRESULT.BLESS_INIT_STAT; break;
                        case -1800: result = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_INIT_CHAR; break;
                        case -1900: result = dystopia.protocol.packetresult.PACKETRESULT.NOT_EXIST_TIMER; break;
                        case -1901: result = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_TIMER_PLAY; break;
                        case -1902: result = dystopia.protocol.packetresult.PACKETRESULT.TIMEORDER_PLAY_PAY; break;
                        case -2000: result = dystopia.protocol.packetresult.PACKETRESULT.INVALID_CTYPE; break;
                        case -2001: result = dystopia.protocol.packetresult.PACKETRESULT.NOT_EXIST_RAID; break;
                        case -2100: result = dystopia.protocol.packetresult.PACKETRESULT.INVALID_CHALLENGERAID_ID; break;
                        case -2200: result = dystopia.protocol.packetresult.PACKETRESULT.INVALID_DROP_ITEM_ID; break;
                        case -2300: result = dystopia.protocol.packetresult.PACKETRESULT.INVALID_DROP_ITEM_TIME; break;
                        case -2400: result = dystopia.protocol.packetresult.PACKETRESULT.INVALID_COUPON_ID; break;
                        case -2500: result = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_FIT_COUPON; break;
                        case -2501: result = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_USE_SLOT_COUPON; break;
                        case -2502: result = dystopia.protocol.packetresult.PACKETRESULT.STALE_COUPON; break;
                        case -2503: result = dystopia.protocol.packetresult.PACKETRESULT.BEFORE_COUPON_TIME; break;
                        case -2504: result = dystopia.protocol.packetresult.PACKETRESULT.ACTIVE_COUPON_NULL; break;
                        case -2505: result = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_FIT_OTHER_COUPON; break;
                        case -2506: result = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_SERVER_ALL_USE_COUPON; break;
                        case -2600: result = dystopia.protocol.packetresult.PACKETRESULT.INVALID_CHAOS_ID; break;
                        case -2700: result = dystopia.protocol.packetresult.PACKETRESULT.INVALID_ENABLE_TIPMSG; break;
                        case -2701: result = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_OPEN_TIPMSG; break;
                        case -2072: result = dystopia.protocol.packetresult.PACKETRESULT.NOT_ENCHANT_EQUIP; break;
                        case -2073: result = dystopia.protocol.packetresult.PACKETRESULT.MAX_ENCHANT_GRADE; break;
                        case -2074: result = dystopia.protocol.packetresult.PACKETRESULT.INVALID_STONEITEM; break;
                        case -2800: result = dystopia.protocol.packetresult.PACKETRESULT.INVALID_USD; break;
                        case -2900: result = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_ACTIVE_JOB; break;
                        case -2901: result = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_ACTIVE_JOB_LEVEL; break;
                        case -2902: result = dystopia.protocol.packetresult.PACKETRESULT.NOT_LEVELUP_ACTIVE_JOB; break;
                        case -2903: result = dystopia.protocol.packetresult.PACKETRESULT.NOT_ACHIEVE_EQUIPGOALTIER; break;
                        case -2904: result = dystopia.protocol.packetresult.PACKETRESULT.INVALID_EQUIP_COUNT; break;
                        case -2905: result = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_GET_JOBMASTERREWARD; break;
                        case -2906: result = dystopia.protocol.packetresult.PACKETRESULT.NOT_UNLOCK_JOB_COLOSSEUM; break;
                        case -2907: result = dystopia.protocol.packetresult.PACKETRESULT.NOT_SEASON_TERM; break;
                        case -2908: result = dystopia.protocol.packetresult.PACKETRESULT.REWARD_IS_EMPTY; break;
                        case -2909: result = dystopia.protocol.packetresult.PACKETRESULT.IS_ALREADY_OUT_OF_COLOSSEUM; break;
                        case -2910: result = dystopia.protocol.packetresult.PACKETRESULT.WRONG_BATTLE; break;
                        case -2911: result = dystopia.protocol.packetresult.PACKETRESULT.WRONG_DAMAGE; break;
                        case -2912: result = dystopia.protocol.packetresult.PACKETRESULT.HS_ERROR_LOCKER_CHECK; break;
                        case -2913: result = dystopia.protocol.packetresult.PACKETRESULT.INVALID_HACK_HSNET; break;
                        case -2914: result = dystopia.protocol.packetresult.PACKETRESULT.INVALID_PACKET_SEQUENCE; break;
                        case -2915: result = dystopia.protocol.packetresult.PACKETRESULT.RESTART_APP; break;
                        case -3000: result = dystopia.protocol.packetresult.PACKETRESULT.INVALID_PROMOTION_NUM; break;
                        case -3001: result = dystopia.protocol.packetresult.PACKETRESULT.ID_SERVER_AUTH_FAIL; break;
                        case -3002: result = dystopia.protocol.packetresult.PACKETRESULT.ID_INVALID_ACCOUNT; break;
                        case -3003: result = dystopia.protocol.packetresult.PACKETRESULT.ID_BLANK_ACCOUNT; break;
                        case -3004: result = dystopia.protocol.packetresult.PACKETRESULT.ID_BLANK_PASSWORD; break;
                        case -3005: result = dystopia.protocol.packetresult.PACKETRESULT.ID_ACCOUNT_LENGTH_ERROR; break;
                        case -3006: result = dystopia.protocol.packetresult.PACKETRESULT.ID_BAD_ACCESS; break;
                        case -3007: result = dystopia.protocol.packetresult.PACKETRESULT.ID_BAD_SESSION; break;
                        case -3008: result = dystopia.protocol.packetresult.PACKETRESULT.ID_FIND_ERROR; break;
                        case -3009: result = dystopia.protocol.packetresult.PACKETRESULT.ID_INVALID_TOKEN; break;
                        case -3100: result = dystopia.protocol.packetresult.PACKETRESULT.NOT_APPLE_ACCOUNT; break;
                        case -3101: result = dystopia.protocol.packetresult.PACKETRESULT.NOT_ANDROID_ACCOUNT; break;
                        case -3102: result = dystopia.protocol.packetresult.PACKETRESULT.ANDROID_ACCOUNT_ON_IOS; break;
                        case -3200: result = dystopia.protocol.packetresult.PACKETRESULT.FACEBOOK_EXTEND_PERMISSION_CANCEL; break;
                        // Any value not listed above throws, so the message is rejected rather
                        // than stored with an unmapped code. obj.result is not assigned on this
                        // path.
                        default: reader.ThrowEnumException(typeof(dystopia.protocol.packetresult.PACKETRESULT), num2); break;
                    }
                    // If field 1 appears more than once, each occurrence overwrites the result, so
                    // the last one on the wire wins.
                    obj.result = result;
                    // Skips the extension-data path below, which would otherwise read this field
                    // again.
                    continue;
                }
            }
            // Any field number other than 1 reaches this point. The object must exist first so the
            // unknown data has somewhere to be kept.
            if ((object)obj == null)
            {
                var __typed = new dystopia.protocol.login.RIsRegistered();
                ProtoBuf.ProtoReader.NoteObject(__typed, reader);
                obj = __typed;
            }
            // Unknown fields are stored on obj instead of being dropped, so they survive a later
            // re-serialise of the same object.
            reader.AppendExtensionData(obj);
        }
        // Handles an empty message, or a stream that ends before any field. The caller still gets
        // a fresh, registered instance with result left at its default.
        if ((object)obj == null)
        {
            var __typed = new dystopia.protocol.login.RIsRegistered();
            ProtoBuf.ProtoReader.NoteObject(__typed, reader);
            obj = __typed;
        }
        return obj;
    }
}
