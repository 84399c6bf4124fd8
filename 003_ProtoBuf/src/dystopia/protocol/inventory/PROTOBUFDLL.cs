#pragma warning disable CS1591
#pragma warning disable CS0612
#pragma warning disable 612, 618
namespace dystopia.protocol.inventory {
    public sealed partial class ProtoBufDLL : global::ProtoBuf.Meta.TypeModel {

        /// <summary>
        /// Builds or merges into an RChooseReevaluateItem from the current message body. A non-null
        /// instance is updated in place: fields absent from the stream keep their existing values,
        /// and fields that are present overwrite them. A null instance is created lazily, and the
        /// method never returns null, even for an empty body.
        /// </summary>
        private static global::dystopia.protocol.inventory.RChooseReevaluateItem Read(global::dystopia.protocol.inventory.RChooseReevaluateItem instance, global::ProtoBuf.ProtoReader source) {
            // Holds the decoded result code. If field 1 appears more than once, the last value
            // read wins. If the code is unknown, the reader throws before this value is stored.
            dystopia.protocol.packetresult.PACKETRESULT subValue1 = default(dystopia.protocol.packetresult.PACKETRESULT);
            int num;
            // ReadFieldHeader returns 0 when the body ends, so the loop visits each field in
            // stream order. A field number that repeats is handled again each time it appears.
            while ((num = source.ReadFieldHeader()) > 0) {
                switch (num) {
                    case 1:
                    {
                        // The instance is created only when the first field arrives. NoteObject
                        // registers it with the reader before any nested data is read, so
                        // reference tracking sees this object ahead of its children. The same
                        // block repeats in every branch because any field may come first.
                        if (instance == null) {
                            global::dystopia.protocol.inventory.RChooseReevaluateItem __instance1 = new global::dystopia.protocol.inventory.RChooseReevaluateItem();
                            global::ProtoBuf.ProtoReader.NoteObject(__instance1, source);
                            instance = __instance1;
                        }
                        // The result code travels as a signed varint. Negative codes are
                        // sign-extended to 64 bits on the wire, so a value such as -1 takes ten
                        // bytes. ReadInt32 folds them back to the 32-bit value matched below.
                        int __value = source.ReadInt32();
                        // Wire numbers map explicitly to PACKETRESULT members instead of being
                        // cast. Only the listed numbers are accepted, and each case must match the
                        // number the sender writes for that member. Adding a code to the enum
                        // without adding a case here makes replies carrying it fail to parse.
                        switch (__value) {
                            // Zero is the success outcome. Every other listed value is a distinct
                            // failure reason that callers can branch on.
                            case 0: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_SUCCESS; break;
                            case -1: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_DB_CALL_AFTER_FETCH_FAILED; break;
                            case -2: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_DB_CALL_AFTER_MODIFY_FAILED; break;
                            case -3: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_DB_CALL_AFTER_MODIFY_FAILED_SO_RECOVER; break;
                            case -10: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_DB_USER_INVENTORY_LACK_OF_SIZE; break;
                            case -11: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_DB_FRIEND_FEED_TOO_SHORT; break;
                            case -12: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_DB_NONE_QUERY_RESULT; break;
                            case -13: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_DB_PRE_PROCEDURE; break;
                            case -14: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_DB_QUERY_RESULT; break;
                            case -15: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_DB_POST_PROCEDURE; break;
                            case -16: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_DB_NOT_AFFECTED; break;
                            case -17: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_DB_AFFECTED_TOO_MANY_ROW; break;
                            case -18: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_DB_GACHA_FAILED; break;
                            case -19: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_DB_FLUSH_FAILED; break;
                            case -20: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_DB_GATCHA_NONE_TO_DELETE; break;
                            case -21: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_DB_SENDER_NONE_TO_DELETE; break;
                            case -22: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_DB_GATCHA_WRONG_SIZE; break;
                            case -23: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_DB_SENDER_WRONG_SIZE; break;
                            case -24: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_DB_GATCHA_NONE_TO_REMOVE; break;
                            case -25: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_DB_SENDER_NONE_TO_REMOVE; break;
                            case -26: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_DB_GATCHA_WRONG_GET_NORMAL; break;
                            case -27: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_DB_GATCHA_WRONG_GET_PREMIUM; break;
                            case -28: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_DB_PREMIUM_NONE_TO_DELETE; break;
                            case -29: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_DB_USER_NONE_TO_DELETE; break;
                            case -30: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_DB_DATABASE_ALREADY_INITIALIZED; break;
                            case -31: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_DB_DATABASE_ALREADY_FINALIZED; break;
                            case -32: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_DB_DATABASE_NONE_TO_DELETE; break;
                            case -33: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_DB_WRITABLE_NONE_TO_DELETE; break;
                            case -34: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_DB_WRONG_PROCEDURE_TYPE; break;
                            case -35: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_DB_DOUBLE_INSERT; break;
                            case -36: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_DB_WRONG_GET_STAGE; break;
                            case -37: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_DB_WRONG_GETKILLER_STAGE; break;
                            case -38: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_DB_ASSIST_KILLERS_WRONG_SIZE; break;
                            case -100: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_XPACKET_SEND_ERROR; break;
                            case -101: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_XPACKET_NOT_SENT_GID_SET; break;
                            case -200: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_XPACKET_ONLY_GREATER_SENDER_CAN_EXIST; break;
                            case -201: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_XPACKET_ONLY_LESSER_SENDER_CAN_EXIST; break;
                            case -300: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_INVALID_SESSION_ID; break;
                            case -301: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_ALREADY_AUTHORIZED_SESSION; break;
                            case -302: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_EXPIRED_SESSION; break;
                            case -303: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_INVALID_RECEIPT; break;
                            case -304: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_PREMIUM_PENDING; break;
                            case -305: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_ALREADY_CONSUMED; break;
                            case -400: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_WRONG_IAP_TYPE; break;
                            case -401: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_WRONG_IAP_ID; break;
                            case -402: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_IAP_RECEIPT_REJECTED; break;
                            case 500: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.PACKET_NOT_ARRIVED; break;
                            case -501: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_WRONG_SECUREMSG; break;
                            case -502: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_BROADCAST_SESSION_STOP; break;
                            case -503: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_KVOK_KEY; break;
                            case -504: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_CONTENTS_VERSION; break;
                            case -505: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_CONTENTS_SESSION; break;
                            case -506: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_RELEASE_VERSION; break;
                            case -507: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_NON_EXISTING_SESSION; break;
                            case -600: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_USER_LACK_OF_GOLD; break;
                            case -700: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_WRONG_INVENTORY_SIZE; break;
                            case -800: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_WRONG_TITLE_ID; break;
                            case -801: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_TITLE_INSERTION_FAILED; break;
                            case -802: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_TITLE_ALREADY_EXISTS; break;
                            case -803: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_TITLE_NONE_TO_DELETE; break;
                            case -804: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_TITLE_EQUIPMENT_FAILED; break;
                            case -900: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_NONE_TO_HARVEST; break;
                            case -901: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_INFINITE_ALTERNATING_CREATION; break;
                            case -902: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_WRONG_GATCH_STATE; break;
                            case -903: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_WEAPON_LEVEL_SCALED; break;
                            case -1000: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_MAINCHAR_NOT_EXISTS; break;
                            case -1010: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_NETWORK_NONE_TO_DELETE; break;
                            case -1011: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_NETWORK_ALREADY_EXISTS; break;
                            case -1110: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_ZERO_BALANCE; break;
                            case -1111: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_UILD_GROUP_ALREADY_EXIST; break;
                            case -1112: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_UILD_GROUP_NONE_TO_DELETE; break;
                            case -1113: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_ATTEMPT_TO_CANCEL_DISABLED_SHARE_OPTION; break;
                            case -1120: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_NET_DEFENSE_NOT_ENOUGH_GOLD; break;
                            case -1130: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_ATTEMPT_TO_ACCEPT_WHILE_TAKEN; break;
                            case -1140: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_ATTEMPT_TO_CANCEL_WHILE_TAKEN; break;
                            case -1141: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_ALREADY_IN_CACHE; break;
                            case -1150: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_ATTEMPT_TO_REJECT_WHILE_TAKEN; break;
                            case -1160: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_INVALID_MISSION_SLOT_INDEX; break;
                            case -1161: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_INVALID_MISSION_MAP_INDEX; break;
                            case -1162: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_ATTEMPT_TO_RESET_UNFINISHED_MISSION; break;
                            case -1170: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_MISSION_NOT_IN_PROGRESS; break;
                            case -1171: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_ATTEMPTED_TO_MISMATCHED_SLOT; break;
                            case -1172: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_DB_MISSION_RESET_FAILED; break;
                            case -1173: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_DB_MISSION_SELECT_FAILED; break;
                            case -1174: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_DB_MISSION_SELECT_EXCEEDED; break;
                            case -1175: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_DB_MISSION_UPDATE_FAILED; break;
                            case -1176: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_DB_MISSION_INSERT_FAILED; break;
                            case -1180: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_DB_MISSION_COLUMN_FAILED; break;
                            case -1181: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_DB_MISSION_COLUMN_EXCEEDED; break;
                            case -1190: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_DB_MISSION_INSERT_COLUMN_FAILED; break;
                            case -1191: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_DB_MISSION_INSERT_COLUMN_EXCEEDED; break;
                            case -1200: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_DB_CHARACTER_INSTANCE_SELECT_FAILED; break;
                            case -1201: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_DB_CHARACTER_INSTANCE_SELECT_EXCEEDED; break;
                            case -1300: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_DB_CANT_FIND_MAP; break;
                            case -1301: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_DB_FIND_MAP_EXCEEDED; break;
                            case -1302: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_DB_STAGE_INFO_INSERT_FAILED; break;
                            case -1303: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_DB_STAGE_INFO_INSERT_EXCEEDED; break;
                            case -1400: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_DB_STAGE_BOSS_INSERT_FAILED; break;
                            case -1401: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_DB_STAGE_BOSS_INSERT_EXCEEDED; break;
                            case -1402: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_DB_STAGE_POINT_UPDATE_FAILED; break;
                            case -1500: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_DB_STAGE_DIED_QUERY_FAILED; break;
                            case -1600: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_DB_MAP_CLEAR_QUERY_FAILED; break;
                            case -1700: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_DB_STAGE_NONE_TO_END; break;
                            case -1701: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_DB_STAGE_NONE_TO_GO_ON; break;
                            case -1702: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_DB_START_INFO_NONE_TO_DELETE; break;
                            case -1800: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_DB_BOSS_OUT_OF_RANGE; break;
                            case -1900: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_DB_STAGE_UPDATE_FAILED; break;
                            case -1901: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_DB_STAGE_UPDATE_EXCEEDED; break;
                            case -1902: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_NOT_STARTED_STAGE; break;
                            case -2000: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_DB_RANKING_INSERT_FAILED; break;
                            case -2001: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_DB_RANKING_INSERT_EXCEEDED; break;
                            case -2100: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_DB_USER_LEVEL_UP_INFO_INSERT_FAILED; break;
                            case -2200: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_ATTEMPTED_ADD_MIL_TO_INVENTORY; break;
                            case -2300: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_INVALID_MERCENARY_INDEX; break;
                            case -2400: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_ALREAD_FILL_ALL_SLOT; break;
                            case -2500: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_DB_MERCENARY_OUT_OF_RANGE; break;
                            case -2501: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_DB_MERCENARY_INSERT_FAILED; break;
                            case -2502: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_DB_MERCENARY_INSERT_EXCEEDED; break;
                            case -2503: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_DB_MERCENARY_DELETE_FAILED; break;
                            case -2504: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_DB_MERCENARY_DELETE_EXCEEDED; break;
                            case -2505: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_DB_MERCENARY_UPDATE_FAILED; break;
                            case -2506: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_DB_MERCENARY_UPDATE_EXCEEDED; break;
                            case -2600: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_INVALID_MERCENARY; break;
                            case -2700: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_WRONG_MAIN_WEAPON_GROUP; break;
                            case -2701: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_ALREADY_HAVE_MERCENARY; break;
                            case -2072: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_DB_MERCENARY_COLUMN_FAILED; break;
                            case -2073: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_DB_MERCENARY_COLUMN_EXCEEDED; break;
                            case -2074: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_DB_MERCENARY_INSERT_COLUMN_FAILED; break;
                            case -2800: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_ILLEGAL_REQUEST; break;
                            case -2900: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_DB_CANT_FIND_EVENTSTATE; break;
                            case -2901: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_DB_CANT_SELECT_ATTENDANCE_REWARD; break;
                            case -2902: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_DB_CANT_UPDATE_ATTENDANCE_REWARD; break;
                            case -2903: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_DB_CANT_FIND_ATTENDANCE_REWARD_HISTORY; break;
                            case -2904: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_DB_CANT_INSERT_BLOCKED_LIST; break;
                            case -2905: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_DB_CANT_CHECK_BLOCKED_LIST; break;
                            case -2906: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_DB_CANT_DELETE_BLOCKED_LIST; break;
                            case -2907: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_DB_CANT_FIND_TEAM_MISSION; break;
                            case -2908: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_DB_CANT_INSERT_TEAM_MISSION; break;
                            case -2909: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_DB_CANT_SYNC_TEAM_MISSION; break;
                            case -2910: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_DB_CANT_FIND_CONTENT_UNLOCKED_CODE; break;
                            case -2911: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_DB_INSERT_FAIL_CONTENT_UNLOCKED; break;
                            case -2912: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_RECEIVE_FAIL_CONTENT_UNLOCKED; break;
                            case -2913: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_DB_CANT_FIND_DAILY_EVENT_TIMECOUNT; break;
                            case -2914: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_DB_CANT_FIND_DAILY_EVENT_REWARDCOUNT; break;
                            case -2915: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_DB_CANT_SYNC_DAILY_EVENT; break;
                            case -3000: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_INVALID_PROPERTY_ID; break;
                            case -3001: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_ALREADY_USED_PROPERTY_SLOT; break;
                            case -3002: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_PROPERTY_IS_NOT_EQUIPPED; break;
                            case -3003: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_WRONG_COST_FOR_REEVALUATION; break;
                            case -3004: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_DB_PROPERTY_DELETE_FAILED; break;
                            case -3005: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_DB_PROPERTY_DELETE_EXCEEDED; break;
                            case -3006: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_DB_PROPERTY_INSERT_FAILED; break;
                            case -3007: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_DB_PROPERTY_INSERT_EXCEEDED; break;
                            case -3008: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_DB_PROPERTY_UPDATE_FAILED; break;
                            case -3009: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_DB_PROPERTY_UPDATE_EXCEEDED; break;
                            case -3100: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_ILLEGAL_OPEN_PROPERTY_SLOT; break;
                            case -3101: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_ALREADY_USED_ITEM_TYPE; break;
                            case -3102: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_DB_PROPERTY_INSERT_COLUMN_FAILED; break;
                            case -3200: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_UNSET; break;
                            // Any number not listed is rejected. An unrecognised code is never
                            // stored as a raw integer in result, so callers only ever see a named
                            // PACKETRESULT value.
                            default:
                                source.ThrowEnumException(typeof(global::dystopia.protocol.packetresult.PACKETRESULT), __value);
                                break;
                        }
                        // Assigned only after a successful mapping. When field 1 is missing from
                        // the message, result keeps whatever value the instance already held.
                        instance.result = subValue1;
                        break;
                    }
                    // Field 2 carries the re-evaluated item as a length-delimited nested message.
                    case 2:
                    {
                        if (instance == null) {
                            global::dystopia.protocol.inventory.RChooseReevaluateItem __instance1 = new global::dystopia.protocol.inventory.RChooseReevaluateItem();
                            global::ProtoBuf.ProtoReader.NoteObject(__instance1, source);
                            instance = __instance1;
                        }
                        // Starts from the item already on the instance, so a repeated field 2
                        // merges into the same Item instead of replacing it. This follows
                        // protobuf's merge rule for embedded messages.
                        global::dystopia.protocol.item.Item subValue2 = instance.reevaluate_item;
                        // StartSubItem limits reading to the nested message's declared length, so
                        // the Item reader below cannot run past it into the parent's fields. The
                        // token must be handed to EndSubItem, which checks that the sub-message
                        // was consumed exactly and restores the outer limit.
                        var __token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        // Calls the Item overload of Read. It receives the existing item, or null,
                        // and returns the merged or newly created one.
                        subValue2 = Read(subValue2, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(__token, source);
                        global::dystopia.protocol.item.Item nextValue = subValue2;
                        // The existing reevaluate_item is replaced only by a non-null result, so a
                        // failed or empty nested read never clears it.
                        if (nextValue != null) instance.reevaluate_item = nextValue;
                        break;
                    }
                    // Field numbers other than 1 and 2 are not dropped. They are stored as
                    // extension data on the instance, so a message from a newer sender can be
                    // re-serialised with those fields intact.
                    default:
                        if (instance == null) {
                            global::dystopia.protocol.inventory.RChooseReevaluateItem __instance1 = new global::dystopia.protocol.inventory.RChooseReevaluateItem();
                            global::ProtoBuf.ProtoReader.NoteObject(__instance1, source);
                            instance = __instance1;
                        }
                        // AppendExtensionData consumes the field's payload. Without this call the
                        // reader would not advance past the unknown field, and the next header
                        // read would be misaligned.
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            // Reached when the body contained no fields at all. A fresh instance is still created
            // and registered, so an empty reply decodes to an object with default members rather
            // than null.
            if (instance == null) {
                global::dystopia.protocol.inventory.RChooseReevaluateItem __instance1 = new global::dystopia.protocol.inventory.RChooseReevaluateItem();
                global::ProtoBuf.ProtoReader.NoteObject(__instance1, source);
                instance = __instance1;
            }
            return instance;
        }

        /// <summary>
        /// Writes a ReevaluateType as field 1, varint. The header goes out before the value is
        /// checked, so an undefined value throws after the header is already written to dest.
        /// </summary>
        private static void Write(global::dystopia.protocol.inventory.ReevaluateType value, global::ProtoBuf.ProtoWriter dest) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            // Each member is mapped to a fixed wire number instead of being cast. This keeps the
            // wire format independent of how the enum's underlying values are declared in C#.
            switch (value)
            {
                // NORMAL is 0 on the wire. In proto3-style readers this is also the value assumed
                // when the field is absent.
                case dystopia.protocol.inventory.ReevaluateType.NORMAL: global::ProtoBuf.ProtoWriter.WriteInt32(0, dest); break;
                // PREMIUM is 1 on the wire. The Read overload below must keep the same pairing, or
                // a value written as PREMIUM would come back as something else.
                case dystopia.protocol.inventory.ReevaluateType.PREMIUM: global::ProtoBuf.ProtoWriter.WriteInt32(1, dest); break;
                // Values outside the two defined members, for example a cast integer, are refused
                // instead of being written as a number the reader would then reject.
                default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, value); break;
            }
        }

        /// <summary>
        /// Decodes a ReevaluateType from the current varint field. The incoming value parameter is
        /// not consulted, so there is no merge: the result depends only on the wire number read
        /// here.
        /// </summary>
        private static global::dystopia.protocol.inventory.ReevaluateType Read(global::dystopia.protocol.inventory.ReevaluateType value, global::ProtoBuf.ProtoReader source) {
            // Starts at the enum's default. The default branch throws, so this initial value is
            // returned only through the 0 or 1 branches that overwrite it.
            global::dystopia.protocol.inventory.ReevaluateType result = default(global::dystopia.protocol.inventory.ReevaluateType);
            // Read as a signed 32-bit varint to mirror WriteInt32 in the Write overload above. Any
            // number other than 0 or 1 fails below.
            int __value = source.ReadInt32();
            switch (__value)
            {
                // 0 and 1 pair with NORMAL and PREMIUM exactly as in Write, so writing a value and
                // then reading it back returns the same member.
                case 0: result = dystopia.protocol.inventory.ReevaluateType.NORMAL; break;
                case 1: result = dystopia.protocol.inventory.ReevaluateType.PREMIUM; break;
                // An unknown number raises an enum exception instead of producing an undefined
                // ReevaluateType. A reevaluation kind this side cannot name therefore fails the
                // whole parse.
                default: source.ThrowEnumException(typeof(global::dystopia.protocol.inventory.ReevaluateType), __value); break;
            }
            return result;
        }
    }

}


#pragma warning restore CS1591
#pragma warning restore CS0612
#pragma warning restore 612, 618
