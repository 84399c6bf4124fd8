/*
 * Encodes one RRetryChallengeStage into a protobuf stream with protobuf-net's ProtoWriter,
 * appending fields in ascending order: result as field 1, wallet as field 2, retry_count as field
 * 3, then any extension data the object carries. The runtime type is checked before anything is
 * written. The result enum goes through an explicit switch table that gives each member a wire
 * integer, and an unmapped value raises an error. The wallet is wrapped as a length-delimited
 * nested block around a call to the Write overload for Wallet. A null wallet and a zero
 * retry_count are left off the wire.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
public sealed partial class ProtoBufDLL : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Writes only the fields of obj, never a tag or length for obj itself, so a caller nesting
    /// this message must bracket the call with its own StartSubItem and EndSubItem, as the wallet
    /// step below does. obj must be non-null, because its GetType call is the first thing that
    /// runs. dest is only appended to and is neither flushed nor closed here.
    /// </summary>
    private static void Write(dystopia.protocol.stage.RRetryChallengeStage obj, global::ProtoBuf.ProtoWriter dest)
    {
        // The comparison is exact type equality, so an instance of a class derived from
        // RRetryChallengeStage fails it even though it would fit the parameter type. Because no
        // header has been written yet, a failure at this point leaves dest unchanged.
        if (obj.GetType() != typeof(dystopia.protocol.stage.RRetryChallengeStage))
        {
            // ThrowUnexpectedSubtype receives the expected type and the actual runtime type, so
            // its error can name both, and any exception it raises stops the write before field 1
            // starts.
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dystopia.protocol.stage.RRetryChallengeStage), obj.GetType());
        }

        // The enum is read into a local once, so the switch below tests the same value that the
        // field header at the next step commits to.
        dystopia.protocol.packetresult.PACKETRESULT val = obj.result;

        // The header goes out before the switch runs, so every branch must either write a value or
        // throw; the tag byte is (1 << 3) | 0 = 0x08. Unlike fields 2 and 3, field 1 is written on
        // every call, even when result is RESULT_OK.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        // The wire integer comes from this table, not from a cast of val, so changing a case here
        // changes what is sent. Every case writes a different integer, so a reader can map each
        // written number back to exactly one member.
        switch (val)
        {
            // Any value without a case, such as an integer cast to PACKETRESULT that matches no
            // member, reaches ThrowEnumException. The field 1 header is already in dest by then,
            // so the output is left holding a tag with no value after it. A member added to
            // PACKETRESULT needs a case here, or writing it will fail the same way.
            default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, val); break;
            // Worked case: RESULT_OK writes 0, which is one varint byte 0x00, so field 1 costs two
            // bytes, 0x08 0x00.
            case dystopia.protocol.packetresult.PACKETRESULT.RESULT_OK: global::ProtoBuf.ProtoWriter.WriteInt32(0, dest); break;
            // Worked case: WriteInt32 sign-extends a negative int to 64 bits before varint
            // encoding, so -1 becomes ten bytes, nine 0xFF and then 0x01. Together with the tag,
            // field 1 takes eleven bytes. Every negative code in this table costs the same eleven
            // bytes, whatever its magnitude.
            case dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_ERROR: global::ProtoBuf.ProtoWriter.WriteInt32(-1, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.VERSION_IS_LOWER: global::ProtoBuf.ProtoWriter.WriteInt32(-2, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.GAMEDATA_VERSION_IS_NOT_MATCHED: global::ProtoBuf.ProtoWriter.WriteInt32(-3, dest); break;
            // No case writes -4 through -9, so those integers never come out of this method; the
            // codes here jump from -3 to -10.
            case dystopia.protocol.packetresult.PACKETRESULT.PACKET_ERROR: global::ProtoBuf.ProtoWriter.WriteInt32(-10, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.INVALIDE_PLATFORM_ERROR: global::ProtoBuf.ProtoWriter.WriteInt32(-11, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.DB_SELECTION_FAILED: global::ProtoBuf.ProtoWriter.WriteInt32(-12, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.COST_NOT_ENOUGH: global::ProtoBuf.ProtoWriter.WriteInt32(-13, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.COST_LIMIT_OVER: global::ProtoBuf.ProtoWriter.WriteInt32(-14, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.COST_NOT_MATCHED: global::ProtoBuf.ProtoWriter.WriteInt32(-15, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.COST_TYPE_NOT_MATCHED: global::ProtoBuf.ProtoWriter.WriteInt32(-16, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.NOT_END_TIME: global::ProtoBuf.ProtoWriter.WriteInt32(-17, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_STATUS_IS_NOT_NORMAL: global::ProtoBuf.ProtoWriter.WriteInt32(-18, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.STATUS_NOT_ENTER: global::ProtoBuf.ProtoWriter.WriteInt32(-19, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.ABNORMAL_VALUES: global::ProtoBuf.ProtoWriter.WriteInt32(-20, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.REQUESTDATA_NOT_MATCHED: global::ProtoBuf.ProtoWriter.WriteInt32(-21, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.DATA_SELECTION_FAILED: global::ProtoBuf.ProtoWriter.WriteInt32(-22, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_REWARD_TYPE: global::ProtoBuf.ProtoWriter.WriteInt32(-23, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_NOT_MATCHED: global::ProtoBuf.ProtoWriter.WriteInt32(-24, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.ITEM_NOT_MATCHED: global::ProtoBuf.ProtoWriter.WriteInt32(-25, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.EXPIRE_TIME_OUT: global::ProtoBuf.ProtoWriter.WriteInt32(-26, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.EXCEEDING_USE_COUNT: global::ProtoBuf.ProtoWriter.WriteInt32(-27, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.ITEM_IS_LOCKED: global::ProtoBuf.ProtoWriter.WriteInt32(-28, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.ITEM_STATUS_IS_EQUIP: global::ProtoBuf.ProtoWriter.WriteInt32(-29, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.USE_COUNT_REMAINS: global::ProtoBuf.ProtoWriter.WriteInt32(-30, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_LEVEL_IS_NOT_UNLOCKED: global::ProtoBuf.ProtoWriter.WriteInt32(-31, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_NOT_MATCHED: global::ProtoBuf.ProtoWriter.WriteInt32(-32, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_IS_NOT_MATERIALTYPE: global::ProtoBuf.ProtoWriter.WriteInt32(-33, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_ITEM_NOT_ENOUGH: global::ProtoBuf.ProtoWriter.WriteInt32(-34, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_ITEM_COUNT_DIFFERENT: global::ProtoBuf.ProtoWriter.WriteInt32(-35, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.INVENTORY_IS_FULL: global::ProtoBuf.ProtoWriter.WriteInt32(-36, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_USER: global::ProtoBuf.ProtoWriter.WriteInt32(-37, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.ITEM_DOES_NOT_EXIST: global::ProtoBuf.ProtoWriter.WriteInt32(-38, dest); break;
            // The codes from here on sit in bands such as -100, -200 and -300, with unused numbers
            // between the bands. A value inside a gap cannot be produced by any member.
            case dystopia.protocol.packetresult.PACKETRESULT.ACCOUNT_INFO_IS_NONE: global::ProtoBuf.ProtoWriter.WriteInt32(-100, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.PASSWORD_NOT_MATCHED: global::ProtoBuf.ProtoWriter.WriteInt32(-101, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.ALEADY_GENERATED_ACCOUNT_ID: global::ProtoBuf.ProtoWriter.WriteInt32(-200, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.DUPLICATED_NICKNAME: global::ProtoBuf.ProtoWriter.WriteInt32(-201, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.CAN_TAKES_GOLD_OVER: global::ProtoBuf.ProtoWriter.WriteInt32(-300, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.STAGE_STATUS_IS_NOT_NORMAL: global::ProtoBuf.ProtoWriter.WriteInt32(-301, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.CAN_TAKES_EXP_OVER: global::ProtoBuf.ProtoWriter.WriteInt32(-302, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_ENEMY_DROP_ITEM: global::ProtoBuf.ProtoWriter.WriteInt32(-303, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.BEFORE_STAGE_NOT_CLEARED: global::ProtoBuf.ProtoWriter.WriteInt32(-304, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.ENEMY_DROP_ITEM_LIMIT_OVER: global::ProtoBuf.ProtoWriter.WriteInt32(-305, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_ENTER_TRAINING: global::ProtoBuf.ProtoWriter.WriteInt32(-400, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.TRAINING_STATUS_IS_NOT_TRAINING: global::ProtoBuf.ProtoWriter.WriteInt32(-401, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_TRAINING_CHARACTER_LEVEL: global::ProtoBuf.ProtoWriter.WriteInt32(-402, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.SKILLPOINT_NOT_ENOUGH: global::ProtoBuf.ProtoWriter.WriteInt32(500, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_LEARNED_SKILL: global::ProtoBuf.ProtoWriter.WriteInt32(-501, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.ACTIVE_LEVEL_IS_OVER: global::ProtoBuf.ProtoWriter.WriteInt32(-502, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.DUPLICATED_LEADING_SKILL: global::ProtoBuf.ProtoWriter.WriteInt32(-503, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.NOT_LEARN_LEADINGSKILL: global::ProtoBuf.ProtoWriter.WriteInt32(-504, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.SKILL_POINT_NOT_MATCHED: global::ProtoBuf.ProtoWriter.WriteInt32(-505, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.SKILL_CATEGORY_NOT_MATCHED: global::ProtoBuf.ProtoWriter.WriteInt32(-506, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.SKILL_CHARACTERID_NOT_MATCHED: global::ProtoBuf.ProtoWriter.WriteInt32(-507, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.QUEST_STATUS_IS_NOT_STANBY: global::ProtoBuf.ProtoWriter.WriteInt32(-600, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.ITEM_SELL_COUNT_NOT_ENOUGH: global::ProtoBuf.ProtoWriter.WriteInt32(-700, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_REINFORCE_ITEM: global::ProtoBuf.ProtoWriter.WriteInt32(-800, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_MATERIAL_ITEM: global::ProtoBuf.ProtoWriter.WriteInt32(-801, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.REINFORCE_ITEM_ISLOCK: global::ProtoBuf.ProtoWriter.WriteInt32(-802, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.REINFORCE_ITEM_MAXIMUN_REINFORCENUM: global::ProtoBuf.ProtoWriter.WriteInt32(-803, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_ITEMCOLUMNTYPE: global::ProtoBuf.ProtoWriter.WriteInt32(-804, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.ENTERED_PRESET_IS_NOT_MATCHED: global::ProtoBuf.ProtoWriter.WriteInt32(-900, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.TAKEGOLD_IS_UNDER_THAN_KILLINFO: global::ProtoBuf.ProtoWriter.WriteInt32(-901, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.TAKEGOLD_IS_OVER_THAN_KILLINFO: global::ProtoBuf.ProtoWriter.WriteInt32(-902, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_TAKESEXPSUM_AND_TAKEEXP: global::ProtoBuf.ProtoWriter.WriteInt32(-903, dest); break;
            // As with every negative code, -1000 takes ten varint bytes. A reader decoding it as a
            // 32-bit int gets -1000 back after truncation.
            case dystopia.protocol.packetresult.PACKETRESULT.LASTE_CLEARDED_STAGE_IS_NOT_UNLOCKED: global::ProtoBuf.ProtoWriter.WriteInt32(-1000, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.CLEAR_REWARD_INFO_IS_NONE: global::ProtoBuf.ProtoWriter.WriteInt32(-1010, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_TAKED_CLEAR_REWARD: global::ProtoBuf.ProtoWriter.WriteInt32(-1011, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.SLOT_IS_NOT_EMPTY: global::ProtoBuf.ProtoWriter.WriteInt32(-1110, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.HAVE_SLOT_IS_EMPTY: global::ProtoBuf.ProtoWriter.WriteInt32(-1111, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.HAVE_SLOT_OVER: global::ProtoBuf.ProtoWriter.WriteInt32(-1112, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.IS_FIRST_CHARCTER_SLOT: global::ProtoBuf.ProtoWriter.WriteInt32(-1113, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.SLOT_IS_MAX: global::ProtoBuf.ProtoWriter.WriteInt32(-1120, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.SLOT_IS_EMPTY: global::ProtoBuf.ProtoWriter.WriteInt32(-1130, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.SELECTED_CHARACTER_CAN_NOT_DELETE: global::ProtoBuf.ProtoWriter.WriteInt32(-1140, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_MUST_HAVE_ONE_MORE: global::ProtoBuf.ProtoWriter.WriteInt32(-1141, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_REEVALUATE_ITEM: global::ProtoBuf.ProtoWriter.WriteInt32(-1150, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.EVOLUTION_ITEM_GRADE_IS_S: global::ProtoBuf.ProtoWriter.WriteInt32(-1160, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.REINFORCE_IS_NOT_FIVE: global::ProtoBuf.ProtoWriter.WriteInt32(-1161, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.EVOLUTION_ID_DOSE_NOT_EXISTS: global::ProtoBuf.ProtoWriter.WriteInt32(-1162, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_AVAILABLE_LEVEL: global::ProtoBuf.ProtoWriter.WriteInt32(-1170, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_SYNAPSE_EQUIPPED: global::ProtoBuf.ProtoWriter.WriteInt32(-1171, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_SYNAPSE_CLEAR: global::ProtoBuf.ProtoWriter.WriteInt32(-1172, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_ANOTHER_SYNAPSE_EQUIPPED: global::ProtoBuf.ProtoWriter.WriteInt32(-1173, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.NOT_OPEN_SYNAPSE_SLOT: global::ProtoBuf.ProtoWriter.WriteInt32(-1174, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.NOT_MATCHED_CATEGORY: global::ProtoBuf.ProtoWriter.WriteInt32(-1175, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.NOT_SLOT_OPEN_LEVEL: global::ProtoBuf.ProtoWriter.WriteInt32(-1176, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_COUNT_NOT_ENOUGH: global::ProtoBuf.ProtoWriter.WriteInt32(-1180, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_ALREADY_MAX_LEVEL: global::ProtoBuf.ProtoWriter.WriteInt32(-1181, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_EVOLUTION_LEVEL_IS_MAX: global::ProtoBuf.ProtoWriter.WriteInt32(-1190, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.UNKNOW_SYNAPSE_MATERIAL: global::ProtoBuf.ProtoWriter.WriteInt32(-1191, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.SYNAOSESLOT_PERIOD_LEFT: global::ProtoBuf.ProtoWriter.WriteInt32(-1200, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.NOT_SALE_SLOT_ID: global::ProtoBuf.ProtoWriter.WriteInt32(-1201, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_FRIEND: global::ProtoBuf.ProtoWriter.WriteInt32(-1300, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.FRIEND_REQUESTLIST_MAX: global::ProtoBuf.ProtoWriter.WriteInt32(-1301, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_FRIEND_REQUEST: global::ProtoBuf.ProtoWriter.WriteInt32(-1302, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.RECIVE_FRIEND_RECEIVELIST_MAX: global::ProtoBuf.ProtoWriter.WriteInt32(-1303, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.FRIEND_NOT_HAVE_RECIVELIST: global::ProtoBuf.ProtoWriter.WriteInt32(-1400, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.FRIEND_LIST_MAX: global::ProtoBuf.ProtoWriter.WriteInt32(-1401, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.ACCEPT_FRIEND_FRIENDLIST_MAX: global::ProtoBuf.ProtoWriter.WriteInt32(-1402, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.NOT_FRIENDS: global::ProtoBuf.ProtoWriter.WriteInt32(-1500, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.FRIEND_NOT_HAVE_REQUSETLIST: global::ProtoBuf.ProtoWriter.WriteInt32(-1600, dest); break;
            // Worked case: DUPLICATE_ROOM_GUID sends tag 0x08 followed by the ten-byte varint of
            // -1700, the same eleven-byte layout as -1.
            case dystopia.protocol.packetresult.PACKETRESULT.DUPLICATE_ROOM_GUID: global::ProtoBuf.ProtoWriter.WriteInt32(-1700, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.ROOM_GUID_NOT_FOUNDED: global::ProtoBuf.ProtoWriter.WriteInt32(-1701, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.PLAYER_ENTER_INFO_NOT_FOUNDED: global::ProtoBuf.ProtoWriter.WriteInt32(-1702, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_MAX_EXTENDED_INVEN: global::ProtoBuf.ProtoWriter.WriteInt32(-1800, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_RESEARCH_TIME: global::ProtoBuf.ProtoWriter.WriteInt32(-1900, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.NOT_REGISTER_BEFORE_RESEARCH: global::ProtoBuf.ProtoWriter.WriteInt32(-1901, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_REGISTERED_RESEARCH: global::ProtoBuf.ProtoWriter.WriteInt32(-1902, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_APPLIED_RESEARCH: global::ProtoBuf.ProtoWriter.WriteInt32(-2000, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.NOT_REGISTERED_RESEARCH: global::ProtoBuf.ProtoWriter.WriteInt32(-2001, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.SKIP_BEFORE_RESEARCH: global::ProtoBuf.ProtoWriter.WriteInt32(-2100, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_MOSTLATE_RESEARCH: global::ProtoBuf.ProtoWriter.WriteInt32(-2200, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.NOT_EQUIP_ITEM: global::ProtoBuf.ProtoWriter.WriteInt32(-2300, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.ATTENDANCE_NOT_TIME: global::ProtoBuf.ProtoWriter.WriteInt32(-2400, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.ONE_AREA_IS_NOT_ABLE_TO_TRANSFER: global::ProtoBuf.ProtoWriter.WriteInt32(-2500, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.IS_NO_DIFFERENCE_OF_ONEAREA: global::ProtoBuf.ProtoWriter.WriteInt32(-2501, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_ITEMTYPE: global::ProtoBuf.ProtoWriter.WriteInt32(-2502, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.ITEM_IS_NOT_TRANSFER_MATERIAL: global::ProtoBuf.ProtoWriter.WriteInt32(-2503, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.ITEM_IS_NOT_TOP_GRADE: global::ProtoBuf.ProtoWriter.WriteInt32(-2504, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_ITEM_IS_D_GRADE: global::ProtoBuf.ProtoWriter.WriteInt32(-2505, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_IS_NOT_MACHED: global::ProtoBuf.ProtoWriter.WriteInt32(-2506, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.RESEND_GIFT: global::ProtoBuf.ProtoWriter.WriteInt32(-2600, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_STATUS_ERROR: global::ProtoBuf.ProtoWriter.WriteInt32(-2700, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_RESULT_IS_NONE: global::ProtoBuf.ProtoWriter.WriteInt32(-2701, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_EXCEPTION: global::ProtoBuf.ProtoWriter.WriteInt32(-2072, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_RESULT_ERROR: global::ProtoBuf.ProtoWriter.WriteInt32(-2073, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.REQUEST_DATA_IS_NONE: global::ProtoBuf.ProtoWriter.WriteInt32(-2074, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_SAFETY_STAGE: global::ProtoBuf.ProtoWriter.WriteInt32(-2800, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_INVENTORY_IS_MAX: global::ProtoBuf.ProtoWriter.WriteInt32(-2900, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.CASH_IS_MAX: global::ProtoBuf.ProtoWriter.WriteInt32(-2901, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.GOLD_IS_MAX: global::ProtoBuf.ProtoWriter.WriteInt32(-2902, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.SOCIALPOINT_IS_MAX: global::ProtoBuf.ProtoWriter.WriteInt32(-2903, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.TICKE_IS_MAX: global::ProtoBuf.ProtoWriter.WriteInt32(-2904, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.MEDAL_IS_MAX: global::ProtoBuf.ProtoWriter.WriteInt32(-2905, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.COUPON_IS_MAX: global::ProtoBuf.ProtoWriter.WriteInt32(-2906, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.WALLET_IS_MAX: global::ProtoBuf.ProtoWriter.WriteInt32(-2907, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.TICKET_IS_MAXIMUM_VALUE: global::ProtoBuf.ProtoWriter.WriteInt32(-2908, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_BUY: global::ProtoBuf.ProtoWriter.WriteInt32(-2909, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.IS_REWARD_PERIOD_REMAINS: global::ProtoBuf.ProtoWriter.WriteInt32(-2910, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.IS_OVER_BUY_LEVEL: global::ProtoBuf.ProtoWriter.WriteInt32(-2911, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.IS_OVER_FREE_BUY_COUNT: global::ProtoBuf.ProtoWriter.WriteInt32(-2912, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.UNKNOW_ORDERID: global::ProtoBuf.ProtoWriter.WriteInt32(-2913, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.UNKNOW_RECEIPT: global::ProtoBuf.ProtoWriter.WriteInt32(-2914, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_COMPLETED_STATUS: global::ProtoBuf.ProtoWriter.WriteInt32(-2915, dest); break;
            // The -3000 band continues through -3009 over the next cases, each a step of one from
            // the one before.
            case dystopia.protocol.packetresult.PACKETRESULT.REQUEST_PARAMETER_IS_NOT_NORMAL: global::ProtoBuf.ProtoWriter.WriteInt32(-3000, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.CAN_NOT_REVENGE: global::ProtoBuf.ProtoWriter.WriteInt32(-3001, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.DUEL_ENTER_INFO_IS_NONE: global::ProtoBuf.ProtoWriter.WriteInt32(-3002, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.DUEL_RESULT_IS_NOT_MATCH_ON_SERVER: global::ProtoBuf.ProtoWriter.WriteInt32(-3003, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.DUEL_STATUS_IS_NOT_MATCHED: global::ProtoBuf.ProtoWriter.WriteInt32(-3004, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.DUEL_STATUS_IS_NOT_PREPARE: global::ProtoBuf.ProtoWriter.WriteInt32(-3005, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.AI_MATCHING_FAIL: global::ProtoBuf.ProtoWriter.WriteInt32(-3006, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.REJECTED_DUEL_REVENGE: global::ProtoBuf.ProtoWriter.WriteInt32(-3007, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.MATCH_USERINFO_IS_NONE: global::ProtoBuf.ProtoWriter.WriteInt32(-3008, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.MATCH_USER_ENTER_INFO_IS_NONE: global::ProtoBuf.ProtoWriter.WriteInt32(-3009, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.UNKOWN_REGTYPE: global::ProtoBuf.ProtoWriter.WriteInt32(-3100, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_INSERTED_REGID: global::ProtoBuf.ProtoWriter.WriteInt32(-3101, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.NOT_REGISTERED_ID: global::ProtoBuf.ProtoWriter.WriteInt32(-3102, dest); break;
            // This is the last mapped member. Any PACKETRESULT value not listed above falls to the
            // default branch and raises an error after the field 1 header has been written.
            case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_COMPLETE_TUTORIAL: global::ProtoBuf.ProtoWriter.WriteInt32(-3200, dest); break;
        }
        // The reference is read once, so the null test and the nested write act on the same
        // object.
        dystopia.protocol.constant.Wallet wallet = obj.wallet;
        // A null wallet emits nothing at all, not even a header, so a reader finds field 2 absent
        // rather than empty. A non-null wallet whose own fields all produce no bytes still emits
        // the header and a zero length.
        if (wallet != null)
        {
            // Tag byte (2 << 3) | 2 = 0x12. The String wire type marks a length-delimited payload,
            // which is how protobuf frames a nested message.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
            // StartSubItem opens the length-delimited block for the wallet, and the returned token
            // ties it to the matching EndSubItem. The length cannot be known until the wallet's
            // bytes are written, so the two calls must stay paired, with nothing else written to
            // dest between them except the wallet's fields.
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(wallet, dest);
            // Overload resolution picks the Write that takes a Wallet, so the wallet's fields land
            // inside the block opened just above and are counted in its length.
            Write(wallet, dest);
            // Closing the block with the same token settles the wallet's length before field 3 is
            // written. Omitting this call would leave the nested block open for whatever is
            // written next.
            global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }

        // The count is read into a local once, so the zero test and the write see the same value.
        int val2 = obj.retry_count;

        // Zero is skipped, so a reader that defaults a missing int field to 0 recovers the same
        // count with no bytes spent. Negative counts are not skipped and are written like any
        // other nonzero value.
        if (val2 != 0)
        {
            // Tag byte (3 << 3) | 0 = 0x18. Worked case: retry_count 3 gives 0x18 0x03, and 300
            // gives 0x18 0xAC 0x02, because 300 splits into the 7-bit groups 44 and 2, and the
            // first group gets the continuation bit, so 44 + 128 = 0xAC.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            // A negative retry_count is sign-extended like the negative result codes, so it takes
            // ten varint bytes and eleven with its tag.
            global::ProtoBuf.ProtoWriter.WriteInt32(val2, dest);
        }
        // AppendExtensionData copies any extension bytes held by obj, the fields a reader kept
        // without knowing them, to the end of the message. If obj holds none, nothing is added. It
        // runs last so that fields 1 through 3 are written first and appear in ascending order
        // ahead of anything carried over.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
