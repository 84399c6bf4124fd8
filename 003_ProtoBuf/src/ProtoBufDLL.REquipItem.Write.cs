/*
 * Writes an REquipItem object to a protocol-buffers stream through protobuf-net's ProtoWriter, one
 * field at a time, in ascending field-number order. Field 1 is the result status, written as the
 * integer its case lists. Fields 2 and 3 hold the character and inventory, each as a nested
 * length-delimited message written by this class's other Write overloads. Field 4 repeats once per
 * quest. Any extension data the object holds comes last. Every nested value is bracketed by
 * StartSubItem and EndSubItem, so those calls must stay paired and in order around each overload
 * call.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using dystopia.protocol;


public sealed partial class ProtoBufDLL : TypeModel {
	/// <summary>
	/// Takes an REquipItem that must not be null, since its GetType is called at once, and a writer
	/// positioned where this message's fields belong. It writes fields 1, 2, 3 and 4 in that order
	/// and returns nothing; the bytes accumulate in w. A writer used for a nested message must
	/// still be inside the StartSubItem block that its caller opened.
	/// </summary>
	private static void Write(dystopia.protocol.inventory.REquipItem r, ProtoWriter w) {
		// Checks for the exact type, not assignability, so an object of a class derived from
		// REquipItem makes TypeModel throw before any byte is written. Without this check, a
		// subclass would be written as a plain REquipItem and quietly lose whatever extra state it
		// carries.
		if(r.GetType() != typeof(dystopia.protocol.inventory.REquipItem)) TypeModel.ThrowUnexpectedSubtype(typeof(dystopia.protocol.inventory.REquipItem), r.GetType());
		// Reads the status once into a local, so the switch and the default branch's exception
		// both see the same value.
		dystopia.protocol.packetresult.PACKETRESULT result = r.result;
		// Field 1 is written whatever the status, including RESULT_OK, so a reader always finds
		// it. With field number 1 and wire type Variant (0), the header is the single byte (1 <<
		// 3) | 0 = 0x08.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, w);
		// Each case writes the integer named in that case. The wire value therefore comes from
		// this table and not from casting result to int. Changing a number here changes what
		// readers decode for that status. A new PACKETRESULT member with no case falls into the
		// default branch and throws.
		switch(result) {
			// RESULT_OK goes out as 0, so a success status costs two bytes: 0x08 for the header,
			// then 0x00. The failure statuses that follow use negative numbers.
			case dystopia.protocol.packetresult.PACKETRESULT.RESULT_OK: {
				ProtoWriter.WriteInt32(0, w);
				break;
			}
			// A negative int32 is written as a sign-extended 64-bit varint, as the
			// protocol-buffers standard requires. So -1 becomes 0x08 followed by ten bytes, and
			// every negative status here takes eleven bytes on the wire.
			case dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_ERROR: {
				ProtoWriter.WriteInt32(-1, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.VERSION_IS_LOWER: {
				ProtoWriter.WriteInt32(-2, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.GAMEDATA_VERSION_IS_NOT_MATCHED: {
				ProtoWriter.WriteInt32(-3, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.PACKET_ERROR: {
				ProtoWriter.WriteInt32(-10, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.INVALIDE_PLATFORM_ERROR: {
				ProtoWriter.WriteInt32(-11, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.DB_SELECTION_FAILED: {
				ProtoWriter.WriteInt32(-12, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.COST_NOT_ENOUGH: {
				ProtoWriter.WriteInt32(-13, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.COST_LIMIT_OVER: {
				ProtoWriter.WriteInt32(-14, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.COST_NOT_MATCHED: {
				ProtoWriter.WriteInt32(-15, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.COST_TYPE_NOT_MATCHED: {
				ProtoWriter.WriteInt32(-16, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.NOT_END_TIME: {
				ProtoWriter.WriteInt32(-17, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_STATUS_IS_NOT_NORMAL: {
				ProtoWriter.WriteInt32(-18, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.STATUS_NOT_ENTER: {
				ProtoWriter.WriteInt32(-19, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.ABNORMAL_VALUES: {
				ProtoWriter.WriteInt32(-20, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.REQUESTDATA_NOT_MATCHED: {
				ProtoWriter.WriteInt32(-21, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.DATA_SELECTION_FAILED: {
				ProtoWriter.WriteInt32(-22, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_REWARD_TYPE: {
				ProtoWriter.WriteInt32(-23, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_NOT_MATCHED: {
				ProtoWriter.WriteInt32(-24, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.ITEM_NOT_MATCHED: {
				ProtoWriter.WriteInt32(-25, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.EXPIRE_TIME_OUT: {
				ProtoWriter.WriteInt32(-26, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.EXCEEDING_USE_COUNT: {
				ProtoWriter.WriteInt32(-27, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.ITEM_IS_LOCKED: {
				ProtoWriter.WriteInt32(-28, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.ITEM_STATUS_IS_EQUIP: {
				ProtoWriter.WriteInt32(-29, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.USE_COUNT_REMAINS: {
				ProtoWriter.WriteInt32(-30, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_LEVEL_IS_NOT_UNLOCKED: {
				ProtoWriter.WriteInt32(-31, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_NOT_MATCHED: {
				ProtoWriter.WriteInt32(-32, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_IS_NOT_MATERIALTYPE: {
				ProtoWriter.WriteInt32(-33, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_ITEM_NOT_ENOUGH: {
				ProtoWriter.WriteInt32(-34, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_ITEM_COUNT_DIFFERENT: {
				ProtoWriter.WriteInt32(-35, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.INVENTORY_IS_FULL: {
				ProtoWriter.WriteInt32(-36, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_USER: {
				ProtoWriter.WriteInt32(-37, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.ITEM_DOES_NOT_EXIST: {
				ProtoWriter.WriteInt32(-38, w);
				break;
			}
			// From here the numbers move into blocks of hundreds and thousands, with related names
			// sharing a block. For example, the -1300 to -1303 and -1400 to -1402 entries all
			// carry FRIEND in their names. A reader maps each integer back to a status through a
			// matching table, so both sides must agree on every pair.
			case dystopia.protocol.packetresult.PACKETRESULT.ACCOUNT_INFO_IS_NONE: {
				ProtoWriter.WriteInt32(-100, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.PASSWORD_NOT_MATCHED: {
				ProtoWriter.WriteInt32(-101, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.ALEADY_GENERATED_ACCOUNT_ID: {
				ProtoWriter.WriteInt32(-200, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.DUPLICATED_NICKNAME: {
				ProtoWriter.WriteInt32(-201, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.CAN_TAKES_GOLD_OVER: {
				ProtoWriter.WriteInt32(-300, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.STAGE_STATUS_IS_NOT_NORMAL: {
				ProtoWriter.WriteInt32(-301, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.CAN_TAKES_EXP_OVER: {
				ProtoWriter.WriteInt32(-302, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_ENEMY_DROP_ITEM: {
				ProtoWriter.WriteInt32(-303, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.BEFORE_STAGE_NOT_CLEARED: {
				ProtoWriter.WriteInt32(-304, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.ENEMY_DROP_ITEM_LIMIT_OVER: {
				ProtoWriter.WriteInt32(-305, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_ENTER_TRAINING: {
				ProtoWriter.WriteInt32(-400, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.TRAINING_STATUS_IS_NOT_TRAINING: {
				ProtoWriter.WriteInt32(-401, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_TRAINING_CHARACTER_LEVEL: {
				ProtoWriter.WriteInt32(-402, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.SKILLPOINT_NOT_ENOUGH: {
				ProtoWriter.WriteInt32(500, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_LEARNED_SKILL: {
				ProtoWriter.WriteInt32(-501, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.ACTIVE_LEVEL_IS_OVER: {
				ProtoWriter.WriteInt32(-502, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.DUPLICATED_LEADING_SKILL: {
				ProtoWriter.WriteInt32(-503, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.NOT_LEARN_LEADINGSKILL: {
				ProtoWriter.WriteInt32(-504, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.SKILL_POINT_NOT_MATCHED: {
				ProtoWriter.WriteInt32(-505, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.SKILL_CATEGORY_NOT_MATCHED: {
				ProtoWriter.WriteInt32(-506, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.SKILL_CHARACTERID_NOT_MATCHED: {
				ProtoWriter.WriteInt32(-507, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.QUEST_STATUS_IS_NOT_STANBY: {
				ProtoWriter.WriteInt32(-600, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.ITEM_SELL_COUNT_NOT_ENOUGH: {
				ProtoWriter.WriteInt32(-700, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_REINFORCE_ITEM: {
				ProtoWriter.WriteInt32(-800, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_MATERIAL_ITEM: {
				ProtoWriter.WriteInt32(-801, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.REINFORCE_ITEM_ISLOCK: {
				ProtoWriter.WriteInt32(-802, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.REINFORCE_ITEM_MAXIMUN_REINFORCENUM: {
				ProtoWriter.WriteInt32(-803, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_ITEMCOLUMNTYPE: {
				ProtoWriter.WriteInt32(-804, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.ENTERED_PRESET_IS_NOT_MATCHED: {
				ProtoWriter.WriteInt32(-900, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.TAKEGOLD_IS_UNDER_THAN_KILLINFO: {
				ProtoWriter.WriteInt32(-901, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.TAKEGOLD_IS_OVER_THAN_KILLINFO: {
				ProtoWriter.WriteInt32(-902, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_TAKESEXPSUM_AND_TAKEEXP: {
				ProtoWriter.WriteInt32(-903, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.LASTE_CLEARDED_STAGE_IS_NOT_UNLOCKED: {
				ProtoWriter.WriteInt32(-1000, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.CLEAR_REWARD_INFO_IS_NONE: {
				ProtoWriter.WriteInt32(-1010, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_TAKED_CLEAR_REWARD: {
				ProtoWriter.WriteInt32(-1011, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.SLOT_IS_NOT_EMPTY: {
				ProtoWriter.WriteInt32(-1110, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.HAVE_SLOT_IS_EMPTY: {
				ProtoWriter.WriteInt32(-1111, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.HAVE_SLOT_OVER: {
				ProtoWriter.WriteInt32(-1112, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.IS_FIRST_CHARCTER_SLOT: {
				ProtoWriter.WriteInt32(-1113, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.SLOT_IS_MAX: {
				ProtoWriter.WriteInt32(-1120, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.SLOT_IS_EMPTY: {
				ProtoWriter.WriteInt32(-1130, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.SELECTED_CHARACTER_CAN_NOT_DELETE: {
				ProtoWriter.WriteInt32(-1140, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_MUST_HAVE_ONE_MORE: {
				ProtoWriter.WriteInt32(-1141, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_REEVALUATE_ITEM: {
				ProtoWriter.WriteInt32(-1150, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.EVOLUTION_ITEM_GRADE_IS_S: {
				ProtoWriter.WriteInt32(-1160, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.REINFORCE_IS_NOT_FIVE: {
				ProtoWriter.WriteInt32(-1161, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.EVOLUTION_ID_DOSE_NOT_EXISTS: {
				ProtoWriter.WriteInt32(-1162, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_AVAILABLE_LEVEL: {
				ProtoWriter.WriteInt32(-1170, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_SYNAPSE_EQUIPPED: {
				ProtoWriter.WriteInt32(-1171, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_SYNAPSE_CLEAR: {
				ProtoWriter.WriteInt32(-1172, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_ANOTHER_SYNAPSE_EQUIPPED: {
				ProtoWriter.WriteInt32(-1173, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.NOT_OPEN_SYNAPSE_SLOT: {
				ProtoWriter.WriteInt32(-1174, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.NOT_MATCHED_CATEGORY: {
				ProtoWriter.WriteInt32(-1175, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.NOT_SLOT_OPEN_LEVEL: {
				ProtoWriter.WriteInt32(-1176, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_COUNT_NOT_ENOUGH: {
				ProtoWriter.WriteInt32(-1180, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_ALREADY_MAX_LEVEL: {
				ProtoWriter.WriteInt32(-1181, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_EVOLUTION_LEVEL_IS_MAX: {
				ProtoWriter.WriteInt32(-1190, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.UNKNOW_SYNAPSE_MATERIAL: {
				ProtoWriter.WriteInt32(-1191, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.SYNAOSESLOT_PERIOD_LEFT: {
				ProtoWriter.WriteInt32(-1200, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.NOT_SALE_SLOT_ID: {
				ProtoWriter.WriteInt32(-1201, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_FRIEND: {
				ProtoWriter.WriteInt32(-1300, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.FRIEND_REQUESTLIST_MAX: {
				ProtoWriter.WriteInt32(-1301, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_FRIEND_REQUEST: {
				ProtoWriter.WriteInt32(-1302, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.RECIVE_FRIEND_RECEIVELIST_MAX: {
				ProtoWriter.WriteInt32(-1303, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.FRIEND_NOT_HAVE_RECIVELIST: {
				ProtoWriter.WriteInt32(-1400, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.FRIEND_LIST_MAX: {
				ProtoWriter.WriteInt32(-1401, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.ACCEPT_FRIEND_FRIENDLIST_MAX: {
				ProtoWriter.WriteInt32(-1402, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.NOT_FRIENDS: {
				ProtoWriter.WriteInt32(-1500, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.FRIEND_NOT_HAVE_REQUSETLIST: {
				ProtoWriter.WriteInt32(-1600, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.DUPLICATE_ROOM_GUID: {
				ProtoWriter.WriteInt32(-1700, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.ROOM_GUID_NOT_FOUNDED: {
				ProtoWriter.WriteInt32(-1701, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.PLAYER_ENTER_INFO_NOT_FOUNDED: {
				ProtoWriter.WriteInt32(-1702, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_MAX_EXTENDED_INVEN: {
				ProtoWriter.WriteInt32(-1800, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_RESEARCH_TIME: {
				ProtoWriter.WriteInt32(-1900, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.NOT_REGISTER_BEFORE_RESEARCH: {
				ProtoWriter.WriteInt32(-1901, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_REGISTERED_RESEARCH: {
				ProtoWriter.WriteInt32(-1902, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_APPLIED_RESEARCH: {
				ProtoWriter.WriteInt32(-2000, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.NOT_REGISTERED_RESEARCH: {
				ProtoWriter.WriteInt32(-2001, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.SKIP_BEFORE_RESEARCH: {
				ProtoWriter.WriteInt32(-2100, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_MOSTLATE_RESEARCH: {
				ProtoWriter.WriteInt32(-2200, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.NOT_EQUIP_ITEM: {
				ProtoWriter.WriteInt32(-2300, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.ATTENDANCE_NOT_TIME: {
				ProtoWriter.WriteInt32(-2400, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.ONE_AREA_IS_NOT_ABLE_TO_TRANSFER: {
				ProtoWriter.WriteInt32(-2500, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.IS_NO_DIFFERENCE_OF_ONEAREA: {
				ProtoWriter.WriteInt32(-2501, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_ITEMTYPE: {
				ProtoWriter.WriteInt32(-2502, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.ITEM_IS_NOT_TRANSFER_MATERIAL: {
				ProtoWriter.WriteInt32(-2503, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.ITEM_IS_NOT_TOP_GRADE: {
				ProtoWriter.WriteInt32(-2504, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_ITEM_IS_D_GRADE: {
				ProtoWriter.WriteInt32(-2505, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_IS_NOT_MACHED: {
				ProtoWriter.WriteInt32(-2506, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.RESEND_GIFT: {
				ProtoWriter.WriteInt32(-2600, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_STATUS_ERROR: {
				ProtoWriter.WriteInt32(-2700, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_RESULT_IS_NONE: {
				ProtoWriter.WriteInt32(-2701, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_EXCEPTION: {
				ProtoWriter.WriteInt32(-2072, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_RESULT_ERROR: {
				ProtoWriter.WriteInt32(-2073, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.REQUEST_DATA_IS_NONE: {
				ProtoWriter.WriteInt32(-2074, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_SAFETY_STAGE: {
				ProtoWriter.WriteInt32(-2800, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_INVENTORY_IS_MAX: {
				ProtoWriter.WriteInt32(-2900, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.CASH_IS_MAX: {
				ProtoWriter.WriteInt32(-2901, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.GOLD_IS_MAX: {
				ProtoWriter.WriteInt32(-2902, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.SOCIALPOINT_IS_MAX: {
				ProtoWriter.WriteInt32(-2903, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.TICKE_IS_MAX: {
				ProtoWriter.WriteInt32(-2904, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.MEDAL_IS_MAX: {
				ProtoWriter.WriteInt32(-2905, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.COUPON_IS_MAX: {
				ProtoWriter.WriteInt32(-2906, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.WALLET_IS_MAX: {
				ProtoWriter.WriteInt32(-2907, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.TICKET_IS_MAXIMUM_VALUE: {
				ProtoWriter.WriteInt32(-2908, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_BUY: {
				ProtoWriter.WriteInt32(-2909, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.IS_REWARD_PERIOD_REMAINS: {
				ProtoWriter.WriteInt32(-2910, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.IS_OVER_BUY_LEVEL: {
				ProtoWriter.WriteInt32(-2911, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.IS_OVER_FREE_BUY_COUNT: {
				ProtoWriter.WriteInt32(-2912, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.UNKNOW_ORDERID: {
				ProtoWriter.WriteInt32(-2913, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.UNKNOW_RECEIPT: {
				ProtoWriter.WriteInt32(-2914, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_COMPLETED_STATUS: {
				ProtoWriter.WriteInt32(-2915, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.REQUEST_PARAMETER_IS_NOT_NORMAL: {
				ProtoWriter.WriteInt32(-3000, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.CAN_NOT_REVENGE: {
				ProtoWriter.WriteInt32(-3001, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.DUEL_ENTER_INFO_IS_NONE: {
				ProtoWriter.WriteInt32(-3002, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.DUEL_RESULT_IS_NOT_MATCH_ON_SERVER: {
				ProtoWriter.WriteInt32(-3003, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.DUEL_STATUS_IS_NOT_MATCHED: {
				ProtoWriter.WriteInt32(-3004, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.DUEL_STATUS_IS_NOT_PREPARE: {
				ProtoWriter.WriteInt32(-3005, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.AI_MATCHING_FAIL: {
				ProtoWriter.WriteInt32(-3006, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.REJECTED_DUEL_REVENGE: {
				ProtoWriter.WriteInt32(-3007, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.MATCH_USERINFO_IS_NONE: {
				ProtoWriter.WriteInt32(-3008, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.MATCH_USER_ENTER_INFO_IS_NONE: {
				ProtoWriter.WriteInt32(-3009, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.UNKOWN_REGTYPE: {
				ProtoWriter.WriteInt32(-3100, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_INSERTED_REGID: {
				ProtoWriter.WriteInt32(-3101, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.NOT_REGISTERED_ID: {
				ProtoWriter.WriteInt32(-3102, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_COMPLETE_TUTORIAL: {
				ProtoWriter.WriteInt32(-3200, w);
				break;
			}
			// Reached for any result with no case above, such as an integer cast to PACKETRESULT
			// or a member added later. The header for field 1 has already been written, so the
			// exception leaves w holding a half-written field. The caller should discard that
			// output rather than send it.
			default: {
				ProtoWriter.ThrowEnumException(w, result);
				break;
			}
		}
		// The character is optional: when it is null, field 2 is left out entirely, and a reader
		// sees the field as absent rather than empty.
		dystopia.protocol.character.Character character = r.character;
		if(!(character == null)) {
			// WireType.String marks the length-delimited form that protocol buffers uses for
			// nested messages. For field 2 the header byte is (2 << 3) | 2 = 0x12. StartSubItem
			// returns a token for the nested block, and EndSubItem takes that token to close the
			// block and fix its length prefix once the size is known.
			ProtoWriter.WriteFieldHeader(2, WireType.String, w);
			SubItemToken token = ProtoWriter.StartSubItem(character, w);
			// Resolves to the Character overload of Write in this class, which writes the
			// character's own fields inside the block just opened.
			Write(character, w);
			// Must come after the nested Write and receive this same token. Closing blocks in any
			// other order would leave the length prefixes wrong for this message and for any
			// message it is nested in.
			ProtoWriter.EndSubItem(token, w);
		}
		// The inventory follows the same pattern as the character. It is skipped when null, and
		// otherwise written as a nested message under field 3.
		dystopia.protocol.inventory.Inventory inventory = r.inventory;
		if(!(inventory == null)) {
			// The header for field 3 with the length-delimited wire type is (3 << 3) | 2 = 0x1A.
			// It uses a separate token from the character block, so each Start/End pair stays
			// matched.
			ProtoWriter.WriteFieldHeader(3, WireType.String, w);
			SubItemToken token1 = ProtoWriter.StartSubItem(inventory, w);
			Write(inventory, w);
			ProtoWriter.EndSubItem(token1, w);
		}
		// Quests form a repeated field. A null list and an empty list both write nothing for field
		// 4, so a reader cannot tell the two apart.
		System.Collections.Generic.List<dystopia.protocol.quest.Quest> quests = r.quests;
		if(quests != null) {
			System.Collections.Generic.List<dystopia.protocol.quest.Quest> questList = quests;
			// The List enumerator is a struct, and it throws from MoveNext if the list is changed
			// while this loop runs. The list must therefore not be modified by another thread, or
			// by a nested Write, during serialization.
			System.Collections.Generic.List<dystopia.protocol.quest.Quest>.Enumerator enumerator = questList.GetEnumerator();
			dystopia.protocol.quest.Quest quest;
			// Writes the elements in list order, so a reader rebuilding the list gets the same
			// order back. Three quests produce three separate field-4 entries, one after another.
			while(enumerator.MoveNext()) {
				quest = enumerator.Current;
				// The repeated field is not packed: each quest gets its own header, byte (4 << 3)
				// | 2 = 0x22, followed by its own length-delimited body. A reader merges these
				// entries back into one list.
				ProtoWriter.WriteFieldHeader(4, WireType.String, w);
				// Each quest opens its own nested block with a fresh token, which is closed right
				// after the Quest overload of Write finishes. Nothing from one quest's block
				// carries over into the next.
				SubItemToken token2 = ProtoWriter.StartSubItem(quest, w);
				Write(quest, w);
				ProtoWriter.EndSubItem(token2, w);
			}
		}
		// Writes last any extension or unknown-field data stored on r, for example fields kept
		// when r was read from a stream with fields this model does not map. Writing them after
		// fields 1 to 4 means a read followed by a write keeps those extra fields instead of
		// dropping them.
		ProtoWriter.AppendExtensionData(r, w);
	}
}
