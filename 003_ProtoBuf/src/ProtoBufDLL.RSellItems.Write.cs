/*
 * Serializes an RSellItems reply into protobuf wire format through a ProtoWriter, as one piece of
 * the partial ProtoBufDLL type model. Write first rejects any subtype of RSellItems. It then
 * writes field 1 as a varint whose integer is picked from the PACKETRESULT value by a switch. If a
 * wallet is present, it writes field 2 as a length-delimited sub-message whose body comes from the
 * Wallet overload of Write in the same class. Last, it appends whatever extension data the object
 * carries, so fields leave in ascending number order followed by extensions.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using dystopia.protocol.constant;
using dystopia.protocol.inventory;
using dystopia.protocol.packetresult;

public sealed partial class ProtoBufDLL : TypeModel
{
	/// <summary>
	/// Writes only the fields of a into b, with no outer header or length; the caller owns b and
	/// its framing. a must not be null, because a.GetType() is called at once and a null a ends in
	/// a NullReferenceException before anything is written.
	/// </summary>
	private static void Write(RSellItems a, ProtoWriter b)
	{
		// The check is for the exact type, not assignability. An instance of a class derived from
		// RSellItems fails here, because this writer only knows the fields of RSellItems itself,
		// and TypeModel.ThrowUnexpectedSubtype throws instead of writing a partial message.
		if (a.GetType() != typeof(RSellItems))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(RSellItems), a.GetType());
		}
		// Read once into a local so the switch and the default branch's exception both see the
		// same value.
		PACKETRESULT result = a.result;
		// The header for field 1 goes out before the value is chosen. Field 1 is therefore always
		// present, even for RESULT_OK, and it is already in the buffer if the default branch
		// throws.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		// Each enum member is mapped to an explicit wire number rather than cast, so the encoded
		// integer is fixed here and does not follow the enum's own underlying values. For example,
		// COST_NOT_ENOUGH leaves as -13. A negative int32 written with WireType.Variant is
		// sign-extended to 64 bits and takes ten bytes on the wire.
		switch (result)
		{
		// RESULT_OK encodes as 0, a single varint byte 0x00.
		case PACKETRESULT.RESULT_OK:
			ProtoWriter.WriteInt32(0, b);
			break;
		case PACKETRESULT.UNKNOWN_ERROR:
			ProtoWriter.WriteInt32(-1, b);
			break;
		case PACKETRESULT.VERSION_IS_LOWER:
			ProtoWriter.WriteInt32(-2, b);
			break;
		case PACKETRESULT.GAMEDATA_VERSION_IS_NOT_MATCHED:
			ProtoWriter.WriteInt32(-3, b);
			break;
		// The numbers are not contiguous. After -3 the sequence resumes at -10 and then runs one
		// by one down to -38.
		case PACKETRESULT.PACKET_ERROR:
			ProtoWriter.WriteInt32(-10, b);
			break;
		case PACKETRESULT.INVALIDE_PLATFORM_ERROR:
			ProtoWriter.WriteInt32(-11, b);
			break;
		case PACKETRESULT.DB_SELECTION_FAILED:
			ProtoWriter.WriteInt32(-12, b);
			break;
		case PACKETRESULT.COST_NOT_ENOUGH:
			ProtoWriter.WriteInt32(-13, b);
			break;
		case PACKETRESULT.COST_LIMIT_OVER:
			ProtoWriter.WriteInt32(-14, b);
			break;
		case PACKETRESULT.COST_NOT_MATCHED:
			ProtoWriter.WriteInt32(-15, b);
			break;
		case PACKETRESULT.COST_TYPE_NOT_MATCHED:
			ProtoWriter.WriteInt32(-16, b);
			break;
		case PACKETRESULT.NOT_END_TIME:
			ProtoWriter.WriteInt32(-17, b);
			break;
		case PACKETRESULT.CHARACTER_STATUS_IS_NOT_NORMAL:
			ProtoWriter.WriteInt32(-18, b);
			break;
		case PACKETRESULT.STATUS_NOT_ENTER:
			ProtoWriter.WriteInt32(-19, b);
			break;
		case PACKETRESULT.ABNORMAL_VALUES:
			ProtoWriter.WriteInt32(-20, b);
			break;
		case PACKETRESULT.REQUESTDATA_NOT_MATCHED:
			ProtoWriter.WriteInt32(-21, b);
			break;
		case PACKETRESULT.DATA_SELECTION_FAILED:
			ProtoWriter.WriteInt32(-22, b);
			break;
		case PACKETRESULT.UNKNOWN_REWARD_TYPE:
			ProtoWriter.WriteInt32(-23, b);
			break;
		case PACKETRESULT.CHARACTER_NOT_MATCHED:
			ProtoWriter.WriteInt32(-24, b);
			break;
		case PACKETRESULT.ITEM_NOT_MATCHED:
			ProtoWriter.WriteInt32(-25, b);
			break;
		case PACKETRESULT.EXPIRE_TIME_OUT:
			ProtoWriter.WriteInt32(-26, b);
			break;
		case PACKETRESULT.EXCEEDING_USE_COUNT:
			ProtoWriter.WriteInt32(-27, b);
			break;
		case PACKETRESULT.ITEM_IS_LOCKED:
			ProtoWriter.WriteInt32(-28, b);
			break;
		case PACKETRESULT.ITEM_STATUS_IS_EQUIP:
			ProtoWriter.WriteInt32(-29, b);
			break;
		case PACKETRESULT.USE_COUNT_REMAINS:
			ProtoWriter.WriteInt32(-30, b);
			break;
		case PACKETRESULT.CHARACTER_LEVEL_IS_NOT_UNLOCKED:
			ProtoWriter.WriteInt32(-31, b);
			break;
		case PACKETRESULT.SYNAPSE_NOT_MATCHED:
			ProtoWriter.WriteInt32(-32, b);
			break;
		case PACKETRESULT.MATERIAL_IS_NOT_MATERIALTYPE:
			ProtoWriter.WriteInt32(-33, b);
			break;
		case PACKETRESULT.MATERIAL_ITEM_NOT_ENOUGH:
			ProtoWriter.WriteInt32(-34, b);
			break;
		case PACKETRESULT.MATERIAL_ITEM_COUNT_DIFFERENT:
			ProtoWriter.WriteInt32(-35, b);
			break;
		case PACKETRESULT.INVENTORY_IS_FULL:
			ProtoWriter.WriteInt32(-36, b);
			break;
		case PACKETRESULT.UNKNOWN_USER:
			ProtoWriter.WriteInt32(-37, b);
			break;
		case PACKETRESULT.ITEM_DOES_NOT_EXIST:
			ProtoWriter.WriteInt32(-38, b);
			break;
		// A new block starts at -100. Later blocks begin at -200, -300, -400 and so on, mostly in
		// steps of one inside a block.
		case PACKETRESULT.ACCOUNT_INFO_IS_NONE:
			ProtoWriter.WriteInt32(-100, b);
			break;
		case PACKETRESULT.PASSWORD_NOT_MATCHED:
			ProtoWriter.WriteInt32(-101, b);
			break;
		case PACKETRESULT.ALEADY_GENERATED_ACCOUNT_ID:
			ProtoWriter.WriteInt32(-200, b);
			break;
		case PACKETRESULT.DUPLICATED_NICKNAME:
			ProtoWriter.WriteInt32(-201, b);
			break;
		case PACKETRESULT.CAN_TAKES_GOLD_OVER:
			ProtoWriter.WriteInt32(-300, b);
			break;
		case PACKETRESULT.STAGE_STATUS_IS_NOT_NORMAL:
			ProtoWriter.WriteInt32(-301, b);
			break;
		case PACKETRESULT.CAN_TAKES_EXP_OVER:
			ProtoWriter.WriteInt32(-302, b);
			break;
		case PACKETRESULT.UNKNOWN_ENEMY_DROP_ITEM:
			ProtoWriter.WriteInt32(-303, b);
			break;
		case PACKETRESULT.BEFORE_STAGE_NOT_CLEARED:
			ProtoWriter.WriteInt32(-304, b);
			break;
		case PACKETRESULT.ENEMY_DROP_ITEM_LIMIT_OVER:
			ProtoWriter.WriteInt32(-305, b);
			break;
		case PACKETRESULT.ALREADY_ENTER_TRAINING:
			ProtoWriter.WriteInt32(-400, b);
			break;
		case PACKETRESULT.TRAINING_STATUS_IS_NOT_TRAINING:
			ProtoWriter.WriteInt32(-401, b);
			break;
		case PACKETRESULT.IMPOSSIBLE_TRAINING_CHARACTER_LEVEL:
			ProtoWriter.WriteInt32(-402, b);
			break;
		case PACKETRESULT.SKILLPOINT_NOT_ENOUGH:
			// This member writes positive 500, which as a varint is the two bytes 0xF4 0x03 (500 &
			// 0x7F = 0x74 with the continuation bit set, then 500 >> 7 = 3). The next member
			// writes -501.
			ProtoWriter.WriteInt32(500, b);
			break;
		case PACKETRESULT.ALREADY_LEARNED_SKILL:
			ProtoWriter.WriteInt32(-501, b);
			break;
		case PACKETRESULT.ACTIVE_LEVEL_IS_OVER:
			ProtoWriter.WriteInt32(-502, b);
			break;
		case PACKETRESULT.DUPLICATED_LEADING_SKILL:
			ProtoWriter.WriteInt32(-503, b);
			break;
		case PACKETRESULT.NOT_LEARN_LEADINGSKILL:
			ProtoWriter.WriteInt32(-504, b);
			break;
		case PACKETRESULT.SKILL_POINT_NOT_MATCHED:
			ProtoWriter.WriteInt32(-505, b);
			break;
		case PACKETRESULT.SKILL_CATEGORY_NOT_MATCHED:
			ProtoWriter.WriteInt32(-506, b);
			break;
		case PACKETRESULT.SKILL_CHARACTERID_NOT_MATCHED:
			ProtoWriter.WriteInt32(-507, b);
			break;
		case PACKETRESULT.QUEST_STATUS_IS_NOT_STANBY:
			ProtoWriter.WriteInt32(-600, b);
			break;
		case PACKETRESULT.ITEM_SELL_COUNT_NOT_ENOUGH:
			ProtoWriter.WriteInt32(-700, b);
			break;
		case PACKETRESULT.IMPOSSIBLE_REINFORCE_ITEM:
			ProtoWriter.WriteInt32(-800, b);
			break;
		case PACKETRESULT.IMPOSSIBLE_MATERIAL_ITEM:
			ProtoWriter.WriteInt32(-801, b);
			break;
		case PACKETRESULT.REINFORCE_ITEM_ISLOCK:
			ProtoWriter.WriteInt32(-802, b);
			break;
		case PACKETRESULT.REINFORCE_ITEM_MAXIMUN_REINFORCENUM:
			ProtoWriter.WriteInt32(-803, b);
			break;
		case PACKETRESULT.DIFFERENT_ITEMCOLUMNTYPE:
			ProtoWriter.WriteInt32(-804, b);
			break;
		case PACKETRESULT.ENTERED_PRESET_IS_NOT_MATCHED:
			ProtoWriter.WriteInt32(-900, b);
			break;
		case PACKETRESULT.TAKEGOLD_IS_UNDER_THAN_KILLINFO:
			ProtoWriter.WriteInt32(-901, b);
			break;
		case PACKETRESULT.TAKEGOLD_IS_OVER_THAN_KILLINFO:
			ProtoWriter.WriteInt32(-902, b);
			break;
		case PACKETRESULT.DIFFERENT_TAKESEXPSUM_AND_TAKEEXP:
			ProtoWriter.WriteInt32(-903, b);
			break;
		// From here the blocks step by ten or one inside each thousand. For example, -1010 and
		// -1011 sit together, then -1110 through -1113.
		case PACKETRESULT.LASTE_CLEARDED_STAGE_IS_NOT_UNLOCKED:
			ProtoWriter.WriteInt32(-1000, b);
			break;
		case PACKETRESULT.CLEAR_REWARD_INFO_IS_NONE:
			ProtoWriter.WriteInt32(-1010, b);
			break;
		case PACKETRESULT.ALREADY_TAKED_CLEAR_REWARD:
			ProtoWriter.WriteInt32(-1011, b);
			break;
		case PACKETRESULT.SLOT_IS_NOT_EMPTY:
			ProtoWriter.WriteInt32(-1110, b);
			break;
		case PACKETRESULT.HAVE_SLOT_IS_EMPTY:
			ProtoWriter.WriteInt32(-1111, b);
			break;
		case PACKETRESULT.HAVE_SLOT_OVER:
			ProtoWriter.WriteInt32(-1112, b);
			break;
		case PACKETRESULT.IS_FIRST_CHARCTER_SLOT:
			ProtoWriter.WriteInt32(-1113, b);
			break;
		case PACKETRESULT.SLOT_IS_MAX:
			ProtoWriter.WriteInt32(-1120, b);
			break;
		case PACKETRESULT.SLOT_IS_EMPTY:
			ProtoWriter.WriteInt32(-1130, b);
			break;
		case PACKETRESULT.SELECTED_CHARACTER_CAN_NOT_DELETE:
			ProtoWriter.WriteInt32(-1140, b);
			break;
		case PACKETRESULT.CHARACTER_MUST_HAVE_ONE_MORE:
			ProtoWriter.WriteInt32(-1141, b);
			break;
		case PACKETRESULT.IMPOSSIBLE_REEVALUATE_ITEM:
			ProtoWriter.WriteInt32(-1150, b);
			break;
		case PACKETRESULT.EVOLUTION_ITEM_GRADE_IS_S:
			ProtoWriter.WriteInt32(-1160, b);
			break;
		case PACKETRESULT.REINFORCE_IS_NOT_FIVE:
			ProtoWriter.WriteInt32(-1161, b);
			break;
		case PACKETRESULT.EVOLUTION_ID_DOSE_NOT_EXISTS:
			ProtoWriter.WriteInt32(-1162, b);
			break;
		case PACKETRESULT.IS_NOT_AVAILABLE_LEVEL:
			ProtoWriter.WriteInt32(-1170, b);
			break;
		case PACKETRESULT.ALREADY_SYNAPSE_EQUIPPED:
			ProtoWriter.WriteInt32(-1171, b);
			break;
		case PACKETRESULT.ALREADY_SYNAPSE_CLEAR:
			ProtoWriter.WriteInt32(-1172, b);
			break;
		case PACKETRESULT.ALREADY_ANOTHER_SYNAPSE_EQUIPPED:
			ProtoWriter.WriteInt32(-1173, b);
			break;
		case PACKETRESULT.NOT_OPEN_SYNAPSE_SLOT:
			ProtoWriter.WriteInt32(-1174, b);
			break;
		case PACKETRESULT.NOT_MATCHED_CATEGORY:
			ProtoWriter.WriteInt32(-1175, b);
			break;
		case PACKETRESULT.NOT_SLOT_OPEN_LEVEL:
			ProtoWriter.WriteInt32(-1176, b);
			break;
		case PACKETRESULT.SYNAPSE_COUNT_NOT_ENOUGH:
			ProtoWriter.WriteInt32(-1180, b);
			break;
		case PACKETRESULT.SYNAPSE_ALREADY_MAX_LEVEL:
			ProtoWriter.WriteInt32(-1181, b);
			break;
		case PACKETRESULT.SYNAPSE_EVOLUTION_LEVEL_IS_MAX:
			ProtoWriter.WriteInt32(-1190, b);
			break;
		case PACKETRESULT.UNKNOW_SYNAPSE_MATERIAL:
			ProtoWriter.WriteInt32(-1191, b);
			break;
		case PACKETRESULT.SYNAOSESLOT_PERIOD_LEFT:
			ProtoWriter.WriteInt32(-1200, b);
			break;
		case PACKETRESULT.NOT_SALE_SLOT_ID:
			ProtoWriter.WriteInt32(-1201, b);
			break;
		// The blocks from -1300 to -1600 hold one or a few members each, such as -1300 to -1303
		// and then -1400 to -1402.
		case PACKETRESULT.ALREADY_FRIEND:
			ProtoWriter.WriteInt32(-1300, b);
			break;
		case PACKETRESULT.FRIEND_REQUESTLIST_MAX:
			ProtoWriter.WriteInt32(-1301, b);
			break;
		case PACKETRESULT.ALREADY_FRIEND_REQUEST:
			ProtoWriter.WriteInt32(-1302, b);
			break;
		case PACKETRESULT.RECIVE_FRIEND_RECEIVELIST_MAX:
			ProtoWriter.WriteInt32(-1303, b);
			break;
		case PACKETRESULT.FRIEND_NOT_HAVE_RECIVELIST:
			ProtoWriter.WriteInt32(-1400, b);
			break;
		case PACKETRESULT.FRIEND_LIST_MAX:
			ProtoWriter.WriteInt32(-1401, b);
			break;
		case PACKETRESULT.ACCEPT_FRIEND_FRIENDLIST_MAX:
			ProtoWriter.WriteInt32(-1402, b);
			break;
		case PACKETRESULT.NOT_FRIENDS:
			ProtoWriter.WriteInt32(-1500, b);
			break;
		case PACKETRESULT.FRIEND_NOT_HAVE_REQUSETLIST:
			ProtoWriter.WriteInt32(-1600, b);
			break;
		case PACKETRESULT.DUPLICATE_ROOM_GUID:
			ProtoWriter.WriteInt32(-1700, b);
			break;
		case PACKETRESULT.ROOM_GUID_NOT_FOUNDED:
			ProtoWriter.WriteInt32(-1701, b);
			break;
		case PACKETRESULT.PLAYER_ENTER_INFO_NOT_FOUNDED:
			ProtoWriter.WriteInt32(-1702, b);
			break;
		case PACKETRESULT.ALREADY_MAX_EXTENDED_INVEN:
			ProtoWriter.WriteInt32(-1800, b);
			break;
		case PACKETRESULT.NOT_ENOUGH_RESEARCH_TIME:
			ProtoWriter.WriteInt32(-1900, b);
			break;
		case PACKETRESULT.NOT_REGISTER_BEFORE_RESEARCH:
			ProtoWriter.WriteInt32(-1901, b);
			break;
		case PACKETRESULT.ALREADY_REGISTERED_RESEARCH:
			ProtoWriter.WriteInt32(-1902, b);
			break;
		case PACKETRESULT.ALREADY_APPLIED_RESEARCH:
			ProtoWriter.WriteInt32(-2000, b);
			break;
		case PACKETRESULT.NOT_REGISTERED_RESEARCH:
			ProtoWriter.WriteInt32(-2001, b);
			break;
		case PACKETRESULT.SKIP_BEFORE_RESEARCH:
			ProtoWriter.WriteInt32(-2100, b);
			break;
		case PACKETRESULT.IS_NOT_MOSTLATE_RESEARCH:
			ProtoWriter.WriteInt32(-2200, b);
			break;
		case PACKETRESULT.NOT_EQUIP_ITEM:
			ProtoWriter.WriteInt32(-2300, b);
			break;
		case PACKETRESULT.ATTENDANCE_NOT_TIME:
			ProtoWriter.WriteInt32(-2400, b);
			break;
		case PACKETRESULT.ONE_AREA_IS_NOT_ABLE_TO_TRANSFER:
			ProtoWriter.WriteInt32(-2500, b);
			break;
		case PACKETRESULT.IS_NO_DIFFERENCE_OF_ONEAREA:
			ProtoWriter.WriteInt32(-2501, b);
			break;
		case PACKETRESULT.DIFFERENT_ITEMTYPE:
			ProtoWriter.WriteInt32(-2502, b);
			break;
		case PACKETRESULT.ITEM_IS_NOT_TRANSFER_MATERIAL:
			ProtoWriter.WriteInt32(-2503, b);
			break;
		case PACKETRESULT.ITEM_IS_NOT_TOP_GRADE:
			ProtoWriter.WriteInt32(-2504, b);
			break;
		case PACKETRESULT.MATERIAL_ITEM_IS_D_GRADE:
			ProtoWriter.WriteInt32(-2505, b);
			break;
		case PACKETRESULT.MATERIAL_IS_NOT_MACHED:
			ProtoWriter.WriteInt32(-2506, b);
			break;
		case PACKETRESULT.RESEND_GIFT:
			ProtoWriter.WriteInt32(-2600, b);
			break;
		case PACKETRESULT.RESPONSE_STATUS_ERROR:
			ProtoWriter.WriteInt32(-2700, b);
			break;
		case PACKETRESULT.RESPONSE_RESULT_IS_NONE:
			ProtoWriter.WriteInt32(-2701, b);
			break;
		// This member and the next two write -2072, -2073 and -2074. These numbers sit between the
		// -2000 and -2100 entries rather than next to the -2700 and -2701 written just above.
		case PACKETRESULT.RESPONSE_EXCEPTION:
			ProtoWriter.WriteInt32(-2072, b);
			break;
		case PACKETRESULT.RESPONSE_RESULT_ERROR:
			ProtoWriter.WriteInt32(-2073, b);
			break;
		case PACKETRESULT.REQUEST_DATA_IS_NONE:
			ProtoWriter.WriteInt32(-2074, b);
			break;
		case PACKETRESULT.IS_NOT_SAFETY_STAGE:
			ProtoWriter.WriteInt32(-2800, b);
			break;
		case PACKETRESULT.SYNAPSE_INVENTORY_IS_MAX:
			ProtoWriter.WriteInt32(-2900, b);
			break;
		case PACKETRESULT.CASH_IS_MAX:
			ProtoWriter.WriteInt32(-2901, b);
			break;
		case PACKETRESULT.GOLD_IS_MAX:
			ProtoWriter.WriteInt32(-2902, b);
			break;
		case PACKETRESULT.SOCIALPOINT_IS_MAX:
			ProtoWriter.WriteInt32(-2903, b);
			break;
		case PACKETRESULT.TICKE_IS_MAX:
			ProtoWriter.WriteInt32(-2904, b);
			break;
		case PACKETRESULT.MEDAL_IS_MAX:
			ProtoWriter.WriteInt32(-2905, b);
			break;
		case PACKETRESULT.COUPON_IS_MAX:
			ProtoWriter.WriteInt32(-2906, b);
			break;
		case PACKETRESULT.WALLET_IS_MAX:
			ProtoWriter.WriteInt32(-2907, b);
			break;
		// The -2900 block runs without a gap from -2900 to -2915 across the following cases.
		case PACKETRESULT.TICKET_IS_MAXIMUM_VALUE:
			ProtoWriter.WriteInt32(-2908, b);
			break;
		case PACKETRESULT.ALREADY_BUY:
			ProtoWriter.WriteInt32(-2909, b);
			break;
		case PACKETRESULT.IS_REWARD_PERIOD_REMAINS:
			ProtoWriter.WriteInt32(-2910, b);
			break;
		case PACKETRESULT.IS_OVER_BUY_LEVEL:
			ProtoWriter.WriteInt32(-2911, b);
			break;
		case PACKETRESULT.IS_OVER_FREE_BUY_COUNT:
			ProtoWriter.WriteInt32(-2912, b);
			break;
		case PACKETRESULT.UNKNOW_ORDERID:
			ProtoWriter.WriteInt32(-2913, b);
			break;
		case PACKETRESULT.UNKNOW_RECEIPT:
			ProtoWriter.WriteInt32(-2914, b);
			break;
		case PACKETRESULT.ALREADY_COMPLETED_STATUS:
			ProtoWriter.WriteInt32(-2915, b);
			break;
		case PACKETRESULT.REQUEST_PARAMETER_IS_NOT_NORMAL:
			ProtoWriter.WriteInt32(-3000, b);
			break;
		case PACKETRESULT.CAN_NOT_REVENGE:
			ProtoWriter.WriteInt32(-3001, b);
			break;
		case PACKETRESULT.DUEL_ENTER_INFO_IS_NONE:
			ProtoWriter.WriteInt32(-3002, b);
			break;
		case PACKETRESULT.DUEL_RESULT_IS_NOT_MATCH_ON_SERVER:
			ProtoWriter.WriteInt32(-3003, b);
			break;
		case PACKETRESULT.DUEL_STATUS_IS_NOT_MATCHED:
			ProtoWriter.WriteInt32(-3004, b);
			break;
		case PACKETRESULT.DUEL_STATUS_IS_NOT_PREPARE:
			ProtoWriter.WriteInt32(-3005, b);
			break;
		case PACKETRESULT.AI_MATCHING_FAIL:
			ProtoWriter.WriteInt32(-3006, b);
			break;
		case PACKETRESULT.REJECTED_DUEL_REVENGE:
			ProtoWriter.WriteInt32(-3007, b);
			break;
		case PACKETRESULT.MATCH_USERINFO_IS_NONE:
			ProtoWriter.WriteInt32(-3008, b);
			break;
		case PACKETRESULT.MATCH_USER_ENTER_INFO_IS_NONE:
			ProtoWriter.WriteInt32(-3009, b);
			break;
		case PACKETRESULT.UNKOWN_REGTYPE:
			ProtoWriter.WriteInt32(-3100, b);
			break;
		case PACKETRESULT.ALREADY_INSERTED_REGID:
			ProtoWriter.WriteInt32(-3101, b);
			break;
		case PACKETRESULT.NOT_REGISTERED_ID:
			ProtoWriter.WriteInt32(-3102, b);
			break;
		// This is the last explicit mapping. Any PACKETRESULT value not listed above falls through
		// to the default branch.
		case PACKETRESULT.ALREADY_COMPLETE_TUTORIAL:
			ProtoWriter.WriteInt32(-3200, b);
			break;
		// This branch handles any value that is not one of the named cases, such as an integer
		// cast to PACKETRESULT that matches no member. ThrowEnumException throws, so nothing after
		// the switch runs and b is left holding only the field 1 header.
		default:
			ProtoWriter.ThrowEnumException(b, result);
			break;
		}
		// wallet is optional. When it is null, field 2 is left out entirely, with no header and no
		// empty sub-message, and a reader sees no wallet at all.
		Wallet wallet = a.wallet;
		if (wallet != null)
		{
			// WireType.String is protobuf's length-delimited wire type, used for embedded messages
			// as well as strings and bytes. The header must come before StartSubItem so that the
			// length prefix follows the tag.
			ProtoWriter.WriteFieldHeader(2, WireType.String, b);
			// StartSubItem opens a nested length-delimited region and returns a token that
			// identifies it. That token must be passed to the matching EndSubItem on this same
			// writer, and any sub-items the wallet opens must close before this one does.
			SubItemToken token = ProtoWriter.StartSubItem(wallet, b);
			// This resolves to the Write(Wallet, ProtoWriter) overload of this partial class. That
			// overload writes only the wallet's fields, inside the region opened just above.
			ProtoBufDLL.Write(wallet, b);
			// Closing the sub-item lets the writer settle the wallet's length prefix. Without this
			// call the region stays open and field 2's length is never completed.
			ProtoWriter.EndSubItem(token, b);
		}
		// Writes any extension fields the object carries after the known fields 1 and 2. This
		// keeps unrecognized data that came in with the message when it is sent back out.
		ProtoWriter.AppendExtensionData(a, b);
	}
}
