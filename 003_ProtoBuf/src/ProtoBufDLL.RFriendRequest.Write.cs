#pragma warning disable
using ProtoBuf;

public sealed partial class ProtoBufDLL : ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Static writer taking the message and an already open ProtoWriter. It writes field 1 and any
	/// extension data, but never starts or ends a sub-item itself, so any length prefix or group
	/// framing around this message is the caller's job. A null message fails at a.GetType() with a
	/// NullReferenceException before a single byte is written.
	/// </summary>
	private static void Write(dystopia.protocol.friend.RFriendRequest a, ProtoWriter b)
	{
		// Exact type comparison rather than an `is` test. A derived instance would pass `is`, but
		// this method writes only RFriendRequest's own members, so any subclass is refused instead
		// of being written partially.
		if (a.GetType() != typeof(dystopia.protocol.friend.RFriendRequest))
		{
			// Throws, so a subtype never reaches the switch. Both the expected type and the actual
			// runtime type are handed over for the error.
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dystopia.protocol.friend.RFriendRequest), a.GetType());
		}
		// Each case writes tag 1 with WireType.Variant and then the mapped Int32. The tag is the
		// single byte (1 << 3) | 0 = 0x08. WriteInt32 sign-extends a negative value to 64 bits
		// before varint encoding, so every negative result costs ten bytes after the tag, whatever
		// its size. A value from 0 to 127 costs one byte. Any new PACKETRESULT member needs its
		// own case with both calls; otherwise writing it falls to the default branch and throws.
		switch (a.result)
		{
		// RESULT_OK maps to 0 and is still written explicitly, with no skip for a default value.
		// Trace: tag 0x08, then varint 0x00, two bytes in all, so a reader sees field 1 even on
		// success.
		case dystopia.protocol.packetresult.PACKETRESULT.RESULT_OK:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(0, b);
			break;
		// Trace for -1: tag 08, then FF FF FF FF FF FF FF FF FF 01. As a 64-bit value, -1 is all
		// ones. Nine bytes carry seven one-bits each plus the continuation bit, which is 63 bits,
		// and the last byte 01 carries bit 63.
		case dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_ERROR:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-1, b);
			break;
		// -2 takes the same ten varint bytes as -1; only the first byte differs (FE instead of
		// FF), because only the low bits change.
		case dystopia.protocol.packetresult.PACKETRESULT.VERSION_IS_LOWER:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-2, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.GAMEDATA_VERSION_IS_NOT_MATCHED:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-3, b);
			break;
		// The wire numbers jump from -3 to -10 here. The table lists each member with its own
		// literal rather than counting up, so a new member needs an unused number chosen by hand.
		// Whatever decodes field 1 must map the same numbers back to members.
		case dystopia.protocol.packetresult.PACKETRESULT.PACKET_ERROR:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-10, b);
			break;
		// Each case ends with break, so exactly one header-and-value pair is written per call; no
		// case falls through into the next.
		case dystopia.protocol.packetresult.PACKETRESULT.INVALIDE_PLATFORM_ERROR:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-11, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.DB_SELECTION_FAILED:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-12, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.COST_NOT_ENOUGH:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-13, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.COST_LIMIT_OVER:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-14, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.COST_NOT_MATCHED:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-15, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.COST_TYPE_NOT_MATCHED:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-16, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.NOT_END_TIME:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-17, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_STATUS_IS_NOT_NORMAL:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-18, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.STATUS_NOT_ENTER:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-19, b);
			break;
		// -20 follows the same sign-extended form: 08, then EC FF FF FF FF FF FF FF FF 01, since
		// only the lowest seven bits of -20 differ from all ones.
		case dystopia.protocol.packetresult.PACKETRESULT.ABNORMAL_VALUES:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-20, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.REQUESTDATA_NOT_MATCHED:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-21, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.DATA_SELECTION_FAILED:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-22, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_REWARD_TYPE:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-23, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_NOT_MATCHED:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-24, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ITEM_NOT_MATCHED:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-25, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.EXPIRE_TIME_OUT:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-26, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.EXCEEDING_USE_COUNT:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-27, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ITEM_IS_LOCKED:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-28, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ITEM_STATUS_IS_EQUIP:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-29, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.USE_COUNT_REMAINS:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-30, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_LEVEL_IS_NOT_UNLOCKED:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-31, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_NOT_MATCHED:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-32, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_IS_NOT_MATERIALTYPE:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-33, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_ITEM_NOT_ENOUGH:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-34, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_ITEM_COUNT_DIFFERENT:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-35, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.INVENTORY_IS_FULL:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-36, b);
			break;
		// -37 and -38 are the last values in this run; no case writes anything between -38 and
		// -100.
		case dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_USER:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-37, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ITEM_DOES_NOT_EXIST:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-38, b);
			break;
		// Numbering resumes at -100. The wire value here, like every other, comes from the literal
		// in this case and not from the member's position in the enum.
		case dystopia.protocol.packetresult.PACKETRESULT.ACCOUNT_INFO_IS_NONE:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-100, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.PASSWORD_NOT_MATCHED:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-101, b);
			break;
		// -200 follows -101 with nothing between. Gaps like this are simply numbers this writer
		// never produces.
		case dystopia.protocol.packetresult.PACKETRESULT.ALEADY_GENERATED_ACCOUNT_ID:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-200, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.DUPLICATED_NICKNAME:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-201, b);
			break;
		// -300 still fits in ten varint bytes like every negative Int32. The longest encoding for
		// this field is therefore 11 bytes including the tag, whichever negative member is
		// written.
		case dystopia.protocol.packetresult.PACKETRESULT.CAN_TAKES_GOLD_OVER:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-300, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.STAGE_STATUS_IS_NOT_NORMAL:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-301, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.CAN_TAKES_EXP_OVER:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-302, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_ENEMY_DROP_ITEM:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-303, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.BEFORE_STAGE_NOT_CLEARED:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-304, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ENEMY_DROP_ITEM_LIMIT_OVER:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-305, b);
			break;
		// From -400 on, each block of members takes its own hundred. Members added to a block
		// should take a number from that block that is not already used by another case here.
		case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_ENTER_TRAINING:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-400, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.TRAINING_STATUS_IS_NOT_TRAINING:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-401, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_TRAINING_CHARACTER_LEVEL:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-402, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.SKILLPOINT_NOT_ENOUGH:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(500, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_LEARNED_SKILL:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-501, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ACTIVE_LEVEL_IS_OVER:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-502, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.DUPLICATED_LEADING_SKILL:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-503, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.NOT_LEARN_LEADINGSKILL:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-504, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.SKILL_POINT_NOT_MATCHED:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-505, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.SKILL_CATEGORY_NOT_MATCHED:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-506, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.SKILL_CHARACTERID_NOT_MATCHED:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-507, b);
			break;
		// -600 has a single member in its block, so its neighbours in the table are -507 and -700.
		case dystopia.protocol.packetresult.PACKETRESULT.QUEST_STATUS_IS_NOT_STANBY:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-600, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ITEM_SELL_COUNT_NOT_ENOUGH:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-700, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_REINFORCE_ITEM:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-800, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_MATERIAL_ITEM:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-801, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.REINFORCE_ITEM_ISLOCK:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-802, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.REINFORCE_ITEM_MAXIMUN_REINFORCENUM:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-803, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_ITEMCOLUMNTYPE:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-804, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ENTERED_PRESET_IS_NOT_MATCHED:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-900, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.TAKEGOLD_IS_UNDER_THAN_KILLINFO:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-901, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.TAKEGOLD_IS_OVER_THAN_KILLINFO:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-902, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_TAKESEXPSUM_AND_TAKEEXP:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-903, b);
			break;
		// -1000 opens a block whose later members jump to -1010 and -1011. The table does not
		// require the numbers to be consecutive, only that each case writes the number paired with
		// its member.
		case dystopia.protocol.packetresult.PACKETRESULT.LASTE_CLEARDED_STAGE_IS_NOT_UNLOCKED:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-1000, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.CLEAR_REWARD_INFO_IS_NONE:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-1010, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_TAKED_CLEAR_REWARD:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-1011, b);
			break;
		// The -1110 to -1141 members step in tens and ones: -1110, -1111, -1112, -1113, then
		// -1120, -1130, -1140, -1141. Each is a literal, so reordering these cases does not change
		// any wire value.
		case dystopia.protocol.packetresult.PACKETRESULT.SLOT_IS_NOT_EMPTY:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-1110, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.HAVE_SLOT_IS_EMPTY:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-1111, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.HAVE_SLOT_OVER:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-1112, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.IS_FIRST_CHARCTER_SLOT:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-1113, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.SLOT_IS_MAX:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-1120, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.SLOT_IS_EMPTY:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-1130, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.SELECTED_CHARACTER_CAN_NOT_DELETE:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-1140, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_MUST_HAVE_ONE_MORE:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-1141, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_REEVALUATE_ITEM:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-1150, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.EVOLUTION_ITEM_GRADE_IS_S:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-1160, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.REINFORCE_IS_NOT_FIVE:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-1161, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.EVOLUTION_ID_DOSE_NOT_EXISTS:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-1162, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_AVAILABLE_LEVEL:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-1170, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_SYNAPSE_EQUIPPED:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-1171, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_SYNAPSE_CLEAR:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-1172, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_ANOTHER_SYNAPSE_EQUIPPED:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-1173, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.NOT_OPEN_SYNAPSE_SLOT:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-1174, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.NOT_MATCHED_CATEGORY:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-1175, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.NOT_SLOT_OPEN_LEVEL:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-1176, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_COUNT_NOT_ENOUGH:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-1180, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_ALREADY_MAX_LEVEL:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-1181, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_EVOLUTION_LEVEL_IS_MAX:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-1190, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.UNKNOW_SYNAPSE_MATERIAL:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-1191, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.SYNAOSESLOT_PERIOD_LEFT:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-1200, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.NOT_SALE_SLOT_ID:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-1201, b);
			break;
		// Trace for -1300: tag 08, then EC F5 FF FF FF FF FF FF FF 01. The low 16 bits of -1300
		// are 0xFAEC. Bits 0 to 6 give 0x6C, sent as EC with the continuation bit set. Bits 7 to
		// 13 give 0x75, sent as F5. All higher bits are ones, giving seven FF bytes and the final
		// 01.
		case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_FRIEND:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-1300, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.FRIEND_REQUESTLIST_MAX:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-1301, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_FRIEND_REQUEST:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-1302, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.RECIVE_FRIEND_RECEIVELIST_MAX:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-1303, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.FRIEND_NOT_HAVE_RECIVELIST:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-1400, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.FRIEND_LIST_MAX:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-1401, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ACCEPT_FRIEND_FRIENDLIST_MAX:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-1402, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.NOT_FRIENDS:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-1500, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.FRIEND_NOT_HAVE_REQUSETLIST:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-1600, b);
			break;
		// -1700 to -1702 form their own block. As with every case, the switch tests the member, so
		// two members would collide on the wire only if two cases wrote the same literal.
		case dystopia.protocol.packetresult.PACKETRESULT.DUPLICATE_ROOM_GUID:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-1700, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ROOM_GUID_NOT_FOUNDED:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-1701, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.PLAYER_ENTER_INFO_NOT_FOUNDED:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-1702, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_MAX_EXTENDED_INVEN:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-1800, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_RESEARCH_TIME:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-1900, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.NOT_REGISTER_BEFORE_RESEARCH:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-1901, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_REGISTERED_RESEARCH:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-1902, b);
			break;
		// Two adjacent blocks, -1900 to -1902 and -2000 to -2001, are separate sets of literals.
		// Nothing here derives one from the other.
		case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_APPLIED_RESEARCH:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-2000, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.NOT_REGISTERED_RESEARCH:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-2001, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.SKIP_BEFORE_RESEARCH:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-2100, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_MOSTLATE_RESEARCH:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-2200, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.NOT_EQUIP_ITEM:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-2300, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ATTENDANCE_NOT_TIME:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-2400, b);
			break;
		// -2500 to -2506 run consecutively within their block. Each negative value still takes ten
		// varint bytes, so how close the numbers sit has no effect on size.
		case dystopia.protocol.packetresult.PACKETRESULT.ONE_AREA_IS_NOT_ABLE_TO_TRANSFER:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-2500, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.IS_NO_DIFFERENCE_OF_ONEAREA:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-2501, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_ITEMTYPE:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-2502, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ITEM_IS_NOT_TRANSFER_MATERIAL:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-2503, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ITEM_IS_NOT_TOP_GRADE:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-2504, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_ITEM_IS_D_GRADE:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-2505, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_IS_NOT_MACHED:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-2506, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.RESEND_GIFT:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-2600, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_STATUS_ERROR:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-2700, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_RESULT_IS_NONE:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-2701, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_EXCEPTION:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-2072, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_RESULT_ERROR:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-2073, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.REQUEST_DATA_IS_NONE:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-2074, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_SAFETY_STAGE:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-2800, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_INVENTORY_IS_MAX:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-2900, b);
			break;
		// -2901 to -2915 form the longest consecutive run in the table. Extending it means adding
		// a case with the next unused literal and keeping the decoder's mapping in step.
		case dystopia.protocol.packetresult.PACKETRESULT.CASH_IS_MAX:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-2901, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.GOLD_IS_MAX:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-2902, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.SOCIALPOINT_IS_MAX:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-2903, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.TICKE_IS_MAX:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-2904, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.MEDAL_IS_MAX:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-2905, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.COUPON_IS_MAX:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-2906, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.WALLET_IS_MAX:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-2907, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.TICKET_IS_MAXIMUM_VALUE:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-2908, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_BUY:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-2909, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.IS_REWARD_PERIOD_REMAINS:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-2910, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.IS_OVER_BUY_LEVEL:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-2911, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.IS_OVER_FREE_BUY_COUNT:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-2912, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.UNKNOW_ORDERID:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-2913, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.UNKNOW_RECEIPT:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-2914, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_COMPLETED_STATUS:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-2915, b);
			break;
		// -3000 starts another block that runs to -3009 without gaps.
		case dystopia.protocol.packetresult.PACKETRESULT.REQUEST_PARAMETER_IS_NOT_NORMAL:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-3000, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.CAN_NOT_REVENGE:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-3001, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.DUEL_ENTER_INFO_IS_NONE:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-3002, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.DUEL_RESULT_IS_NOT_MATCH_ON_SERVER:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-3003, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.DUEL_STATUS_IS_NOT_MATCHED:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-3004, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.DUEL_STATUS_IS_NOT_PREPARE:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-3005, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.AI_MATCHING_FAIL:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-3006, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.REJECTED_DUEL_REVENGE:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-3007, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.MATCH_USERINFO_IS_NONE:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-3008, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.MATCH_USER_ENTER_INFO_IS_NONE:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-3009, b);
			break;
		// -3100 to -3102 form a three-member block of consecutive literals.
		case dystopia.protocol.packetresult.PACKETRESULT.UNKOWN_REGTYPE:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-3100, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_INSERTED_REGID:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-3101, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.NOT_REGISTERED_ID:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-3102, b);
			break;
		// -3200 is the last mapped member. Anything not named in a case above goes to the default
		// branch, whatever its numeric value.
		case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_COMPLETE_TUTORIAL:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(-3200, b);
			break;
		// Reached by any PACKETRESULT value without a case, such as an integer cast into the enum.
		// The field header is written before the throw, so the writer's output at that point ends
		// with tag 0x08 and no value after it.
		default:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			// a.result is passed so the exception can report the value that has no mapping.
			// ThrowEnumException throws, so the break below is never reached.
			ProtoWriter.ThrowEnumException(b, a.result);
			break;
		}
		// Runs only after field 1 has been written, so any stored extension fields follow it in
		// the stream. The call takes the message as IExtensible; with no extension data stored,
		// nothing more is added.
		ProtoWriter.AppendExtensionData(a, b);
	}
}
