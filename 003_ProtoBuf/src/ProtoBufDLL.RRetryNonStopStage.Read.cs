/*
 * Decodes an RRetryNonStopStage message from a protobuf-net ProtoReader by reading field headers
 * until the reader reports the end of the current message. Field 1 is read as a raw int32, checked
 * against the known PACKETRESULT values, and stored as result. Field 2 is a length-delimited
 * Wallet sub-message that is handed to the Wallet overload of Read between StartSubItem and
 * EndSubItem. Field 3 is stored as retry_count, and any other field number is kept as extension
 * data. The target object is created only when it is first needed, or at the end if nothing was
 * read, so every normal return gives the caller a non-null instance.
 */
#pragma warning disable CS1591, CS0612, CS3021
using ProtoBuf;
using ProtoBuf.Meta;

    public sealed partial class ProtoBufDLL : TypeModel {
        /// <summary>
        /// When the caller passes an existing instance, the decoded fields are written onto it and
        /// the same reference is returned, so decoding merges into it. A null obj is replaced by a
        /// new instance. The nested call on field 2 shows that overloads of Read in this class are
        /// chosen by the type of their first parameter.
        /// </summary>
        private static global::dystopia.protocol.stage.RRetryNonStopStage Read(global::dystopia.protocol.stage.RRetryNonStopStage obj, ProtoBuf.ProtoReader reader) {
            // Holds the decoded enum until it is assigned to obj.result. It starts at default,
            // which is the member with numeric value 0. Every path that reaches the assignment
            // below first sets it in the switch, unless the default branch throws.
            global::dystopia.protocol.packetresult.PACKETRESULT result = default(global::dystopia.protocol.packetresult.PACKETRESULT);
            int num;
            {
                // ReadFieldHeader returns the field number of the next tag and 0 when the current
                // message or sub-message is exhausted, so the loop stops at the end of this
                // message's bytes. Fields may arrive in any order. A scalar field that appears
                // twice is overwritten, so the last value wins.
                while ((num = reader.ReadFieldHeader()) > 0) {
                    // Scratch variable for the raw int32 of field 1 and field 3, which are handled
                    // in separate cases.
                    int num1;
                    switch (num) {
                    case 1:
                        {
                            // This lazy-creation block appears in every case, so the instance
                            // exists before any field is written to it. NoteObject is called on
                            // the new instance right after construction, before any of its field
                            // data is read.
                            if (obj is object == false) {
                                obj = new global::dystopia.protocol.stage.RRetryNonStopStage();
                                ProtoBuf.ProtoReader.NoteObject(obj, reader);
                            }
                            // Protobuf encodes an int32 as a varint, and a negative value takes
                            // ten bytes on the wire. Negative codes, like most of those below,
                            // therefore cost more space than small positive ones.
                            num1 = reader.ReadInt32();
                            // Each listed wire value is accepted and every other value is
                            // rejected. In the first group the raw number is cast straight to
                            // PACKETRESULT, so a wire -3 becomes (PACKETRESULT)-3. The remaining
                            // labels each name their member explicitly. For example, -1300 yields
                            // ALREADY_FRIEND.
                            switch (num1) {
                            // Zero is in this group, so a result of 0 decodes to the same value
                            // that result already held by default.
                            case 0: case -1: case -2: case -3:
                            case -10: case -11: case -12: case -13: case -14: case -15:
                            case -17: case -18: case -19: case -20: case -21: case -22: case -23: case -24: case -25:
                            case -26: case -27: case -28: case -29: case -30: case -31: case -32: case -33: case -34:
                            case -35: case -36: case -37: case -38:
                                result = (global::dystopia.protocol.packetresult.PACKETRESULT)num1; break;
                            // Wire value -16 is handled as its own label instead of in the cast
                            // group above, and it resolves to COST_TYPE_NOT_MATCHED.
                            case -16: result = global::dystopia.protocol.packetresult.PACKETRESULT.COST_TYPE_NOT_MATCHED; break;
                            // From here on, the labels run in numeric blocks (-100s, -200s, and so
                            // on) and map one wire value to one named member. Adding a
                            // PACKETRESULT member requires a matching label, or values of that
                            // member will be rejected by the default branch.
                            case -100: result = global::dystopia.protocol.packetresult.PACKETRESULT.ACCOUNT_INFO_IS_NONE; break;
                            case -101: result = global::dystopia.protocol.packetresult.PACKETRESULT.PASSWORD_NOT_MATCHED; break;
                            case -200: result = global::dystopia.protocol.packetresult.PACKETRESULT.ALEADY_GENERATED_ACCOUNT_ID; break;
                            case -201: result = global::dystopia.protocol.packetresult.PACKETRESULT.DUPLICATED_NICKNAME; break;
                            case -300: result = global::dystopia.protocol.packetresult.PACKETRESULT.CAN_TAKES_GOLD_OVER; break;
                            case -301: result = global::dystopia.protocol.packetresult.PACKETRESULT.STAGE_STATUS_IS_NOT_NORMAL; break;
                            case -302: result = global::dystopia.protocol.packetresult.PACKETRESULT.CAN_TAKES_EXP_OVER; break;
                            case -303: result = global::dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_ENEMY_DROP_ITEM; break;
                            case -304: result = global::dystopia.protocol.packetresult.PACKETRESULT.BEFORE_STAGE_NOT_CLEARED; break;
                            case -305: result = global::dystopia.protocol.packetresult.PACKETRESULT.ENEMY_DROP_ITEM_LIMIT_OVER; break;
                            case -400: result = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_ENTER_TRAINING; break;
                            case -401: result = global::dystopia.protocol.packetresult.PACKETRESULT.TRAINING_STATUS_IS_NOT_TRAINING; break;
                            case -402: result = global::dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_TRAINING_CHARACTER_LEVEL; break;
                            case 500: result = global::dystopia.protocol.packetresult.PACKETRESULT.SKILLPOINT_NOT_ENOUGH; break;
                            case -501: result = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_LEARNED_SKILL; break;
                            case -502: result = global::dystopia.protocol.packetresult.PACKETRESULT.ACTIVE_LEVEL_IS_OVER; break;
                            case -503: result = global::dystopia.protocol.packetresult.PACKETRESULT.DUPLICATED_LEADING_SKILL; break;
                            case -504: result = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_LEARN_LEADINGSKILL; break;
                            case -505: result = global::dystopia.protocol.packetresult.PACKETRESULT.SKILL_POINT_NOT_MATCHED; break;
                            case -506: result = global::dystopia.protocol.packetresult.PACKETRESULT.SKILL_CATEGORY_NOT_MATCHED; break;
                            case -507: result = global::dystopia.protocol.packetresult.PACKETRESULT.SKILL_CHARACTERID_NOT_MATCHED; break;
                            case -600: result = global::dystopia.protocol.packetresult.PACKETRESULT.QUEST_STATUS_IS_NOT_STANBY; break;
                            case -700: result = global::dystopia.protocol.packetresult.PACKETRESULT.ITEM_SELL_COUNT_NOT_ENOUGH; break;
                            case -800: result = global::dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_REINFORCE_ITEM; break;
                            case -801: result = global::dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_MATERIAL_ITEM; break;
                            case -802: result = global::dystopia.protocol.packetresult.PACKETRESULT.REINFORCE_ITEM_ISLOCK; break;
                            case -803: result = global::dystopia.protocol.packetresult.PACKETRESULT.REINFORCE_ITEM_MAXIMUN_REINFORCENUM; break;
                            case -804: result = global::dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_ITEMCOLUMNTYPE; break;
                            case -900: result = global::dystopia.protocol.packetresult.PACKETRESULT.ENTERED_PRESET_IS_NOT_MATCHED; break;
                            case -901: result = global::dystopia.protocol.packetresult.PACKETRESULT.TAKEGOLD_IS_UNDER_THAN_KILLINFO; break;
                            case -902: result = global::dystopia.protocol.packetresult.PACKETRESULT.TAKEGOLD_IS_OVER_THAN_KILLINFO; break;
                            case -903: result = global::dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_TAKESEXPSUM_AND_TAKEEXP; break;
                            case -1000: result = global::dystopia.protocol.packetresult.PACKETRESULT.LASTE_CLEARDED_STAGE_IS_NOT_UNLOCKED; break;
                            case -1010: result = global::dystopia.protocol.packetresult.PACKETRESULT.CLEAR_REWARD_INFO_IS_NONE; break;
                            case -1011: result = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_TAKED_CLEAR_REWARD; break;
                            case -1110: result = global::dystopia.protocol.packetresult.PACKETRESULT.SLOT_IS_NOT_EMPTY; break;
                            case -1111: result = global::dystopia.protocol.packetresult.PACKETRESULT.HAVE_SLOT_IS_EMPTY; break;
                            case -1112: result = global::dystopia.protocol.packetresult.PACKETRESULT.HAVE_SLOT_OVER; break;
                            case -1113: result = global::dystopia.protocol.packetresult.PACKETRESULT.IS_FIRST_CHARCTER_SLOT; break;
                            case -1120: result = global::dystopia.protocol.packetresult.PACKETRESULT.SLOT_IS_MAX; break;
                            case -1130: result = global::dystopia.protocol.packetresult.PACKETRESULT.SLOT_IS_EMPTY; break;
                            case -1140: result = global::dystopia.protocol.packetresult.PACKETRESULT.SELECTED_CHARACTER_CAN_NOT_DELETE; break;
                            case -1141: result = global::dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_MUST_HAVE_ONE_MORE; break;
                            case -1150: result = global::dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_REEVALUATE_ITEM; break;
                            case -1160: result = global::dystopia.protocol.packetresult.PACKETRESULT.EVOLUTION_ITEM_GRADE_IS_S; break;
                            case -1161: result = global::dystopia.protocol.packetresult.PACKETRESULT.REINFORCE_IS_NOT_FIVE; break;
                            case -1162: result = global::dystopia.protocol.packetresult.PACKETRESULT.EVOLUTION_ID_DOSE_NOT_EXISTS; break;
                            case -1170: result = global::dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_AVAILABLE_LEVEL; break;
                            case -1171: result = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_SYNAPSE_EQUIPPED; break;
                            case -1172: result = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_SYNAPSE_CLEAR; break;
                            case -1173: result = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_ANOTHER_SYNAPSE_EQUIPPED; break;
                            case -1174: result = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_OPEN_SYNAPSE_SLOT; break;
                            case -1175: result = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_MATCHED_CATEGORY; break;
                            case -1176: result = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_SLOT_OPEN_LEVEL; break;
                            case -1180: result = global::dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_COUNT_NOT_ENOUGH; break;
                            case -1181: result = global::dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_ALREADY_MAX_LEVEL; break;
                            case -1190: result = global::dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_EVOLUTION_LEVEL_IS_MAX; break;
                            case -1191: result = global::dystopia.protocol.packetresult.PACKETRESULT.UNKNOW_SYNAPSE_MATERIAL; break;
                            case -1200: result = global::dystopia.protocol.packetresult.PACKETRESULT.SYNAOSESLOT_PERIOD_LEFT; break;
                            case -1201: result = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_SALE_SLOT_ID; break;
                            // As a traced example, a wire value of -1402 falls through to the
                            // ACCEPT_FRIEND_FRIENDLIST_MAX label further down and sets result,
                            // which is then stored on obj after the switch.
                            case -1300: result = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_FRIEND; break;
                            case -1301: result = global::dystopia.protocol.packetresult.PACKETRESULT.FRIEND_REQUESTLIST_MAX; break;
                            case -1302: result = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_FRIEND_REQUEST; break;
                            case -1303: result = global::dystopia.protocol.packetresult.PACKETRESULT.RECIVE_FRIEND_RECEIVELIST_MAX; break;
                            case -1400: result = global::dystopia.protocol.packetresult.PACKETRESULT.FRIEND_NOT_HAVE_RECIVELIST; break;
                            case -1401: result = global::dystopia.protocol.packetresult.PACKETRESULT.FRIEND_LIST_MAX; break;
                            case -1402: result = global::dystopia.protocol.packetresult.PACKETRESULT.ACCEPT_FRIEND_FRIENDLIST_MAX; break;
                            case -1500: result = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_FRIENDS; break;
                            case -1600: result = global::dystopia.protocol.packetresult.PACKETRESULT.FRIEND_NOT_HAVE_REQUSETLIST; break;
                            case -1700: result = global::dystopia.protocol.packetresult.PACKETRESULT.DUPLICATE_ROOM_GUID; break;
                            case -1701: result = global::dystopia.protocol.packetresult.PACKETRESULT.ROOM_GUID_NOT_FOUNDED; break;
                            case -1702: result = global::dystopia.protocol.packetresult.PACKETRESULT.PLAYER_ENTER_INFO_NOT_FOUNDED; break;
                            case -1800: result = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_MAX_EXTENDED_INVEN; break;
                            case -1900: result = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_RESEARCH_TIME; break;
                            case -1901: result = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_REGISTER_BEFORE_RESEARCH; break;
                            case -1902: result = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_REGISTERED_RESEARCH; break;
                            case -2000: result = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_APPLIED_RESEARCH; break;
                            case -2001: result = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_REGISTERED_RESEARCH; break;
                            case -2100: result = global::dystopia.protocol.packetresult.PACKETRESULT.SKIP_BEFORE_RESEARCH; break;
                            case -2200: result = global::dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_MOSTLATE_RESEARCH; break;
                            case -2300: result = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_EQUIP_ITEM; break;
                            case -2400: result = global::dystopia.protocol.packetresult.PACKETRESULT.ATTENDANCE_NOT_TIME; break;
                            case -2500: result = global::dystopia.protocol.packetresult.PACKETRESULT.ONE_AREA_IS_NOT_ABLE_TO_TRANSFER; break;
                            case -2501: result = global::dystopia.protocol.packetresult.PACKETRESULT.IS_NO_DIFFERENCE_OF_ONEAREA; break;
                            case -2502: result = global::dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_ITEMTYPE; break;
                            case -2503: result = global::dystopia.protocol.packetresult.PACKETRESULT.ITEM_IS_NOT_TRANSFER_MATERIAL; break;
                            case -2504: result = global::dystopia.protocol.packetresult.PACKETRESULT.ITEM_IS_NOT_TOP_GRADE; break;
                            case -2505: result = global::dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_ITEM_IS_D_GRADE; break;
                            case -2506: result = global::dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_IS_NOT_MACHED; break;
                            case -2600: result = global::dystopia.protocol.packetresult.PACKETRESULT.RESEND_GIFT; break;
                            case -2700: result = global::dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_STATUS_ERROR; break;
                            case -2701: result = global::dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_RESULT_IS_NONE; break;
                            case -2072: result = global::dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_EXCEPTION; break;
                            case -2073: result = global::dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_RESULT_ERROR; break;
                            case -2074: result = global::dystopia.protocol.packetresult.PACKETRESULT.REQUEST_DATA_IS_NONE; break;
                            case -2800: result = global::dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_SAFETY_STAGE; break;
                            case -2900: result = global::dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_INVENTORY_IS_MAX; break;
                            case -2901: result = global::dystopia.protocol.packetresult.PACKETRESULT.CASH_IS_MAX; break;
                            case -2902: result = global::dystopia.protocol.packetresult.PACKETRESULT.GOLD_IS_MAX; break;
                            case -2903: result = global::dystopia.protocol.packetresult.PACKETRESULT.SOCIALPOINT_IS_MAX; break;
                            case -2904: result = global::dystopia.protocol.packetresult.PACKETRESULT.TICKE_IS_MAX; break;
                            case -2905: result = global::dystopia.protocol.packetresult.PACKETRESULT.MEDAL_IS_MAX; break;
                            case -2906: result = global::dystopia.protocol.packetresult.PACKETRESULT.COUPON_IS_MAX; break;
                            case -2907: result = global::dystopia.protocol.packetresult.PACKETRESULT.WALLET_IS_MAX; break;
                            case -2908: result = global::dystopia.protocol.packetresult.PACKETRESULT.TICKET_IS_MAXIMUM_VALUE; break;
                            case -2909: result = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_BUY; break;
                            case -2910: result = global::dystopia.protocol.packetresult.PACKETRESULT.IS_REWARD_PERIOD_REMAINS; break;
                            case -2911: result = global::dystopia.protocol.packetresult.PACKETRESULT.IS_OVER_BUY_LEVEL; break;
                            case -2912: result = global::dystopia.protocol.packetresult.PACKETRESULT.IS_OVER_FREE_BUY_COUNT; break;
                            case -2913: result = global::dystopia.protocol.packetresult.PACKETRESULT.UNKNOW_ORDERID; break;
                            case -2914: result = global::dystopia.protocol.packetresult.PACKETRESULT.UNKNOW_RECEIPT; break;
                            case -2915: result = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_COMPLETED_STATUS; break;
                            // Wire values in the -3000 block resolve to the duel and request
                            // members, for example -3006 to AI_MATCHING_FAIL.
                            case -3000: result = global::dystopia.protocol.packetresult.PACKETRESULT.REQUEST_PARAMETER_IS_NOT_NORMAL; break;
                            case -3001: result = global::dystopia.protocol.packetresult.PACKETRESULT.CAN_NOT_REVENGE; break;
                            case -3002: result = global::dystopia.protocol.packetresult.PACKETRESULT.DUEL_ENTER_INFO_IS_NONE; break;
                            case -3003: result = global::dystopia.protocol.packetresult.PACKETRESULT.DUEL_RESULT_IS_NOT_MATCH_ON_SERVER; break;
                            case -3004: result = global::dystopia.protocol.packetresult.PACKETRESULT.DUEL_STATUS_IS_NOT_MATCHED; break;
                            case -3005: result = global::dystopia.protocol.packetresult.PACKETRESULT.DUEL_STATUS_IS_NOT_PREPARE; break;
                            case -3006: result = global::dystopia.protocol.packetresult.PACKETRESULT.AI_MATCHING_FAIL; break;
                            case -3007: result = global::dystopia.protocol.packetresult.PACKETRESULT.REJECTED_DUEL_REVENGE; break;
                            case -3008: result = global::dystopia.protocol.packetresult.PACKETRESULT.MATCH_USERINFO_IS_NONE; break;
                            case -3009: result = global::dystopia.protocol.packetresult.PACKETRESULT.MATCH_USER_ENTER_INFO_IS_NONE; break;
                            case -3100: result = global::dystopia.protocol.packetresult.PACKETRESULT.UNKOWN_REGTYPE; break;
                            case -3101: result = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_INSERTED_REGID; break;
                            case -3102: result = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_REGISTERED_ID; break;
                            case -3200: result = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_COMPLETE_TUTORIAL; break;
                            // Any value without a label, such as -39 or 1, goes to
                            // ThrowEnumException with the enum type and the raw number. In
                            // protobuf-net this raises an exception, so obj.result is not
                            // assigned. Unknown result codes are never routed to extension data
                            // the way unknown fields are.
                            default: reader.ThrowEnumException(typeof(global::dystopia.protocol.packetresult.PACKETRESULT), num1); break;
                            }
                            // Result is assigned only after the value has passed the switch, so
                            // obj.result never holds an unchecked number.
                            obj.result = result;
                            // Continue returns to the loop header to read the next tag. This is
                            // how each case ends instead of falling out of the switch.
                            continue;
                        }
                    case 2:
                        {
                            if (obj is object == false) {
                                obj = new global::dystopia.protocol.stage.RRetryNonStopStage();
                                ProtoBuf.ProtoReader.NoteObject(obj, reader);
                            }
                            // The current wallet, whether null or already populated, is passed to
                            // the nested Read. A second occurrence of field 2, or an obj that came
                            // in with a wallet set, therefore has the new data merged into that
                            // existing value.
                            global::dystopia.protocol.constant.Wallet subVal1 = obj.wallet;
                            // StartSubItem reads the length prefix and limits the reader to that
                            // many bytes. The nested Read's own ReadFieldHeader loop then returns
                            // 0 at the end of the Wallet bytes instead of reading into this
                            // message's later fields.
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                            global::dystopia.protocol.constant.Wallet newVal1 = Read(subVal1, reader);
                            // EndSubItem must receive the token from the matching StartSubItem,
                            // and it must run before any more outer fields are read. Without it,
                            // the reader would stay limited to the sub-message's length.
                            ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            // The wallet is replaced only by a non-null result, so a null coming
                            // back from the nested Read leaves the previous wallet in place.
                            if ((object)newVal1 != null) obj.wallet = newVal1;
                            continue;
                        }
                    case 3:
                        {
                            if (obj is object == false) {
                                obj = new global::dystopia.protocol.stage.RRetryNonStopStage();
                                ProtoBuf.ProtoReader.NoteObject(obj, reader);
                            }
                            // Retry_count takes the raw int32 with no range check, so zero or
                            // negative values are stored as received. If the field appears more
                            // than once, the last value wins.
                            num1 = reader.ReadInt32();
                            obj.retry_count = num1;
                            continue;
                        }
                    // This case handles any field number other than 1, 2 or 3, including fields
                    // added to the message later. Such fields do not stop decoding.
                    default:
                        {
                            if (obj is object == false) {
                                obj = new global::dystopia.protocol.stage.RRetryNonStopStage();
                                ProtoBuf.ProtoReader.NoteObject(obj, reader);
                            }
                            {
                                // The unrecognized field's data is attached to obj through the
                                // reader's extension-data support instead of being thrown away.
                                // This relies on obj being able to hold extension data.
                                reader.AppendExtensionData(obj);
                            }
                            // After the extension data is appended, the reader is positioned at
                            // the next tag, and the loop continues as it does for the known
                            // fields.
                            continue;
                        }
                    }
                }
            }
            // This block is reached when the loop ends. If the input had no fields at all, such as
            // a zero-length Wallet-free message, no case ever ran. A fresh instance is created
            // here so a null is not returned, and it keeps whatever values its constructor sets.
            if (obj is object == false) {
                obj = new global::dystopia.protocol.stage.RRetryNonStopStage();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
            }
            // The returned reference is either the caller's original obj with the decoded fields
            // written onto it, or the instance created during decoding.
            return obj;
        }
    }

#pragma warning restore CS1591, CS0612, CS3021
