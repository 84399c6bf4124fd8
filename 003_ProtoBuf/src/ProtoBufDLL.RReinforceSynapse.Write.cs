/*
 * Serializes an RReinforceSynapse message into a protobuf-net ProtoWriter, one field at a time in
 * field-number order. Field 1 is the result code, written as a varint after an explicit switch
 * turns each PACKETRESULT member into its wire number. Fields 2 and 3 are single nested messages
 * and field 4 is a repeated nested message; each goes through the matching Write overload of this
 * partial class inside a StartSubItem/EndSubItem pair. Null nested members and a null quest list
 * are left out, while field 1 is written whenever the type check passes. The method finishes by
 * appending any extension data the instance carries, and all output goes only into the writer
 * passed in.
 */
using System;
using System.Collections.Generic;
using ProtoBuf.Meta;

public sealed partial class ProtoBufDLL : TypeModel
{
    /// <summary>
    /// Writes the body of one RReinforceSynapse into writer b without a length prefix of its own; a
    /// caller nesting it in another message must wrap this call in its own StartSubItem/EndSubItem
    /// pair, as this method does for its children. Argument a is dereferenced at once by GetType,
    /// so a null a fails with a NullReferenceException before any byte is written.
    /// </summary>
    private static void Write(dystopia.protocol.synapseinventory.RReinforceSynapse a, ProtoBuf.ProtoWriter b)
    {
        // Compares the runtime type with the declared type by reference, so an instance of any
        // derived class goes down the error path even though it would be assignable. Only the
        // fields known to this exact type are written below, and fields added by a subclass would
        // otherwise be dropped silently.
        if ((object)((object)a).GetType() != (object)typeof(dystopia.protocol.synapseinventory.RReinforceSynapse))
        {
            // Both the expected and the actual runtime type are passed along so the failure can
            // report the mismatch; writing continues only if this call returns.
            ThrowUnexpectedSubtype(typeof(dystopia.protocol.synapseinventory.RReinforceSynapse), ((object)a).GetType());
        }
        // Reads the result once into a local so the switch and the default branch see the same
        // value.
        dystopia.protocol.packetresult.PACKETRESULT g = a.result;
        // The field 1 header goes out before the switch and is not guarded by any check, so even
        // RESULT_OK appears on the wire. The header must precede the value, and Variant tells a
        // reader to expect a varint after it.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
		// Each case writes a literal number rather than casting g to int, so the value on the wire
		// comes from this table and not from the enum's own numeric values. Adding a member to
		// PACKETRESULT without adding a case here sends that member to the default branch.
		switch(g)
		{
			case dystopia.protocol.packetresult.PACKETRESULT.RESULT_OK:
                // Zero encodes as a single varint byte, so a successful result costs two bytes in
                // total: the field 1 header and this zero.
                ProtoBuf.ProtoWriter.WriteInt32(0, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_ERROR:
                // Negative int32 values are sign-extended to 64 bits in protobuf varint encoding,
                // so -1 takes ten bytes on the wire rather than one. The same holds for each
                // negative code below.
                ProtoBuf.ProtoWriter.WriteInt32(-1, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.VERSION_IS_LOWER:
                // The small codes from -1 to -38 are numbered consecutively except for a jump from
                // -3 to -10, so the table cannot be replaced by a simple offset from the enum's
                // position.
                ProtoBuf.ProtoWriter.WriteInt32(-2, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.GAMEDATA_VERSION_IS_NOT_MATCHED:
                ProtoBuf.ProtoWriter.WriteInt32(-3, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKET_ERROR:
                ProtoBuf.ProtoWriter.WriteInt32(-10, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.INVALIDE_PLATFORM_ERROR:
                ProtoBuf.ProtoWriter.WriteInt32(-11, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.DB_SELECTION_FAILED:
                ProtoBuf.ProtoWriter.WriteInt32(-12, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.COST_NOT_ENOUGH:
                ProtoBuf.ProtoWriter.WriteInt32(-13, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.COST_LIMIT_OVER:
                ProtoBuf.ProtoWriter.WriteInt32(-14, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.COST_NOT_MATCHED:
                ProtoBuf.ProtoWriter.WriteInt32(-15, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.COST_TYPE_NOT_MATCHED:
                ProtoBuf.ProtoWriter.WriteInt32(-16, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.NOT_END_TIME:
                ProtoBuf.ProtoWriter.WriteInt32(-17, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_STATUS_IS_NOT_NORMAL:
                ProtoBuf.ProtoWriter.WriteInt32(-18, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.STATUS_NOT_ENTER:
                ProtoBuf.ProtoWriter.WriteInt32(-19, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ABNORMAL_VALUES:
                ProtoBuf.ProtoWriter.WriteInt32(-20, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.REQUESTDATA_NOT_MATCHED:
                ProtoBuf.ProtoWriter.WriteInt32(-21, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.DATA_SELECTION_FAILED:
                ProtoBuf.ProtoWriter.WriteInt32(-22, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_REWARD_TYPE:
                ProtoBuf.ProtoWriter.WriteInt32(-23, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_NOT_MATCHED:
                ProtoBuf.ProtoWriter.WriteInt32(-24, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ITEM_NOT_MATCHED:
                ProtoBuf.ProtoWriter.WriteInt32(-25, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.EXPIRE_TIME_OUT:
                ProtoBuf.ProtoWriter.WriteInt32(-26, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.EXCEEDING_USE_COUNT:
                ProtoBuf.ProtoWriter.WriteInt32(-27, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ITEM_IS_LOCKED:
                ProtoBuf.ProtoWriter.WriteInt32(-28, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ITEM_STATUS_IS_EQUIP:
                ProtoBuf.ProtoWriter.WriteInt32(-29, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.USE_COUNT_REMAINS:
                ProtoBuf.ProtoWriter.WriteInt32(-30, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_LEVEL_IS_NOT_UNLOCKED:
                ProtoBuf.ProtoWriter.WriteInt32(-31, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_NOT_MATCHED:
                ProtoBuf.ProtoWriter.WriteInt32(-32, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_IS_NOT_MATERIALTYPE:
                ProtoBuf.ProtoWriter.WriteInt32(-33, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_ITEM_NOT_ENOUGH:
                ProtoBuf.ProtoWriter.WriteInt32(-34, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_ITEM_COUNT_DIFFERENT:
                ProtoBuf.ProtoWriter.WriteInt32(-35, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.INVENTORY_IS_FULL:
                ProtoBuf.ProtoWriter.WriteInt32(-36, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_USER:
                ProtoBuf.ProtoWriter.WriteInt32(-37, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ITEM_DOES_NOT_EXIST:
                ProtoBuf.ProtoWriter.WriteInt32(-38, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ACCOUNT_INFO_IS_NONE:
                // From here on the codes are grouped by hundreds, with -100, -200, -300 and so on
                // each starting a block of related members and the numbers inside a block counting
                // outward from the block's base.
                ProtoBuf.ProtoWriter.WriteInt32(-100, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PASSWORD_NOT_MATCHED:
                ProtoBuf.ProtoWriter.WriteInt32(-101, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ALEADY_GENERATED_ACCOUNT_ID:
                ProtoBuf.ProtoWriter.WriteInt32(-200, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.DUPLICATED_NICKNAME:
                ProtoBuf.ProtoWriter.WriteInt32(-201, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.CAN_TAKES_GOLD_OVER:
                ProtoBuf.ProtoWriter.WriteInt32(-300, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.STAGE_STATUS_IS_NOT_NORMAL:
                ProtoBuf.ProtoWriter.WriteInt32(-301, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.CAN_TAKES_EXP_OVER:
                ProtoBuf.ProtoWriter.WriteInt32(-302, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_ENEMY_DROP_ITEM:
                ProtoBuf.ProtoWriter.WriteInt32(-303, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.BEFORE_STAGE_NOT_CLEARED:
                ProtoBuf.ProtoWriter.WriteInt32(-304, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ENEMY_DROP_ITEM_LIMIT_OVER:
                ProtoBuf.ProtoWriter.WriteInt32(-305, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_ENTER_TRAINING:
                // The -400 block holds three members, written as -400, -401 and -402.
                ProtoBuf.ProtoWriter.WriteInt32(-400, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.TRAINING_STATUS_IS_NOT_TRAINING:
                ProtoBuf.ProtoWriter.WriteInt32(-401, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_TRAINING_CHARACTER_LEVEL:
                ProtoBuf.ProtoWriter.WriteInt32(-402, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.SKILLPOINT_NOT_ENOUGH:
                ProtoBuf.ProtoWriter.WriteInt32(500, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_LEARNED_SKILL:
                // The remaining cases of this block continue downward from -501 through -507.
                ProtoBuf.ProtoWriter.WriteInt32(-501, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ACTIVE_LEVEL_IS_OVER:
                ProtoBuf.ProtoWriter.WriteInt32(-502, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.DUPLICATED_LEADING_SKILL:
                ProtoBuf.ProtoWriter.WriteInt32(-503, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.NOT_LEARN_LEADINGSKILL:
                ProtoBuf.ProtoWriter.WriteInt32(-504, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.SKILL_POINT_NOT_MATCHED:
                ProtoBuf.ProtoWriter.WriteInt32(-505, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.SKILL_CATEGORY_NOT_MATCHED:
                ProtoBuf.ProtoWriter.WriteInt32(-506, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.SKILL_CHARACTERID_NOT_MATCHED:
                ProtoBuf.ProtoWriter.WriteInt32(-507, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.QUEST_STATUS_IS_NOT_STANBY:
                ProtoBuf.ProtoWriter.WriteInt32(-600, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ITEM_SELL_COUNT_NOT_ENOUGH:
                ProtoBuf.ProtoWriter.WriteInt32(-700, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_REINFORCE_ITEM:
                // The -800 block runs from -800 to -804; the gaps between blocks, such as -701 to
                // -799, are not produced by this switch.
                ProtoBuf.ProtoWriter.WriteInt32(-800, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_MATERIAL_ITEM:
                ProtoBuf.ProtoWriter.WriteInt32(-801, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.REINFORCE_ITEM_ISLOCK:
                ProtoBuf.ProtoWriter.WriteInt32(-802, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.REINFORCE_ITEM_MAXIMUN_REINFORCENUM:
                ProtoBuf.ProtoWriter.WriteInt32(-803, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_ITEMCOLUMNTYPE:
                ProtoBuf.ProtoWriter.WriteInt32(-804, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ENTERED_PRESET_IS_NOT_MATCHED:
                ProtoBuf.ProtoWriter.WriteInt32(-900, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.TAKEGOLD_IS_UNDER_THAN_KILLINFO:
                ProtoBuf.ProtoWriter.WriteInt32(-901, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.TAKEGOLD_IS_OVER_THAN_KILLINFO:
                ProtoBuf.ProtoWriter.WriteInt32(-902, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_TAKESEXPSUM_AND_TAKEEXP:
                ProtoBuf.ProtoWriter.WriteInt32(-903, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.LASTE_CLEARDED_STAGE_IS_NOT_UNLOCKED:
                // From -1000 onward the blocks step by ten or by a hundred rather than always by a
                // hundred, for example -1010, -1110, -1120 and -1130, so each value has to be read
                // from its own case.
                ProtoBuf.ProtoWriter.WriteInt32(-1000, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.CLEAR_REWARD_INFO_IS_NONE:
                ProtoBuf.ProtoWriter.WriteInt32(-1010, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_TAKED_CLEAR_REWARD:
                ProtoBuf.ProtoWriter.WriteInt32(-1011, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.SLOT_IS_NOT_EMPTY:
                ProtoBuf.ProtoWriter.WriteInt32(-1110, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.HAVE_SLOT_IS_EMPTY:
                ProtoBuf.ProtoWriter.WriteInt32(-1111, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.HAVE_SLOT_OVER:
                ProtoBuf.ProtoWriter.WriteInt32(-1112, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.IS_FIRST_CHARCTER_SLOT:
                ProtoBuf.ProtoWriter.WriteInt32(-1113, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.SLOT_IS_MAX:
                ProtoBuf.ProtoWriter.WriteInt32(-1120, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.SLOT_IS_EMPTY:
                ProtoBuf.ProtoWriter.WriteInt32(-1130, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.SELECTED_CHARACTER_CAN_NOT_DELETE:
                ProtoBuf.ProtoWriter.WriteInt32(-1140, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_MUST_HAVE_ONE_MORE:
                ProtoBuf.ProtoWriter.WriteInt32(-1141, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_REEVALUATE_ITEM:
                ProtoBuf.ProtoWriter.WriteInt32(-1150, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.EVOLUTION_ITEM_GRADE_IS_S:
                ProtoBuf.ProtoWriter.WriteInt32(-1160, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.REINFORCE_IS_NOT_FIVE:
                ProtoBuf.ProtoWriter.WriteInt32(-1161, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.EVOLUTION_ID_DOSE_NOT_EXISTS:
                ProtoBuf.ProtoWriter.WriteInt32(-1162, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_AVAILABLE_LEVEL:
                ProtoBuf.ProtoWriter.WriteInt32(-1170, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_SYNAPSE_EQUIPPED:
                // The -1170 block continues through -1176, and the next case jumps to -1180.
                ProtoBuf.ProtoWriter.WriteInt32(-1171, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_SYNAPSE_CLEAR:
                ProtoBuf.ProtoWriter.WriteInt32(-1172, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_ANOTHER_SYNAPSE_EQUIPPED:
                ProtoBuf.ProtoWriter.WriteInt32(-1173, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.NOT_OPEN_SYNAPSE_SLOT:
                ProtoBuf.ProtoWriter.WriteInt32(-1174, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.NOT_MATCHED_CATEGORY:
                ProtoBuf.ProtoWriter.WriteInt32(-1175, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.NOT_SLOT_OPEN_LEVEL:
                ProtoBuf.ProtoWriter.WriteInt32(-1176, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_COUNT_NOT_ENOUGH:
                ProtoBuf.ProtoWriter.WriteInt32(-1180, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_ALREADY_MAX_LEVEL:
                ProtoBuf.ProtoWriter.WriteInt32(-1181, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_EVOLUTION_LEVEL_IS_MAX:
                ProtoBuf.ProtoWriter.WriteInt32(-1190, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.UNKNOW_SYNAPSE_MATERIAL:
                ProtoBuf.ProtoWriter.WriteInt32(-1191, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.SYNAOSESLOT_PERIOD_LEFT:
                ProtoBuf.ProtoWriter.WriteInt32(-1200, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.NOT_SALE_SLOT_ID:
                ProtoBuf.ProtoWriter.WriteInt32(-1201, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_FRIEND:
                // The friend-related cases span -1300 through -1600 in uneven steps, -1300 to
                // -1303, -1400 to -1402, then -1500 and -1600.
                ProtoBuf.ProtoWriter.WriteInt32(-1300, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.FRIEND_REQUESTLIST_MAX:
                ProtoBuf.ProtoWriter.WriteInt32(-1301, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_FRIEND_REQUEST:
                ProtoBuf.ProtoWriter.WriteInt32(-1302, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.RECIVE_FRIEND_RECEIVELIST_MAX:
                ProtoBuf.ProtoWriter.WriteInt32(-1303, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.FRIEND_NOT_HAVE_RECIVELIST:
                ProtoBuf.ProtoWriter.WriteInt32(-1400, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.FRIEND_LIST_MAX:
                ProtoBuf.ProtoWriter.WriteInt32(-1401, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ACCEPT_FRIEND_FRIENDLIST_MAX:
                ProtoBuf.ProtoWriter.WriteInt32(-1402, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.NOT_FRIENDS:
                ProtoBuf.ProtoWriter.WriteInt32(-1500, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.FRIEND_NOT_HAVE_REQUSETLIST:
                ProtoBuf.ProtoWriter.WriteInt32(-1600, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.DUPLICATE_ROOM_GUID:
                ProtoBuf.ProtoWriter.WriteInt32(-1700, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ROOM_GUID_NOT_FOUNDED:
                ProtoBuf.ProtoWriter.WriteInt32(-1701, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PLAYER_ENTER_INFO_NOT_FOUNDED:
                ProtoBuf.ProtoWriter.WriteInt32(-1702, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_MAX_EXTENDED_INVEN:
                ProtoBuf.ProtoWriter.WriteInt32(-1800, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_RESEARCH_TIME:
                ProtoBuf.ProtoWriter.WriteInt32(-1900, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.NOT_REGISTER_BEFORE_RESEARCH:
                ProtoBuf.ProtoWriter.WriteInt32(-1901, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_REGISTERED_RESEARCH:
                ProtoBuf.ProtoWriter.WriteInt32(-1902, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_APPLIED_RESEARCH:
                // Single-value blocks such as -2100, -2200, -2300 and -2400 each hold one member.
                ProtoBuf.ProtoWriter.WriteInt32(-2000, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.NOT_REGISTERED_RESEARCH:
                ProtoBuf.ProtoWriter.WriteInt32(-2001, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.SKIP_BEFORE_RESEARCH:
                ProtoBuf.ProtoWriter.WriteInt32(-2100, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_MOSTLATE_RESEARCH:
                ProtoBuf.ProtoWriter.WriteInt32(-2200, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.NOT_EQUIP_ITEM:
                ProtoBuf.ProtoWriter.WriteInt32(-2300, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ATTENDANCE_NOT_TIME:
                ProtoBuf.ProtoWriter.WriteInt32(-2400, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ONE_AREA_IS_NOT_ABLE_TO_TRANSFER:
                // The -2500 block runs from -2500 to -2506.
                ProtoBuf.ProtoWriter.WriteInt32(-2500, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.IS_NO_DIFFERENCE_OF_ONEAREA:
                ProtoBuf.ProtoWriter.WriteInt32(-2501, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_ITEMTYPE:
                ProtoBuf.ProtoWriter.WriteInt32(-2502, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ITEM_IS_NOT_TRANSFER_MATERIAL:
                ProtoBuf.ProtoWriter.WriteInt32(-2503, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ITEM_IS_NOT_TOP_GRADE:
                ProtoBuf.ProtoWriter.WriteInt32(-2504, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_ITEM_IS_D_GRADE:
                ProtoBuf.ProtoWriter.WriteInt32(-2505, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_IS_NOT_MACHED:
                ProtoBuf.ProtoWriter.WriteInt32(-2506, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.RESEND_GIFT:
                ProtoBuf.ProtoWriter.WriteInt32(-2600, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_STATUS_ERROR:
                ProtoBuf.ProtoWriter.WriteInt32(-2700, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_RESULT_IS_NONE:
                ProtoBuf.ProtoWriter.WriteInt32(-2701, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_EXCEPTION:
                ProtoBuf.ProtoWriter.WriteInt32(-2072, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_RESULT_ERROR:
                ProtoBuf.ProtoWriter.WriteInt32(-2073, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.REQUEST_DATA_IS_NONE:
                ProtoBuf.ProtoWriter.WriteInt32(-2074, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_SAFETY_STAGE:
                ProtoBuf.ProtoWriter.WriteInt32(-2800, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_INVENTORY_IS_MAX:
                // The -2900 block is the largest one here, running from -2900 through -2915 in
                // steps of one.
                ProtoBuf.ProtoWriter.WriteInt32(-2900, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.CASH_IS_MAX:
                ProtoBuf.ProtoWriter.WriteInt32(-2901, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.GOLD_IS_MAX:
                ProtoBuf.ProtoWriter.WriteInt32(-2902, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.SOCIALPOINT_IS_MAX:
                ProtoBuf.ProtoWriter.WriteInt32(-2903, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.TICKE_IS_MAX:
                ProtoBuf.ProtoWriter.WriteInt32(-2904, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.MEDAL_IS_MAX:
                ProtoBuf.ProtoWriter.WriteInt32(-2905, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.COUPON_IS_MAX:
                ProtoBuf.ProtoWriter.WriteInt32(-2906, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.WALLET_IS_MAX:
                ProtoBuf.ProtoWriter.WriteInt32(-2907, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.TICKET_IS_MAXIMUM_VALUE:
                ProtoBuf.ProtoWriter.WriteInt32(-2908, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_BUY:
                ProtoBuf.ProtoWriter.WriteInt32(-2909, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.IS_REWARD_PERIOD_REMAINS:
                ProtoBuf.ProtoWriter.WriteInt32(-2910, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.IS_OVER_BUY_LEVEL:
                ProtoBuf.ProtoWriter.WriteInt32(-2911, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.IS_OVER_FREE_BUY_COUNT:
                ProtoBuf.ProtoWriter.WriteInt32(-2912, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.UNKNOW_ORDERID:
                ProtoBuf.ProtoWriter.WriteInt32(-2913, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.UNKNOW_RECEIPT:
                ProtoBuf.ProtoWriter.WriteInt32(-2914, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_COMPLETED_STATUS:
                ProtoBuf.ProtoWriter.WriteInt32(-2915, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.REQUEST_PARAMETER_IS_NOT_NORMAL:
                // The -3000 block runs from -3000 to -3009, followed by -3100 to -3102 and finally
                // -3200.
                ProtoBuf.ProtoWriter.WriteInt32(-3000, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.CAN_NOT_REVENGE:
                ProtoBuf.ProtoWriter.WriteInt32(-3001, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.DUEL_ENTER_INFO_IS_NONE:
                ProtoBuf.ProtoWriter.WriteInt32(-3002, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.DUEL_RESULT_IS_NOT_MATCH_ON_SERVER:
                ProtoBuf.ProtoWriter.WriteInt32(-3003, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.DUEL_STATUS_IS_NOT_MATCHED:
                ProtoBuf.ProtoWriter.WriteInt32(-3004, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.DUEL_STATUS_IS_NOT_PREPARE:
                ProtoBuf.ProtoWriter.WriteInt32(-3005, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.AI_MATCHING_FAIL:
                ProtoBuf.ProtoWriter.WriteInt32(-3006, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.REJECTED_DUEL_REVENGE:
                ProtoBuf.ProtoWriter.WriteInt32(-3007, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.MATCH_USERINFO_IS_NONE:
                ProtoBuf.ProtoWriter.WriteInt32(-3008, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.MATCH_USER_ENTER_INFO_IS_NONE:
                ProtoBuf.ProtoWriter.WriteInt32(-3009, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.UNKOWN_REGTYPE:
                ProtoBuf.ProtoWriter.WriteInt32(-3100, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_INSERTED_REGID:
                ProtoBuf.ProtoWriter.WriteInt32(-3101, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.NOT_REGISTERED_ID:
                ProtoBuf.ProtoWriter.WriteInt32(-3102, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_COMPLETE_TUTORIAL:
                ProtoBuf.ProtoWriter.WriteInt32(-3200, b);
                break;
			// Any value of g that matches no case, such as an integer cast to PACKETRESULT that
			// names no member, ends up here.
			default:
                // ThrowEnumException receives the writer and the boxed value so the error can
                // report it. The field 1 header has already been written at this point, so
                // whatever b holds is not a complete message and should not be sent.
                ProtoBuf.ProtoWriter.ThrowEnumException(b, (object)g);
                break;
		}
        // synapse_inventory is optional on the wire: a null value writes nothing for field 2, not
        // even a header, and a reader will see the field as absent.
        dystopia.protocol.synapseinventory.SynapseInventory h = a.synapse_inventory;
        if ((object)h != null)
        {
            // WireType.String is protobuf's length-delimited type, used here for an embedded
            // message; the length prefix itself is handled by the sub-item calls that follow.
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, b);
            dystopia.protocol.synapseinventory.SynapseInventory g2;
            // StartSubItem opens the nested message in b and returns a token that must be handed
            // back to EndSubItem. The length of the nested bytes is not known until the child has
            // been written, which is why the body has to sit between these two calls.
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(g2 = h, b);
            // The overload is chosen at compile time from the static type of g2, so this call goes
            // to the SynapseInventory writer of this partial class and not back into this method.
            Write(g2, b);
            // Closing with the same token finishes the nested message so field 3 starts outside
            // it; skipping this call or reordering it after the next field would leave the nesting
            // open.
            ProtoBuf.ProtoWriter.EndSubItem(token, b);
        }
        // wallet follows the same optional pattern as field 2: null means no field 3 at all.
        dystopia.protocol.constant.Wallet i = a.wallet;
        if ((object)i != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, b);
            dystopia.protocol.constant.Wallet g2;
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(g2 = i, b);
            // Resolved to the Wallet overload by the static type of g2, which is declared
            // separately in this block so each block has its own local.
            Write(g2, b);
            ProtoBuf.ProtoWriter.EndSubItem(token, b);
        }
        // quests is written as a repeated, unpacked field: a null list and an empty list both
        // produce no field 4 bytes, so a reader cannot tell the two apart.
        List<dystopia.protocol.quest.Quest> j = a.quests;
        if (j != null)
        {
	        // The List<T>.Enumerator struct is used directly, so no enumerator object is
	        // allocated. If the list is modified while this loop runs, MoveNext throws
	        // InvalidOperationException, which is List<T>'s standard behaviour.
	        List<dystopia.protocol.quest.Quest>.Enumerator en = j.GetEnumerator();
            while (en.MoveNext())
            {
                dystopia.protocol.quest.Quest k = en.Current;
                // Every element gets its own field 4 header and its own length prefix; three
                // quests, for example, produce three separate field 4 entries, in list order.
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, b);
                dystopia.protocol.quest.Quest g2;
                // A fresh token is taken for each element and closed before the next MoveNext, so
                // the elements never nest inside one another.
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(g2 = k, b);
                // Goes to the Quest overload by the static type of g2; nothing in this loop checks
                // k for null before it is passed on.
                Write(g2, b);
                ProtoBuf.ProtoWriter.EndSubItem(token, b);
            }
        }
        // Any extension data held by the instance is written after fields 1 to 4, so those fields
        // always come first in the output, ahead of anything appended here.
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
}
