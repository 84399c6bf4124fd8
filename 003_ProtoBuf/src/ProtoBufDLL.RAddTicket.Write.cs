/*
 * Serializes an RAddTicket message onto a protobuf-net ProtoWriter in field-number order. It first
 * checks that the object is exactly RAddTicket. It then writes the result code as field 1, turning
 * each PACKETRESULT member into its own wire integer through a switch. If a wallet is set, it is
 * written as a nested, length-prefixed field 2 through the Wallet overload of Write. Any extension
 * data kept on the instance is appended last. The only state involved is the writer's position and
 * sub-item nesting, so the calls that open and close the wallet's sub-item must stay paired and in
 * order.
 */
using System;
using ProtoBuf;

/// Protocol buffer serializer
public sealed partial class ProtoBufDLL : ProtoBuf.Meta.TypeModel {
	#region Serializer Implementation
	/// <summary>
	/// Produces no return value; its whole result is the bytes it adds to the writer passed in.
	/// Because it is private static, only code inside ProtoBufDLL can call it, and that caller
	/// supplies a writer ready for the message's fields. The ticket must not be null: the first
	/// line calls GetType on it, and on null the runtime throws NullReferenceException before
	/// anything is written. Fields are emitted in ascending number order (1, 2, then extensions),
	/// so a new field should go between the existing steps by number.
	/// </summary>
	private static void Write(dystopia.protocol.stage.RAddTicket ticket, ProtoBuf.ProtoWriter writer) {
		// Compares runtime Type objects by reference, so only an instance whose type is exactly
		// RAddTicket passes. An instance of a derived class makes ThrowUnexpectedSubtype throw
		// before any byte is written, because this method only knows the base fields and would
		// silently drop the subclass's own data. The casts to object make this a plain reference
		// comparison and not a call to any overloaded equality operator.
		if ((object)(((object)ticket).GetType()) != ((object)(typeof(dystopia.protocol.stage.RAddTicket)))) { ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dystopia.protocol.stage.RAddTicket), ((object)ticket).GetType()); }
		// Reads the result once into a local, so the switch and the default branch both see the
		// same value even if the field were changed during the write.
		dystopia.protocol.packetresult.PACKETRESULT result = ticket.result;
		// Writes the tag for field 1 with varint wire type: (1 << 3) | 0 = 8, a single byte 0x08.
		// The header always goes out before the switch, so field 1 is present in every message
		// this method writes, including a RESULT_OK result.
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		// Each case writes a literal integer rather than casting the enum, so the number on the
		// wire is whatever that case spells out and is tied to the case, not to the enum's
		// underlying value. Adding a PACKETRESULT member therefore also needs a case here with its
		// wire number; without one, that member reaches the default branch and throws. Example:
		// COST_NOT_ENOUGH reaches the case that writes -13.
		switch (((dystopia.protocol.packetresult.PACKETRESULT)result)) {
		// RESULT_OK becomes 0, which WriteInt32 encodes as the single varint byte 0x00, so a
		// successful result costs two bytes in total with the tag.
		case dystopia.protocol.packetresult.PACKETRESULT.RESULT_OK:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(0)), writer);
			break;
		// Negative results such as -1 are written as int32 varints. Under the protobuf encoding, a
		// negative int32 is sign-extended to 64 bits, so -1 takes ten bytes: nine 0xFF followed by
		// 0x01. Every error code in this switch except the ones written as non-negative literals
		// pays that ten-byte cost.
		case dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_ERROR:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-1)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.VERSION_IS_LOWER:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-2)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.GAMEDATA_VERSION_IS_NOT_MATCHED:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-3)), writer);
			break;
		// The wire numbers are not consecutive: after -3 the next value written is -10. A reader
		// decoding field 1 must map these exact integers back, so changing any literal here
		// changes the meaning of already-serialized data.
		case dystopia.protocol.packetresult.PACKETRESULT.PACKET_ERROR:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-10)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.INVALIDE_PLATFORM_ERROR:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-11)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.DB_SELECTION_FAILED:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-12)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.COST_NOT_ENOUGH:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-13)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.COST_LIMIT_OVER:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-14)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.COST_NOT_MATCHED:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-15)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.COST_TYPE_NOT_MATCHED:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-16)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.NOT_END_TIME:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-17)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_STATUS_IS_NOT_NORMAL:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-18)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.STATUS_NOT_ENTER:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-19)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ABNORMAL_VALUES:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-20)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.REQUESTDATA_NOT_MATCHED:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-21)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.DATA_SELECTION_FAILED:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-22)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_REWARD_TYPE:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-23)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_NOT_MATCHED:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-24)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ITEM_NOT_MATCHED:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-25)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.EXPIRE_TIME_OUT:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-26)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.EXCEEDING_USE_COUNT:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-27)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ITEM_IS_LOCKED:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-28)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ITEM_STATUS_IS_EQUIP:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-29)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.USE_COUNT_REMAINS:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-30)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_LEVEL_IS_NOT_UNLOCKED:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-31)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_NOT_MATCHED:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-32)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_IS_NOT_MATERIALTYPE:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-33)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_ITEM_NOT_ENOUGH:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-34)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_ITEM_COUNT_DIFFERENT:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-35)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.INVENTORY_IS_FULL:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-36)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_USER:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-37)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ITEM_DOES_NOT_EXIST:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-38)), writer);
			break;
		// The numbering jumps again, from -38 to -100. The gaps in the literals carry no behaviour
		// of their own in this method; each case simply writes the number in its own line.
		case dystopia.protocol.packetresult.PACKETRESULT.ACCOUNT_INFO_IS_NONE:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-100)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.PASSWORD_NOT_MATCHED:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-101)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ALEADY_GENERATED_ACCOUNT_ID:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-200)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.DUPLICATED_NICKNAME:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-201)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.CAN_TAKES_GOLD_OVER:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-300)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.STAGE_STATUS_IS_NOT_NORMAL:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-301)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.CAN_TAKES_EXP_OVER:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-302)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_ENEMY_DROP_ITEM:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-303)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.BEFORE_STAGE_NOT_CLEARED:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-304)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ENEMY_DROP_ITEM_LIMIT_OVER:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-305)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_ENTER_TRAINING:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-400)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.TRAINING_STATUS_IS_NOT_TRAINING:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-401)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_TRAINING_CHARACTER_LEVEL:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-402)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.SKILLPOINT_NOT_ENOUGH:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(500)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_LEARNED_SKILL:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-501)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ACTIVE_LEVEL_IS_OVER:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-502)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.DUPLICATED_LEADING_SKILL:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-503)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.NOT_LEARN_LEADINGSKILL:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-504)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.SKILL_POINT_NOT_MATCHED:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-505)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.SKILL_CATEGORY_NOT_MATCHED:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-506)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.SKILL_CHARACTERID_NOT_MATCHED:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-507)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.QUEST_STATUS_IS_NOT_STANBY:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-600)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ITEM_SELL_COUNT_NOT_ENOUGH:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-700)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_REINFORCE_ITEM:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-800)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_MATERIAL_ITEM:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-801)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.REINFORCE_ITEM_ISLOCK:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-802)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.REINFORCE_ITEM_MAXIMUN_REINFORCENUM:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-803)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_ITEMCOLUMNTYPE:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-804)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ENTERED_PRESET_IS_NOT_MATCHED:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-900)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.TAKEGOLD_IS_UNDER_THAN_KILLINFO:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-901)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.TAKEGOLD_IS_OVER_THAN_KILLINFO:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-902)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_TAKESEXPSUM_AND_TAKEEXP:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-903)), writer);
			break;
		// Values here move into the thousands (-1000, -1010, -1011, and so on). They still fit
		// easily in an int32, and being negative, each still encodes as a ten-byte varint.
		case dystopia.protocol.packetresult.PACKETRESULT.LASTE_CLEARDED_STAGE_IS_NOT_UNLOCKED:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-1000)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.CLEAR_REWARD_INFO_IS_NONE:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-1010)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_TAKED_CLEAR_REWARD:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-1011)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.SLOT_IS_NOT_EMPTY:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-1110)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.HAVE_SLOT_IS_EMPTY:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-1111)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.HAVE_SLOT_OVER:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-1112)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.IS_FIRST_CHARCTER_SLOT:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-1113)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.SLOT_IS_MAX:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-1120)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.SLOT_IS_EMPTY:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-1130)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.SELECTED_CHARACTER_CAN_NOT_DELETE:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-1140)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_MUST_HAVE_ONE_MORE:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-1141)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_REEVALUATE_ITEM:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-1150)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.EVOLUTION_ITEM_GRADE_IS_S:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-1160)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.REINFORCE_IS_NOT_FIVE:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-1161)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.EVOLUTION_ID_DOSE_NOT_EXISTS:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-1162)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_AVAILABLE_LEVEL:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-1170)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_SYNAPSE_EQUIPPED:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-1171)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_SYNAPSE_CLEAR:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-1172)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_ANOTHER_SYNAPSE_EQUIPPED:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-1173)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.NOT_OPEN_SYNAPSE_SLOT:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-1174)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.NOT_MATCHED_CATEGORY:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-1175)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.NOT_SLOT_OPEN_LEVEL:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-1176)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_COUNT_NOT_ENOUGH:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-1180)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_ALREADY_MAX_LEVEL:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-1181)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_EVOLUTION_LEVEL_IS_MAX:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-1190)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.UNKNOW_SYNAPSE_MATERIAL:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-1191)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.SYNAOSESLOT_PERIOD_LEFT:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-1200)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.NOT_SALE_SLOT_ID:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-1201)), writer);
			break;
		// Cases continue in one flat switch. The order of the cases does not affect which number
		// is written, since each enum member matches at most one case label.
		case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_FRIEND:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-1300)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.FRIEND_REQUESTLIST_MAX:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-1301)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_FRIEND_REQUEST:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-1302)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.RECIVE_FRIEND_RECEIVELIST_MAX:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-1303)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.FRIEND_NOT_HAVE_RECIVELIST:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-1400)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.FRIEND_LIST_MAX:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-1401)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ACCEPT_FRIEND_FRIENDLIST_MAX:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-1402)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.NOT_FRIENDS:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-1500)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.FRIEND_NOT_HAVE_REQUSETLIST:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-1600)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.DUPLICATE_ROOM_GUID:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-1700)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ROOM_GUID_NOT_FOUNDED:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-1701)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.PLAYER_ENTER_INFO_NOT_FOUNDED:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-1702)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_MAX_EXTENDED_INVEN:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-1800)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_RESEARCH_TIME:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-1900)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.NOT_REGISTER_BEFORE_RESEARCH:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-1901)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_REGISTERED_RESEARCH:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-1902)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_APPLIED_RESEARCH:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-2000)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.NOT_REGISTERED_RESEARCH:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-2001)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.SKIP_BEFORE_RESEARCH:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-2100)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_MOSTLATE_RESEARCH:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-2200)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.NOT_EQUIP_ITEM:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-2300)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ATTENDANCE_NOT_TIME:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-2400)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ONE_AREA_IS_NOT_ABLE_TO_TRANSFER:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-2500)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.IS_NO_DIFFERENCE_OF_ONEAREA:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-2501)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_ITEMTYPE:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-2502)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ITEM_IS_NOT_TRANSFER_MATERIAL:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-2503)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ITEM_IS_NOT_TOP_GRADE:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-2504)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_ITEM_IS_D_GRADE:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-2505)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_IS_NOT_MACHED:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-2506)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.RESEND_GIFT:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-2600)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_STATUS_ERROR:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-2700)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_RESULT_IS_NONE:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-2701)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_EXCEPTION:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-2072)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_RESULT_ERROR:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-2073)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.REQUEST_DATA_IS_NONE:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-2074)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_SAFETY_STAGE:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-2800)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_INVENTORY_IS_MAX:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-2900)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.CASH_IS_MAX:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-2901)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.GOLD_IS_MAX:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-2902)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.SOCIALPOINT_IS_MAX:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-2903)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.TICKE_IS_MAX:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-2904)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.MEDAL_IS_MAX:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-2905)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.COUPON_IS_MAX:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-2906)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.WALLET_IS_MAX:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-2907)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.TICKET_IS_MAXIMUM_VALUE:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-2908)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_BUY:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-2909)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.IS_REWARD_PERIOD_REMAINS:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-2910)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.IS_OVER_BUY_LEVEL:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-2911)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.IS_OVER_FREE_BUY_COUNT:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-2912)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.UNKNOW_ORDERID:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-2913)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.UNKNOW_RECEIPT:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-2914)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_COMPLETED_STATUS:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-2915)), writer);
			break;
		// Wire values -3000 through -3009 follow here. As with the rest of the table, a reader
		// must use the same integer-to-member mapping for a round trip to give back the same
		// PACKETRESULT.
		case dystopia.protocol.packetresult.PACKETRESULT.REQUEST_PARAMETER_IS_NOT_NORMAL:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-3000)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.CAN_NOT_REVENGE:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-3001)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.DUEL_ENTER_INFO_IS_NONE:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-3002)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.DUEL_RESULT_IS_NOT_MATCH_ON_SERVER:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-3003)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.DUEL_STATUS_IS_NOT_MATCHED:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-3004)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.DUEL_STATUS_IS_NOT_PREPARE:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-3005)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.AI_MATCHING_FAIL:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-3006)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.REJECTED_DUEL_REVENGE:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-3007)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.MATCH_USERINFO_IS_NONE:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-3008)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.MATCH_USER_ENTER_INFO_IS_NONE:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-3009)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.UNKOWN_REGTYPE:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-3100)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_INSERTED_REGID:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-3101)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.NOT_REGISTERED_ID:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-3102)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_COMPLETE_TUTORIAL:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-3200)), writer);
			break;
		// Reached by any result value that matches no case above, for example an integer cast into
		// PACKETRESULT that is not one of the listed members. ThrowEnumException throws, so the
		// wallet and extension steps below are never reached. By then the field 1 tag has already
		// been written to the writer.
		default:
			ProtoBuf.ProtoWriter.ThrowEnumException(writer, result);
			break;
		}
		// Reads the optional nested Wallet once; it decides whether field 2 appears at all.
		dystopia.protocol.constant.Wallet wallet = ticket.wallet;
		// A null wallet skips field 2 completely, writing neither tag nor length. A reader of the
		// message then sees no field 2 and leaves its wallet at whatever default it uses. The cast
		// to object makes this a reference null check that bypasses any equality operator Wallet
		// might define.
		if ((object)(wallet) != null) {
			// Writes the tag for field 2 with length-delimited wire type: (2 << 3) | 2 = 18, the
			// single byte 0x12. Nested messages use this wire type so a reader can skip the whole
			// wallet by its length.
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
			// The token is the writer's record of where this sub-item began; it is only meaningful
			// for the matching EndSubItem call below.
			ProtoBuf.SubItemToken token;
			// Opens a length-prefixed region in the writer for the wallet's bytes, since the
			// length of the nested message is not known until it has been written. Each
			// StartSubItem must be closed by exactly one EndSubItem with its own token, in reverse
			// order of opening, or the writer's nesting gets out of step.
			token = ProtoBuf.ProtoWriter.StartSubItem(wallet, writer);
			// Delegates to the Wallet overload of Write, which adds the wallet's own fields into
			// the open region. Any sub-items it opens must be closed before it returns, so the
			// token used on the next line is again the innermost one.
			Write(wallet, writer);
			// Closes the wallet region, and the writer settles the length prefix for field 2 from
			// the bytes written since StartSubItem. Leaving this call out would leave the sub-item
			// open and the message framing unfinished.
			ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		// Appends any extension data stored on the ticket after all known fields. This is
		// typically unrecognised fields kept from an earlier read, so data this method has no case
		// for can still be passed through. Because it runs last, such fields follow fields 1 and 2
		// on the wire.
		ProtoBuf.ProtoWriter.AppendExtensionData(ticket, writer);
	}
	#endregion
}
