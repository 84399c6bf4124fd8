/*
 * Serializes an RAddNewCharacter message with protobuf-net's ProtoWriter, as one static Write
 * overload of the partial ProtoBufDLL type model. It first rejects any object whose runtime type
 * is not exactly RAddNewCharacter. It then writes the result enum as field 1, translating each
 * named member into a fixed wire number through a switch. Next it writes the character as field 2,
 * nested as a length-delimited sub-message through the Character overload of Write, but only when
 * the character is not null. It ends by appending any extension data held on the object, so the
 * order on the wire is field 1, field 2, then extensions.
 */
using System;
using dystopia.protocol;
using packetresult = dystopia.protocol.packetresult;

public sealed partial class ProtoBufDLL : ProtoBuf.Meta.TypeModel
{

	/// <summary>
	/// Writes every field of a into the writer b and returns nothing. A null a fails at the first
	/// a.GetType() call with a NullReferenceException before anything is written. The caller owns
	/// b, and any enclosing sub-item token stays open around this call. Bytes go straight into b,
	/// so a throw partway through leaves whatever was already written in the writer's buffer.
	/// </summary>
	private static void Write(dystopia.protocol.character.RAddNewCharacter a, ProtoBuf.ProtoWriter b)
	{
		// The test compares exact types, not assignability. A class derived from RAddNewCharacter
		// therefore fails here even though it would pass an 'is' test, because this writer knows
		// only the fields of the exact type.
		if (a.GetType() != typeof(dystopia.protocol.character.RAddNewCharacter))
		{
			// ThrowUnexpectedSubtype throws, so the writes below never run for a mismatched type
			// and b is left untouched by this call.
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dystopia.protocol.character.RAddNewCharacter), a.GetType());
		}

		// The result is read once into a local, so the switch and the exception in its default
		// branch both see the same value.
		dystopia.protocol.packetresult.PACKETRESULT result = a.result;
		// The field 1 header is written unconditionally, before the value is known to be valid, so
		// RESULT_OK is sent too and is not dropped as a default. With field number 1 and wire type
		// Variant, the tag is the single byte 0x08, computed as (1 << 3) | 0.
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
		// Each case selects a literal wire number by enum member name, with no cast of the enum to
		// int. A reader must use the same member-to-number table to decode field 1. The numbers
		// are not consecutive, so a new member needs its own case with its own literal, and
		// reordering the cases changes nothing on the wire.
		switch (result)
		{
			// Any value with no case below, such as a member added to PACKETRESULT without a
			// matching case here or an out-of-range cast, ends here. ThrowEnumException throws,
			// and at that point the field 1 tag byte has already gone into b with no value after
			// it.
			default:
			{
				ProtoBuf.ProtoWriter.ThrowEnumException(b, result);
				break;
			}
			// Zero is the only non-negative value among the first cases. As a varint it takes one
			// byte, so a successful result costs two bytes on the wire: 0x08 0x00.
			case packetresult.PACKETRESULT.RESULT_OK:
			{
				ProtoBuf.ProtoWriter.WriteInt32(0, b);
				break;
			}
			// WriteInt32 with the Variant wire type sign-extends a negative int to 64 bits before
			// varint encoding. -1 therefore becomes ten bytes, nine 0xFF followed by 0x01, and
			// with the tag the field takes eleven bytes.
			case packetresult.PACKETRESULT.UNKNOWN_ERROR:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-1, b);
				break;
			}
			// -2 is encoded the same way: 0xFE, eight 0xFF, then 0x01. Every negative code in this
			// switch takes ten value bytes, however small its magnitude.
			case packetresult.PACKETRESULT.VERSION_IS_LOWER:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-2, b);
				break;
			}
			case packetresult.PACKETRESULT.GAMEDATA_VERSION_IS_NOT_MATCHED:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-3, b);
				break;
			}
			// The numbers jump here from -3 to -10. Adjacent cases are not guaranteed to differ by
			// one, so read each literal as written rather than counting from its neighbours.
			case packetresult.PACKETRESULT.PACKET_ERROR:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-10, b);
				break;
			}
			case packetresult.PACKETRESULT.INVALIDE_PLATFORM_ERROR:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-11, b);
				break;
			}
			case packetresult.PACKETRESULT.DB_SELECTION_FAILED:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-12, b);
				break;
			}
			case packetresult.PACKETRESULT.COST_NOT_ENOUGH:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-13, b);
				break;
			}
			case packetresult.PACKETRESULT.COST_LIMIT_OVER:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-14, b);
				break;
			}
			case packetresult.PACKETRESULT.COST_NOT_MATCHED:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-15, b);
				break;
			}
			case packetresult.PACKETRESULT.COST_TYPE_NOT_MATCHED:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-16, b);
				break;
			}
			case packetresult.PACKETRESULT.NOT_END_TIME:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-17, b);
				break;
			}
			case packetresult.PACKETRESULT.CHARACTER_STATUS_IS_NOT_NORMAL:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-18, b);
				break;
			}
			case packetresult.PACKETRESULT.STATUS_NOT_ENTER:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-19, b);
				break;
			}
			case packetresult.PACKETRESULT.ABNORMAL_VALUES:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-20, b);
				break;
			}
			case packetresult.PACKETRESULT.REQUESTDATA_NOT_MATCHED:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-21, b);
				break;
			}
			case packetresult.PACKETRESULT.DATA_SELECTION_FAILED:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-22, b);
				break;
			}
			case packetresult.PACKETRESULT.UNKNOWN_REWARD_TYPE:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-23, b);
				break;
			}
			case packetresult.PACKETRESULT.CHARACTER_NOT_MATCHED:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-24, b);
				break;
			}
			case packetresult.PACKETRESULT.ITEM_NOT_MATCHED:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-25, b);
				break;
			}
			case packetresult.PACKETRESULT.EXPIRE_TIME_OUT:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-26, b);
				break;
			}
			case packetresult.PACKETRESULT.EXCEEDING_USE_COUNT:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-27, b);
				break;
			}
			case packetresult.PACKETRESULT.ITEM_IS_LOCKED:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-28, b);
				break;
			}
			case packetresult.PACKETRESULT.ITEM_STATUS_IS_EQUIP:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-29, b);
				break;
			}
			case packetresult.PACKETRESULT.USE_COUNT_REMAINS:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-30, b);
				break;
			}
			case packetresult.PACKETRESULT.CHARACTER_LEVEL_IS_NOT_UNLOCKED:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-31, b);
				break;
			}
			case packetresult.PACKETRESULT.SYNAPSE_NOT_MATCHED:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-32, b);
				break;
			}
			case packetresult.PACKETRESULT.MATERIAL_IS_NOT_MATERIALTYPE:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-33, b);
				break;
			}
			case packetresult.PACKETRESULT.MATERIAL_ITEM_NOT_ENOUGH:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-34, b);
				break;
			}
			case packetresult.PACKETRESULT.MATERIAL_ITEM_COUNT_DIFFERENT:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-35, b);
				break;
			}
			case packetresult.PACKETRESULT.INVENTORY_IS_FULL:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-36, b);
				break;
			}
			case packetresult.PACKETRESULT.UNKNOWN_USER:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-37, b);
				break;
			}
			case packetresult.PACKETRESULT.ITEM_DOES_NOT_EXIST:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-38, b);
				break;
			}
			// -100 is encoded in the same ten-byte form as -1. The size of each negative code has
			// no effect on message length, so every negative result is the same length on the
			// wire.
			case packetresult.PACKETRESULT.ACCOUNT_INFO_IS_NONE:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-100, b);
				break;
			}
			case packetresult.PACKETRESULT.PASSWORD_NOT_MATCHED:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-101, b);
				break;
			}
			case packetresult.PACKETRESULT.ALEADY_GENERATED_ACCOUNT_ID:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-200, b);
				break;
			}
			case packetresult.PACKETRESULT.DUPLICATED_NICKNAME:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-201, b);
				break;
			}
			case packetresult.PACKETRESULT.CAN_TAKES_GOLD_OVER:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-300, b);
				break;
			}
			case packetresult.PACKETRESULT.STAGE_STATUS_IS_NOT_NORMAL:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-301, b);
				break;
			}
			case packetresult.PACKETRESULT.CAN_TAKES_EXP_OVER:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-302, b);
				break;
			}
			case packetresult.PACKETRESULT.UNKNOWN_ENEMY_DROP_ITEM:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-303, b);
				break;
			}
			case packetresult.PACKETRESULT.BEFORE_STAGE_NOT_CLEARED:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-304, b);
				break;
			}
			case packetresult.PACKETRESULT.ENEMY_DROP_ITEM_LIMIT_OVER:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-305, b);
				break;
			}
			case packetresult.PACKETRESULT.ALREADY_ENTER_TRAINING:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-400, b);
				break;
			}
			case packetresult.PACKETRESULT.TRAINING_STATUS_IS_NOT_TRAINING:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-401, b);
				break;
			}
			case packetresult.PACKETRESULT.IMPOSSIBLE_TRAINING_CHARACTER_LEVEL:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-402, b);
				break;
			}
			case packetresult.PACKETRESULT.SKILLPOINT_NOT_ENOUGH:
			{
				ProtoBuf.ProtoWriter.WriteInt32(500, b);
				break;
			}
			case packetresult.PACKETRESULT.ALREADY_LEARNED_SKILL:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-501, b);
				break;
			}
			case packetresult.PACKETRESULT.ACTIVE_LEVEL_IS_OVER:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-502, b);
				break;
			}
			case packetresult.PACKETRESULT.DUPLICATED_LEADING_SKILL:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-503, b);
				break;
			}
			case packetresult.PACKETRESULT.NOT_LEARN_LEADINGSKILL:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-504, b);
				break;
			}
			case packetresult.PACKETRESULT.SKILL_POINT_NOT_MATCHED:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-505, b);
				break;
			}
			case packetresult.PACKETRESULT.SKILL_CATEGORY_NOT_MATCHED:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-506, b);
				break;
			}
			case packetresult.PACKETRESULT.SKILL_CHARACTERID_NOT_MATCHED:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-507, b);
				break;
			}
			case packetresult.PACKETRESULT.QUEST_STATUS_IS_NOT_STANBY:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-600, b);
				break;
			}
			case packetresult.PACKETRESULT.ITEM_SELL_COUNT_NOT_ENOUGH:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-700, b);
				break;
			}
			case packetresult.PACKETRESULT.IMPOSSIBLE_REINFORCE_ITEM:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-800, b);
				break;
			}
			case packetresult.PACKETRESULT.IMPOSSIBLE_MATERIAL_ITEM:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-801, b);
				break;
			}
			case packetresult.PACKETRESULT.REINFORCE_ITEM_ISLOCK:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-802, b);
				break;
			}
			case packetresult.PACKETRESULT.REINFORCE_ITEM_MAXIMUN_REINFORCENUM:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-803, b);
				break;
			}
			case packetresult.PACKETRESULT.DIFFERENT_ITEMCOLUMNTYPE:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-804, b);
				break;
			}
			case packetresult.PACKETRESULT.ENTERED_PRESET_IS_NOT_MATCHED:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-900, b);
				break;
			}
			case packetresult.PACKETRESULT.TAKEGOLD_IS_UNDER_THAN_KILLINFO:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-901, b);
				break;
			}
			case packetresult.PACKETRESULT.TAKEGOLD_IS_OVER_THAN_KILLINFO:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-902, b);
				break;
			}
			case packetresult.PACKETRESULT.DIFFERENT_TAKESEXPSUM_AND_TAKEEXP:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-903, b);
				break;
			}
			// From here the magnitudes pass 999. As negative varints they still take exactly ten
			// bytes, so nothing about the encoding changes as the numbers grow.
			case packetresult.PACKETRESULT.LASTE_CLEARDED_STAGE_IS_NOT_UNLOCKED:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-1000, b);
				break;
			}
			case packetresult.PACKETRESULT.CLEAR_REWARD_INFO_IS_NONE:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-1010, b);
				break;
			}
			case packetresult.PACKETRESULT.ALREADY_TAKED_CLEAR_REWARD:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-1011, b);
				break;
			}
			case packetresult.PACKETRESULT.SLOT_IS_NOT_EMPTY:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-1110, b);
				break;
			}
			case packetresult.PACKETRESULT.HAVE_SLOT_IS_EMPTY:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-1111, b);
				break;
			}
			case packetresult.PACKETRESULT.HAVE_SLOT_OVER:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-1112, b);
				break;
			}
			case packetresult.PACKETRESULT.IS_FIRST_CHARCTER_SLOT:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-1113, b);
				break;
			}
			case packetresult.PACKETRESULT.SLOT_IS_MAX:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-1120, b);
				break;
			}
			case packetresult.PACKETRESULT.SLOT_IS_EMPTY:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-1130, b);
				break;
			}
			case packetresult.PACKETRESULT.SELECTED_CHARACTER_CAN_NOT_DELETE:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-1140, b);
				break;
			}
			case packetresult.PACKETRESULT.CHARACTER_MUST_HAVE_ONE_MORE:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-1141, b);
				break;
			}
			case packetresult.PACKETRESULT.IMPOSSIBLE_REEVALUATE_ITEM:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-1150, b);
				break;
			}
			case packetresult.PACKETRESULT.EVOLUTION_ITEM_GRADE_IS_S:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-1160, b);
				break;
			}
			case packetresult.PACKETRESULT.REINFORCE_IS_NOT_FIVE:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-1161, b);
				break;
			}
			case packetresult.PACKETRESULT.EVOLUTION_ID_DOSE_NOT_EXISTS:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-1162, b);
				break;
			}
			case packetresult.PACKETRESULT.IS_NOT_AVAILABLE_LEVEL:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-1170, b);
				break;
			}
			case packetresult.PACKETRESULT.ALREADY_SYNAPSE_EQUIPPED:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-1171, b);
				break;
			}
			case packetresult.PACKETRESULT.ALREADY_SYNAPSE_CLEAR:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-1172, b);
				break;
			}
			case packetresult.PACKETRESULT.ALREADY_ANOTHER_SYNAPSE_EQUIPPED:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-1173, b);
				break;
			}
			case packetresult.PACKETRESULT.NOT_OPEN_SYNAPSE_SLOT:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-1174, b);
				break;
			}
			case packetresult.PACKETRESULT.NOT_MATCHED_CATEGORY:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-1175, b);
				break;
			}
			case packetresult.PACKETRESULT.NOT_SLOT_OPEN_LEVEL:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-1176, b);
				break;
			}
			case packetresult.PACKETRESULT.SYNAPSE_COUNT_NOT_ENOUGH:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-1180, b);
				break;
			}
			case packetresult.PACKETRESULT.SYNAPSE_ALREADY_MAX_LEVEL:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-1181, b);
				break;
			}
			case packetresult.PACKETRESULT.SYNAPSE_EVOLUTION_LEVEL_IS_MAX:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-1190, b);
				break;
			}
			case packetresult.PACKETRESULT.UNKNOW_SYNAPSE_MATERIAL:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-1191, b);
				break;
			}
			case packetresult.PACKETRESULT.SYNAOSESLOT_PERIOD_LEFT:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-1200, b);
				break;
			}
			case packetresult.PACKETRESULT.NOT_SALE_SLOT_ID:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-1201, b);
				break;
			}
			// Each case writes exactly one varint and then breaks. No case falls through into the
			// next, so exactly one number follows the field 1 tag whenever the value is listed.
			case packetresult.PACKETRESULT.ALREADY_FRIEND:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-1300, b);
				break;
			}
			case packetresult.PACKETRESULT.FRIEND_REQUESTLIST_MAX:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-1301, b);
				break;
			}
			case packetresult.PACKETRESULT.ALREADY_FRIEND_REQUEST:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-1302, b);
				break;
			}
			case packetresult.PACKETRESULT.RECIVE_FRIEND_RECEIVELIST_MAX:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-1303, b);
				break;
			}
			case packetresult.PACKETRESULT.FRIEND_NOT_HAVE_RECIVELIST:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-1400, b);
				break;
			}
			case packetresult.PACKETRESULT.FRIEND_LIST_MAX:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-1401, b);
				break;
			}
			case packetresult.PACKETRESULT.ACCEPT_FRIEND_FRIENDLIST_MAX:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-1402, b);
				break;
			}
			case packetresult.PACKETRESULT.NOT_FRIENDS:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-1500, b);
				break;
			}
			case packetresult.PACKETRESULT.FRIEND_NOT_HAVE_REQUSETLIST:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-1600, b);
				break;
			}
			case packetresult.PACKETRESULT.DUPLICATE_ROOM_GUID:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-1700, b);
				break;
			}
			case packetresult.PACKETRESULT.ROOM_GUID_NOT_FOUNDED:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-1701, b);
				break;
			}
			case packetresult.PACKETRESULT.PLAYER_ENTER_INFO_NOT_FOUNDED:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-1702, b);
				break;
			}
			case packetresult.PACKETRESULT.ALREADY_MAX_EXTENDED_INVEN:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-1800, b);
				break;
			}
			case packetresult.PACKETRESULT.NOT_ENOUGH_RESEARCH_TIME:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-1900, b);
				break;
			}
			case packetresult.PACKETRESULT.NOT_REGISTER_BEFORE_RESEARCH:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-1901, b);
				break;
			}
			case packetresult.PACKETRESULT.ALREADY_REGISTERED_RESEARCH:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-1902, b);
				break;
			}
			case packetresult.PACKETRESULT.ALREADY_APPLIED_RESEARCH:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-2000, b);
				break;
			}
			case packetresult.PACKETRESULT.NOT_REGISTERED_RESEARCH:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-2001, b);
				break;
			}
			case packetresult.PACKETRESULT.SKIP_BEFORE_RESEARCH:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-2100, b);
				break;
			}
			case packetresult.PACKETRESULT.IS_NOT_MOSTLATE_RESEARCH:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-2200, b);
				break;
			}
			case packetresult.PACKETRESULT.NOT_EQUIP_ITEM:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-2300, b);
				break;
			}
			case packetresult.PACKETRESULT.ATTENDANCE_NOT_TIME:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-2400, b);
				break;
			}
			case packetresult.PACKETRESULT.ONE_AREA_IS_NOT_ABLE_TO_TRANSFER:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-2500, b);
				break;
			}
			case packetresult.PACKETRESULT.IS_NO_DIFFERENCE_OF_ONEAREA:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-2501, b);
				break;
			}
			case packetresult.PACKETRESULT.DIFFERENT_ITEMTYPE:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-2502, b);
				break;
			}
			case packetresult.PACKETRESULT.ITEM_IS_NOT_TRANSFER_MATERIAL:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-2503, b);
				break;
			}
			case packetresult.PACKETRESULT.ITEM_IS_NOT_TOP_GRADE:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-2504, b);
				break;
			}
			case packetresult.PACKETRESULT.MATERIAL_ITEM_IS_D_GRADE:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-2505, b);
				break;
			}
			case packetresult.PACKETRESULT.MATERIAL_IS_NOT_MACHED:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-2506, b);
				break;
			}
			case packetresult.PACKETRESULT.RESEND_GIFT:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-2600, b);
				break;
			}
			case packetresult.PACKETRESULT.RESPONSE_STATUS_ERROR:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-2700, b);
				break;
			}
			case packetresult.PACKETRESULT.RESPONSE_RESULT_IS_NONE:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-2701, b);
				break;
			}
			case packetresult.PACKETRESULT.RESPONSE_EXCEPTION:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-2072, b);
				break;
			}
			case packetresult.PACKETRESULT.RESPONSE_RESULT_ERROR:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-2073, b);
				break;
			}
			case packetresult.PACKETRESULT.REQUEST_DATA_IS_NONE:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-2074, b);
				break;
			}
			case packetresult.PACKETRESULT.IS_NOT_SAFETY_STAGE:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-2800, b);
				break;
			}
			case packetresult.PACKETRESULT.SYNAPSE_INVENTORY_IS_MAX:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-2900, b);
				break;
			}
			case packetresult.PACKETRESULT.CASH_IS_MAX:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-2901, b);
				break;
			}
			case packetresult.PACKETRESULT.GOLD_IS_MAX:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-2902, b);
				break;
			}
			case packetresult.PACKETRESULT.SOCIALPOINT_IS_MAX:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-2903, b);
				break;
			}
			case packetresult.PACKETRESULT.TICKE_IS_MAX:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-2904, b);
				break;
			}
			case packetresult.PACKETRESULT.MEDAL_IS_MAX:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-2905, b);
				break;
			}
			case packetresult.PACKETRESULT.COUPON_IS_MAX:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-2906, b);
				break;
			}
			case packetresult.PACKETRESULT.WALLET_IS_MAX:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-2907, b);
				break;
			}
			case packetresult.PACKETRESULT.TICKET_IS_MAXIMUM_VALUE:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-2908, b);
				break;
			}
			case packetresult.PACKETRESULT.ALREADY_BUY:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-2909, b);
				break;
			}
			case packetresult.PACKETRESULT.IS_REWARD_PERIOD_REMAINS:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-2910, b);
				break;
			}
			case packetresult.PACKETRESULT.IS_OVER_BUY_LEVEL:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-2911, b);
				break;
			}
			case packetresult.PACKETRESULT.IS_OVER_FREE_BUY_COUNT:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-2912, b);
				break;
			}
			case packetresult.PACKETRESULT.UNKNOW_ORDERID:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-2913, b);
				break;
			}
			case packetresult.PACKETRESULT.UNKNOW_RECEIPT:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-2914, b);
				break;
			}
			case packetresult.PACKETRESULT.ALREADY_COMPLETED_STATUS:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-2915, b);
				break;
			}
			// The cases keep the same shape throughout the switch: the member name is matched, and
			// one literal is written. A case that is edited or added must also keep its break,
			// because C# rejects a fall-through from a non-empty section at compile time.
			case packetresult.PACKETRESULT.REQUEST_PARAMETER_IS_NOT_NORMAL:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-3000, b);
				break;
			}
			case packetresult.PACKETRESULT.CAN_NOT_REVENGE:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-3001, b);
				break;
			}
			case packetresult.PACKETRESULT.DUEL_ENTER_INFO_IS_NONE:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-3002, b);
				break;
			}
			case packetresult.PACKETRESULT.DUEL_RESULT_IS_NOT_MATCH_ON_SERVER:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-3003, b);
				break;
			}
			case packetresult.PACKETRESULT.DUEL_STATUS_IS_NOT_MATCHED:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-3004, b);
				break;
			}
			case packetresult.PACKETRESULT.DUEL_STATUS_IS_NOT_PREPARE:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-3005, b);
				break;
			}
			case packetresult.PACKETRESULT.AI_MATCHING_FAIL:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-3006, b);
				break;
			}
			case packetresult.PACKETRESULT.REJECTED_DUEL_REVENGE:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-3007, b);
				break;
			}
			case packetresult.PACKETRESULT.MATCH_USERINFO_IS_NONE:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-3008, b);
				break;
			}
			case packetresult.PACKETRESULT.MATCH_USER_ENTER_INFO_IS_NONE:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-3009, b);
				break;
			}
			case packetresult.PACKETRESULT.UNKOWN_REGTYPE:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-3100, b);
				break;
			}
			case packetresult.PACKETRESULT.ALREADY_INSERTED_REGID:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-3101, b);
				break;
			}
			case packetresult.PACKETRESULT.NOT_REGISTERED_ID:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-3102, b);
				break;
			}
			// This is the last listed member. Anything outside the listed set reaches the default
			// branch above, so adding a case here is the only way to let a new member serialize.
			case packetresult.PACKETRESULT.ALREADY_COMPLETE_TUTORIAL:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-3200, b);
				break;
			}
		}
		// The character is read once into a local, so the null test, the StartSubItem call and the
		// nested Write call all use the same reference.
		dystopia.protocol.character.Character character = a.character;
		// A null character writes nothing for field 2. A reader then sees no field 2 at all, not
		// an empty sub-message, and a message with only a result stays short, for example 0x08
		// 0x00 for RESULT_OK.
		if (character != null)
		{
			// Field 2 uses the String wire type, the length-delimited form used for nested
			// messages. Its tag is the single byte 0x12, computed as (2 << 3) | 2.
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, b);
			// StartSubItem opens a length-delimited region for character and returns a token that
			// records where it began. protobuf-net fills in the byte length of everything written
			// until the matching EndSubItem, which puts the length prefix in front of the nested
			// bytes.
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(character, b);
			// This call resolves to the Character overload of Write, which writes the character's
			// own fields into the same writer b inside the open sub-item. Any sub-items it opens
			// must close before control returns here.
			Write(character, b);
			// The token from StartSubItem closes the region, so the pair must stay matched and in
			// this order. Writing more to b between the nested Write and this call would be
			// counted inside the character's length.
			ProtoBuf.ProtoWriter.EndSubItem(token, b);
		}
		// AppendExtensionData runs after both known fields, so any extension fields carried by the
		// object follow them in the output. Moving this call earlier would change the byte order
		// of the message.
		ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
	}
}
