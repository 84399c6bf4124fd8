/*
 * Serializes an RFriendReceiveList into the protobuf wire format through a ProtoWriter. The method
 * first rejects any object whose runtime type is not exactly RFriendReceiveList. It then writes
 * field 1, the result code, as a varint, using an explicit switch that maps each PACKETRESULT
 * member to a fixed wire integer. Field 2 follows as one length-delimited sub-message per entry in
 * the friends list. Last come any extension fields the message carries. Fields are written in
 * ascending number order (1, 2, then extensions), and all bytes go to the writer passed in by the
 * caller.
 */
using System;
using System.Collections.Generic;
using dystopia.protocol.friend;
using dystopia.protocol.packetresult;


public sealed partial class ProtoBufDLL : ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Writes fields directly to the writer and returns nothing; errors surface as exceptions. A
	/// null message throws NullReferenceException from the GetType call on the next line, before
	/// anything is written. A worked example: result UNKNOWN_ERROR with no friends produces the
	/// header byte 0x08, which is field 1 shifted left by 3 with wire type 0. The value -1 follows
	/// as a ten-byte varint, because a negative int32 is sign-extended to 64 bits in varint
	/// encoding. Extension data, if any, comes after that.
	/// </summary>
	private static void Write(RFriendReceiveList message, ProtoBuf.ProtoWriter writer)
	{
		// The comparison is against the exact type, not an assignability check. An instance of any
		// class derived from RFriendReceiveList therefore fails here even though it would fit the
		// parameter type. ThrowUnexpectedSubtype throws, so for such an object none of the writes
		// below happen.
		if (message.GetType() != typeof(RFriendReceiveList))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(RFriendReceiveList), message.GetType());
		}
		// The enum is read once into a local. Every switch case and the default branch's exception
		// then work from the same value.
		PACKETRESULT key = message.result;
		// The field 1 header is written unconditionally, before the value is checked. RESULT_OK is
		// not skipped as a default value, so field 1 is present in every output that gets past the
		// subtype check. If the switch then hits the default branch, this header has already been
		// emitted with no value after it.
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		// The wire integer comes from this table, not from the enum's own underlying numbers.
		// Changing an enum member's numeric value in its declaration leaves the bytes written here
		// unchanged. Adding a new PACKETRESULT member without adding a case here sends that member
		// to the default branch. Most codes are negative and grouped in blocks, such as -1300 to
		// -1303 and -1400 to -1402 for the friend-related results.
		switch (key)
		{
		// For example, RESULT_OK writes 0, which becomes the single varint byte 0x00. With the
		// header, the whole field is two bytes: 08 00.
		case PACKETRESULT.RESULT_OK:
			ProtoBuf.ProtoWriter.WriteInt32(0, writer);
			break;
		// Negative codes cost ten bytes each on the wire as int32 varints. For instance, -1 is
		// written as nine 0xFF bytes followed by 0x01.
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
		case PACKETRESULT.ITEM_DOES_NOT_EXIST:
			ProtoBuf.ProtoWriter.WriteInt32(-38, writer);
			break;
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
			ProtoBuf.ProtoWriter.WriteInt32(500, writer);
			break;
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
		// This branch handles any value with no case above, for example an integer cast to
		// PACKETRESULT that matches no named member. ThrowEnumException reports the value through
		// an exception. By then the field 1 header is already in the writer's output, so the
		// stream is incomplete at the point of the throw.
		default:
			ProtoBuf.ProtoWriter.ThrowEnumException(writer, key);
			break;
		}
		// A null list and an empty list give the same output: no field 2 entries at all. A reader
		// therefore cannot tell them apart from the bytes.
		List<Friend> friends = message.friends;
		if (friends != null)
		{
			// The list's struct enumerator is walked directly. If the list is modified while it is
			// being written, MoveNext throws InvalidOperationException.
			List<Friend>.Enumerator enumerator = friends.GetEnumerator();
			while (enumerator.MoveNext())
			{
				Friend friend = enumerator.Current;
				// Each element gets its own header, tag byte 0x12, which is field 2 shifted left
				// by 3 with wire type 2. The list is thus encoded as repeated, non-packed entries
				// in list order. Three friends produce three separate 0x12-prefixed records.
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
				// StartSubItem opens a length-delimited region for this element. The token it
				// returns must be passed to EndSubItem below, after the element's fields are
				// written.
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(friend, writer);
				// This calls the Friend overload of Write, which puts the element's own fields
				// inside the region opened above. Elements are therefore nested messages, not
				// flattened into this message's fields.
				Write(friend, writer);
				// Closing the region with the matching token completes the element's length
				// prefix. Each StartSubItem is paired with exactly one EndSubItem in the same
				// iteration, so nesting stays balanced across the loop.
				ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
		}
		// Runs last, after fields 1 and 2. Any extension or unrecognised field data held by the
		// message is written after the known fields rather than interleaved with them.
		ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
	}
}
