/*
 * Deserializes an RChooseReevaluateItem message from a protobuf-net ProtoReader, and writes and
 * reads the ReevaluateType enum as a plain varint. The message Read loops over field headers until
 * the reader reports no more fields. Field 1 is a signed integer that an explicit value table
 * turns into a PACKETRESULT, and any value missing from the table throws. Field 2 is a nested
 * Item, read inside a StartSubItem/EndSubItem pair through the Item overload of Read. Every other
 * field number is kept as extension data. The target instance is created lazily and registered
 * with the reader through NoteObject, so the method returns a non-null object even for an empty
 * message.
 */
#pragma warning disable CS1591
#pragma warning disable CS0612
#pragma warning disable 612, 618
    public sealed partial class ProtoBufDLL : global::ProtoBuf.Meta.TypeModel {

        /// <summary>
        /// Merges the fields found in the stream into the given instance, or into a new one if it
        /// is null, and returns that object. Because the method only assigns fields that appear on
        /// the wire, an existing instance keeps any value the stream does not mention. A field that
        /// occurs more than once overwrites or merges into what an earlier occurrence stored.
        /// </summary>
        private static global::dystopia.protocol.inventory.RChooseReevaluateItem Read(global::dystopia.protocol.inventory.RChooseReevaluateItem instance, global::ProtoBuf.ProtoReader source) {
            // Holds the mapped result code between reading and storing it. It is declared outside
            // the loop, but each occurrence of field 1 assigns it before it is stored, so a value
            // from an earlier occurrence never leaks into a later one.
            dystopia.protocol.packetresult.PACKETRESULT subValue1 = default(dystopia.protocol.packetresult.PACKETRESULT);
            int num;
            // ReadFieldHeader returns the next field number, or zero at the end of the message or
            // of the enclosing sub-item. That zero is the only exit from the loop, so a message
            // with no fields skips the loop entirely.
            while ((num = source.ReadFieldHeader()) > 0) {
                // Dispatches on the field number alone. The wire type is left for the reader's own
                // read calls to check.
                switch (num) {
                    // Field 1 carries the packet result code as a varint-encoded signed integer.
                    case 1:
                    {
                        // The instance is created only when the first field needs somewhere to go.
                        // NoteObject registers it with the reader right away, before any field is
                        // stored on it. The same three steps are repeated at every place an
                        // instance can be created.
                        if (instance == null) {
                            global::dystopia.protocol.inventory.RChooseReevaluateItem __instance1 = new global::dystopia.protocol.inventory.RChooseReevaluateItem();
                            global::ProtoBuf.ProtoReader.NoteObject(__instance1, source);
                            instance = __instance1;
                        }
                        // Reads the raw integer rather than casting it to the enum. This means
                        // only the values listed below are accepted, and each one is tied to its
                        // member by name instead of by numeric identity.
                        int __value = source.ReadInt32();
                        // Maps each accepted wire value to one PACKETRESULT member. For example, 0
                        // gives RESULT_OK, -1 gives UNKNOWN_ERROR and -36 gives INVENTORY_IS_FULL.
                        // The table is matched value by value, so a changed or added result code
                        // needs its own case here.
                        switch (__value) {
                            // Zero is the success code. Every other listed case maps a non-zero
                            // value to a specific failure member.
                            case 0: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_OK; break;
                            case -1: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_ERROR; break;
                            case -2: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.VERSION_IS_LOWER; break;
                            case -3: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.GAMEDATA_VERSION_IS_NOT_MATCHED; break;
                            case -10: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.PACKET_ERROR; break;
                            case -11: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.INVALIDE_PLATFORM_ERROR; break;
                            case -12: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.DB_SELECTION_FAILED; break;
                            case -13: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.COST_NOT_ENOUGH; break;
                            case -14: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.COST_LIMIT_OVER; break;
                            case -15: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.COST_NOT_MATCHED; break;
                            case -16: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.COST_TYPE_NOT_MATCHED; break;
                            case -17: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_END_TIME; break;
                            case -18: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_STATUS_IS_NOT_NORMAL; break;
                            case -19: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.STATUS_NOT_ENTER; break;
                            case -20: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.ABNORMAL_VALUES; break;
                            case -21: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.REQUESTDATA_NOT_MATCHED; break;
                            case -22: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.DATA_SELECTION_FAILED; break;
                            case -23: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_REWARD_TYPE; break;
                            case -24: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_NOT_MATCHED; break;
                            case -25: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.ITEM_NOT_MATCHED; break;
                            case -26: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.EXPIRE_TIME_OUT; break;
                            case -27: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.EXCEEDING_USE_COUNT; break;
                            case -28: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.ITEM_IS_LOCKED; break;
                            case -29: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.ITEM_STATUS_IS_EQUIP; break;
                            case -30: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.USE_COUNT_REMAINS; break;
                            case -31: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_LEVEL_IS_NOT_UNLOCKED; break;
                            case -32: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_NOT_MATCHED; break;
                            case -33: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_IS_NOT_MATERIALTYPE; break;
                            case -34: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_ITEM_NOT_ENOUGH; break;
                            case -35: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_ITEM_COUNT_DIFFERENT; break;
                            case -36: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.INVENTORY_IS_FULL; break;
                            case -37: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_USER; break;
                            case -38: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.ITEM_DOES_NOT_EXIST; break;
                            case -100: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.ACCOUNT_INFO_IS_NONE; break;
                            case -101: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.PASSWORD_NOT_MATCHED; break;
                            case -200: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.ALEADY_GENERATED_ACCOUNT_ID; break;
                            case -201: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.DUPLICATED_NICKNAME; break;
                            case -300: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.CAN_TAKES_GOLD_OVER; break;
                            case -301: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.STAGE_STATUS_IS_NOT_NORMAL; break;
                            case -302: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.CAN_TAKES_EXP_OVER; break;
                            case -303: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_ENEMY_DROP_ITEM; break;
                            case -304: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.BEFORE_STAGE_NOT_CLEARED; break;
                            case -305: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.ENEMY_DROP_ITEM_LIMIT_OVER; break;
                            case -400: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_ENTER_TRAINING; break;
                            case -401: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.TRAINING_STATUS_IS_NOT_TRAINING; break;
                            case -402: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_TRAINING_CHARACTER_LEVEL; break;
                            case 500: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.SKILLPOINT_NOT_ENOUGH; break;
                            case -501: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_LEARNED_SKILL; break;
                            case -502: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.ACTIVE_LEVEL_IS_OVER; break;
                            case -503: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.DUPLICATED_LEADING_SKILL; break;
                            case -504: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_LEARN_LEADINGSKILL; break;
                            case -505: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.SKILL_POINT_NOT_MATCHED; break;
                            case -506: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.SKILL_CATEGORY_NOT_MATCHED; break;
                            case -507: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.SKILL_CHARACTERID_NOT_MATCHED; break;
                            case -600: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.QUEST_STATUS_IS_NOT_STANBY; break;
                            case -700: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.ITEM_SELL_COUNT_NOT_ENOUGH; break;
                            case -800: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_REINFORCE_ITEM; break;
                            case -801: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_MATERIAL_ITEM; break;
                            case -802: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.REINFORCE_ITEM_ISLOCK; break;
                            case -803: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.REINFORCE_ITEM_MAXIMUN_REINFORCENUM; break;
                            case -804: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_ITEMCOLUMNTYPE; break;
                            case -900: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.ENTERED_PRESET_IS_NOT_MATCHED; break;
                            case -901: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.TAKEGOLD_IS_UNDER_THAN_KILLINFO; break;
                            case -902: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.TAKEGOLD_IS_OVER_THAN_KILLINFO; break;
                            case -903: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_TAKESEXPSUM_AND_TAKEEXP; break;
                            case -1000: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.LASTE_CLEARDED_STAGE_IS_NOT_UNLOCKED; break;
                            case -1010: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.CLEAR_REWARD_INFO_IS_NONE; break;
                            case -1011: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_TAKED_CLEAR_REWARD; break;
                            case -1110: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.SLOT_IS_NOT_EMPTY; break;
                            case -1111: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.HAVE_SLOT_IS_EMPTY; break;
                            case -1112: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.HAVE_SLOT_OVER; break;
                            case -1113: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.IS_FIRST_CHARCTER_SLOT; break;
                            case -1120: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.SLOT_IS_MAX; break;
                            case -1130: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.SLOT_IS_EMPTY; break;
                            case -1140: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.SELECTED_CHARACTER_CAN_NOT_DELETE; break;
                            case -1141: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_MUST_HAVE_ONE_MORE; break;
                            case -1150: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_REEVALUATE_ITEM; break;
                            case -1160: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.EVOLUTION_ITEM_GRADE_IS_S; break;
                            case -1161: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.REINFORCE_IS_NOT_FIVE; break;
                            case -1162: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.EVOLUTION_ID_DOSE_NOT_EXISTS; break;
                            case -1170: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_AVAILABLE_LEVEL; break;
                            case -1171: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_SYNAPSE_EQUIPPED; break;
                            case -1172: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_SYNAPSE_CLEAR; break;
                            case -1173: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_ANOTHER_SYNAPSE_EQUIPPED; break;
                            case -1174: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_OPEN_SYNAPSE_SLOT; break;
                            case -1175: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_MATCHED_CATEGORY; break;
                            case -1176: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_SLOT_OPEN_LEVEL; break;
                            case -1180: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_COUNT_NOT_ENOUGH; break;
                            case -1181: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_ALREADY_MAX_LEVEL; break;
                            case -1190: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_EVOLUTION_LEVEL_IS_MAX; break;
                            case -1191: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.UNKNOW_SYNAPSE_MATERIAL; break;
                            case -1200: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.SYNAOSESLOT_PERIOD_LEFT; break;
                            case -1201: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_SALE_SLOT_ID; break;
                            case -1300: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_FRIEND; break;
                            case -1301: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.FRIEND_REQUESTLIST_MAX; break;
                            case -1302: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_FRIEND_REQUEST; break;
                            case -1303: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RECIVE_FRIEND_RECEIVELIST_MAX; break;
                            case -1400: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.FRIEND_NOT_HAVE_RECIVELIST; break;
                            case -1401: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.FRIEND_LIST_MAX; break;
                            case -1402: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.ACCEPT_FRIEND_FRIENDLIST_MAX; break;
                            case -1500: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_FRIENDS; break;
                            case -1600: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.FRIEND_NOT_HAVE_REQUSETLIST; break;
                            case -1700: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.DUPLICATE_ROOM_GUID; break;
                            case -1701: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.ROOM_GUID_NOT_FOUNDED; break;
                            case -1702: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.PLAYER_ENTER_INFO_NOT_FOUNDED; break;
                            case -1800: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_MAX_EXTENDED_INVEN; break;
                            case -1900: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_RESEARCH_TIME; break;
                            case -1901: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_REGISTER_BEFORE_RESEARCH; break;
                            case -1902: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_REGISTERED_RESEARCH; break;
                            case -2000: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_APPLIED_RESEARCH; break;
                            case -2001: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_REGISTERED_RESEARCH; break;
                            case -2100: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.SKIP_BEFORE_RESEARCH; break;
                            case -2200: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_MOSTLATE_RESEARCH; break;
                            case -2300: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_EQUIP_ITEM; break;
                            case -2400: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.ATTENDANCE_NOT_TIME; break;
                            case -2500: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.ONE_AREA_IS_NOT_ABLE_TO_TRANSFER; break;
                            case -2501: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.IS_NO_DIFFERENCE_OF_ONEAREA; break;
                            case -2502: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_ITEMTYPE; break;
                            case -2503: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.ITEM_IS_NOT_TRANSFER_MATERIAL; break;
                            case -2504: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.ITEM_IS_NOT_TOP_GRADE; break;
                            case -2505: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_ITEM_IS_D_GRADE; break;
                            case -2506: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_IS_NOT_MACHED; break;
                            case -2600: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESEND_GIFT; break;
                            case -2700: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_STATUS_ERROR; break;
                            case -2701: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_RESULT_IS_NONE; break;
                            case -2072: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_EXCEPTION; break;
                            case -2073: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_RESULT_ERROR; break;
                            case -2074: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.REQUEST_DATA_IS_NONE; break;
                            case -2800: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_SAFETY_STAGE; break;
                            case -2900: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_INVENTORY_IS_MAX; break;
                            case -2901: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.CASH_IS_MAX; break;
                            case -2902: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.GOLD_IS_MAX; break;
                            case -2903: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.SOCIALPOINT_IS_MAX; break;
                            case -2904: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.TICKE_IS_MAX; break;
                            case -2905: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.MEDAL_IS_MAX; break;
                            case -2906: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.COUPON_IS_MAX; break;
                            case -2907: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.WALLET_IS_MAX; break;
                            case -2908: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.TICKET_IS_MAXIMUM_VALUE; break;
                            case -2909: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_BUY; break;
                            case -2910: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.IS_REWARD_PERIOD_REMAINS; break;
                            case -2911: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.IS_OVER_BUY_LEVEL; break;
                            case -2912: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.IS_OVER_FREE_BUY_COUNT; break;
                            case -2913: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.UNKNOW_ORDERID; break;
                            case -2914: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.UNKNOW_RECEIPT; break;
                            case -2915: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_COMPLETED_STATUS; break;
                            case -3000: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.REQUEST_PARAMETER_IS_NOT_NORMAL; break;
                            case -3001: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.CAN_NOT_REVENGE; break;
                            case -3002: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.DUEL_ENTER_INFO_IS_NONE; break;
                            case -3003: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.DUEL_RESULT_IS_NOT_MATCH_ON_SERVER; break;
                            case -3004: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.DUEL_STATUS_IS_NOT_MATCHED; break;
                            case -3005: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.DUEL_STATUS_IS_NOT_PREPARE; break;
                            case -3006: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.AI_MATCHING_FAIL; break;
                            case -3007: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.REJECTED_DUEL_REVENGE; break;
                            case -3008: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.MATCH_USERINFO_IS_NONE; break;
                            case -3009: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.MATCH_USER_ENTER_INFO_IS_NONE; break;
                            case -3100: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.UNKOWN_REGTYPE; break;
                            case -3101: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_INSERTED_REGID; break;
                            case -3102: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_REGISTERED_ID; break;
                            case -3200: subValue1 = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_COMPLETE_TUTORIAL; break;
                            // Any integer not listed above, such as 7, is rejected here instead of
                            // being stored as an unnamed enum value.
                            default:
                                // ThrowEnumException raises an exception naming the enum type and
                                // the bad value. Control therefore does not reach the assignment
                                // below with an unmapped code, and the instance keeps its previous
                                // result.
                                source.ThrowEnumException(typeof(global::dystopia.protocol.packetresult.PACKETRESULT), __value);
                                break;
                        }
                        // The result is stored only after the mapping succeeds. If field 1 appears
                        // twice, the later value replaces the earlier one.
                        instance.result = subValue1;
                        break;
                    }
                    // Field 2 carries the reevaluated item as a length-delimited nested Item
                    // message.
                    case 2:
                    {
                        if (instance == null) {
                            global::dystopia.protocol.inventory.RChooseReevaluateItem __instance1 = new global::dystopia.protocol.inventory.RChooseReevaluateItem();
                            global::ProtoBuf.ProtoReader.NoteObject(__instance1, source);
                            instance = __instance1;
                        }
                        // Starts from the item already on the instance, so the nested read merges
                        // into it. A repeated field 2, or a caller-supplied instance that already
                        // has an item, is extended rather than replaced.
                        global::dystopia.protocol.item.Item subValue2 = instance.reevaluate_item;
                        // StartSubItem reads the nested message's boundary and returns a token
                        // that limits the reader to that message. This is why the nested
                        // ReadFieldHeader loop stops at the end of the Item instead of running on
                        // into the outer message.
                        var __token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        // Overload resolution on the first argument's type picks the Item version
                        // of Read. That version receives the existing item, or null, and returns
                        // the item to keep.
                        subValue2 = Read(subValue2, source);
                        // EndSubItem must be given the same token, and must be called after the
                        // nested read. It checks that the sub-message was fully consumed and
                        // restores the outer limit, so the outer loop can go on with the next
                        // field.
                        global::ProtoBuf.ProtoReader.EndSubItem(__token, source);
                        global::dystopia.protocol.item.Item nextValue = subValue2;
                        // The item is only replaced when the nested read produced one. A null
                        // result leaves the current reevaluate_item untouched.
                        if (nextValue != null) instance.reevaluate_item = nextValue;
                        break;
                    }
                    // Any field number other than 1 or 2 ends up here, including fields added to
                    // the message later.
                    default:
                        if (instance == null) {
                            global::dystopia.protocol.inventory.RChooseReevaluateItem __instance1 = new global::dystopia.protocol.inventory.RChooseReevaluateItem();
                            global::ProtoBuf.ProtoReader.NoteObject(__instance1, source);
                            instance = __instance1;
                        }
                        // AppendExtensionData copies the unrecognised field into the instance's
                        // extension storage instead of dropping it. That is why an instance must
                        // already exist at this point, even when the unknown field is the first
                        // one in the stream.
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            // Reached when the stream held no fields at all and no instance was passed in. A
            // fresh, registered instance is still created, so callers can rely on a non-null
            // return value.
            if (instance == null) {
                global::dystopia.protocol.inventory.RChooseReevaluateItem __instance1 = new global::dystopia.protocol.inventory.RChooseReevaluateItem();
                global::ProtoBuf.ProtoReader.NoteObject(__instance1, source);
                instance = __instance1;
            }
            // Returns either the caller's instance with the new fields merged in, or the object
            // created during the read.
            return instance;
        }

        /// <summary>
        /// Writes a ReevaluateType as field 1 with the Variant wire type. The field number is fixed
        /// here, so this overload only fits a context where the enum belongs in field 1.
        /// </summary>
        private static void Write(global::dystopia.protocol.inventory.ReevaluateType value, global::ProtoBuf.ProtoWriter dest) {
            // The header goes out before the value is checked. If the value is rejected, the
            // header has already been written to dest when the exception is thrown.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            // Maps each enum member to an explicit wire integer instead of casting it. The numbers
            // on the wire therefore stay fixed even if the member order or the underlying values
            // change.
            switch (value)
            {
                // REEVALUATE is written as 0 and REINFORCE_STAT as 1. These are the same values
                // the matching Read overload accepts, so the two must be changed together.
                case dystopia.protocol.inventory.ReevaluateType.REEVALUATE: global::ProtoBuf.ProtoWriter.WriteInt32(0, dest); break;
                case dystopia.protocol.inventory.ReevaluateType.REINFORCE_STAT: global::ProtoBuf.ProtoWriter.WriteInt32(1, dest); break;
                // Any value that is not one of the two named members, for example a number cast to
                // the enum, is rejected with an exception instead of being written.
                default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, value); break;
            }
        }

        /// <summary>
        /// Reads a ReevaluateType whose field header the caller has already consumed. Only the
        /// varint value is read here. The value parameter is not used: it only lets overload
        /// resolution pick this method, and the result depends solely on the stream.
        /// </summary>
        private static global::dystopia.protocol.inventory.ReevaluateType Read(global::dystopia.protocol.inventory.ReevaluateType value, global::ProtoBuf.ProtoReader source) {
            // Starts from the default member, but every path that returns assigns result first or
            // throws, so the default itself is never returned for an unlisted input.
            global::dystopia.protocol.inventory.ReevaluateType result = default(global::dystopia.protocol.inventory.ReevaluateType);
            // Reads the raw integer so it can be checked against the accepted values below.
            int __value = source.ReadInt32();
            // Reverses the Write mapping. For example, a wire value of 1 yields REINFORCE_STAT,
            // and a wire value of 2 has no case and ends in ThrowEnumException.
            switch (__value)
            {
                case 0: result = dystopia.protocol.inventory.ReevaluateType.REEVALUATE; break;
                case 1: result = dystopia.protocol.inventory.ReevaluateType.REINFORCE_STAT; break;
                // Unlisted values raise an exception naming the enum type and the value read,
                // instead of producing an unnamed enum value.
                default: source.ThrowEnumException(typeof(global::dystopia.protocol.inventory.ReevaluateType), __value); break;
            }
            // Returns one of the two named members. Any other input has already thrown.
            return result;
        }
    }



#pragma warning restore CS1591
#pragma warning restore CS0612
#pragma warning restore 612, 618
