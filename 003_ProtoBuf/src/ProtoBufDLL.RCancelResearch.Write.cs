public sealed partial class ProtoBufDLL : global::ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Serializes one RCancelResearch into protobuf form: field 1 is its result enum, turned into
	/// an int32 varint through the fixed table below; field 2 is its wallet as a nested
	/// length-delimited message, written only when present; any extension data comes last. Fields
	/// go out in ascending field-number order. obj must not be null, because obj.GetType() on the
	/// next line would throw NullReferenceException before anything reaches the writer.
	/// </summary>
	private static void Write(global::dystopia.protocol.research.RCancelResearch obj, global::ProtoBuf.ProtoWriter writer)
	{
		// The type must match exactly, so a derived type is rejected even though it would fit the
		// parameter. This method only knows this type's own fields, and a subclass's extra members
		// would be dropped without notice. ThrowUnexpectedSubtype throws, so nothing is written to
		// the stream in that case.
		if (obj.GetType() != typeof(global::dystopia.protocol.research.RCancelResearch)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dystopia.protocol.research.RCancelResearch), obj.GetType());
		// The field is read once into a local, so the switch and the exception in the default
		// branch both see the same value.
		global::dystopia.protocol.packetresult.PACKETRESULT result = obj.result;
		// The header for field 1 goes out before the value and regardless of which result is set,
		// so field 1 is never omitted. Its tag byte is (1 << 3) | 0 = 0x08, and for RESULT_OK the
		// whole field is the two bytes 0x08 0x00.
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
		// Each case maps an enum member by name to a literal wire integer rather than casting the
		// enum. The numbers on the wire are therefore fixed by this table, not by the enum's
		// underlying values, and a reader must apply the same table in reverse. C# rejects
		// duplicate case constants, so every listed member has its own underlying value and maps
		// to exactly one wire integer here.
		switch (result)
		{
		// The first case writes zero. A non-negative int32 written as a varint takes as few bytes
		// as its value needs, and zero is the single byte 0x00.
		case global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_OK:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_ERROR:
		{
			// A negative int32 written with WireType.Variant is sign-extended to 64 bits before
			// varint encoding. For -1 that gives nine 0xFF bytes followed by 0x01, so this case
			// costs ten value bytes plus the header, eleven in all.
			global::ProtoBuf.ProtoWriter.WriteInt32(-1, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.VERSION_IS_LOWER:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-2, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.GAMEDATA_VERSION_IS_NOT_MATCHED:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-3, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.PACKET_ERROR:
		{
			// The written values are not consecutive: this case jumps from -3 to -10. Because each
			// value is spelled out per case, gaps cost nothing. A new member can take any unused
			// constant without shifting the values of existing cases.
			global::ProtoBuf.ProtoWriter.WriteInt32(-10, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.INVALIDE_PLATFORM_ERROR:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-11, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.DB_SELECTION_FAILED:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-12, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.COST_NOT_ENOUGH:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-13, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.COST_LIMIT_OVER:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-14, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.COST_NOT_MATCHED:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-15, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.COST_TYPE_NOT_MATCHED:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-16, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_END_TIME:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-17, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_STATUS_IS_NOT_NORMAL:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-18, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.STATUS_NOT_ENTER:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-19, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.ABNORMAL_VALUES:
		{
			// As with every negative case, -20 encodes to the same ten bytes in length as -1.
			// Among the negative codes, which one is chosen does not change the size of the
			// message.
			global::ProtoBuf.ProtoWriter.WriteInt32(-20, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.REQUESTDATA_NOT_MATCHED:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-21, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.DATA_SELECTION_FAILED:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-22, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_REWARD_TYPE:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-23, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_NOT_MATCHED:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-24, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.ITEM_NOT_MATCHED:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-25, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.EXPIRE_TIME_OUT:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-26, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.EXCEEDING_USE_COUNT:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-27, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.ITEM_IS_LOCKED:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-28, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.ITEM_STATUS_IS_EQUIP:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-29, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.USE_COUNT_REMAINS:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-30, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_LEVEL_IS_NOT_UNLOCKED:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-31, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_NOT_MATCHED:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-32, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_IS_NOT_MATERIALTYPE:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-33, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_ITEM_NOT_ENOUGH:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-34, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_ITEM_COUNT_DIFFERENT:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-35, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.INVENTORY_IS_FULL:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-36, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_USER:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-37, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.ITEM_DOES_NOT_EXIST:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-38, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.ACCOUNT_INFO_IS_NONE:
		{
			// The values jump again here, from -38 to -100. Nothing derives a case's wire value
			// from its position in the switch, so reordering cases changes no output. Only editing
			// a literal changes what a reader receives.
			global::ProtoBuf.ProtoWriter.WriteInt32(-100, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.PASSWORD_NOT_MATCHED:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-101, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.ALEADY_GENERATED_ACCOUNT_ID:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-200, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.DUPLICATED_NICKNAME:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-201, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.CAN_TAKES_GOLD_OVER:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-300, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.STAGE_STATUS_IS_NOT_NORMAL:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-301, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.CAN_TAKES_EXP_OVER:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-302, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_ENEMY_DROP_ITEM:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-303, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.BEFORE_STAGE_NOT_CLEARED:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-304, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.ENEMY_DROP_ITEM_LIMIT_OVER:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-305, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_ENTER_TRAINING:
		{
			// From here the codes run in blocks that start at round hundreds, such as -400 to -402
			// in these three cases. The block layout exists only in these literals; no arithmetic
			// here builds it.
			global::ProtoBuf.ProtoWriter.WriteInt32(-400, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.TRAINING_STATUS_IS_NOT_TRAINING:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-401, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_TRAINING_CHARACTER_LEVEL:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-402, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.SKILLPOINT_NOT_ENOUGH:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(500, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_LEARNED_SKILL:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-501, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.ACTIVE_LEVEL_IS_OVER:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-502, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.DUPLICATED_LEADING_SKILL:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-503, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_LEARN_LEADINGSKILL:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-504, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.SKILL_POINT_NOT_MATCHED:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-505, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.SKILL_CATEGORY_NOT_MATCHED:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-506, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.SKILL_CHARACTERID_NOT_MATCHED:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-507, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.QUEST_STATUS_IS_NOT_STANBY:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-600, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.ITEM_SELL_COUNT_NOT_ENOUGH:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-700, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_REINFORCE_ITEM:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-800, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_MATERIAL_ITEM:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-801, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.REINFORCE_ITEM_ISLOCK:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-802, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.REINFORCE_ITEM_MAXIMUN_REINFORCENUM:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-803, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_ITEMCOLUMNTYPE:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-804, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.ENTERED_PRESET_IS_NOT_MATCHED:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-900, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.TAKEGOLD_IS_UNDER_THAN_KILLINFO:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-901, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.TAKEGOLD_IS_OVER_THAN_KILLINFO:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-902, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_TAKESEXPSUM_AND_TAKEEXP:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-903, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.LASTE_CLEARDED_STAGE_IS_NOT_UNLOCKED:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-1000, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.CLEAR_REWARD_INFO_IS_NONE:
		{
			// Within a block the steps need not be one: this case writes -1010 right after -1000.
			// A reader that assumes contiguous ranges would misread these values.
			global::ProtoBuf.ProtoWriter.WriteInt32(-1010, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_TAKED_CLEAR_REWARD:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-1011, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.SLOT_IS_NOT_EMPTY:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-1110, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.HAVE_SLOT_IS_EMPTY:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-1111, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.HAVE_SLOT_OVER:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-1112, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.IS_FIRST_CHARCTER_SLOT:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-1113, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.SLOT_IS_MAX:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-1120, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.SLOT_IS_EMPTY:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-1130, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.SELECTED_CHARACTER_CAN_NOT_DELETE:
		{
			// Worked trace: if obj.result is SELECTED_CHARACTER_CAN_NOT_DELETE, the switch lands
			// here, writes -1140 as a ten-byte varint after the 0x08 tag, breaks, and carries on
			// with the wallet check below.
			global::ProtoBuf.ProtoWriter.WriteInt32(-1140, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_MUST_HAVE_ONE_MORE:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-1141, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_REEVALUATE_ITEM:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-1150, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.EVOLUTION_ITEM_GRADE_IS_S:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-1160, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.REINFORCE_IS_NOT_FIVE:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-1161, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.EVOLUTION_ID_DOSE_NOT_EXISTS:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-1162, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_AVAILABLE_LEVEL:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-1170, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_SYNAPSE_EQUIPPED:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-1171, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_SYNAPSE_CLEAR:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-1172, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_ANOTHER_SYNAPSE_EQUIPPED:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-1173, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_OPEN_SYNAPSE_SLOT:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-1174, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_MATCHED_CATEGORY:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-1175, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_SLOT_OPEN_LEVEL:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-1176, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_COUNT_NOT_ENOUGH:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-1180, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_ALREADY_MAX_LEVEL:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-1181, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_EVOLUTION_LEVEL_IS_MAX:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-1190, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.UNKNOW_SYNAPSE_MATERIAL:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-1191, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.SYNAOSESLOT_PERIOD_LEFT:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-1200, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_SALE_SLOT_ID:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-1201, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_FRIEND:
		{
			// The switch covers the whole result enum, not only members with research in their
			// names. A cancel-research message can therefore carry any listed code, such as this
			// one.
			global::ProtoBuf.ProtoWriter.WriteInt32(-1300, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.FRIEND_REQUESTLIST_MAX:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-1301, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_FRIEND_REQUEST:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-1302, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.RECIVE_FRIEND_RECEIVELIST_MAX:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-1303, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.FRIEND_NOT_HAVE_RECIVELIST:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-1400, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.FRIEND_LIST_MAX:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-1401, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.ACCEPT_FRIEND_FRIENDLIST_MAX:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-1402, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_FRIENDS:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-1500, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.FRIEND_NOT_HAVE_REQUSETLIST:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-1600, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.DUPLICATE_ROOM_GUID:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-1700, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.ROOM_GUID_NOT_FOUNDED:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-1701, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.PLAYER_ENTER_INFO_NOT_FOUNDED:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-1702, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_MAX_EXTENDED_INVEN:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-1800, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_RESEARCH_TIME:
		{
			// This block of research-named results starts at -1900. Like every other case, its
			// values are literal, so the reader's mapping has to list the same numbers.
			global::ProtoBuf.ProtoWriter.WriteInt32(-1900, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_REGISTER_BEFORE_RESEARCH:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-1901, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_REGISTERED_RESEARCH:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-1902, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_APPLIED_RESEARCH:
		{
			// -2000 begins a new block directly after -1902. The encoded size is still ten bytes,
			// since every negative int32 uses the full sign-extended width whatever its magnitude.
			global::ProtoBuf.ProtoWriter.WriteInt32(-2000, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_REGISTERED_RESEARCH:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-2001, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.SKIP_BEFORE_RESEARCH:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-2100, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_MOSTLATE_RESEARCH:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-2200, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_EQUIP_ITEM:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-2300, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.ATTENDANCE_NOT_TIME:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-2400, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.ONE_AREA_IS_NOT_ABLE_TO_TRANSFER:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-2500, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.IS_NO_DIFFERENCE_OF_ONEAREA:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-2501, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_ITEMTYPE:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-2502, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.ITEM_IS_NOT_TRANSFER_MATERIAL:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-2503, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.ITEM_IS_NOT_TOP_GRADE:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-2504, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_ITEM_IS_D_GRADE:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-2505, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_IS_NOT_MACHED:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-2506, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.RESEND_GIFT:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-2600, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_STATUS_ERROR:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-2700, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_RESULT_IS_NONE:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-2701, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_EXCEPTION:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-2072, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_RESULT_ERROR:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-2073, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.REQUEST_DATA_IS_NONE:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-2074, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_SAFETY_STAGE:
		{
			// Cases from here through -2915 follow the same pattern. Each one writes its literal,
			// then breaks out to the wallet step, so exactly one value is written for field 1
			// whichever case matches.
			global::ProtoBuf.ProtoWriter.WriteInt32(-2800, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_INVENTORY_IS_MAX:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-2900, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.CASH_IS_MAX:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-2901, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.GOLD_IS_MAX:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-2902, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.SOCIALPOINT_IS_MAX:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-2903, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.TICKE_IS_MAX:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-2904, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.MEDAL_IS_MAX:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-2905, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.COUPON_IS_MAX:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-2906, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.WALLET_IS_MAX:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-2907, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.TICKET_IS_MAXIMUM_VALUE:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-2908, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_BUY:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-2909, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.IS_REWARD_PERIOD_REMAINS:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-2910, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.IS_OVER_BUY_LEVEL:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-2911, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.IS_OVER_FREE_BUY_COUNT:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-2912, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.UNKNOW_ORDERID:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-2913, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.UNKNOW_RECEIPT:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-2914, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_COMPLETED_STATUS:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-2915, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.REQUEST_PARAMETER_IS_NOT_NORMAL:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-3000, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.CAN_NOT_REVENGE:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-3001, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.DUEL_ENTER_INFO_IS_NONE:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-3002, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.DUEL_RESULT_IS_NOT_MATCH_ON_SERVER:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-3003, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.DUEL_STATUS_IS_NOT_MATCHED:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-3004, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.DUEL_STATUS_IS_NOT_PREPARE:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-3005, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.AI_MATCHING_FAIL:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-3006, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.REJECTED_DUEL_REVENGE:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-3007, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.MATCH_USERINFO_IS_NONE:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-3008, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.MATCH_USER_ENTER_INFO_IS_NONE:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-3009, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.UNKOWN_REGTYPE:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-3100, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_INSERTED_REGID:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-3101, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_REGISTERED_ID:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-3102, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_COMPLETE_TUTORIAL:
		{
			// This is the last mapped case. An enum member that has no case here still compiles,
			// but it reaches the default branch and fails at write time.
			global::ProtoBuf.ProtoWriter.WriteInt32(-3200, writer);
			break;
		}
		// Reached for any value not listed above, for example an integer cast to PACKETRESULT that
		// matches no member. ThrowEnumException throws, so the break never runs and neither the
		// wallet nor the extension data is written. The 0x08 header from field 1 has already gone
		// to the writer by then, so the writer's output ends partway through a field.
		default:
		{
			global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, result);
			break;
		}
		}

		// wallet is a reference-type member and may be null; it is read once into a local so the
		// null test and the write use the same instance.
		global::dystopia.protocol.constant.Wallet wallet = obj.wallet;
		// When wallet is null, field 2 is skipped entirely, header included. A reader then sees no
		// field 2 at all, rather than an empty nested message.
		if (wallet != null)
		{
			// WireType.String is protobuf's length-delimited type, which nested messages use. The
			// tag byte is (2 << 3) | 2 = 0x12.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
			// StartSubItem opens a length-prefixed region for the nested message and returns a
			// token that marks where it began. The token must be handed back to EndSubItem on this
			// same writer.
			global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(wallet, writer);
			// Overload resolution uses the static type Wallet, so this calls the Write overload
			// that takes a Wallet, not this method. That overload writes the wallet's own fields
			// inside the region opened just above.
			Write(wallet, writer);
			// EndSubItem closes the region that the token identifies and settles its length
			// prefix. Leaving it out, or pairing it with the wrong token, would leave the length
			// wrong, and a reader would misplace every byte after the wallet.
			global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		// This runs after all known fields. It re-emits any extension data held by obj, which
		// protobuf-net keeps for fields it read but had no member for, so those fields survive a
		// read-and-write round trip.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
}
