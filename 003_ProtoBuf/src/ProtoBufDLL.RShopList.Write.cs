/*
 * Serializes an RShopList message into protobuf wire format through protobuf-net's ProtoWriter. A
 * single static Write method runs in field order. It writes field 1 as a varint result code taken
 * from a hand-written PACKETRESULT-to-integer table. It then writes each Shop as a length-prefixed
 * field 2 entry and each SupportShop as a field 3 entry, delegating their bodies to the matching
 * Write overloads. Any extension data held by the value comes last. The writer is the only state
 * shared with those overloads, and their calls must stay inside the StartSubItem/EndSubItem pairs
 * opened here.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using global::dystopia.protocol.shop;
using global::dystopia.protocol.packetresult;

public sealed partial class ProtoBufDLL : TypeModel
{
    /// <summary>
    /// Writes the fields of value to writer in ascending field-number order (1, 2, 3, then
    /// extension data). Nothing is buffered or rolled back. If an exception is thrown partway, the
    /// bytes already written stay in the writer's output, so callers should treat the stream as
    /// unusable after a failure.
    /// </summary>
    private static void Write(RShopList value, ProtoWriter writer) {
	// Only the exact RShopList type is accepted. A subclass instance throws here, before anything
	// is written, because this method knows only RShopList's own fields and would silently drop
	// anything a subtype adds.
	if((object)value.GetType() != (object)typeof(RShopList))
		TypeModel.ThrowUnexpectedSubtype(typeof(RShopList), value.GetType());
	// The enum value is read once into a local so that the switch below and the error path in the
	// default branch both see the same value.
	PACKETRESULT result = value.result;
	// The header for field 1 is written unconditionally, before the value is mapped. The result is
	// therefore always present on the wire, even for RESULT_OK, which writes 0. This header and
	// the WriteInt32 in the matching case must stay adjacent, or the varint would attach to
	// whatever field header came next.
	ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
	// Each case writes its integer code explicitly. The wire value therefore comes from this
	// table, not from the enum's underlying number, and reordering or renumbering the enum members
	// does not change the output. For example, PACKETRESULT.UNKNOWN_ERROR is written as -1, and
	// PACKETRESULT.PACKET_ERROR as -10.
	switch(result)
	{
	// Worked case: a successful response writes the header for field 1 with wire type Variant,
	// followed by the single varint byte 0.
	case PACKETRESULT.RESULT_OK :
		ProtoWriter.WriteInt32(0, writer);
		break;
	// Negative codes are encoded by WriteInt32 as ten-byte varints, as protobuf does for negative
	// int32 values. Each error result in this table therefore costs more bytes on the wire than
	// RESULT_OK.
	case PACKETRESULT.UNKNOWN_ERROR :
		ProtoWriter.WriteInt32(-1, writer);
		break;
	case PACKETRESULT.VERSION_IS_LOWER :
		ProtoWriter.WriteInt32(-2, writer);
		break;
	case PACKETRESULT.GAMEDATA_VERSION_IS_NOT_MATCHED :
		ProtoWriter.WriteInt32(-3, writer);
		break;
	case PACKETRESULT.PACKET_ERROR :
		ProtoWriter.WriteInt32(-10, writer);
		break;
	case PACKETRESULT.INVALIDE_PLATFORM_ERROR :
		ProtoWriter.WriteInt32(-11, writer);
		break;
	case PACKETRESULT.DB_SELECTION_FAILED :
		ProtoWriter.WriteInt32(-12, writer);
		break;
	case PACKETRESULT.COST_NOT_ENOUGH :
		ProtoWriter.WriteInt32(-13, writer);
		break;
	case PACKETRESULT.COST_LIMIT_OVER :
		ProtoWriter.WriteInt32(-14, writer);
		break;
	case PACKETRESULT.COST_NOT_MATCHED :
		ProtoWriter.WriteInt32(-15, writer);
		break;
	case PACKETRESULT.COST_TYPE_NOT_MATCHED :
		ProtoWriter.WriteInt32(-16, writer);
		break;
	case PACKETRESULT.NOT_END_TIME :
		ProtoWriter.WriteInt32(-17, writer);
		break;
	case PACKETRESULT.CHARACTER_STATUS_IS_NOT_NORMAL :
		ProtoWriter.WriteInt32(-18, writer);
		break;
	case PACKETRESULT.STATUS_NOT_ENTER :
		ProtoWriter.WriteInt32(-19, writer);
		break;
	case PACKETRESULT.ABNORMAL_VALUES :
		ProtoWriter.WriteInt32(-20, writer);
		break;
	case PACKETRESULT.REQUESTDATA_NOT_MATCHED :
		ProtoWriter.WriteInt32(-21, writer);
		break;
	case PACKETRESULT.DATA_SELECTION_FAILED :
		ProtoWriter.WriteInt32(-22, writer);
		break;
	case PACKETRESULT.UNKNOWN_REWARD_TYPE :
		ProtoWriter.WriteInt32(-23, writer);
		break;
	case PACKETRESULT.CHARACTER_NOT_MATCHED :
		ProtoWriter.WriteInt32(-24, writer);
		break;
	case PACKETRESULT.ITEM_NOT_MATCHED :
		ProtoWriter.WriteInt32(-25, writer);
		break;
	case PACKETRESULT.EXPIRE_TIME_OUT :
		ProtoWriter.WriteInt32(-26, writer);
		break;
	case PACKETRESULT.EXCEEDING_USE_COUNT :
		ProtoWriter.WriteInt32(-27, writer);
		break;
	case PACKETRESULT.ITEM_IS_LOCKED :
		ProtoWriter.WriteInt32(-28, writer);
		break;
	case PACKETRESULT.ITEM_STATUS_IS_EQUIP :
		ProtoWriter.WriteInt32(-29, writer);
		break;
	case PACKETRESULT.USE_COUNT_REMAINS :
		ProtoWriter.WriteInt32(-30, writer);
		break;
	case PACKETRESULT.CHARACTER_LEVEL_IS_NOT_UNLOCKED :
		ProtoWriter.WriteInt32(-31, writer);
		break;
	case PACKETRESULT.SYNAPSE_NOT_MATCHED :
		ProtoWriter.WriteInt32(-32, writer);
		break;
	case PACKETRESULT.MATERIAL_IS_NOT_MATERIALTYPE :
		ProtoWriter.WriteInt32(-33, writer);
		break;
	case PACKETRESULT.MATERIAL_ITEM_NOT_ENOUGH :
		ProtoWriter.WriteInt32(-34, writer);
		break;
	case PACKETRESULT.MATERIAL_ITEM_COUNT_DIFFERENT :
		ProtoWriter.WriteInt32(-35, writer);
		break;
	case PACKETRESULT.INVENTORY_IS_FULL :
		ProtoWriter.WriteInt32(-36, writer);
		break;
	case PACKETRESULT.UNKNOWN_USER :
		ProtoWriter.WriteInt32(-37, writer);
		break;
	case PACKETRESULT.ITEM_DOES_NOT_EXIST :
		ProtoWriter.WriteInt32(-38, writer);
		break;
	// The codes are not contiguous. After -38 the next value in the table is -100, and later
	// ranges start at -200, -300, -400 and so on. A new enum member needs its own case with an
	// explicitly chosen code, or it falls into the default branch.
	case PACKETRESULT.ACCOUNT_INFO_IS_NONE :
		ProtoWriter.WriteInt32(-100, writer);
		break;
	case PACKETRESULT.PASSWORD_NOT_MATCHED :
		ProtoWriter.WriteInt32(-101, writer);
		break;
	case PACKETRESULT.ALEADY_GENERATED_ACCOUNT_ID :
		ProtoWriter.WriteInt32(-200, writer);
		break;
	case PACKETRESULT.DUPLICATED_NICKNAME :
		ProtoWriter.WriteInt32(-201, writer);
		break;
	case PACKETRESULT.CAN_TAKES_GOLD_OVER :
		ProtoWriter.WriteInt32(-300, writer);
		break;
	case PACKETRESULT.STAGE_STATUS_IS_NOT_NORMAL :
		ProtoWriter.WriteInt32(-301, writer);
		break;
	case PACKETRESULT.CAN_TAKES_EXP_OVER :
		ProtoWriter.WriteInt32(-302, writer);
		break;
	case PACKETRESULT.UNKNOWN_ENEMY_DROP_ITEM :
		ProtoWriter.WriteInt32(-303, writer);
		break;
	case PACKETRESULT.BEFORE_STAGE_NOT_CLEARED :
		ProtoWriter.WriteInt32(-304, writer);
		break;
	case PACKETRESULT.ENEMY_DROP_ITEM_LIMIT_OVER :
		ProtoWriter.WriteInt32(-305, writer);
		break;
	case PACKETRESULT.ALREADY_ENTER_TRAINING :
		ProtoWriter.WriteInt32(-400, writer);
		break;
	case PACKETRESULT.TRAINING_STATUS_IS_NOT_TRAINING :
		ProtoWriter.WriteInt32(-401, writer);
		break;
	case PACKETRESULT.IMPOSSIBLE_TRAINING_CHARACTER_LEVEL :
		ProtoWriter.WriteInt32(-402, writer);
		break;
	case PACKETRESULT.SKILLPOINT_NOT_ENOUGH :
		ProtoWriter.WriteInt32(500, writer);
		break;
	case PACKETRESULT.ALREADY_LEARNED_SKILL :
		ProtoWriter.WriteInt32(-501, writer);
		break;
	case PACKETRESULT.ACTIVE_LEVEL_IS_OVER :
		ProtoWriter.WriteInt32(-502, writer);
		break;
	case PACKETRESULT.DUPLICATED_LEADING_SKILL :
		ProtoWriter.WriteInt32(-503, writer);
		break;
	case PACKETRESULT.NOT_LEARN_LEADINGSKILL :
		ProtoWriter.WriteInt32(-504, writer);
		break;
	case PACKETRESULT.SKILL_POINT_NOT_MATCHED :
		ProtoWriter.WriteInt32(-505, writer);
		break;
	case PACKETRESULT.SKILL_CATEGORY_NOT_MATCHED :
		ProtoWriter.WriteInt32(-506, writer);
		break;
	case PACKETRESULT.SKILL_CHARACTERID_NOT_MATCHED :
		ProtoWriter.WriteInt32(-507, writer);
		break;
	case PACKETRESULT.QUEST_STATUS_IS_NOT_STANBY :
		ProtoWriter.WriteInt32(-600, writer);
		break;
	case PACKETRESULT.ITEM_SELL_COUNT_NOT_ENOUGH :
		ProtoWriter.WriteInt32(-700, writer);
		break;
	case PACKETRESULT.IMPOSSIBLE_REINFORCE_ITEM :
		ProtoWriter.WriteInt32(-800, writer);
		break;
	case PACKETRESULT.IMPOSSIBLE_MATERIAL_ITEM :
		ProtoWriter.WriteInt32(-801, writer);
		break;
	case PACKETRESULT.REINFORCE_ITEM_ISLOCK :
		ProtoWriter.WriteInt32(-802, writer);
		break;
	case PACKETRESULT.REINFORCE_ITEM_MAXIMUN_REINFORCENUM :
		ProtoWriter.WriteInt32(-803, writer);
		break;
	case PACKETRESULT.DIFFERENT_ITEMCOLUMNTYPE :
		ProtoWriter.WriteInt32(-804, writer);
		break;
	case PACKETRESULT.ENTERED_PRESET_IS_NOT_MATCHED :
		ProtoWriter.WriteInt32(-900, writer);
		break;
	case PACKETRESULT.TAKEGOLD_IS_UNDER_THAN_KILLINFO :
		ProtoWriter.WriteInt32(-901, writer);
		break;
	case PACKETRESULT.TAKEGOLD_IS_OVER_THAN_KILLINFO :
		ProtoWriter.WriteInt32(-902, writer);
		break;
	case PACKETRESULT.DIFFERENT_TAKESEXPSUM_AND_TAKEEXP :
		ProtoWriter.WriteInt32(-903, writer);
		break;
	// The codes grow to four digits from here. All of them still fit easily in an int32, so
	// WriteInt32 has no overflow concern for any value in this table.
	case PACKETRESULT.LASTE_CLEARDED_STAGE_IS_NOT_UNLOCKED :
		ProtoWriter.WriteInt32(-1000, writer);
		break;
	case PACKETRESULT.CLEAR_REWARD_INFO_IS_NONE :
		ProtoWriter.WriteInt32(-1010, writer);
		break;
	case PACKETRESULT.ALREADY_TAKED_CLEAR_REWARD :
		ProtoWriter.WriteInt32(-1011, writer);
		break;
	case PACKETRESULT.SLOT_IS_NOT_EMPTY :
		ProtoWriter.WriteInt32(-1110, writer);
		break;
	case PACKETRESULT.HAVE_SLOT_IS_EMPTY :
		ProtoWriter.WriteInt32(-1111, writer);
		break;
	case PACKETRESULT.HAVE_SLOT_OVER :
		ProtoWriter.WriteInt32(-1112, writer);
		break;
	case PACKETRESULT.IS_FIRST_CHARCTER_SLOT :
		ProtoWriter.WriteInt32(-1113, writer);
		break;
	case PACKETRESULT.SLOT_IS_MAX :
		ProtoWriter.WriteInt32(-1120, writer);
		break;
	case PACKETRESULT.SLOT_IS_EMPTY :
		ProtoWriter.WriteInt32(-1130, writer);
		break;
	case PACKETRESULT.SELECTED_CHARACTER_CAN_NOT_DELETE :
		ProtoWriter.WriteInt32(-1140, writer);
		break;
	case PACKETRESULT.CHARACTER_MUST_HAVE_ONE_MORE :
		ProtoWriter.WriteInt32(-1141, writer);
		break;
	case PACKETRESULT.IMPOSSIBLE_REEVALUATE_ITEM :
		ProtoWriter.WriteInt32(-1150, writer);
		break;
	case PACKETRESULT.EVOLUTION_ITEM_GRADE_IS_S :
		ProtoWriter.WriteInt32(-1160, writer);
		break;
	case PACKETRESULT.REINFORCE_IS_NOT_FIVE :
		ProtoWriter.WriteInt32(-1161, writer);
		break;
	case PACKETRESULT.EVOLUTION_ID_DOSE_NOT_EXISTS :
		ProtoWriter.WriteInt32(-1162, writer);
		break;
	case PACKETRESULT.IS_NOT_AVAILABLE_LEVEL :
		ProtoWriter.WriteInt32(-1170, writer);
		break;
	case PACKETRESULT.ALREADY_SYNAPSE_EQUIPPED :
		ProtoWriter.WriteInt32(-1171, writer);
		break;
	case PACKETRESULT.ALREADY_SYNAPSE_CLEAR :
		ProtoWriter.WriteInt32(-1172, writer);
		break;
	case PACKETRESULT.ALREADY_ANOTHER_SYNAPSE_EQUIPPED :
		ProtoWriter.WriteInt32(-1173, writer);
		break;
	case PACKETRESULT.NOT_OPEN_SYNAPSE_SLOT :
		ProtoWriter.WriteInt32(-1174, writer);
		break;
	case PACKETRESULT.NOT_MATCHED_CATEGORY :
		ProtoWriter.WriteInt32(-1175, writer);
		break;
	case PACKETRESULT.NOT_SLOT_OPEN_LEVEL :
		ProtoWriter.WriteInt32(-1176, writer);
		break;
	case PACKETRESULT.SYNAPSE_COUNT_NOT_ENOUGH :
		ProtoWriter.WriteInt32(-1180, writer);
		break;
	case PACKETRESULT.SYNAPSE_ALREADY_MAX_LEVEL :
		ProtoWriter.WriteInt32(-1181, writer);
		break;
	case PACKETRESULT.SYNAPSE_EVOLUTION_LEVEL_IS_MAX :
		ProtoWriter.WriteInt32(-1190, writer);
		break;
	case PACKETRESULT.UNKNOW_SYNAPSE_MATERIAL :
		ProtoWriter.WriteInt32(-1191, writer);
		break;
	case PACKETRESULT.SYNAOSESLOT_PERIOD_LEFT :
		ProtoWriter.WriteInt32(-1200, writer);
		break;
	case PACKETRESULT.NOT_SALE_SLOT_ID :
		ProtoWriter.WriteInt32(-1201, writer);
		break;
	case PACKETRESULT.ALREADY_FRIEND :
		ProtoWriter.WriteInt32(-1300, writer);
		break;
	case PACKETRESULT.FRIEND_REQUESTLIST_MAX :
		ProtoWriter.WriteInt32(-1301, writer);
		break;
	case PACKETRESULT.ALREADY_FRIEND_REQUEST :
		ProtoWriter.WriteInt32(-1302, writer);
		break;
	case PACKETRESULT.RECIVE_FRIEND_RECEIVELIST_MAX :
		ProtoWriter.WriteInt32(-1303, writer);
		break;
	case PACKETRESULT.FRIEND_NOT_HAVE_RECIVELIST :
		ProtoWriter.WriteInt32(-1400, writer);
		break;
	case PACKETRESULT.FRIEND_LIST_MAX :
		ProtoWriter.WriteInt32(-1401, writer);
		break;
	case PACKETRESULT.ACCEPT_FRIEND_FRIENDLIST_MAX :
		ProtoWriter.WriteInt32(-1402, writer);
		break;
	case PACKETRESULT.NOT_FRIENDS :
		ProtoWriter.WriteInt32(-1500, writer);
		break;
	case PACKETRESULT.FRIEND_NOT_HAVE_REQUSETLIST :
		ProtoWriter.WriteInt32(-1600, writer);
		break;
	case PACKETRESULT.DUPLICATE_ROOM_GUID :
		ProtoWriter.WriteInt32(-1700, writer);
		break;
	case PACKETRESULT.ROOM_GUID_NOT_FOUNDED :
		ProtoWriter.WriteInt32(-1701, writer);
		break;
	case PACKETRESULT.PLAYER_ENTER_INFO_NOT_FOUNDED :
		ProtoWriter.WriteInt32(-1702, writer);
		break;
	case PACKETRESULT.ALREADY_MAX_EXTENDED_INVEN :
		ProtoWriter.WriteInt32(-1800, writer);
		break;
	case PACKETRESULT.NOT_ENOUGH_RESEARCH_TIME :
		ProtoWriter.WriteInt32(-1900, writer);
		break;
	case PACKETRESULT.NOT_REGISTER_BEFORE_RESEARCH :
		ProtoWriter.WriteInt32(-1901, writer);
		break;
	case PACKETRESULT.ALREADY_REGISTERED_RESEARCH :
		ProtoWriter.WriteInt32(-1902, writer);
		break;
	case PACKETRESULT.ALREADY_APPLIED_RESEARCH :
		ProtoWriter.WriteInt32(-2000, writer);
		break;
	case PACKETRESULT.NOT_REGISTERED_RESEARCH :
		ProtoWriter.WriteInt32(-2001, writer);
		break;
	case PACKETRESULT.SKIP_BEFORE_RESEARCH :
		ProtoWriter.WriteInt32(-2100, writer);
		break;
	case PACKETRESULT.IS_NOT_MOSTLATE_RESEARCH :
		ProtoWriter.WriteInt32(-2200, writer);
		break;
	case PACKETRESULT.NOT_EQUIP_ITEM :
		ProtoWriter.WriteInt32(-2300, writer);
		break;
	case PACKETRESULT.ATTENDANCE_NOT_TIME :
		ProtoWriter.WriteInt32(-2400, writer);
		break;
	case PACKETRESULT.ONE_AREA_IS_NOT_ABLE_TO_TRANSFER :
		ProtoWriter.WriteInt32(-2500, writer);
		break;
	case PACKETRESULT.IS_NO_DIFFERENCE_OF_ONEAREA :
		ProtoWriter.WriteInt32(-2501, writer);
		break;
	case PACKETRESULT.DIFFERENT_ITEMTYPE :
		ProtoWriter.WriteInt32(-2502, writer);
		break;
	case PACKETRESULT.ITEM_IS_NOT_TRANSFER_MATERIAL :
		ProtoWriter.WriteInt32(-2503, writer);
		break;
	case PACKETRESULT.ITEM_IS_NOT_TOP_GRADE :
		ProtoWriter.WriteInt32(-2504, writer);
		break;
	case PACKETRESULT.MATERIAL_ITEM_IS_D_GRADE :
		ProtoWriter.WriteInt32(-2505, writer);
		break;
	case PACKETRESULT.MATERIAL_IS_NOT_MACHED :
		ProtoWriter.WriteInt32(-2506, writer);
		break;
	case PACKETRESULT.RESEND_GIFT :
		ProtoWriter.WriteInt32(-2600, writer);
		break;
	case PACKETRESULT.RESPONSE_STATUS_ERROR :
		ProtoWriter.WriteInt32(-2700, writer);
		break;
	case PACKETRESULT.RESPONSE_RESULT_IS_NONE :
		ProtoWriter.WriteInt32(-2701, writer);
		break;
	case PACKETRESULT.RESPONSE_EXCEPTION :
		ProtoWriter.WriteInt32(-2072, writer);
		break;
	case PACKETRESULT.RESPONSE_RESULT_ERROR :
		ProtoWriter.WriteInt32(-2073, writer);
		break;
	case PACKETRESULT.REQUEST_DATA_IS_NONE :
		ProtoWriter.WriteInt32(-2074, writer);
		break;
	case PACKETRESULT.IS_NOT_SAFETY_STAGE :
		ProtoWriter.WriteInt32(-2800, writer);
		break;
	case PACKETRESULT.SYNAPSE_INVENTORY_IS_MAX :
		ProtoWriter.WriteInt32(-2900, writer);
		break;
	case PACKETRESULT.CASH_IS_MAX :
		ProtoWriter.WriteInt32(-2901, writer);
		break;
	case PACKETRESULT.GOLD_IS_MAX :
		ProtoWriter.WriteInt32(-2902, writer);
		break;
	case PACKETRESULT.SOCIALPOINT_IS_MAX :
		ProtoWriter.WriteInt32(-2903, writer);
		break;
	case PACKETRESULT.TICKE_IS_MAX :
		ProtoWriter.WriteInt32(-2904, writer);
		break;
	case PACKETRESULT.MEDAL_IS_MAX :
		ProtoWriter.WriteInt32(-2905, writer);
		break;
	case PACKETRESULT.COUPON_IS_MAX :
		ProtoWriter.WriteInt32(-2906, writer);
		break;
	case PACKETRESULT.WALLET_IS_MAX :
		ProtoWriter.WriteInt32(-2907, writer);
		break;
	case PACKETRESULT.TICKET_IS_MAXIMUM_VALUE :
		ProtoWriter.WriteInt32(-2908, writer);
		break;
	case PACKETRESULT.ALREADY_BUY :
		ProtoWriter.WriteInt32(-2909, writer);
		break;
	case PACKETRESULT.IS_REWARD_PERIOD_REMAINS :
		ProtoWriter.WriteInt32(-2910, writer);
		break;
	case PACKETRESULT.IS_OVER_BUY_LEVEL :
		ProtoWriter.WriteInt32(-2911, writer);
		break;
	case PACKETRESULT.IS_OVER_FREE_BUY_COUNT :
		ProtoWriter.WriteInt32(-2912, writer);
		break;
	case PACKETRESULT.UNKNOW_ORDERID :
		ProtoWriter.WriteInt32(-2913, writer);
		break;
	case PACKETRESULT.UNKNOW_RECEIPT :
		ProtoWriter.WriteInt32(-2914, writer);
		break;
	case PACKETRESULT.ALREADY_COMPLETED_STATUS :
		ProtoWriter.WriteInt32(-2915, writer);
		break;
	case PACKETRESULT.REQUEST_PARAMETER_IS_NOT_NORMAL :
		ProtoWriter.WriteInt32(-3000, writer);
		break;
	case PACKETRESULT.CAN_NOT_REVENGE :
		ProtoWriter.WriteInt32(-3001, writer);
		break;
	case PACKETRESULT.DUEL_ENTER_INFO_IS_NONE :
		ProtoWriter.WriteInt32(-3002, writer);
		break;
	case PACKETRESULT.DUEL_RESULT_IS_NOT_MATCH_ON_SERVER :
		ProtoWriter.WriteInt32(-3003, writer);
		break;
	case PACKETRESULT.DUEL_STATUS_IS_NOT_MATCHED :
		ProtoWriter.WriteInt32(-3004, writer);
		break;
	case PACKETRESULT.DUEL_STATUS_IS_NOT_PREPARE :
		ProtoWriter.WriteInt32(-3005, writer);
		break;
	case PACKETRESULT.AI_MATCHING_FAIL :
		ProtoWriter.WriteInt32(-3006, writer);
		break;
	case PACKETRESULT.REJECTED_DUEL_REVENGE :
		ProtoWriter.WriteInt32(-3007, writer);
		break;
	case PACKETRESULT.MATCH_USERINFO_IS_NONE :
		ProtoWriter.WriteInt32(-3008, writer);
		break;
	case PACKETRESULT.MATCH_USER_ENTER_INFO_IS_NONE :
		ProtoWriter.WriteInt32(-3009, writer);
		break;
	case PACKETRESULT.UNKOWN_REGTYPE :
		ProtoWriter.WriteInt32(-3100, writer);
		break;
	case PACKETRESULT.ALREADY_INSERTED_REGID :
		ProtoWriter.WriteInt32(-3101, writer);
		break;
	case PACKETRESULT.NOT_REGISTERED_ID :
		ProtoWriter.WriteInt32(-3102, writer);
		break;
	case PACKETRESULT.ALREADY_COMPLETE_TUTORIAL :
		ProtoWriter.WriteInt32(-3200, writer);
		break;
	// Any PACKETRESULT value without a case, such as a newly added member or an integer cast to
	// the enum, reaches this branch. By then the field 1 header has already been written, so the
	// message is left half-written when the exception propagates.
	default :
		// ThrowEnumException raises protobuf-net's error for an enum value that has no mapping, so
		// an unmapped result fails loudly instead of being sent with a guessed code.
		ProtoWriter.ThrowEnumException(writer, result);
		break;
	}
	// A null shop collection writes nothing for field 2, so on the wire it looks the same as an
	// empty collection. A reader cannot tell the two cases apart.
	if(value.shop != null) {
		// Elements are written in enumeration order, and that order is preserved on the wire. This
		// is a repeated, non-packed field: each element gets its own field header rather than
		// sharing one length prefix.
		foreach(Shop shop in value.shop) {
			// Wire type String is protobuf's length-delimited type. It is used here because each
			// Shop is an embedded message whose byte length prefixes its content.
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			// StartSubItem opens the length-delimited region for this Shop and returns a token
			// identifying it. The token must be passed to the matching EndSubItem, so that
			// protobuf-net can fill in the length for exactly the bytes written in between.
			global::ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(shop, writer);
			// The Write overload for Shop writes the element's own fields into the sub-item opened
			// above. It writes to the same writer, so everything it emits is counted in this
			// element's length prefix.
			ProtoBufDLL.Write(shop, writer);
			// Closing the sub-item finalizes the length for this element. Skipping this call or
			// nesting it out of order would corrupt the framing of every field written after it.
			ProtoWriter.EndSubItem(token, writer);
		}
	}
	// Field 3 follows the same pattern as field 2. A null support_shop collection emits nothing,
	// and each SupportShop becomes its own length-delimited entry under its own header.
	if(value.support_shop != null) {
		foreach(SupportShop supportShop in value.support_shop) {
			// Field 3 is written after all field 2 entries. The fields therefore appear in
			// ascending field-number order, with every Shop entry grouped before any SupportShop
			// entry.
			ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
			global::ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(supportShop, writer);
			// The Write overload for SupportShop writes the nested fields. It runs between
			// StartSubItem and EndSubItem so that the bytes it emits fall within this element's
			// length.
			ProtoBufDLL.Write(supportShop, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
	}
	// Extension data is appended last. It is the data that value carries through protobuf-net's
	// extension mechanism, such as fields kept from an earlier deserialization that this writer
	// does not model. Appending it lets those fields survive a read-then-write round trip. If
	// there is no extension data, nothing is added.
	ProtoWriter.AppendExtensionData(value, writer);
    }
}
