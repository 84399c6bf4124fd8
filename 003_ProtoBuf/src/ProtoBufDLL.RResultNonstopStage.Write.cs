/*
 * Serializes an RResultNonstopStage message into protobuf wire format through protobuf-net's
 * ProtoWriter, as one Write overload of the ProtoBufDLL type model. The method first refuses any
 * subclass, then writes the result code as field 1 by mapping each PACKETRESULT member to a fixed
 * integer. It then writes the character, each nonstop reward, the wallet and each quest as
 * length-delimited sub-messages under fields 2, 3, 4 and 6. Those nested objects are written by
 * the class's other Write overloads, between StartSubItem and EndSubItem calls on the same shared
 * writer. Fields go out in ascending number order, and any extension data held by the message is
 * appended last.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

public sealed partial class ProtoBufDLL : ProtoBuf.Meta.TypeModel {
	/// <summary>
	/// Writes into writer at its current position and returns nothing. When this message is itself
	/// nested, the enclosing Write must already have opened a sub-item around this call, as the
	/// character and wallet blocks below do for their own children.
	/// </summary>
	private static void Write(dystopia.protocol.stage.RResultNonstopStage message, ProtoBuf.ProtoWriter writer) {
		// The exact-type comparison means a class derived from RResultNonstopStage is rejected
		// with an exception rather than written as its base type. A null message fails earlier, at
		// the GetType call, with a NullReferenceException.
		if((object)message.GetType() != typeof(dystopia.protocol.stage.RResultNonstopStage)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dystopia.protocol.stage.RResultNonstopStage), message.GetType());
		// result is an enum value and so can never be null. Field 1 is therefore always written,
		// even for RESULT_OK, unless the default case throws.
		dystopia.protocol.packetresult.PACKETRESULT result = message.result;
		// The key goes out before the switch, so an unmapped result throws only after this key is
		// already in the output. For field 1 with the varint wire type the key is (1 << 3) | 0 =
		// 0x08.
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		// Each case writes a number taken from this table rather than the enum member's own
		// underlying value, so renumbering the C# enum does not change what is sent. A new
		// PACKETRESULT member needs its own case here, or it falls to default and throws.
		switch(result) {
		// RESULT_OK is the only case that writes zero. Under the protobuf int32 varint rule that
		// is the single byte 0x00, so a success result takes two bytes including its key.
		case dystopia.protocol.packetresult.PACKETRESULT.RESULT_OK: ProtoBuf.ProtoWriter.WriteInt32(0, writer); break;
		// Protobuf sign-extends negative int32 values to 64 bits before varint encoding. So -1 and
		// every other negative code in this table take ten bytes after the key, whatever their
		// magnitude.
		case dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_ERROR: ProtoBuf.ProtoWriter.WriteInt32(-1, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.VERSION_IS_LOWER: ProtoBuf.ProtoWriter.WriteInt32(-2, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.GAMEDATA_VERSION_IS_NOT_MATCHED: ProtoBuf.ProtoWriter.WriteInt32(-3, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.PACKET_ERROR: ProtoBuf.ProtoWriter.WriteInt32(-10, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.INVALIDE_PLATFORM_ERROR: ProtoBuf.ProtoWriter.WriteInt32(-11, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.DB_SELECTION_FAILED: ProtoBuf.ProtoWriter.WriteInt32(-12, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.COST_NOT_ENOUGH: ProtoBuf.ProtoWriter.WriteInt32(-13, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.COST_LIMIT_OVER: ProtoBuf.ProtoWriter.WriteInt32(-14, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.COST_NOT_MATCHED: ProtoBuf.ProtoWriter.WriteInt32(-15, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.COST_TYPE_NOT_MATCHED: ProtoBuf.ProtoWriter.WriteInt32(-16, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.NOT_END_TIME: ProtoBuf.ProtoWriter.WriteInt32(-17, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_STATUS_IS_NOT_NORMAL: ProtoBuf.ProtoWriter.WriteInt32(-18, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.STATUS_NOT_ENTER: ProtoBuf.ProtoWriter.WriteInt32(-19, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.ABNORMAL_VALUES: ProtoBuf.ProtoWriter.WriteInt32(-20, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.REQUESTDATA_NOT_MATCHED: ProtoBuf.ProtoWriter.WriteInt32(-21, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.DATA_SELECTION_FAILED: ProtoBuf.ProtoWriter.WriteInt32(-22, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_REWARD_TYPE: ProtoBuf.ProtoWriter.WriteInt32(-23, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_NOT_MATCHED: ProtoBuf.ProtoWriter.WriteInt32(-24, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.ITEM_NOT_MATCHED: ProtoBuf.ProtoWriter.WriteInt32(-25, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.EXPIRE_TIME_OUT: ProtoBuf.ProtoWriter.WriteInt32(-26, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.EXCEEDING_USE_COUNT: ProtoBuf.ProtoWriter.WriteInt32(-27, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.ITEM_IS_LOCKED: ProtoBuf.ProtoWriter.WriteInt32(-28, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.ITEM_STATUS_IS_EQUIP: ProtoBuf.ProtoWriter.WriteInt32(-29, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.USE_COUNT_REMAINS: ProtoBuf.ProtoWriter.WriteInt32(-30, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_LEVEL_IS_NOT_UNLOCKED: ProtoBuf.ProtoWriter.WriteInt32(-31, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_NOT_MATCHED: ProtoBuf.ProtoWriter.WriteInt32(-32, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_IS_NOT_MATERIALTYPE: ProtoBuf.ProtoWriter.WriteInt32(-33, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_ITEM_NOT_ENOUGH: ProtoBuf.ProtoWriter.WriteInt32(-34, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_ITEM_COUNT_DIFFERENT: ProtoBuf.ProtoWriter.WriteInt32(-35, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.INVENTORY_IS_FULL: ProtoBuf.ProtoWriter.WriteInt32(-36, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_USER: ProtoBuf.ProtoWriter.WriteInt32(-37, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.ITEM_DOES_NOT_EXIST: ProtoBuf.ProtoWriter.WriteInt32(-38, writer); break;
		// The written numbers are not contiguous: after -38 the next value is -100. A case's wire
		// value therefore cannot be worked out from its position in the switch and must be read
		// from the case itself.
		case dystopia.protocol.packetresult.PACKETRESULT.ACCOUNT_INFO_IS_NONE: ProtoBuf.ProtoWriter.WriteInt32(-100, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.PASSWORD_NOT_MATCHED: ProtoBuf.ProtoWriter.WriteInt32(-101, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.ALEADY_GENERATED_ACCOUNT_ID: ProtoBuf.ProtoWriter.WriteInt32(-200, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.DUPLICATED_NICKNAME: ProtoBuf.ProtoWriter.WriteInt32(-201, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.CAN_TAKES_GOLD_OVER: ProtoBuf.ProtoWriter.WriteInt32(-300, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.STAGE_STATUS_IS_NOT_NORMAL: ProtoBuf.ProtoWriter.WriteInt32(-301, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.CAN_TAKES_EXP_OVER: ProtoBuf.ProtoWriter.WriteInt32(-302, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_ENEMY_DROP_ITEM: ProtoBuf.ProtoWriter.WriteInt32(-303, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.BEFORE_STAGE_NOT_CLEARED: ProtoBuf.ProtoWriter.WriteInt32(-304, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.ENEMY_DROP_ITEM_LIMIT_OVER: ProtoBuf.ProtoWriter.WriteInt32(-305, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_ENTER_TRAINING: ProtoBuf.ProtoWriter.WriteInt32(-400, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.TRAINING_STATUS_IS_NOT_TRAINING: ProtoBuf.ProtoWriter.WriteInt32(-401, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_TRAINING_CHARACTER_LEVEL: ProtoBuf.ProtoWriter.WriteInt32(-402, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.SKILLPOINT_NOT_ENOUGH: ProtoBuf.ProtoWriter.WriteInt32(500, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_LEARNED_SKILL: ProtoBuf.ProtoWriter.WriteInt32(-501, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.ACTIVE_LEVEL_IS_OVER: ProtoBuf.ProtoWriter.WriteInt32(-502, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.DUPLICATED_LEADING_SKILL: ProtoBuf.ProtoWriter.WriteInt32(-503, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.NOT_LEARN_LEADINGSKILL: ProtoBuf.ProtoWriter.WriteInt32(-504, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.SKILL_POINT_NOT_MATCHED: ProtoBuf.ProtoWriter.WriteInt32(-505, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.SKILL_CATEGORY_NOT_MATCHED: ProtoBuf.ProtoWriter.WriteInt32(-506, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.SKILL_CHARACTERID_NOT_MATCHED: ProtoBuf.ProtoWriter.WriteInt32(-507, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.QUEST_STATUS_IS_NOT_STANBY: ProtoBuf.ProtoWriter.WriteInt32(-600, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.ITEM_SELL_COUNT_NOT_ENOUGH: ProtoBuf.ProtoWriter.WriteInt32(-700, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_REINFORCE_ITEM: ProtoBuf.ProtoWriter.WriteInt32(-800, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_MATERIAL_ITEM: ProtoBuf.ProtoWriter.WriteInt32(-801, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.REINFORCE_ITEM_ISLOCK: ProtoBuf.ProtoWriter.WriteInt32(-802, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.REINFORCE_ITEM_MAXIMUN_REINFORCENUM: ProtoBuf.ProtoWriter.WriteInt32(-803, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_ITEMCOLUMNTYPE: ProtoBuf.ProtoWriter.WriteInt32(-804, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.ENTERED_PRESET_IS_NOT_MATCHED: ProtoBuf.ProtoWriter.WriteInt32(-900, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.TAKEGOLD_IS_UNDER_THAN_KILLINFO: ProtoBuf.ProtoWriter.WriteInt32(-901, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.TAKEGOLD_IS_OVER_THAN_KILLINFO: ProtoBuf.ProtoWriter.WriteInt32(-902, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_TAKESEXPSUM_AND_TAKEEXP: ProtoBuf.ProtoWriter.WriteInt32(-903, writer); break;
		// From here the magnitudes pass 999, for example -1000 and -1010. They still fit in int32
		// and encode in the same ten bytes as -1.
		case dystopia.protocol.packetresult.PACKETRESULT.LASTE_CLEARDED_STAGE_IS_NOT_UNLOCKED: ProtoBuf.ProtoWriter.WriteInt32(-1000, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.CLEAR_REWARD_INFO_IS_NONE: ProtoBuf.ProtoWriter.WriteInt32(-1010, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_TAKED_CLEAR_REWARD: ProtoBuf.ProtoWriter.WriteInt32(-1011, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.SLOT_IS_NOT_EMPTY: ProtoBuf.ProtoWriter.WriteInt32(-1110, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.HAVE_SLOT_IS_EMPTY: ProtoBuf.ProtoWriter.WriteInt32(-1111, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.HAVE_SLOT_OVER: ProtoBuf.ProtoWriter.WriteInt32(-1112, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.IS_FIRST_CHARCTER_SLOT: ProtoBuf.ProtoWriter.WriteInt32(-1113, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.SLOT_IS_MAX: ProtoBuf.ProtoWriter.WriteInt32(-1120, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.SLOT_IS_EMPTY: ProtoBuf.ProtoWriter.WriteInt32(-1130, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.SELECTED_CHARACTER_CAN_NOT_DELETE: ProtoBuf.ProtoWriter.WriteInt32(-1140, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_MUST_HAVE_ONE_MORE: ProtoBuf.ProtoWriter.WriteInt32(-1141, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_REEVALUATE_ITEM: ProtoBuf.ProtoWriter.WriteInt32(-1150, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.EVOLUTION_ITEM_GRADE_IS_S: ProtoBuf.ProtoWriter.WriteInt32(-1160, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.REINFORCE_IS_NOT_FIVE: ProtoBuf.ProtoWriter.WriteInt32(-1161, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.EVOLUTION_ID_DOSE_NOT_EXISTS: ProtoBuf.ProtoWriter.WriteInt32(-1162, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_AVAILABLE_LEVEL: ProtoBuf.ProtoWriter.WriteInt32(-1170, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_SYNAPSE_EQUIPPED: ProtoBuf.ProtoWriter.WriteInt32(-1171, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_SYNAPSE_CLEAR: ProtoBuf.ProtoWriter.WriteInt32(-1172, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_ANOTHER_SYNAPSE_EQUIPPED: ProtoBuf.ProtoWriter.WriteInt32(-1173, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.NOT_OPEN_SYNAPSE_SLOT: ProtoBuf.ProtoWriter.WriteInt32(-1174, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.NOT_MATCHED_CATEGORY: ProtoBuf.ProtoWriter.WriteInt32(-1175, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.NOT_SLOT_OPEN_LEVEL: ProtoBuf.ProtoWriter.WriteInt32(-1176, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_COUNT_NOT_ENOUGH: ProtoBuf.ProtoWriter.WriteInt32(-1180, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_ALREADY_MAX_LEVEL: ProtoBuf.ProtoWriter.WriteInt32(-1181, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_EVOLUTION_LEVEL_IS_MAX: ProtoBuf.ProtoWriter.WriteInt32(-1190, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.UNKNOW_SYNAPSE_MATERIAL: ProtoBuf.ProtoWriter.WriteInt32(-1191, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.SYNAOSESLOT_PERIOD_LEFT: ProtoBuf.ProtoWriter.WriteInt32(-1200, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.NOT_SALE_SLOT_ID: ProtoBuf.ProtoWriter.WriteInt32(-1201, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_FRIEND: ProtoBuf.ProtoWriter.WriteInt32(-1300, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.FRIEND_REQUESTLIST_MAX: ProtoBuf.ProtoWriter.WriteInt32(-1301, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_FRIEND_REQUEST: ProtoBuf.ProtoWriter.WriteInt32(-1302, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.RECIVE_FRIEND_RECEIVELIST_MAX: ProtoBuf.ProtoWriter.WriteInt32(-1303, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.FRIEND_NOT_HAVE_RECIVELIST: ProtoBuf.ProtoWriter.WriteInt32(-1400, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.FRIEND_LIST_MAX: ProtoBuf.ProtoWriter.WriteInt32(-1401, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.ACCEPT_FRIEND_FRIENDLIST_MAX: ProtoBuf.ProtoWriter.WriteInt32(-1402, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.NOT_FRIENDS: ProtoBuf.ProtoWriter.WriteInt32(-1500, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.FRIEND_NOT_HAVE_REQUSETLIST: ProtoBuf.ProtoWriter.WriteInt32(-1600, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.DUPLICATE_ROOM_GUID: ProtoBuf.ProtoWriter.WriteInt32(-1700, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.ROOM_GUID_NOT_FOUNDED: ProtoBuf.ProtoWriter.WriteInt32(-1701, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.PLAYER_ENTER_INFO_NOT_FOUNDED: ProtoBuf.ProtoWriter.WriteInt32(-1702, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_MAX_EXTENDED_INVEN: ProtoBuf.ProtoWriter.WriteInt32(-1800, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_RESEARCH_TIME: ProtoBuf.ProtoWriter.WriteInt32(-1900, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.NOT_REGISTER_BEFORE_RESEARCH: ProtoBuf.ProtoWriter.WriteInt32(-1901, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_REGISTERED_RESEARCH: ProtoBuf.ProtoWriter.WriteInt32(-1902, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_APPLIED_RESEARCH: ProtoBuf.ProtoWriter.WriteInt32(-2000, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.NOT_REGISTERED_RESEARCH: ProtoBuf.ProtoWriter.WriteInt32(-2001, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.SKIP_BEFORE_RESEARCH: ProtoBuf.ProtoWriter.WriteInt32(-2100, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_MOSTLATE_RESEARCH: ProtoBuf.ProtoWriter.WriteInt32(-2200, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.NOT_EQUIP_ITEM: ProtoBuf.ProtoWriter.WriteInt32(-2300, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.ATTENDANCE_NOT_TIME: ProtoBuf.ProtoWriter.WriteInt32(-2400, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.ONE_AREA_IS_NOT_ABLE_TO_TRANSFER: ProtoBuf.ProtoWriter.WriteInt32(-2500, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.IS_NO_DIFFERENCE_OF_ONEAREA: ProtoBuf.ProtoWriter.WriteInt32(-2501, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_ITEMTYPE: ProtoBuf.ProtoWriter.WriteInt32(-2502, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.ITEM_IS_NOT_TRANSFER_MATERIAL: ProtoBuf.ProtoWriter.WriteInt32(-2503, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.ITEM_IS_NOT_TOP_GRADE: ProtoBuf.ProtoWriter.WriteInt32(-2504, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_ITEM_IS_D_GRADE: ProtoBuf.ProtoWriter.WriteInt32(-2505, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_IS_NOT_MACHED: ProtoBuf.ProtoWriter.WriteInt32(-2506, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.RESEND_GIFT: ProtoBuf.ProtoWriter.WriteInt32(-2600, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_STATUS_ERROR: ProtoBuf.ProtoWriter.WriteInt32(-2700, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_RESULT_IS_NONE: ProtoBuf.ProtoWriter.WriteInt32(-2701, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_EXCEPTION: ProtoBuf.ProtoWriter.WriteInt32(-2072, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_RESULT_ERROR: ProtoBuf.ProtoWriter.WriteInt32(-2073, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.REQUEST_DATA_IS_NONE: ProtoBuf.ProtoWriter.WriteInt32(-2074, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_SAFETY_STAGE: ProtoBuf.ProtoWriter.WriteInt32(-2800, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_INVENTORY_IS_MAX: ProtoBuf.ProtoWriter.WriteInt32(-2900, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.CASH_IS_MAX: ProtoBuf.ProtoWriter.WriteInt32(-2901, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.GOLD_IS_MAX: ProtoBuf.ProtoWriter.WriteInt32(-2902, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.SOCIALPOINT_IS_MAX: ProtoBuf.ProtoWriter.WriteInt32(-2903, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.TICKE_IS_MAX: ProtoBuf.ProtoWriter.WriteInt32(-2904, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.MEDAL_IS_MAX: ProtoBuf.ProtoWriter.WriteInt32(-2905, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.COUPON_IS_MAX: ProtoBuf.ProtoWriter.WriteInt32(-2906, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.WALLET_IS_MAX: ProtoBuf.ProtoWriter.WriteInt32(-2907, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.TICKET_IS_MAXIMUM_VALUE: ProtoBuf.ProtoWriter.WriteInt32(-2908, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_BUY: ProtoBuf.ProtoWriter.WriteInt32(-2909, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.IS_REWARD_PERIOD_REMAINS: ProtoBuf.ProtoWriter.WriteInt32(-2910, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.IS_OVER_BUY_LEVEL: ProtoBuf.ProtoWriter.WriteInt32(-2911, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.IS_OVER_FREE_BUY_COUNT: ProtoBuf.ProtoWriter.WriteInt32(-2912, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.UNKNOW_ORDERID: ProtoBuf.ProtoWriter.WriteInt32(-2913, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.UNKNOW_RECEIPT: ProtoBuf.ProtoWriter.WriteInt32(-2914, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_COMPLETED_STATUS: ProtoBuf.ProtoWriter.WriteInt32(-2915, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.REQUEST_PARAMETER_IS_NOT_NORMAL: ProtoBuf.ProtoWriter.WriteInt32(-3000, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.CAN_NOT_REVENGE: ProtoBuf.ProtoWriter.WriteInt32(-3001, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.DUEL_ENTER_INFO_IS_NONE: ProtoBuf.ProtoWriter.WriteInt32(-3002, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.DUEL_RESULT_IS_NOT_MATCH_ON_SERVER: ProtoBuf.ProtoWriter.WriteInt32(-3003, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.DUEL_STATUS_IS_NOT_MATCHED: ProtoBuf.ProtoWriter.WriteInt32(-3004, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.DUEL_STATUS_IS_NOT_PREPARE: ProtoBuf.ProtoWriter.WriteInt32(-3005, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.AI_MATCHING_FAIL: ProtoBuf.ProtoWriter.WriteInt32(-3006, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.REJECTED_DUEL_REVENGE: ProtoBuf.ProtoWriter.WriteInt32(-3007, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.MATCH_USERINFO_IS_NONE: ProtoBuf.ProtoWriter.WriteInt32(-3008, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.MATCH_USER_ENTER_INFO_IS_NONE: ProtoBuf.ProtoWriter.WriteInt32(-3009, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.UNKOWN_REGTYPE: ProtoBuf.ProtoWriter.WriteInt32(-3100, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_INSERTED_REGID: ProtoBuf.ProtoWriter.WriteInt32(-3101, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.NOT_REGISTERED_ID: ProtoBuf.ProtoWriter.WriteInt32(-3102, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_COMPLETE_TUTORIAL: ProtoBuf.ProtoWriter.WriteInt32(-3200, writer); break;
		// Reached by any result that has no case above, including an integer cast to PACKETRESULT
		// that names no member. ThrowEnumException raises an exception, so nothing after the
		// switch runs and the field-1 key already written stays in the writer.
		default: ProtoBuf.ProtoWriter.ThrowEnumException(writer, result); break;
		}
		// An absent character is simply omitted. Protobuf has no null on the wire, so a reader
		// sees field 2 as unset.
		dystopia.protocol.character.Character character = message.character;
		// Casting to object makes this a plain reference test that bypasses any user-defined ==
		// operator on the type.
		if((object)character != null) {
			// Field 2 uses the length-delimited wire type because an embedded message is written
			// as its byte length followed by its bytes. The key is (2 << 3) | 2 = 0x12.
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
			// StartSubItem opens the length-prefixed region and returns a token. That token must
			// be handed to the matching EndSubItem once the body has been written.
			SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(character, writer);
			// Overload resolution picks the Write for Character in this class, which writes the
			// character's own fields into the region just opened.
			Write(character, writer);
			// Closing with the same token keeps nested regions balanced. Every StartSubItem in
			// this method has exactly one EndSubItem before the next field key is written.
			ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		// A null list and an empty list both produce no bytes for field 3, so a reader of the
		// output cannot tell them apart.
		List<dystopia.protocol.reward.Reward> rewards = message.nonstop_reward;
		if(rewards != null) {
			// rewardList refers to the same list object, not a copy. Changes made to the list
			// while this loop runs are seen by it.
			List<dystopia.protocol.reward.Reward> rewardList = rewards;
			// The loop reads Count again on every pass and indexes the list directly instead of
			// using an enumerator.
			for(int rewardIndex = 0; rewardIndex < rewardList.Count; ++rewardIndex) {
				dystopia.protocol.reward.Reward reward = rewardList[rewardIndex];
				// Repeated message fields are written unpacked, so each reward repeats the key (3
				// << 3) | 2 = 0x1A. Three rewards give three separate length-delimited entries, in
				// list order.
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
				// Each element opens its own token inside the loop body, so tokens from different
				// rewards never cross.
				SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(reward, writer);
				Write(reward, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
		}
		// The wallet follows the same optional sub-message pattern as the character, under field
		// 4. Its key is (4 << 3) | 2 = 0x22.
		dystopia.protocol.constant.Wallet wallet = message.wallet;
		// As with the character, a null wallet writes nothing at all for field 4.
		if((object)wallet != null) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
			SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(wallet, writer);
			Write(wallet, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		// Quests come after the wallet so that field numbers keep rising in the output. As with
		// rewards, a null or empty list writes nothing.
		List<dystopia.protocol.quest.Quest> quests = message.quests;
		if(quests != null) {
			List<dystopia.protocol.quest.Quest> questList = quests;
			for(int questIndex = 0; questIndex < questList.Count; ++questIndex) {
				dystopia.protocol.quest.Quest quest = questList[questIndex];
				// The key is (6 << 3) | 2 = 0x32, written once for every quest in the list.
				ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
				SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(quest, writer);
				// Dispatches to the Write overload for Quest, which fills the region opened just
				// above.
				Write(quest, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
		}
		// Runs after all known fields, so any extension data the message carries follows them in
		// the output. Fields kept from an earlier read are written back unchanged, so decoding and
		// re-encoding keeps data this method does not handle itself.
		ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
	}
}
