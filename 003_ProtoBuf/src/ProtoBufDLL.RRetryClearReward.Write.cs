/*
 * Serializes a stage RRetryClearReward message into protobuf wire format through the shared
 * ProtoWriter passed in as dest. The method first rejects derived types. It then writes the result
 * code as field 1, mapping each named PACKETRESULT member to a fixed integer. Next come the
 * optional wallet as an embedded message in field 2 and each clear_reward entry as a repeated
 * field 3. Nested messages are handed to other Write overloads of this partial class, and any
 * extension data held by the object is appended last, so known fields go out in ascending
 * field-number order.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using dystopia.protocol.packetresult;
using static dystopia.protocol.packetresult.PACKETRESULT;

#pragma warning disable CS1591, CS0612, CS3021, IDE1006

public sealed partial class ProtoBufDLL : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// obj must not be null, because the first step calls obj.GetType() on it. Each call appends to
    /// dest at its current position, so the caller owns the writer and decides what surrounds this
    /// message in the stream.
    /// </summary>
    private static void Write(global::dystopia.protocol.stage.RRetryClearReward obj, ProtoWriter dest)
    {
        // Only the exact RRetryClearReward type is accepted. A derived instance could carry
        // members this writer has no field numbers for, so it throws before anything is written
        // and leaves dest unchanged.
        if(obj.GetType() != typeof(global::dystopia.protocol.stage.RRetryClearReward)) TypeModel.ThrowUnexpectedSubtype(typeof(global::dystopia.protocol.stage.RRetryClearReward), obj.GetType());
        // Field 1 is written unconditionally, so the result is on the wire even when it is
        // RESULT_OK. Exactly one varint value from the switch below must follow this header. Under
        // the protobuf encoding, a negative int32 sent as a varint is sign-extended and takes ten
        // bytes.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        switch((dystopia.protocol.packetresult.PACKETRESULT)obj.result)
        {
            // RESULT_OK is the only member mapped to 0. The remaining cases are laid out in
            // numeric blocks named by area, such as -100 and -101 for account lookups, -300 to
            // -305 for stage results and -1010 and -1011 for clear rewards. When a member is added
            // to PACKETRESULT, it needs its own case here or it falls through to the default
            // branch.
            case RESULT_OK: ProtoWriter.WriteInt32(0, dest); break;
            case UNKNOWN_ERROR: ProtoWriter.WriteInt32(-1, dest); break;
            case VERSION_IS_LOWER: ProtoWriter.WriteInt32(-2, dest); break;
            case GAMEDATA_VERSION_IS_NOT_MATCHED: ProtoWriter.WriteInt32(-3, dest); break;
            case PACKET_ERROR: ProtoWriter.WriteInt32(-10, dest); break;
            case INVALIDE_PLATFORM_ERROR: ProtoWriter.WriteInt32(-11, dest); break;
            case DB_SELECTION_FAILED: ProtoWriter.WriteInt32(-12, dest); break;
            case COST_NOT_ENOUGH: ProtoWriter.WriteInt32(-13, dest); break;
            case COST_LIMIT_OVER: ProtoWriter.WriteInt32(-14, dest); break;
            case COST_NOT_MATCHED: ProtoWriter.WriteInt32(-15, dest); break;
            case COST_TYPE_NOT_MATCHED: ProtoWriter.WriteInt32(-16, dest); break;
            case NOT_END_TIME: ProtoWriter.WriteInt32(-17, dest); break;
            case CHARACTER_STATUS_IS_NOT_NORMAL: ProtoWriter.WriteInt32(-18, dest); break;
            case STATUS_NOT_ENTER: ProtoWriter.WriteInt32(-19, dest); break;
            case ABNORMAL_VALUES: ProtoWriter.WriteInt32(-20, dest); break;
            case REQUESTDATA_NOT_MATCHED: ProtoWriter.WriteInt32(-21, dest); break;
            case DATA_SELECTION_FAILED: ProtoWriter.WriteInt32(-22, dest); break;
            case UNKNOWN_REWARD_TYPE: ProtoWriter.WriteInt32(-23, dest); break;
            case CHARACTER_NOT_MATCHED: ProtoWriter.WriteInt32(-24, dest); break;
            case ITEM_NOT_MATCHED: ProtoWriter.WriteInt32(-25, dest); break;
            case EXPIRE_TIME_OUT: ProtoWriter.WriteInt32(-26, dest); break;
            case EXCEEDING_USE_COUNT: ProtoWriter.WriteInt32(-27, dest); break;
            case ITEM_IS_LOCKED: ProtoWriter.WriteInt32(-28, dest); break;
            case ITEM_STATUS_IS_EQUIP: ProtoWriter.WriteInt32(-29, dest); break;
            case USE_COUNT_REMAINS: ProtoWriter.WriteInt32(-30, dest); break;
            case CHARACTER_LEVEL_IS_NOT_UNLOCKED: ProtoWriter.WriteInt32(-31, dest); break;
            case SYNAPSE_NOT_MATCHED: ProtoWriter.WriteInt32(-32, dest); break;
            case MATERIAL_IS_NOT_MATERIALTYPE: ProtoWriter.WriteInt32(-33, dest); break;
            case MATERIAL_ITEM_NOT_ENOUGH: ProtoWriter.WriteInt32(-34, dest); break;
            case MATERIAL_ITEM_COUNT_DIFFERENT: ProtoWriter.WriteInt32(-35, dest); break;
            case INVENTORY_IS_FULL: ProtoWriter.WriteInt32(-36, dest); break;
            case UNKNOWN_USER: ProtoWriter.WriteInt32(-37, dest); break;
            case ITEM_DOES_NOT_EXIST: ProtoWriter.WriteInt32(-38, dest); break;
            case ACCOUNT_INFO_IS_NONE: ProtoWriter.WriteInt32(-100, dest); break;
            case PASSWORD_NOT_MATCHED: ProtoWriter.WriteInt32(-101, dest); break;
            case ALEADY_GENERATED_ACCOUNT_ID: ProtoWriter.WriteInt32(-200, dest); break;
            case DUPLICATED_NICKNAME: ProtoWriter.WriteInt32(-201, dest); break;
            case CAN_TAKES_GOLD_OVER: ProtoWriter.WriteInt32(-300, dest); break;
            case STAGE_STATUS_IS_NOT_NORMAL: ProtoWriter.WriteInt32(-301, dest); break;
            case CAN_TAKES_EXP_OVER: ProtoWriter.WriteInt32(-302, dest); break;
            case UNKNOWN_ENEMY_DROP_ITEM: ProtoWriter.WriteInt32(-303, dest); break;
            case BEFORE_STAGE_NOT_CLEARED: ProtoWriter.WriteInt32(-304, dest); break;
            case ENEMY_DROP_ITEM_LIMIT_OVER: ProtoWriter.WriteInt32(-305, dest); break;
            case ALREADY_ENTER_TRAINING: ProtoWriter.WriteInt32(-400, dest); break;
            case TRAINING_STATUS_IS_NOT_TRAINING: ProtoWriter.WriteInt32(-401, dest); break;
            case IMPOSSIBLE_TRAINING_CHARACTER_LEVEL: ProtoWriter.WriteInt32(-402, dest); break;
            case SKILLPOINT_NOT_ENOUGH: ProtoWriter.WriteInt32(500, dest); break;
            case ALREADY_LEARNED_SKILL: ProtoWriter.WriteInt32(-501, dest); break;
            case ACTIVE_LEVEL_IS_OVER: ProtoWriter.WriteInt32(-502, dest); break;
            case DUPLICATED_LEADING_SKILL: ProtoWriter.WriteInt32(-503, dest); break;
            case NOT_LEARN_LEADINGSKILL: ProtoWriter.WriteInt32(-504, dest); break;
            case SKILL_POINT_NOT_MATCHED: ProtoWriter.WriteInt32(-505, dest); break;
            case SKILL_CATEGORY_NOT_MATCHED: ProtoWriter.WriteInt32(-506, dest); break;
            case SKILL_CHARACTERID_NOT_MATCHED: ProtoWriter.WriteInt32(-507, dest); break;
            case QUEST_STATUS_IS_NOT_STANBY: ProtoWriter.WriteInt32(-600, dest); break;
            case ITEM_SELL_COUNT_NOT_ENOUGH: ProtoWriter.WriteInt32(-700, dest); break;
            case IMPOSSIBLE_REINFORCE_ITEM: ProtoWriter.WriteInt32(-800, dest); break;
            case IMPOSSIBLE_MATERIAL_ITEM: ProtoWriter.WriteInt32(-801, dest); break;
            case REINFORCE_ITEM_ISLOCK: ProtoWriter.WriteInt32(-802, dest); break;
            case REINFORCE_ITEM_MAXIMUN_REINFORCENUM: ProtoWriter.WriteInt32(-803, dest); break;
            case DIFFERENT_ITEMCOLUMNTYPE: ProtoWriter.WriteInt32(-804, dest); break;
            case ENTERED_PRESET_IS_NOT_MATCHED: ProtoWriter.WriteInt32(-900, dest); break;
            case TAKEGOLD_IS_UNDER_THAN_KILLINFO: ProtoWriter.WriteInt32(-901, dest); break;
            case TAKEGOLD_IS_OVER_THAN_KILLINFO: ProtoWriter.WriteInt32(-902, dest); break;
            case DIFFERENT_TAKESEXPSUM_AND_TAKEEXP: ProtoWriter.WriteInt32(-903, dest); break;
            case LASTE_CLEARDED_STAGE_IS_NOT_UNLOCKED: ProtoWriter.WriteInt32(-1000, dest); break;
            case CLEAR_REWARD_INFO_IS_NONE: ProtoWriter.WriteInt32(-1010, dest); break;
            case ALREADY_TAKED_CLEAR_REWARD: ProtoWriter.WriteInt32(-1011, dest); break;
            case SLOT_IS_NOT_EMPTY: ProtoWriter.WriteInt32(-1110, dest); break;
            case HAVE_SLOT_IS_EMPTY: ProtoWriter.WriteInt32(-1111, dest); break;
            case HAVE_SLOT_OVER: ProtoWriter.WriteInt32(-1112, dest); break;
            case IS_FIRST_CHARCTER_SLOT: ProtoWriter.WriteInt32(-1113, dest); break;
            case SLOT_IS_MAX: ProtoWriter.WriteInt32(-1120, dest); break;
            case SLOT_IS_EMPTY: ProtoWriter.WriteInt32(-1130, dest); break;
            case SELECTED_CHARACTER_CAN_NOT_DELETE: ProtoWriter.WriteInt32(-1140, dest); break;
            case CHARACTER_MUST_HAVE_ONE_MORE: ProtoWriter.WriteInt32(-1141, dest); break;
            case IMPOSSIBLE_REEVALUATE_ITEM: ProtoWriter.WriteInt32(-1150, dest); break;
            case EVOLUTION_ITEM_GRADE_IS_S: ProtoWriter.WriteInt32(-1160, dest); break;
            case REINFORCE_IS_NOT_FIVE: ProtoWriter.WriteInt32(-1161, dest); break;
            case EVOLUTION_ID_DOSE_NOT_EXISTS: ProtoWriter.WriteInt32(-1162, dest); break;
            case IS_NOT_AVAILABLE_LEVEL: ProtoWriter.WriteInt32(-1170, dest); break;
            case ALREADY_SYNAPSE_EQUIPPED: ProtoWriter.WriteInt32(-1171, dest); break;
            case ALREADY_SYNAPSE_CLEAR: ProtoWriter.WriteInt32(-1172, dest); break;
            case ALREADY_ANOTHER_SYNAPSE_EQUIPPED: ProtoWriter.WriteInt32(-1173, dest); break;
            case NOT_OPEN_SYNAPSE_SLOT: ProtoWriter.WriteInt32(-1174, dest); break;
            case NOT_MATCHED_CATEGORY: ProtoWriter.WriteInt32(-1175, dest); break;
            case NOT_SLOT_OPEN_LEVEL: ProtoWriter.WriteInt32(-1176, dest); break;
            case SYNAPSE_COUNT_NOT_ENOUGH: ProtoWriter.WriteInt32(-1180, dest); break;
            case SYNAPSE_ALREADY_MAX_LEVEL: ProtoWriter.WriteInt32(-1181, dest); break;
            case SYNAPSE_EVOLUTION_LEVEL_IS_MAX: ProtoWriter.WriteInt32(-1190, dest); break;
            case UNKNOW_SYNAPSE_MATERIAL: ProtoWriter.WriteInt32(-1191, dest); break;
            case SYNAOSESLOT_PERIOD_LEFT: ProtoWriter.WriteInt32(-1200, dest); break;
            case NOT_SALE_SLOT_ID: ProtoWriter.WriteInt32(-1201, dest); break;
            case ALREADY_FRIEND: ProtoWriter.WriteInt32(-1300, dest); break;
            case FRIEND_REQUESTLIST_MAX: ProtoWriter.WriteInt32(-1301, dest); break;
            case ALREADY_FRIEND_REQUEST: ProtoWriter.WriteInt32(-1302, dest); break;
            case RECIVE_FRIEND_RECEIVELIST_MAX: ProtoWriter.WriteInt32(-1303, dest); break;
            case FRIEND_NOT_HAVE_RECIVELIST: ProtoWriter.WriteInt32(-1400, dest); break;
            case FRIEND_LIST_MAX: ProtoWriter.WriteInt32(-1401, dest); break;
            case ACCEPT_FRIEND_FRIENDLIST_MAX: ProtoWriter.WriteInt32(-1402, dest); break;
            case NOT_FRIENDS: ProtoWriter.WriteInt32(-1500, dest); break;
            case FRIEND_NOT_HAVE_REQUSETLIST: ProtoWriter.WriteInt32(-1600, dest); break;
            case DUPLICATE_ROOM_GUID: ProtoWriter.WriteInt32(-1700, dest); break;
            case ROOM_GUID_NOT_FOUNDED: ProtoWriter.WriteInt32(-1701, dest); break;
            case PLAYER_ENTER_INFO_NOT_FOUNDED: ProtoWriter.WriteInt32(-1702, dest); break;
            case ALREADY_MAX_EXTENDED_INVEN: ProtoWriter.WriteInt32(-1800, dest); break;
            case NOT_ENOUGH_RESEARCH_TIME: ProtoWriter.WriteInt32(-1900, dest); break;
            case NOT_REGISTER_BEFORE_RESEARCH: ProtoWriter.WriteInt32(-1901, dest); break;
            case ALREADY_REGISTERED_RESEARCH: ProtoWriter.WriteInt32(-1902, dest); break;
            case ALREADY_APPLIED_RESEARCH: ProtoWriter.WriteInt32(-2000, dest); break;
            case NOT_REGISTERED_RESEARCH: ProtoWriter.WriteInt32(-2001, dest); break;
            case SKIP_BEFORE_RESEARCH: ProtoWriter.WriteInt32(-2100, dest); break;
            case IS_NOT_MOSTLATE_RESEARCH: ProtoWriter.WriteInt32(-2200, dest); break;
            case NOT_EQUIP_ITEM: ProtoWriter.WriteInt32(-2300, dest); break;
            case ATTENDANCE_NOT_TIME: ProtoWriter.WriteInt32(-2400, dest); break;
            case ONE_AREA_IS_NOT_ABLE_TO_TRANSFER: ProtoWriter.WriteInt32(-2500, dest); break;
            case IS_NO_DIFFERENCE_OF_ONEAREA: ProtoWriter.WriteInt32(-2501, dest); break;
            case DIFFERENT_ITEMTYPE: ProtoWriter.WriteInt32(-2502, dest); break;
            case ITEM_IS_NOT_TRANSFER_MATERIAL: ProtoWriter.WriteInt32(-2503, dest); break;
            case ITEM_IS_NOT_TOP_GRADE: ProtoWriter.WriteInt32(-2504, dest); break;
            case MATERIAL_ITEM_IS_D_GRADE: ProtoWriter.WriteInt32(-2505, dest); break;
            case MATERIAL_IS_NOT_MACHED: ProtoWriter.WriteInt32(-2506, dest); break;
            case RESEND_GIFT: ProtoWriter.WriteInt32(-2600, dest); break;
            case RESPONSE_STATUS_ERROR: ProtoWriter.WriteInt32(-2700, dest); break;
            case RESPONSE_RESULT_IS_NONE: ProtoWriter.WriteInt32(-2701, dest); break;
            case RESPONSE_EXCEPTION: ProtoWriter.WriteInt32(-2072, dest); break;
            case RESPONSE_RESULT_ERROR: ProtoWriter.WriteInt32(-2073, dest); break;
            case REQUEST_DATA_IS_NONE: ProtoWriter.WriteInt32(-2074, dest); break;
            case IS_NOT_SAFETY_STAGE: ProtoWriter.WriteInt32(-2800, dest); break;
            case SYNAPSE_INVENTORY_IS_MAX: ProtoWriter.WriteInt32(-2900, dest); break;
            case CASH_IS_MAX: ProtoWriter.WriteInt32(-2901, dest); break;
            case GOLD_IS_MAX: ProtoWriter.WriteInt32(-2902, dest); break;
            case SOCIALPOINT_IS_MAX: ProtoWriter.WriteInt32(-2903, dest); break;
            case TICKE_IS_MAX: ProtoWriter.WriteInt32(-2904, dest); break;
            case MEDAL_IS_MAX: ProtoWriter.WriteInt32(-2905, dest); break;
            case COUPON_IS_MAX: ProtoWriter.WriteInt32(-2906, dest); break;
            case WALLET_IS_MAX: ProtoWriter.WriteInt32(-2907, dest); break;
            case TICKET_IS_MAXIMUM_VALUE: ProtoWriter.WriteInt32(-2908, dest); break;
            case ALREADY_BUY: ProtoWriter.WriteInt32(-2909, dest); break;
            case IS_REWARD_PERIOD_REMAINS: ProtoWriter.WriteInt32(-2910, dest); break;
            case IS_OVER_BUY_LEVEL: ProtoWriter.WriteInt32(-2911, dest); break;
            case IS_OVER_FREE_BUY_COUNT: ProtoWriter.WriteInt32(-2912, dest); break;
            case UNKNOW_ORDERID: ProtoWriter.WriteInt32(-2913, dest); break;
            case UNKNOW_RECEIPT: ProtoWriter.WriteInt32(-2914, dest); break;
            case ALREADY_COMPLETED_STATUS: ProtoWriter.WriteInt32(-2915, dest); break;
            case REQUEST_PARAMETER_IS_NOT_NORMAL: ProtoWriter.WriteInt32(-3000, dest); break;
            case CAN_NOT_REVENGE: ProtoWriter.WriteInt32(-3001, dest); break;
            case DUEL_ENTER_INFO_IS_NONE: ProtoWriter.WriteInt32(-3002, dest); break;
            case DUEL_RESULT_IS_NOT_MATCH_ON_SERVER: ProtoWriter.WriteInt32(-3003, dest); break;
            case DUEL_STATUS_IS_NOT_MATCHED: ProtoWriter.WriteInt32(-3004, dest); break;
            case DUEL_STATUS_IS_NOT_PREPARE: ProtoWriter.WriteInt32(-3005, dest); break;
            case AI_MATCHING_FAIL: ProtoWriter.WriteInt32(-3006, dest); break;
            case REJECTED_DUEL_REVENGE: ProtoWriter.WriteInt32(-3007, dest); break;
            case MATCH_USERINFO_IS_NONE: ProtoWriter.WriteInt32(-3008, dest); break;
            case MATCH_USER_ENTER_INFO_IS_NONE: ProtoWriter.WriteInt32(-3009, dest); break;
            case UNKOWN_REGTYPE: ProtoWriter.WriteInt32(-3100, dest); break;
            case ALREADY_INSERTED_REGID: ProtoWriter.WriteInt32(-3101, dest); break;
            case NOT_REGISTERED_ID: ProtoWriter.WriteInt32(-3102, dest); break;
            case ALREADY_COMPLETE_TUTORIAL: ProtoWriter.WriteInt32(-3200, dest); break;
            // Reached for any value with no case above, such as an integer cast into PACKETRESULT
            // that names no member. The field-1 header has already gone into dest at that point,
            // so the writer holds a partial message when the exception raised here surfaces.
            default:
                ProtoWriter.ThrowEnumException(dest, (PACKETRESULT)obj.result); break;
        }

        // A null wallet skips field 2 entirely, header included, so a reader sees the field as
        // absent rather than empty.
        if(obj.wallet != null)
        {
            // WireType.String marks a length-delimited payload, which is how a nested message is
            // framed.
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            // StartSubItem and EndSubItem bracket the nested message so the writer can supply its
            // length prefix. The token returned here has to be handed back to the matching
            // EndSubItem, and nested pairs must close in reverse order of opening.
            SubItemToken token = ProtoWriter.StartSubItem(obj.wallet, dest);
            // Overload resolution on the wallet's static type selects the Write method for that
            // message, which serializes its fields inside the open sub-item.
            Write(obj.wallet, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        // A null list writes nothing. An empty list also writes nothing because the loop runs zero
        // times, so on the wire the two cases look the same.
        if(obj.clear_reward != null)
        {
            // Iterating the list with foreach means that adding or removing rewards from another
            // path during serialization makes the List enumerator throw.
            List<global::dystopia.protocol.reward.Reward> items = obj.clear_reward;
            foreach(var item in items)
            {
                // Each reward gets its own field-3 header, making this an unpacked repeated field.
                // For example, three rewards produce three consecutive field-3 entries in list
                // order, and a reader rebuilds them in that order.
                ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                // Each element gets a fresh token scoped to one iteration, so every reward is
                // framed as its own length-delimited message.
                SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                    // Delegates to the Reward overload of Write, which writes that reward's fields
                    // inside the sub-item opened just above.
                    Write(item, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        // Appends whatever extension data the object carries, such as unknown fields kept from an
        // earlier read, after the known fields. This lets a message pass through this code without
        // dropping fields the code does not recognize.
        ProtoWriter.AppendExtensionData(obj, dest);
    }
}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
