/*
 * Serializes an RRetryNonStopStage message into protobuf wire format as part of the ProtoBufDLL
 * type model. Write first rejects any subtype. It then writes three fields in ascending order.
 * Field 1 is the result code, which a switch maps from each PACKETRESULT member to a fixed int32.
 * Field 2 is the wallet, nested as a length-delimited sub-message through the Wallet overload of
 * Write. Field 3 is the retry count, written only when it is nonzero. Any stored extension data
 * goes last. The writer is the only shared state: each write advances it, and the sub-item token
 * ties the wallet's start and end together.
 */
using dystopia.protocol.constant;
using dystopia.protocol.packetresult;
using dystopia.protocol.stage;

public sealed partial class ProtoBufDLL : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Writes only this message's fields, with no outer header or length, at the writer's current
    /// position. A caller that nests the message must wrap the call in StartSubItem and EndSubItem,
    /// as this method does for the wallet below. A null message fails at the GetType call with a
    /// NullReferenceException before anything is written.
    /// </summary>
    private static void Write(RRetryNonStopStage message, ProtoBuf.ProtoWriter writer)
    {
        // Compares exact runtime types, so a derived instance is refused even though an is-check
        // would accept it. The writes below cover only this type's members, so a subtype's extra
        // members would otherwise not reach the output.
        if (message.GetType() != typeof(RRetryNonStopStage))
        {
            // Reached before any field is written, so when this throws the writer holds nothing
            // from this message.
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(RRetryNonStopStage), message.GetType());
        }
        // Field 1 is written unconditionally, even for RESULT_OK, so a reader always finds it,
        // unlike field 3, which is omitted at zero. The header byte is (1 << 3) | 0 = 0x08: field
        // number 1 with the varint wire type.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        // Each case writes a literal rather than casting the enum, so the number on the wire is
        // fixed by this switch alone. Renumbering the C# enum leaves the output unchanged, while a
        // member with no case here falls to the default branch. Negative int32 values are
        // sign-extended to 64 bits as varints, so -13 takes ten bytes after the 0x08 header, while
        // 0 takes one.
        switch (message.result)
        {
            case PACKETRESULT.RESULT_OK:
                // Success is written as 0, which encodes as a single varint byte, giving 0x08 0x00
                // for the whole field. Every other case in this switch writes a nonzero value.
                ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                break;

            // The first block runs from -1 to -38 and is consecutive except for the gap between -3
            // and -10.
            case PACKETRESULT.UNKNOWN_ERROR:
                ProtoBuf.ProtoWriter.WriteInt32(-1, writer);
                break;

            case PACKETRESULT.VERSION_IS_LOWER:
                ProtoBuf.ProtoWriter.WriteInt32(-2, writer);
                break;

            case PACKETRESULT.GAMEDATA_VERSION_IS_NOT_MATCHED:
                ProtoBuf.ProtoWriter.WriteInt32(-3, writer);
                break;

            case PACKETRESULT.PACKET_ERROR:
                ProtoBuf.ProtoWriter.WriteInt32(-10, writer);
                break;

            case PACKETRESULT.INVALIDE_PLATFORM_ERROR:
                ProtoBuf.ProtoWriter.WriteInt32(-11, writer);
                break;

            case PACKETRESULT.DB_SELECTION_FAILED:
                ProtoBuf.ProtoWriter.WriteInt32(-12, writer);
                break;

            case PACKETRESULT.COST_NOT_ENOUGH:
                ProtoBuf.ProtoWriter.WriteInt32(-13, writer);
                break;

            case PACKETRESULT.COST_LIMIT_OVER:
                ProtoBuf.ProtoWriter.WriteInt32(-14, writer);
                break;

            case PACKETRESULT.COST_NOT_MATCHED:
                ProtoBuf.ProtoWriter.WriteInt32(-15, writer);
                break;

            case PACKETRESULT.COST_TYPE_NOT_MATCHED:
                ProtoBuf.ProtoWriter.WriteInt32(-16, writer);
                break;

            case PACKETRESULT.NOT_END_TIME:
                ProtoBuf.ProtoWriter.WriteInt32(-17, writer);
                break;

            case PACKETRESULT.CHARACTER_STATUS_IS_NOT_NORMAL:
                ProtoBuf.ProtoWriter.WriteInt32(-18, writer);
                break;

            case PACKETRESULT.STATUS_NOT_ENTER:
                ProtoBuf.ProtoWriter.WriteInt32(-19, writer);
                break;

            case PACKETRESULT.ABNORMAL_VALUES:
                ProtoBuf.ProtoWriter.WriteInt32(-20, writer);
                break;

            case PACKETRESULT.REQUESTDATA_NOT_MATCHED:
                ProtoBuf.ProtoWriter.WriteInt32(-21, writer);
                break;

            case PACKETRESULT.DATA_SELECTION_FAILED:
                ProtoBuf.ProtoWriter.WriteInt32(-22, writer);
                break;

            case PACKETRESULT.UNKNOWN_REWARD_TYPE:
                ProtoBuf.ProtoWriter.WriteInt32(-23, writer);
                break;

            case PACKETRESULT.CHARACTER_NOT_MATCHED:
                ProtoBuf.ProtoWriter.WriteInt32(-24, writer);
                break;

            case PACKETRESULT.ITEM_NOT_MATCHED:
                ProtoBuf.ProtoWriter.WriteInt32(-25, writer);
                break;

            case PACKETRESULT.EXPIRE_TIME_OUT:
                ProtoBuf.ProtoWriter.WriteInt32(-26, writer);
                break;

            case PACKETRESULT.EXCEEDING_USE_COUNT:
                ProtoBuf.ProtoWriter.WriteInt32(-27, writer);
                break;

            case PACKETRESULT.ITEM_IS_LOCKED:
                ProtoBuf.ProtoWriter.WriteInt32(-28, writer);
                break;

            case PACKETRESULT.ITEM_STATUS_IS_EQUIP:
                ProtoBuf.ProtoWriter.WriteInt32(-29, writer);
                break;

            case PACKETRESULT.USE_COUNT_REMAINS:
                ProtoBuf.ProtoWriter.WriteInt32(-30, writer);
                break;

            case PACKETRESULT.CHARACTER_LEVEL_IS_NOT_UNLOCKED:
                ProtoBuf.ProtoWriter.WriteInt32(-31, writer);
                break;

            case PACKETRESULT.SYNAPSE_NOT_MATCHED:
                ProtoBuf.ProtoWriter.WriteInt32(-32, writer);
                break;

            case PACKETRESULT.MATERIAL_IS_NOT_MATERIALTYPE:
                ProtoBuf.ProtoWriter.WriteInt32(-33, writer);
                break;

            case PACKETRESULT.MATERIAL_ITEM_NOT_ENOUGH:
                ProtoBuf.ProtoWriter.WriteInt32(-34, writer);
                break;

            case PACKETRESULT.MATERIAL_ITEM_COUNT_DIFFERENT:
                ProtoBuf.ProtoWriter.WriteInt32(-35, writer);
                break;

            case PACKETRESULT.INVENTORY_IS_FULL:
                ProtoBuf.ProtoWriter.WriteInt32(-36, writer);
                break;

            case PACKETRESULT.UNKNOWN_USER:
                ProtoBuf.ProtoWriter.WriteInt32(-37, writer);
                break;

            // -38 closes the consecutive first block. The next case jumps to -100, and from there
            // codes are grouped in blocks with unused numbers between them.
            case PACKETRESULT.ITEM_DOES_NOT_EXIST:
                ProtoBuf.ProtoWriter.WriteInt32(-38, writer);
                break;

            // Account codes are -100 and -101, the next two are -200 and -201, and the following
            // group runs from -300 to -305.
            case PACKETRESULT.ACCOUNT_INFO_IS_NONE:
                ProtoBuf.ProtoWriter.WriteInt32(-100, writer);
                break;

            case PACKETRESULT.PASSWORD_NOT_MATCHED:
                ProtoBuf.ProtoWriter.WriteInt32(-101, writer);
                break;

            case PACKETRESULT.ALEADY_GENERATED_ACCOUNT_ID:
                ProtoBuf.ProtoWriter.WriteInt32(-200, writer);
                break;

            case PACKETRESULT.DUPLICATED_NICKNAME:
                ProtoBuf.ProtoWriter.WriteInt32(-201, writer);
                break;

            case PACKETRESULT.CAN_TAKES_GOLD_OVER:
                ProtoBuf.ProtoWriter.WriteInt32(-300, writer);
                break;

            case PACKETRESULT.STAGE_STATUS_IS_NOT_NORMAL:
                ProtoBuf.ProtoWriter.WriteInt32(-301, writer);
                break;

            case PACKETRESULT.CAN_TAKES_EXP_OVER:
                ProtoBuf.ProtoWriter.WriteInt32(-302, writer);
                break;

            case PACKETRESULT.UNKNOWN_ENEMY_DROP_ITEM:
                ProtoBuf.ProtoWriter.WriteInt32(-303, writer);
                break;

            case PACKETRESULT.BEFORE_STAGE_NOT_CLEARED:
                ProtoBuf.ProtoWriter.WriteInt32(-304, writer);
                break;

            case PACKETRESULT.ENEMY_DROP_ITEM_LIMIT_OVER:
                ProtoBuf.ProtoWriter.WriteInt32(-305, writer);
                break;

            // This group occupies -400 to -402.
            case PACKETRESULT.ALREADY_ENTER_TRAINING:
                ProtoBuf.ProtoWriter.WriteInt32(-400, writer);
                break;

            case PACKETRESULT.TRAINING_STATUS_IS_NOT_TRAINING:
                ProtoBuf.ProtoWriter.WriteInt32(-401, writer);
                break;

            case PACKETRESULT.IMPOSSIBLE_TRAINING_CHARACTER_LEVEL:
                ProtoBuf.ProtoWriter.WriteInt32(-402, writer);
                break;

            case PACKETRESULT.SKILLPOINT_NOT_ENOUGH:
                ProtoBuf.ProtoWriter.WriteInt32(0x1f4, writer);
                break;

            // This group continues from -501 through -507.
            case PACKETRESULT.ALREADY_LEARNED_SKILL:
                ProtoBuf.ProtoWriter.WriteInt32(-501, writer);
                break;

            case PACKETRESULT.ACTIVE_LEVEL_IS_OVER:
                ProtoBuf.ProtoWriter.WriteInt32(-502, writer);
                break;

            case PACKETRESULT.DUPLICATED_LEADING_SKILL:
                ProtoBuf.ProtoWriter.WriteInt32(-503, writer);
                break;

            case PACKETRESULT.NOT_LEARN_LEADINGSKILL:
                ProtoBuf.ProtoWriter.WriteInt32(-504, writer);
                break;

            case PACKETRESULT.SKILL_POINT_NOT_MATCHED:
                ProtoBuf.ProtoWriter.WriteInt32(-505, writer);
                break;

            case PACKETRESULT.SKILL_CATEGORY_NOT_MATCHED:
                ProtoBuf.ProtoWriter.WriteInt32(-506, writer);
                break;

            case PACKETRESULT.SKILL_CHARACTERID_NOT_MATCHED:
                ProtoBuf.ProtoWriter.WriteInt32(-507, writer);
                break;

            // The next cases each open their own hundred block: -600, then -700, then -800 to -804
            // for the five that follow.
            case PACKETRESULT.QUEST_STATUS_IS_NOT_STANBY:
                ProtoBuf.ProtoWriter.WriteInt32(-600, writer);
                break;

            case PACKETRESULT.ITEM_SELL_COUNT_NOT_ENOUGH:
                ProtoBuf.ProtoWriter.WriteInt32(-700, writer);
                break;

            case PACKETRESULT.IMPOSSIBLE_REINFORCE_ITEM:
                ProtoBuf.ProtoWriter.WriteInt32(-800, writer);
                break;

            case PACKETRESULT.IMPOSSIBLE_MATERIAL_ITEM:
                ProtoBuf.ProtoWriter.WriteInt32(-801, writer);
                break;

            case PACKETRESULT.REINFORCE_ITEM_ISLOCK:
                ProtoBuf.ProtoWriter.WriteInt32(-802, writer);
                break;

            case PACKETRESULT.REINFORCE_ITEM_MAXIMUN_REINFORCENUM:
                ProtoBuf.ProtoWriter.WriteInt32(-803, writer);
                break;

            case PACKETRESULT.DIFFERENT_ITEMCOLUMNTYPE:
                ProtoBuf.ProtoWriter.WriteInt32(-804, writer);
                break;

            // This group runs from -900 to -903, after which the blocks move into the thousands.
            case PACKETRESULT.ENTERED_PRESET_IS_NOT_MATCHED:
                ProtoBuf.ProtoWriter.WriteInt32(-900, writer);
                break;

            case PACKETRESULT.TAKEGOLD_IS_UNDER_THAN_KILLINFO:
                ProtoBuf.ProtoWriter.WriteInt32(-901, writer);
                break;

            case PACKETRESULT.TAKEGOLD_IS_OVER_THAN_KILLINFO:
                ProtoBuf.ProtoWriter.WriteInt32(-902, writer);
                break;

            case PACKETRESULT.DIFFERENT_TAKESEXPSUM_AND_TAKEEXP:
                ProtoBuf.ProtoWriter.WriteInt32(-903, writer);
                break;

            // From -1000 the codes often step by ten inside a hundred. Examples are -1010 and
            // -1011, then -1110 to -1113, -1120, -1130, and -1140 and -1141, so related cases
            // share a tens digit.
            case PACKETRESULT.LASTE_CLEARDED_STAGE_IS_NOT_UNLOCKED:
                ProtoBuf.ProtoWriter.WriteInt32(-1000, writer);
                break;

            case PACKETRESULT.CLEAR_REWARD_INFO_IS_NONE:
                ProtoBuf.ProtoWriter.WriteInt32(-1010, writer);
                break;

            case PACKETRESULT.ALREADY_TAKED_CLEAR_REWARD:
                ProtoBuf.ProtoWriter.WriteInt32(-1011, writer);
                break;

            case PACKETRESULT.SLOT_IS_NOT_EMPTY:
                ProtoBuf.ProtoWriter.WriteInt32(-1110, writer);
                break;

            case PACKETRESULT.HAVE_SLOT_IS_EMPTY:
                ProtoBuf.ProtoWriter.WriteInt32(-1111, writer);
                break;

            case PACKETRESULT.HAVE_SLOT_OVER:
                ProtoBuf.ProtoWriter.WriteInt32(-1112, writer);
                break;

            case PACKETRESULT.IS_FIRST_CHARCTER_SLOT:
                ProtoBuf.ProtoWriter.WriteInt32(-1113, writer);
                break;

            case PACKETRESULT.SLOT_IS_MAX:
                ProtoBuf.ProtoWriter.WriteInt32(-1120, writer);
                break;

            case PACKETRESULT.SLOT_IS_EMPTY:
                ProtoBuf.ProtoWriter.WriteInt32(-1130, writer);
                break;

            case PACKETRESULT.SELECTED_CHARACTER_CAN_NOT_DELETE:
                ProtoBuf.ProtoWriter.WriteInt32(-1140, writer);
                break;

            case PACKETRESULT.CHARACTER_MUST_HAVE_ONE_MORE:
                ProtoBuf.ProtoWriter.WriteInt32(-1141, writer);
                break;

            // The same tens pattern continues through -1150, -1160 to -1162, -1170 to -1176, -1180
            // and -1181, -1190 and -1191, and -1200 and -1201.
            case PACKETRESULT.IMPOSSIBLE_REEVALUATE_ITEM:
                ProtoBuf.ProtoWriter.WriteInt32(-1150, writer);
                break;

            case PACKETRESULT.EVOLUTION_ITEM_GRADE_IS_S:
                ProtoBuf.ProtoWriter.WriteInt32(-1160, writer);
                break;

            case PACKETRESULT.REINFORCE_IS_NOT_FIVE:
                ProtoBuf.ProtoWriter.WriteInt32(-1161, writer);
                break;

            case PACKETRESULT.EVOLUTION_ID_DOSE_NOT_EXISTS:
                ProtoBuf.ProtoWriter.WriteInt32(-1162, writer);
                break;

            case PACKETRESULT.IS_NOT_AVAILABLE_LEVEL:
                ProtoBuf.ProtoWriter.WriteInt32(-1170, writer);
                break;

            case PACKETRESULT.ALREADY_SYNAPSE_EQUIPPED:
                ProtoBuf.ProtoWriter.WriteInt32(-1171, writer);
                break;

            case PACKETRESULT.ALREADY_SYNAPSE_CLEAR:
                ProtoBuf.ProtoWriter.WriteInt32(-1172, writer);
                break;

            case PACKETRESULT.ALREADY_ANOTHER_SYNAPSE_EQUIPPED:
                ProtoBuf.ProtoWriter.WriteInt32(-1173, writer);
                break;

            case PACKETRESULT.NOT_OPEN_SYNAPSE_SLOT:
                ProtoBuf.ProtoWriter.WriteInt32(-1174, writer);
                break;

            case PACKETRESULT.NOT_MATCHED_CATEGORY:
                ProtoBuf.ProtoWriter.WriteInt32(-1175, writer);
                break;

            case PACKETRESULT.NOT_SLOT_OPEN_LEVEL:
                ProtoBuf.ProtoWriter.WriteInt32(-1176, writer);
                break;

            case PACKETRESULT.SYNAPSE_COUNT_NOT_ENOUGH:
                ProtoBuf.ProtoWriter.WriteInt32(-1180, writer);
                break;

            case PACKETRESULT.SYNAPSE_ALREADY_MAX_LEVEL:
                ProtoBuf.ProtoWriter.WriteInt32(-1181, writer);
                break;

            case PACKETRESULT.SYNAPSE_EVOLUTION_LEVEL_IS_MAX:
                ProtoBuf.ProtoWriter.WriteInt32(-1190, writer);
                break;

            case PACKETRESULT.UNKNOW_SYNAPSE_MATERIAL:
                ProtoBuf.ProtoWriter.WriteInt32(-1191, writer);
                break;

            case PACKETRESULT.SYNAOSESLOT_PERIOD_LEFT:
                ProtoBuf.ProtoWriter.WriteInt32(-1200, writer);
                break;

            case PACKETRESULT.NOT_SALE_SLOT_ID:
                ProtoBuf.ProtoWriter.WriteInt32(-1201, writer);
                break;

            // These cases span -1300 to -1303, -1400 to -1402, -1500 and -1600, followed by -1700
            // to -1702 for the room codes.
            case PACKETRESULT.ALREADY_FRIEND:
                ProtoBuf.ProtoWriter.WriteInt32(-1300, writer);
                break;

            case PACKETRESULT.FRIEND_REQUESTLIST_MAX:
                ProtoBuf.ProtoWriter.WriteInt32(-1301, writer);
                break;

            case PACKETRESULT.ALREADY_FRIEND_REQUEST:
                ProtoBuf.ProtoWriter.WriteInt32(-1302, writer);
                break;

            case PACKETRESULT.RECIVE_FRIEND_RECEIVELIST_MAX:
                ProtoBuf.ProtoWriter.WriteInt32(-1303, writer);
                break;

            case PACKETRESULT.FRIEND_NOT_HAVE_RECIVELIST:
                ProtoBuf.ProtoWriter.WriteInt32(-1400, writer);
                break;

            case PACKETRESULT.FRIEND_LIST_MAX:
                ProtoBuf.ProtoWriter.WriteInt32(-1401, writer);
                break;

            case PACKETRESULT.ACCEPT_FRIEND_FRIENDLIST_MAX:
                ProtoBuf.ProtoWriter.WriteInt32(-1402, writer);
                break;

            case PACKETRESULT.NOT_FRIENDS:
                ProtoBuf.ProtoWriter.WriteInt32(-1500, writer);
                break;

            case PACKETRESULT.FRIEND_NOT_HAVE_REQUSETLIST:
                ProtoBuf.ProtoWriter.WriteInt32(-1600, writer);
                break;

            case PACKETRESULT.DUPLICATE_ROOM_GUID:
                ProtoBuf.ProtoWriter.WriteInt32(-1700, writer);
                break;

            case PACKETRESULT.ROOM_GUID_NOT_FOUNDED:
                ProtoBuf.ProtoWriter.WriteInt32(-1701, writer);
                break;

            case PACKETRESULT.PLAYER_ENTER_INFO_NOT_FOUNDED:
                ProtoBuf.ProtoWriter.WriteInt32(-1702, writer);
                break;

            // -1800 stands alone. The cases after it run -1900 to -1902, -2000 and -2001, -2100
            // and -2200.
            case PACKETRESULT.ALREADY_MAX_EXTENDED_INVEN:
                ProtoBuf.ProtoWriter.WriteInt32(-1800, writer);
                break;

            case PACKETRESULT.NOT_ENOUGH_RESEARCH_TIME:
                ProtoBuf.ProtoWriter.WriteInt32(-1900, writer);
                break;

            case PACKETRESULT.NOT_REGISTER_BEFORE_RESEARCH:
                ProtoBuf.ProtoWriter.WriteInt32(-1901, writer);
                break;

            case PACKETRESULT.ALREADY_REGISTERED_RESEARCH:
                ProtoBuf.ProtoWriter.WriteInt32(-1902, writer);
                break;

            case PACKETRESULT.ALREADY_APPLIED_RESEARCH:
                ProtoBuf.ProtoWriter.WriteInt32(-2000, writer);
                break;

            case PACKETRESULT.NOT_REGISTERED_RESEARCH:
                ProtoBuf.ProtoWriter.WriteInt32(-2001, writer);
                break;

            case PACKETRESULT.SKIP_BEFORE_RESEARCH:
                ProtoBuf.ProtoWriter.WriteInt32(-2100, writer);
                break;

            case PACKETRESULT.IS_NOT_MOSTLATE_RESEARCH:
                ProtoBuf.ProtoWriter.WriteInt32(-2200, writer);
                break;

            // -2300 and -2400 are single cases. The transfer-related group that follows runs from
            // -2500 to -2506.
            case PACKETRESULT.NOT_EQUIP_ITEM:
                ProtoBuf.ProtoWriter.WriteInt32(-2300, writer);
                break;

            case PACKETRESULT.ATTENDANCE_NOT_TIME:
                ProtoBuf.ProtoWriter.WriteInt32(-2400, writer);
                break;

            case PACKETRESULT.ONE_AREA_IS_NOT_ABLE_TO_TRANSFER:
                ProtoBuf.ProtoWriter.WriteInt32(-2500, writer);
                break;

            case PACKETRESULT.IS_NO_DIFFERENCE_OF_ONEAREA:
                ProtoBuf.ProtoWriter.WriteInt32(-2501, writer);
                break;

            case PACKETRESULT.DIFFERENT_ITEMTYPE:
                ProtoBuf.ProtoWriter.WriteInt32(-2502, writer);
                break;

            case PACKETRESULT.ITEM_IS_NOT_TRANSFER_MATERIAL:
                ProtoBuf.ProtoWriter.WriteInt32(-2503, writer);
                break;

            case PACKETRESULT.ITEM_IS_NOT_TOP_GRADE:
                ProtoBuf.ProtoWriter.WriteInt32(-2504, writer);
                break;

            case PACKETRESULT.MATERIAL_ITEM_IS_D_GRADE:
                ProtoBuf.ProtoWriter.WriteInt32(-2505, writer);
                break;

            case PACKETRESULT.MATERIAL_IS_NOT_MACHED:
                ProtoBuf.ProtoWriter.WriteInt32(-2506, writer);
                break;

            case PACKETRESULT.RESEND_GIFT:
                ProtoBuf.ProtoWriter.WriteInt32(-2600, writer);
                break;

            case PACKETRESULT.RESPONSE_STATUS_ERROR:
                ProtoBuf.ProtoWriter.WriteInt32(-2700, writer);
                break;

            case PACKETRESULT.RESPONSE_RESULT_IS_NONE:
                ProtoBuf.ProtoWriter.WriteInt32(-2701, writer);
                break;

            case PACKETRESULT.RESPONSE_EXCEPTION:
                ProtoBuf.ProtoWriter.WriteInt32(-2072, writer);
                break;

            case PACKETRESULT.RESPONSE_RESULT_ERROR:
                ProtoBuf.ProtoWriter.WriteInt32(-2073, writer);
                break;

            case PACKETRESULT.REQUEST_DATA_IS_NONE:
                ProtoBuf.ProtoWriter.WriteInt32(-2074, writer);
                break;

            // -2800 is a single case. The -2900 block that follows holds sixteen codes, from -2900
            // through -2915.
            case PACKETRESULT.IS_NOT_SAFETY_STAGE:
                ProtoBuf.ProtoWriter.WriteInt32(-2800, writer);
                break;

            case PACKETRESULT.SYNAPSE_INVENTORY_IS_MAX:
                ProtoBuf.ProtoWriter.WriteInt32(-2900, writer);
                break;

            case PACKETRESULT.CASH_IS_MAX:
                ProtoBuf.ProtoWriter.WriteInt32(-2901, writer);
                break;

            case PACKETRESULT.GOLD_IS_MAX:
                ProtoBuf.ProtoWriter.WriteInt32(-2902, writer);
                break;

            case PACKETRESULT.SOCIALPOINT_IS_MAX:
                ProtoBuf.ProtoWriter.WriteInt32(-2903, writer);
                break;

            case PACKETRESULT.TICKE_IS_MAX:
                ProtoBuf.ProtoWriter.WriteInt32(-2904, writer);
                break;

            case PACKETRESULT.MEDAL_IS_MAX:
                ProtoBuf.ProtoWriter.WriteInt32(-2905, writer);
                break;

            case PACKETRESULT.COUPON_IS_MAX:
                ProtoBuf.ProtoWriter.WriteInt32(-2906, writer);
                break;

            case PACKETRESULT.WALLET_IS_MAX:
                ProtoBuf.ProtoWriter.WriteInt32(-2907, writer);
                break;

            case PACKETRESULT.TICKET_IS_MAXIMUM_VALUE:
                ProtoBuf.ProtoWriter.WriteInt32(-2908, writer);
                break;

            case PACKETRESULT.ALREADY_BUY:
                ProtoBuf.ProtoWriter.WriteInt32(-2909, writer);
                break;

            case PACKETRESULT.IS_REWARD_PERIOD_REMAINS:
                ProtoBuf.ProtoWriter.WriteInt32(-2910, writer);
                break;

            case PACKETRESULT.IS_OVER_BUY_LEVEL:
                ProtoBuf.ProtoWriter.WriteInt32(-2911, writer);
                break;

            case PACKETRESULT.IS_OVER_FREE_BUY_COUNT:
                ProtoBuf.ProtoWriter.WriteInt32(-2912, writer);
                break;

            case PACKETRESULT.UNKNOW_ORDERID:
                ProtoBuf.ProtoWriter.WriteInt32(-2913, writer);
                break;

            case PACKETRESULT.UNKNOW_RECEIPT:
                ProtoBuf.ProtoWriter.WriteInt32(-2914, writer);
                break;

            case PACKETRESULT.ALREADY_COMPLETED_STATUS:
                ProtoBuf.ProtoWriter.WriteInt32(-2915, writer);
                break;

            // The -3000 block runs from -3000 to -3009. The registration codes are -3100 to -3102,
            // and -3200 is the most negative value in the switch.
            case PACKETRESULT.REQUEST_PARAMETER_IS_NOT_NORMAL:
                ProtoBuf.ProtoWriter.WriteInt32(-3000, writer);
                break;

            case PACKETRESULT.CAN_NOT_REVENGE:
                ProtoBuf.ProtoWriter.WriteInt32(-3001, writer);
                break;

            case PACKETRESULT.DUEL_ENTER_INFO_IS_NONE:
                ProtoBuf.ProtoWriter.WriteInt32(-3002, writer);
                break;

            case PACKETRESULT.DUEL_RESULT_IS_NOT_MATCH_ON_SERVER:
                ProtoBuf.ProtoWriter.WriteInt32(-3003, writer);
                break;

            case PACKETRESULT.DUEL_STATUS_IS_NOT_MATCHED:
                ProtoBuf.ProtoWriter.WriteInt32(-3004, writer);
                break;

            case PACKETRESULT.DUEL_STATUS_IS_NOT_PREPARE:
                ProtoBuf.ProtoWriter.WriteInt32(-3005, writer);
                break;

            case PACKETRESULT.AI_MATCHING_FAIL:
                ProtoBuf.ProtoWriter.WriteInt32(-3006, writer);
                break;

            case PACKETRESULT.REJECTED_DUEL_REVENGE:
                ProtoBuf.ProtoWriter.WriteInt32(-3007, writer);
                break;

            case PACKETRESULT.MATCH_USERINFO_IS_NONE:
                ProtoBuf.ProtoWriter.WriteInt32(-3008, writer);
                break;

            case PACKETRESULT.MATCH_USER_ENTER_INFO_IS_NONE:
                ProtoBuf.ProtoWriter.WriteInt32(-3009, writer);
                break;

            case PACKETRESULT.UNKOWN_REGTYPE:
                ProtoBuf.ProtoWriter.WriteInt32(-3100, writer);
                break;

            case PACKETRESULT.ALREADY_INSERTED_REGID:
                ProtoBuf.ProtoWriter.WriteInt32(-3101, writer);
                break;

            case PACKETRESULT.NOT_REGISTERED_ID:
                ProtoBuf.ProtoWriter.WriteInt32(-3102, writer);
                break;

            case PACKETRESULT.ALREADY_COMPLETE_TUTORIAL:
                ProtoBuf.ProtoWriter.WriteInt32(-3200, writer);
                break;

            // Any value without a case reaches here, such as an arbitrary integer cast to
            // PACKETRESULT or an enum member with no case above. ThrowEnumException throws. The
            // 0x08 header for field 1 has already been written by then, so the writer's output
            // ends in a header with no value after it.
            default:
                ProtoBuf.ProtoWriter.ThrowEnumException(writer, message.result);
                break;
        }
        // Reading the property once into a local means the null test and the writes below use the
        // same reference.
        Wallet wallet = message.wallet;
        // A null wallet omits field 2 entirely. A non-null wallet whose own fields are all omitted
        // still produces the header and a zero length, 0x12 0x00, so a reader can tell the two
        // cases apart.
        if (wallet != null)
        {
            // The header byte is (2 << 3) | 2 = 0x12: field 2 with the length-delimited wire type,
            // which protobuf uses for nested messages.
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
            // StartSubItem opens the length-prefixed region for the nested wallet and returns a
            // token identifying it. The same token must go to EndSubItem after the wallet's fields
            // are written, and sub-items must close in the order they were opened, so the writer
            // can complete the right region's length.
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(wallet, writer);
            // Binds at compile time to the Write overload taking a Wallet. That overload writes
            // the wallet's fields inside the open sub-item, sharing this writer and its position.
            Write(wallet, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        // Zero writes nothing, so a reader that treats a missing int32 as zero gets the same value
        // back. A count of 3 is written as 0x18 0x03: the header (3 << 3) | 0 = 0x18, then a
        // one-byte varint. A negative count takes ten bytes, like the negative result codes.
        int retry_count = message.retry_count;
        if (retry_count != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(retry_count, writer);
        }
        // Runs after all known fields, so any extension data the message holds is emitted after
        // field 3 rather than mixed in with the fields above. When the message holds none, nothing
        // further is written.
        ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }
}
