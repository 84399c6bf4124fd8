/*
 * Serializes an REnterGoldenStage response into protobuf wire format through protobuf-net's
 * ProtoWriter, as one piece of the partial ProtoBufDLL type model. The result enum is turned into
 * a fixed int32 by a large switch and written as field 1. The optional preset, wallet, drop-gold
 * list and quest list follow as fields 2 to 5. Nested messages are framed with StartSubItem and
 * EndSubItem and encoded by other Write overloads chosen by their static type. Any stored
 * extension data is appended last, after every known field.
 */
using System;
using System.Collections.Generic;
using dystopia.protocol.packetresult;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtoBufDLL : TypeModel
{
	/// <summary>
	/// Writes every field of obj to dest in ascending field-number order, 1 through 5, and then the
	/// extension data. Callers must already have a positioned ProtoWriter. When this runs as a
	/// nested message, the caller owns the surrounding StartSubItem/EndSubItem pair, as this method
	/// does for its own children further down.
	/// </summary>
	private static void Write(dystopia.protocol.stage.REnterGoldenStage obj, ProtoWriter dest)
	{
		// Compares exact runtime types, so a derived class is rejected here even though it would
		// be assignable to the parameter type.
		if (obj.GetType() != typeof(dystopia.protocol.stage.REnterGoldenStage))
		{
			// Raises through the TypeModel helper before any byte reaches dest. Nothing partial is
			// left in the stream for a subtype.
			TypeModel.ThrowUnexpectedSubtype(typeof(dystopia.protocol.stage.REnterGoldenStage), obj.GetType());
		}
		// The result is always written, including RESULT_OK, because every case and the default
		// emit the field 1 header. Each case pairs one enum member with a fixed wire integer
		// instead of casting the enum. The wire value therefore comes from this table and not from
		// the enum's underlying number, and a new enum member also needs a new case here.
		switch (obj.result)
		{
		// RESULT_OK is written as an explicit 0, which costs two bytes: 0x08 for field 1 as a
		// varint, then 0x00. Field 2 below, by contrast, is left out entirely when it is 0.
		case PACKETRESULT.RESULT_OK:
			// The header byte is (field 1 << 3) | wire type 0 = 0x08. Every case in this switch
			// repeats this same header before its value.
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			// Every case ends with break, so exactly one header and one value reach dest for any
			// listed result.
			ProtoWriter.WriteInt32(0, dest);
			break;
		// Negative int32 values in varint form are sign-extended to 64 bits. -1 becomes ten bytes
		// (FF FF FF FF FF FF FF FF FF 01) after the 0x08 header, so most error results in this
		// table take eleven bytes in total.
		case PACKETRESULT.UNKNOWN_ERROR:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-1, dest);
			break;
		case PACKETRESULT.VERSION_IS_LOWER:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-2, dest);
			break;
		case PACKETRESULT.GAMEDATA_VERSION_IS_NOT_MATCHED:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-3, dest);
			break;
		// From here on, the table's numbers are not contiguous: after -3 it continues at -10. A
		// reader maps them back through its own table, so each literal must stay exactly as
		// written or the two sides disagree.
		case PACKETRESULT.PACKET_ERROR:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-10, dest);
			break;
		case PACKETRESULT.INVALIDE_PLATFORM_ERROR:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-11, dest);
			break;
		case PACKETRESULT.DB_SELECTION_FAILED:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-12, dest);
			break;
		case PACKETRESULT.COST_NOT_ENOUGH:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-13, dest);
			break;
		case PACKETRESULT.COST_LIMIT_OVER:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-14, dest);
			break;
		case PACKETRESULT.COST_NOT_MATCHED:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-15, dest);
			break;
		case PACKETRESULT.COST_TYPE_NOT_MATCHED:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-16, dest);
			break;
		case PACKETRESULT.NOT_END_TIME:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-17, dest);
			break;
		case PACKETRESULT.CHARACTER_STATUS_IS_NOT_NORMAL:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-18, dest);
			break;
		case PACKETRESULT.STATUS_NOT_ENTER:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-19, dest);
			break;
		case PACKETRESULT.ABNORMAL_VALUES:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-20, dest);
			break;
		case PACKETRESULT.REQUESTDATA_NOT_MATCHED:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-21, dest);
			break;
		case PACKETRESULT.DATA_SELECTION_FAILED:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-22, dest);
			break;
		case PACKETRESULT.UNKNOWN_REWARD_TYPE:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-23, dest);
			break;
		case PACKETRESULT.CHARACTER_NOT_MATCHED:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-24, dest);
			break;
		case PACKETRESULT.ITEM_NOT_MATCHED:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-25, dest);
			break;
		case PACKETRESULT.EXPIRE_TIME_OUT:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-26, dest);
			break;
		case PACKETRESULT.EXCEEDING_USE_COUNT:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-27, dest);
			break;
		case PACKETRESULT.ITEM_IS_LOCKED:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-28, dest);
			break;
		case PACKETRESULT.ITEM_STATUS_IS_EQUIP:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-29, dest);
			break;
		case PACKETRESULT.USE_COUNT_REMAINS:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-30, dest);
			break;
		case PACKETRESULT.CHARACTER_LEVEL_IS_NOT_UNLOCKED:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-31, dest);
			break;
		case PACKETRESULT.SYNAPSE_NOT_MATCHED:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-32, dest);
			break;
		case PACKETRESULT.MATERIAL_IS_NOT_MATERIALTYPE:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-33, dest);
			break;
		case PACKETRESULT.MATERIAL_ITEM_NOT_ENOUGH:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-34, dest);
			break;
		case PACKETRESULT.MATERIAL_ITEM_COUNT_DIFFERENT:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-35, dest);
			break;
		case PACKETRESULT.INVENTORY_IS_FULL:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-36, dest);
			break;
		case PACKETRESULT.UNKNOWN_USER:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-37, dest);
			break;
		case PACKETRESULT.ITEM_DOES_NOT_EXIST:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-38, dest);
			break;
		// The next groups start at -100, -200 and -300, leaving gaps between bands. Inserting a
		// new case means picking its literal explicitly, since nothing is derived from the
		// position in the switch.
		case PACKETRESULT.ACCOUNT_INFO_IS_NONE:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-100, dest);
			break;
		case PACKETRESULT.PASSWORD_NOT_MATCHED:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-101, dest);
			break;
		// -200 encodes the same way as -1: the sign extension makes every negative literal ten
		// varint bytes, regardless of its size.
		case PACKETRESULT.ALEADY_GENERATED_ACCOUNT_ID:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-200, dest);
			break;
		case PACKETRESULT.DUPLICATED_NICKNAME:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-201, dest);
			break;
		// The codes from -300 onward are written exactly like the earlier ones. Only the literal
		// differs between cases.
		case PACKETRESULT.CAN_TAKES_GOLD_OVER:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-300, dest);
			break;
		case PACKETRESULT.STAGE_STATUS_IS_NOT_NORMAL:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-301, dest);
			break;
		case PACKETRESULT.CAN_TAKES_EXP_OVER:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-302, dest);
			break;
		case PACKETRESULT.UNKNOWN_ENEMY_DROP_ITEM:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-303, dest);
			break;
		case PACKETRESULT.BEFORE_STAGE_NOT_CLEARED:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-304, dest);
			break;
		case PACKETRESULT.ENEMY_DROP_ITEM_LIMIT_OVER:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-305, dest);
			break;
		case PACKETRESULT.ALREADY_ENTER_TRAINING:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-400, dest);
			break;
		case PACKETRESULT.TRAINING_STATUS_IS_NOT_TRAINING:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-401, dest);
			break;
		case PACKETRESULT.IMPOSSIBLE_TRAINING_CHARACTER_LEVEL:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-402, dest);
			break;
		case PACKETRESULT.SKILLPOINT_NOT_ENOUGH:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(500, dest);
			break;
		case PACKETRESULT.ALREADY_LEARNED_SKILL:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-501, dest);
			break;
		case PACKETRESULT.ACTIVE_LEVEL_IS_OVER:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-502, dest);
			break;
		case PACKETRESULT.DUPLICATED_LEADING_SKILL:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-503, dest);
			break;
		case PACKETRESULT.NOT_LEARN_LEADINGSKILL:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-504, dest);
			break;
		case PACKETRESULT.SKILL_POINT_NOT_MATCHED:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-505, dest);
			break;
		case PACKETRESULT.SKILL_CATEGORY_NOT_MATCHED:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-506, dest);
			break;
		case PACKETRESULT.SKILL_CHARACTERID_NOT_MATCHED:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-507, dest);
			break;
		case PACKETRESULT.QUEST_STATUS_IS_NOT_STANBY:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-600, dest);
			break;
		case PACKETRESULT.ITEM_SELL_COUNT_NOT_ENOUGH:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-700, dest);
			break;
		case PACKETRESULT.IMPOSSIBLE_REINFORCE_ITEM:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-800, dest);
			break;
		case PACKETRESULT.IMPOSSIBLE_MATERIAL_ITEM:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-801, dest);
			break;
		case PACKETRESULT.REINFORCE_ITEM_ISLOCK:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-802, dest);
			break;
		case PACKETRESULT.REINFORCE_ITEM_MAXIMUN_REINFORCENUM:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-803, dest);
			break;
		case PACKETRESULT.DIFFERENT_ITEMCOLUMNTYPE:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-804, dest);
			break;
		case PACKETRESULT.ENTERED_PRESET_IS_NOT_MATCHED:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-900, dest);
			break;
		case PACKETRESULT.TAKEGOLD_IS_UNDER_THAN_KILLINFO:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-901, dest);
			break;
		case PACKETRESULT.TAKEGOLD_IS_OVER_THAN_KILLINFO:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-902, dest);
			break;
		case PACKETRESULT.DIFFERENT_TAKESEXPSUM_AND_TAKEEXP:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-903, dest);
			break;
		// Literals of four digits follow. For example, -1000 still sign-extends to ten varint
		// bytes after the 0x08 header.
		case PACKETRESULT.LASTE_CLEARDED_STAGE_IS_NOT_UNLOCKED:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-1000, dest);
			break;
		case PACKETRESULT.CLEAR_REWARD_INFO_IS_NONE:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-1010, dest);
			break;
		case PACKETRESULT.ALREADY_TAKED_CLEAR_REWARD:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-1011, dest);
			break;
		case PACKETRESULT.SLOT_IS_NOT_EMPTY:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-1110, dest);
			break;
		case PACKETRESULT.HAVE_SLOT_IS_EMPTY:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-1111, dest);
			break;
		case PACKETRESULT.HAVE_SLOT_OVER:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-1112, dest);
			break;
		case PACKETRESULT.IS_FIRST_CHARCTER_SLOT:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-1113, dest);
			break;
		case PACKETRESULT.SLOT_IS_MAX:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-1120, dest);
			break;
		case PACKETRESULT.SLOT_IS_EMPTY:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-1130, dest);
			break;
		case PACKETRESULT.SELECTED_CHARACTER_CAN_NOT_DELETE:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-1140, dest);
			break;
		case PACKETRESULT.CHARACTER_MUST_HAVE_ONE_MORE:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-1141, dest);
			break;
		case PACKETRESULT.IMPOSSIBLE_REEVALUATE_ITEM:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-1150, dest);
			break;
		case PACKETRESULT.EVOLUTION_ITEM_GRADE_IS_S:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-1160, dest);
			break;
		case PACKETRESULT.REINFORCE_IS_NOT_FIVE:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-1161, dest);
			break;
		case PACKETRESULT.EVOLUTION_ID_DOSE_NOT_EXISTS:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-1162, dest);
			break;
		case PACKETRESULT.IS_NOT_AVAILABLE_LEVEL:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-1170, dest);
			break;
		case PACKETRESULT.ALREADY_SYNAPSE_EQUIPPED:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-1171, dest);
			break;
		case PACKETRESULT.ALREADY_SYNAPSE_CLEAR:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-1172, dest);
			break;
		case PACKETRESULT.ALREADY_ANOTHER_SYNAPSE_EQUIPPED:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-1173, dest);
			break;
		case PACKETRESULT.NOT_OPEN_SYNAPSE_SLOT:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-1174, dest);
			break;
		case PACKETRESULT.NOT_MATCHED_CATEGORY:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-1175, dest);
			break;
		case PACKETRESULT.NOT_SLOT_OPEN_LEVEL:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-1176, dest);
			break;
		case PACKETRESULT.SYNAPSE_COUNT_NOT_ENOUGH:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-1180, dest);
			break;
		case PACKETRESULT.SYNAPSE_ALREADY_MAX_LEVEL:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-1181, dest);
			break;
		case PACKETRESULT.SYNAPSE_EVOLUTION_LEVEL_IS_MAX:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-1190, dest);
			break;
		case PACKETRESULT.UNKNOW_SYNAPSE_MATERIAL:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-1191, dest);
			break;
		case PACKETRESULT.SYNAOSESLOT_PERIOD_LEFT:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-1200, dest);
			break;
		case PACKETRESULT.NOT_SALE_SLOT_ID:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-1201, dest);
			break;
		// The -1300 to -1600 cases each keep their own literal. The switch matches on the enum
		// member, so the order of the case labels has no effect on the output.
		case PACKETRESULT.ALREADY_FRIEND:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-1300, dest);
			break;
		case PACKETRESULT.FRIEND_REQUESTLIST_MAX:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-1301, dest);
			break;
		case PACKETRESULT.ALREADY_FRIEND_REQUEST:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-1302, dest);
			break;
		case PACKETRESULT.RECIVE_FRIEND_RECEIVELIST_MAX:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-1303, dest);
			break;
		case PACKETRESULT.FRIEND_NOT_HAVE_RECIVELIST:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-1400, dest);
			break;
		case PACKETRESULT.FRIEND_LIST_MAX:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-1401, dest);
			break;
		case PACKETRESULT.ACCEPT_FRIEND_FRIENDLIST_MAX:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-1402, dest);
			break;
		case PACKETRESULT.NOT_FRIENDS:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-1500, dest);
			break;
		case PACKETRESULT.FRIEND_NOT_HAVE_REQUSETLIST:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-1600, dest);
			break;
		// The -1700 to -2200 cases continue the table with the same header-then-value pattern.
		case PACKETRESULT.DUPLICATE_ROOM_GUID:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-1700, dest);
			break;
		case PACKETRESULT.ROOM_GUID_NOT_FOUNDED:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-1701, dest);
			break;
		case PACKETRESULT.PLAYER_ENTER_INFO_NOT_FOUNDED:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-1702, dest);
			break;
		case PACKETRESULT.ALREADY_MAX_EXTENDED_INVEN:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-1800, dest);
			break;
		case PACKETRESULT.NOT_ENOUGH_RESEARCH_TIME:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-1900, dest);
			break;
		case PACKETRESULT.NOT_REGISTER_BEFORE_RESEARCH:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-1901, dest);
			break;
		case PACKETRESULT.ALREADY_REGISTERED_RESEARCH:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-1902, dest);
			break;
		case PACKETRESULT.ALREADY_APPLIED_RESEARCH:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-2000, dest);
			break;
		case PACKETRESULT.NOT_REGISTERED_RESEARCH:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-2001, dest);
			break;
		case PACKETRESULT.SKIP_BEFORE_RESEARCH:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-2100, dest);
			break;
		case PACKETRESULT.IS_NOT_MOSTLATE_RESEARCH:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-2200, dest);
			break;
		case PACKETRESULT.NOT_EQUIP_ITEM:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-2300, dest);
			break;
		// Each of the -2400 to -2600 cases maps one member to one literal. The value written for a
		// member must match what the reading side expects for that member.
		case PACKETRESULT.ATTENDANCE_NOT_TIME:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-2400, dest);
			break;
		case PACKETRESULT.ONE_AREA_IS_NOT_ABLE_TO_TRANSFER:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-2500, dest);
			break;
		case PACKETRESULT.IS_NO_DIFFERENCE_OF_ONEAREA:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-2501, dest);
			break;
		case PACKETRESULT.DIFFERENT_ITEMTYPE:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-2502, dest);
			break;
		case PACKETRESULT.ITEM_IS_NOT_TRANSFER_MATERIAL:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-2503, dest);
			break;
		case PACKETRESULT.ITEM_IS_NOT_TOP_GRADE:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-2504, dest);
			break;
		case PACKETRESULT.MATERIAL_ITEM_IS_D_GRADE:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-2505, dest);
			break;
		case PACKETRESULT.MATERIAL_IS_NOT_MACHED:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-2506, dest);
			break;
		case PACKETRESULT.RESEND_GIFT:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-2600, dest);
			break;
		case PACKETRESULT.RESPONSE_STATUS_ERROR:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-2700, dest);
			break;
		case PACKETRESULT.RESPONSE_RESULT_IS_NONE:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-2701, dest);
			break;
		case PACKETRESULT.RESPONSE_EXCEPTION:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-2072, dest);
			break;
		case PACKETRESULT.RESPONSE_RESULT_ERROR:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-2073, dest);
			break;
		case PACKETRESULT.REQUEST_DATA_IS_NONE:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-2074, dest);
			break;
		// The -2800 to -2915 cases follow. Adding a member means adding both the header call and
		// the WriteInt32 call, or field 1 would be left without its value.
		case PACKETRESULT.IS_NOT_SAFETY_STAGE:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-2800, dest);
			break;
		case PACKETRESULT.SYNAPSE_INVENTORY_IS_MAX:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-2900, dest);
			break;
		case PACKETRESULT.CASH_IS_MAX:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-2901, dest);
			break;
		case PACKETRESULT.GOLD_IS_MAX:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-2902, dest);
			break;
		case PACKETRESULT.SOCIALPOINT_IS_MAX:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-2903, dest);
			break;
		case PACKETRESULT.TICKE_IS_MAX:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-2904, dest);
			break;
		case PACKETRESULT.MEDAL_IS_MAX:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-2905, dest);
			break;
		case PACKETRESULT.COUPON_IS_MAX:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-2906, dest);
			break;
		case PACKETRESULT.WALLET_IS_MAX:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-2907, dest);
			break;
		case PACKETRESULT.TICKET_IS_MAXIMUM_VALUE:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-2908, dest);
			break;
		case PACKETRESULT.ALREADY_BUY:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-2909, dest);
			break;
		case PACKETRESULT.IS_REWARD_PERIOD_REMAINS:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-2910, dest);
			break;
		case PACKETRESULT.IS_OVER_BUY_LEVEL:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-2911, dest);
			break;
		case PACKETRESULT.IS_OVER_FREE_BUY_COUNT:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-2912, dest);
			break;
		case PACKETRESULT.UNKNOW_ORDERID:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-2913, dest);
			break;
		case PACKETRESULT.UNKNOW_RECEIPT:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-2914, dest);
			break;
		case PACKETRESULT.ALREADY_COMPLETED_STATUS:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-2915, dest);
			break;
		// The -3000 to -3200 cases are the last listed. Any enum member not named in a case
		// reaches the default branch below.
		case PACKETRESULT.REQUEST_PARAMETER_IS_NOT_NORMAL:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-3000, dest);
			break;
		case PACKETRESULT.CAN_NOT_REVENGE:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-3001, dest);
			break;
		case PACKETRESULT.DUEL_ENTER_INFO_IS_NONE:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-3002, dest);
			break;
		case PACKETRESULT.DUEL_RESULT_IS_NOT_MATCH_ON_SERVER:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-3003, dest);
			break;
		case PACKETRESULT.DUEL_STATUS_IS_NOT_MATCHED:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-3004, dest);
			break;
		case PACKETRESULT.DUEL_STATUS_IS_NOT_PREPARE:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-3005, dest);
			break;
		case PACKETRESULT.AI_MATCHING_FAIL:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-3006, dest);
			break;
		case PACKETRESULT.REJECTED_DUEL_REVENGE:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-3007, dest);
			break;
		case PACKETRESULT.MATCH_USERINFO_IS_NONE:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-3008, dest);
			break;
		case PACKETRESULT.MATCH_USER_ENTER_INFO_IS_NONE:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-3009, dest);
			break;
		case PACKETRESULT.UNKOWN_REGTYPE:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-3100, dest);
			break;
		case PACKETRESULT.ALREADY_INSERTED_REGID:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-3101, dest);
			break;
		case PACKETRESULT.NOT_REGISTERED_ID:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-3102, dest);
			break;
		case PACKETRESULT.ALREADY_COMPLETE_TUTORIAL:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-3200, dest);
			break;
		// Reached by any result value without a case, such as an integer cast into the enum that
		// names no member. The header is written first and the value never follows it.
		default:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			// protobuf-net's ThrowEnumException throws, so serialization stops here. Fields 2 to 5
			// and the extension data are never written for such an object.
			ProtoWriter.ThrowEnumException(dest, obj.result);
			break;
		}
		// The field is read once into a local, so the check and the write use the same value.
		int preset = obj.preset;
		// Zero is treated as the default and skipped, so a preset of 0 produces no bytes at all. A
		// reader that finds field 2 absent sees the same value 0.
		if (preset != 0)
		{
			// The header is (2 << 3) | 0 = 0x10. For example, a preset of 3 becomes 10 03, and a
			// preset of 300 becomes 10 AC 02.
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			// Negative presets are not skipped, because only zero is filtered. Like the result
			// codes, they take ten varint bytes after the header.
			ProtoWriter.WriteInt32(preset, dest);
		}
		// The reference is copied into a local before the null test, and the same reference is
		// then passed to StartSubItem and Write.
		dystopia.protocol.constant.Wallet wallet = obj.wallet;
		// A null wallet writes nothing, not even a header. The field is absent from the output
		// rather than encoded as an empty message.
		if (wallet != null)
		{
			// The header is (3 << 3) | 2 = 0x1A, marking a length-delimited value that holds the
			// nested message bytes.
			ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
			// StartSubItem opens a length-delimited frame around the wallet's bytes. The token it
			// returns must be handed back to EndSubItem on the same writer so the length prefix is
			// completed.
			SubItemToken token = ProtoWriter.StartSubItem(wallet, dest);
			// Resolves at compile time to the Write overload for the Wallet type, which writes the
			// wallet's own fields inside the open frame.
			Write(wallet, dest);
			// Closes the frame opened above, so the length before the nested bytes matches what
			// Write produced. Frames must close in the reverse order of opening.
			ProtoWriter.EndSubItem(token, dest);
		}
		// The list is read once into a local before the null check.
		List<dystopia.protocol.stage.REnterGoldenStage.DropGoldInfo> dropGoldInfo = obj.dropGoldInfo;
		// A null list and an empty list give the same output: no field 4 bytes at all.
		if (dropGoldInfo != null)
		{
			// This is only a second local name for the same list. No copy is made here.
			List<dystopia.protocol.stage.REnterGoldenStage.DropGoldInfo> list = dropGoldInfo;
			// Items are written in list order. As with any foreach over a List, changing the list
			// during the loop makes the enumerator throw.
			foreach (dystopia.protocol.stage.REnterGoldenStage.DropGoldInfo item in list)
			{
				// The field is repeated, not packed, so each element gets its own 0x22 header ((4
				// << 3) | 2) followed by its own length-delimited body. Three items therefore
				// produce three separate field 4 entries.
				ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
				// Each element opens its own frame with a fresh token. Tokens are not shared
				// between iterations.
				SubItemToken token2 = ProtoWriter.StartSubItem(item, dest);
				// Chooses the DropGoldInfo overload of Write by the item's static type, nested
				// inside the current frame.
				Write(item, dest);
				// Must close before the next iteration writes another header, or the next element
				// would end up inside this one's frame.
				ProtoWriter.EndSubItem(token2, dest);
			}
		}
		// Quests follow the same repeated, length-delimited pattern as field 4, using field 5.
		List<dystopia.protocol.quest.Quest> quests = obj.quests;
		if (quests != null)
		{
			// This is another alias for the same list, with no copy made.
			List<dystopia.protocol.quest.Quest> list2 = quests;
			// Each quest is framed and written separately, in list order. An empty list writes
			// nothing.
			foreach (dystopia.protocol.quest.Quest item2 in list2)
			{
				// The header is (5 << 3) | 2 = 0x2A, repeated before every quest.
				ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
				// Opens a fresh frame for this quest. The token is closed right after the nested
				// Write below.
				SubItemToken token3 = ProtoWriter.StartSubItem(item2, dest);
				// Chooses the Quest overload of Write by static type, inside the open frame.
				Write(item2, dest);
				ProtoWriter.EndSubItem(token3, dest);
			}
		}
		// Called last, so any retained extension fields come after fields 1 to 5 in the stream.
		// Protobuf readers accept fields in any order, so a reader still finds all of them.
		ProtoWriter.AppendExtensionData(obj, dest);
	}
}
