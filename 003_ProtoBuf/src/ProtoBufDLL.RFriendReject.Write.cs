public sealed partial class ProtoBufDLL : ProtoBuf.Meta.TypeModel
    {
		/// <summary>
		/// Writes one RFriendReject to the protobuf writer as a single varint field, number 1,
		/// holding the result code, then any extension data the instance carries. The method writes
		/// its own field headers but does not open or close a sub-message. Framing, length prefixes
		/// and flushing belong to whoever called it. The object is only read, never changed, and
		/// the caller must pass a writer positioned where this message's fields go.
		/// </summary>
		private static void Write(dystopia.protocol.friend.RFriendReject a, ProtoBuf.ProtoWriter b)
		{
			// Only the exact RFriendReject type is accepted. An instance of a derived class makes
			// ThrowUnexpectedSubtype throw before anything is written, so this method never emits
			// an encoding of a derived object, and the writer is left as it was. A null argument
			// fails even earlier, at GetType, with a NullReferenceException, again before any
			// bytes are produced.
			if (a.GetType() != typeof(dystopia.protocol.friend.RFriendReject)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dystopia.protocol.friend.RFriendReject), a.GetType());
			// The result is read once into a local, and the switch works from that copy. The enum
			// is never cast to int, so every number on the wire comes only from the literal in the
			// matching case. The enum's own underlying values play no part in the output.
			dystopia.protocol.packetresult.PACKETRESULT packetresult = a.result;
			// The header for field 1 with varint wire type is written before the switch, for every
			// value, including RESULT_OK. The field is therefore present even when it holds zero.
			// ProtoWriter expects a header right before each value write, and the single
			// WriteInt32 in whichever case runs depends on this one. The tag is (1 << 3) | 0,
			// which encodes as the single byte 0x08.
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
			// Each case maps one enum member to a fixed int32 and writes it, so exactly one
			// WriteInt32 runs per successful call. The order of the cases does not affect the
			// output; only the value of the result picks the case. To change what a member is sent
			// as, edit the literal in its case. A member with no case here goes to the default
			// branch, which throws.
			switch (packetresult)
			{
			// RESULT_OK is the only member written as zero. With the header it encodes as the two
			// bytes 0x08 0x00, the shortest output this method can produce.
			case dystopia.protocol.packetresult.PACKETRESULT.RESULT_OK:
				ProtoBuf.ProtoWriter.WriteInt32(0, b);
				break;
			// Failure members from here on are written as negative numbers. WriteInt32 on a varint
			// field sign-extends a negative value to 64 bits, so each one takes ten bytes after
			// the tag. For example, -1 becomes nine 0xFF bytes followed by 0x01, eleven bytes in
			// all with the 0x08 header.
			case dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_ERROR:
				ProtoBuf.ProtoWriter.WriteInt32(-1, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.VERSION_IS_LOWER:
				ProtoBuf.ProtoWriter.WriteInt32(-2, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.GAMEDATA_VERSION_IS_NOT_MATCHED:
				ProtoBuf.ProtoWriter.WriteInt32(-3, b);
				break;
			// The literals are not consecutive. After -3 the sequence jumps to -10, and later
			// members sit in bands such as -100, -200, -300 and so on. A member's position in this
			// switch says nothing about its number, so read the literal, not the neighbouring
			// cases, when matching a value seen on the wire.
			case dystopia.protocol.packetresult.PACKETRESULT.PACKET_ERROR:
				ProtoBuf.ProtoWriter.WriteInt32(-10, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.INVALIDE_PLATFORM_ERROR:
				ProtoBuf.ProtoWriter.WriteInt32(-11, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.DB_SELECTION_FAILED:
				ProtoBuf.ProtoWriter.WriteInt32(-12, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.COST_NOT_ENOUGH:
				ProtoBuf.ProtoWriter.WriteInt32(-13, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.COST_LIMIT_OVER:
				ProtoBuf.ProtoWriter.WriteInt32(-14, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.COST_NOT_MATCHED:
				ProtoBuf.ProtoWriter.WriteInt32(-15, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.COST_TYPE_NOT_MATCHED:
				ProtoBuf.ProtoWriter.WriteInt32(-16, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.NOT_END_TIME:
				ProtoBuf.ProtoWriter.WriteInt32(-17, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_STATUS_IS_NOT_NORMAL:
				ProtoBuf.ProtoWriter.WriteInt32(-18, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.STATUS_NOT_ENTER:
				ProtoBuf.ProtoWriter.WriteInt32(-19, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ABNORMAL_VALUES:
				ProtoBuf.ProtoWriter.WriteInt32(-20, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.REQUESTDATA_NOT_MATCHED:
				ProtoBuf.ProtoWriter.WriteInt32(-21, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.DATA_SELECTION_FAILED:
				ProtoBuf.ProtoWriter.WriteInt32(-22, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_REWARD_TYPE:
				ProtoBuf.ProtoWriter.WriteInt32(-23, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_NOT_MATCHED:
				ProtoBuf.ProtoWriter.WriteInt32(-24, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ITEM_NOT_MATCHED:
				ProtoBuf.ProtoWriter.WriteInt32(-25, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.EXPIRE_TIME_OUT:
				ProtoBuf.ProtoWriter.WriteInt32(-26, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.EXCEEDING_USE_COUNT:
				ProtoBuf.ProtoWriter.WriteInt32(-27, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ITEM_IS_LOCKED:
				ProtoBuf.ProtoWriter.WriteInt32(-28, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ITEM_STATUS_IS_EQUIP:
				ProtoBuf.ProtoWriter.WriteInt32(-29, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.USE_COUNT_REMAINS:
				ProtoBuf.ProtoWriter.WriteInt32(-30, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_LEVEL_IS_NOT_UNLOCKED:
				ProtoBuf.ProtoWriter.WriteInt32(-31, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_NOT_MATCHED:
				ProtoBuf.ProtoWriter.WriteInt32(-32, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_IS_NOT_MATERIALTYPE:
				ProtoBuf.ProtoWriter.WriteInt32(-33, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_ITEM_NOT_ENOUGH:
				ProtoBuf.ProtoWriter.WriteInt32(-34, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_ITEM_COUNT_DIFFERENT:
				ProtoBuf.ProtoWriter.WriteInt32(-35, b);
				break;
			// The run from -10 to -38 has no gaps between neighbours, so a new member placed in
			// this band needs an unused value such as -39. On the wire only the number is sent, so
			// two members given the same literal here could not be told apart by whoever reads the
			// field.
			case dystopia.protocol.packetresult.PACKETRESULT.INVENTORY_IS_FULL:
				ProtoBuf.ProtoWriter.WriteInt32(-36, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_USER:
				ProtoBuf.ProtoWriter.WriteInt32(-37, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ITEM_DOES_NOT_EXIST:
				ProtoBuf.ProtoWriter.WriteInt32(-38, b);
				break;
			// A new band starts at -100; within it only -100 and -101 are used before the next
			// band begins at -200.
			case dystopia.protocol.packetresult.PACKETRESULT.ACCOUNT_INFO_IS_NONE:
				ProtoBuf.ProtoWriter.WriteInt32(-100, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.PASSWORD_NOT_MATCHED:
				ProtoBuf.ProtoWriter.WriteInt32(-101, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ALEADY_GENERATED_ACCOUNT_ID:
				ProtoBuf.ProtoWriter.WriteInt32(-200, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.DUPLICATED_NICKNAME:
				ProtoBuf.ProtoWriter.WriteInt32(-201, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.CAN_TAKES_GOLD_OVER:
				ProtoBuf.ProtoWriter.WriteInt32(-300, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.STAGE_STATUS_IS_NOT_NORMAL:
				ProtoBuf.ProtoWriter.WriteInt32(-301, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.CAN_TAKES_EXP_OVER:
				ProtoBuf.ProtoWriter.WriteInt32(-302, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_ENEMY_DROP_ITEM:
				ProtoBuf.ProtoWriter.WriteInt32(-303, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.BEFORE_STAGE_NOT_CLEARED:
				ProtoBuf.ProtoWriter.WriteInt32(-304, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ENEMY_DROP_ITEM_LIMIT_OVER:
				ProtoBuf.ProtoWriter.WriteInt32(-305, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_ENTER_TRAINING:
				ProtoBuf.ProtoWriter.WriteInt32(-400, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.TRAINING_STATUS_IS_NOT_TRAINING:
				ProtoBuf.ProtoWriter.WriteInt32(-401, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_TRAINING_CHARACTER_LEVEL:
				ProtoBuf.ProtoWriter.WriteInt32(-402, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.SKILLPOINT_NOT_ENOUGH:
				ProtoBuf.ProtoWriter.WriteInt32(500, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_LEARNED_SKILL:
				ProtoBuf.ProtoWriter.WriteInt32(-501, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ACTIVE_LEVEL_IS_OVER:
				ProtoBuf.ProtoWriter.WriteInt32(-502, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.DUPLICATED_LEADING_SKILL:
				ProtoBuf.ProtoWriter.WriteInt32(-503, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.NOT_LEARN_LEADINGSKILL:
				ProtoBuf.ProtoWriter.WriteInt32(-504, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.SKILL_POINT_NOT_MATCHED:
				ProtoBuf.ProtoWriter.WriteInt32(-505, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.SKILL_CATEGORY_NOT_MATCHED:
				ProtoBuf.ProtoWriter.WriteInt32(-506, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.SKILL_CHARACTERID_NOT_MATCHED:
				ProtoBuf.ProtoWriter.WriteInt32(-507, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.QUEST_STATUS_IS_NOT_STANBY:
				ProtoBuf.ProtoWriter.WriteInt32(-600, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ITEM_SELL_COUNT_NOT_ENOUGH:
				ProtoBuf.ProtoWriter.WriteInt32(-700, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_REINFORCE_ITEM:
				ProtoBuf.ProtoWriter.WriteInt32(-800, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_MATERIAL_ITEM:
				ProtoBuf.ProtoWriter.WriteInt32(-801, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.REINFORCE_ITEM_ISLOCK:
				ProtoBuf.ProtoWriter.WriteInt32(-802, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.REINFORCE_ITEM_MAXIMUN_REINFORCENUM:
				ProtoBuf.ProtoWriter.WriteInt32(-803, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_ITEMCOLUMNTYPE:
				ProtoBuf.ProtoWriter.WriteInt32(-804, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ENTERED_PRESET_IS_NOT_MATCHED:
				ProtoBuf.ProtoWriter.WriteInt32(-900, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.TAKEGOLD_IS_UNDER_THAN_KILLINFO:
				ProtoBuf.ProtoWriter.WriteInt32(-901, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.TAKEGOLD_IS_OVER_THAN_KILLINFO:
				ProtoBuf.ProtoWriter.WriteInt32(-902, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_TAKESEXPSUM_AND_TAKEEXP:
				ProtoBuf.ProtoWriter.WriteInt32(-903, b);
				break;
			// The size of a negative value does not change its encoded length. Any int32 from -1
			// down to int.MinValue becomes ten varint bytes, so -1000 costs the same eleven bytes,
			// tag included, as -1.
			case dystopia.protocol.packetresult.PACKETRESULT.LASTE_CLEARDED_STAGE_IS_NOT_UNLOCKED:
				ProtoBuf.ProtoWriter.WriteInt32(-1000, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.CLEAR_REWARD_INFO_IS_NONE:
				ProtoBuf.ProtoWriter.WriteInt32(-1010, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_TAKED_CLEAR_REWARD:
				ProtoBuf.ProtoWriter.WriteInt32(-1011, b);
				break;
			// The slot members use a band starting at -1110 with sub-runs of -1110 to -1113, then
			// -1120, -1130 and -1140 to -1141. The gaps between sub-runs are not filled by any
			// member in this switch.
			case dystopia.protocol.packetresult.PACKETRESULT.SLOT_IS_NOT_EMPTY:
				ProtoBuf.ProtoWriter.WriteInt32(-1110, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.HAVE_SLOT_IS_EMPTY:
				ProtoBuf.ProtoWriter.WriteInt32(-1111, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.HAVE_SLOT_OVER:
				ProtoBuf.ProtoWriter.WriteInt32(-1112, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.IS_FIRST_CHARCTER_SLOT:
				ProtoBuf.ProtoWriter.WriteInt32(-1113, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.SLOT_IS_MAX:
				ProtoBuf.ProtoWriter.WriteInt32(-1120, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.SLOT_IS_EMPTY:
				ProtoBuf.ProtoWriter.WriteInt32(-1130, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.SELECTED_CHARACTER_CAN_NOT_DELETE:
				ProtoBuf.ProtoWriter.WriteInt32(-1140, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_MUST_HAVE_ONE_MORE:
				ProtoBuf.ProtoWriter.WriteInt32(-1141, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_REEVALUATE_ITEM:
				ProtoBuf.ProtoWriter.WriteInt32(-1150, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.EVOLUTION_ITEM_GRADE_IS_S:
				ProtoBuf.ProtoWriter.WriteInt32(-1160, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.REINFORCE_IS_NOT_FIVE:
				ProtoBuf.ProtoWriter.WriteInt32(-1161, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.EVOLUTION_ID_DOSE_NOT_EXISTS:
				ProtoBuf.ProtoWriter.WriteInt32(-1162, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_AVAILABLE_LEVEL:
				ProtoBuf.ProtoWriter.WriteInt32(-1170, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_SYNAPSE_EQUIPPED:
				ProtoBuf.ProtoWriter.WriteInt32(-1171, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_SYNAPSE_CLEAR:
				ProtoBuf.ProtoWriter.WriteInt32(-1172, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_ANOTHER_SYNAPSE_EQUIPPED:
				ProtoBuf.ProtoWriter.WriteInt32(-1173, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.NOT_OPEN_SYNAPSE_SLOT:
				ProtoBuf.ProtoWriter.WriteInt32(-1174, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.NOT_MATCHED_CATEGORY:
				ProtoBuf.ProtoWriter.WriteInt32(-1175, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.NOT_SLOT_OPEN_LEVEL:
				ProtoBuf.ProtoWriter.WriteInt32(-1176, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_COUNT_NOT_ENOUGH:
				ProtoBuf.ProtoWriter.WriteInt32(-1180, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_ALREADY_MAX_LEVEL:
				ProtoBuf.ProtoWriter.WriteInt32(-1181, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_EVOLUTION_LEVEL_IS_MAX:
				ProtoBuf.ProtoWriter.WriteInt32(-1190, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.UNKNOW_SYNAPSE_MATERIAL:
				ProtoBuf.ProtoWriter.WriteInt32(-1191, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.SYNAOSESLOT_PERIOD_LEFT:
				ProtoBuf.ProtoWriter.WriteInt32(-1200, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.NOT_SALE_SLOT_ID:
				ProtoBuf.ProtoWriter.WriteInt32(-1201, b);
				break;
			// The friend-related members run from -1300 through -1600. As a worked example, -1300
			// is 0xFFFFFFFFFFFFFAEC when sign-extended. In seven-bit groups, low first, it encodes
			// as EC F5 followed by seven FF bytes and a final 01, ten bytes after the 0x08 tag.
			case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_FRIEND:
				ProtoBuf.ProtoWriter.WriteInt32(-1300, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.FRIEND_REQUESTLIST_MAX:
				ProtoBuf.ProtoWriter.WriteInt32(-1301, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_FRIEND_REQUEST:
				ProtoBuf.ProtoWriter.WriteInt32(-1302, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.RECIVE_FRIEND_RECEIVELIST_MAX:
				ProtoBuf.ProtoWriter.WriteInt32(-1303, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.FRIEND_NOT_HAVE_RECIVELIST:
				ProtoBuf.ProtoWriter.WriteInt32(-1400, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.FRIEND_LIST_MAX:
				ProtoBuf.ProtoWriter.WriteInt32(-1401, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ACCEPT_FRIEND_FRIENDLIST_MAX:
				ProtoBuf.ProtoWriter.WriteInt32(-1402, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.NOT_FRIENDS:
				ProtoBuf.ProtoWriter.WriteInt32(-1500, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.FRIEND_NOT_HAVE_REQUSETLIST:
				ProtoBuf.ProtoWriter.WriteInt32(-1600, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.DUPLICATE_ROOM_GUID:
				ProtoBuf.ProtoWriter.WriteInt32(-1700, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ROOM_GUID_NOT_FOUNDED:
				ProtoBuf.ProtoWriter.WriteInt32(-1701, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.PLAYER_ENTER_INFO_NOT_FOUNDED:
				ProtoBuf.ProtoWriter.WriteInt32(-1702, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_MAX_EXTENDED_INVEN:
				ProtoBuf.ProtoWriter.WriteInt32(-1800, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_RESEARCH_TIME:
				ProtoBuf.ProtoWriter.WriteInt32(-1900, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.NOT_REGISTER_BEFORE_RESEARCH:
				ProtoBuf.ProtoWriter.WriteInt32(-1901, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_REGISTERED_RESEARCH:
				ProtoBuf.ProtoWriter.WriteInt32(-1902, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_APPLIED_RESEARCH:
				ProtoBuf.ProtoWriter.WriteInt32(-2000, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.NOT_REGISTERED_RESEARCH:
				ProtoBuf.ProtoWriter.WriteInt32(-2001, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.SKIP_BEFORE_RESEARCH:
				ProtoBuf.ProtoWriter.WriteInt32(-2100, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_MOSTLATE_RESEARCH:
				ProtoBuf.ProtoWriter.WriteInt32(-2200, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.NOT_EQUIP_ITEM:
				ProtoBuf.ProtoWriter.WriteInt32(-2300, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ATTENDANCE_NOT_TIME:
				ProtoBuf.ProtoWriter.WriteInt32(-2400, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ONE_AREA_IS_NOT_ABLE_TO_TRANSFER:
				ProtoBuf.ProtoWriter.WriteInt32(-2500, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.IS_NO_DIFFERENCE_OF_ONEAREA:
				ProtoBuf.ProtoWriter.WriteInt32(-2501, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_ITEMTYPE:
				ProtoBuf.ProtoWriter.WriteInt32(-2502, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ITEM_IS_NOT_TRANSFER_MATERIAL:
				ProtoBuf.ProtoWriter.WriteInt32(-2503, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ITEM_IS_NOT_TOP_GRADE:
				ProtoBuf.ProtoWriter.WriteInt32(-2504, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_ITEM_IS_D_GRADE:
				ProtoBuf.ProtoWriter.WriteInt32(-2505, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_IS_NOT_MACHED:
				ProtoBuf.ProtoWriter.WriteInt32(-2506, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.RESEND_GIFT:
				ProtoBuf.ProtoWriter.WriteInt32(-2600, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_STATUS_ERROR:
				ProtoBuf.ProtoWriter.WriteInt32(-2700, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_RESULT_IS_NONE:
				ProtoBuf.ProtoWriter.WriteInt32(-2701, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_EXCEPTION:
				ProtoBuf.ProtoWriter.WriteInt32(-2072, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_RESULT_ERROR:
				ProtoBuf.ProtoWriter.WriteInt32(-2073, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.REQUEST_DATA_IS_NONE:
				ProtoBuf.ProtoWriter.WriteInt32(-2074, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_SAFETY_STAGE:
				ProtoBuf.ProtoWriter.WriteInt32(-2800, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_INVENTORY_IS_MAX:
				ProtoBuf.ProtoWriter.WriteInt32(-2900, b);
				break;
			// From -2901 to -2915 the values are consecutive, one per member in case order. A
			// member added to this run without an unused number would collide on the wire with an
			// existing one.
			case dystopia.protocol.packetresult.PACKETRESULT.CASH_IS_MAX:
				ProtoBuf.ProtoWriter.WriteInt32(-2901, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.GOLD_IS_MAX:
				ProtoBuf.ProtoWriter.WriteInt32(-2902, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.SOCIALPOINT_IS_MAX:
				ProtoBuf.ProtoWriter.WriteInt32(-2903, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.TICKE_IS_MAX:
				ProtoBuf.ProtoWriter.WriteInt32(-2904, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.MEDAL_IS_MAX:
				ProtoBuf.ProtoWriter.WriteInt32(-2905, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.COUPON_IS_MAX:
				ProtoBuf.ProtoWriter.WriteInt32(-2906, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.WALLET_IS_MAX:
				ProtoBuf.ProtoWriter.WriteInt32(-2907, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.TICKET_IS_MAXIMUM_VALUE:
				ProtoBuf.ProtoWriter.WriteInt32(-2908, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_BUY:
				ProtoBuf.ProtoWriter.WriteInt32(-2909, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.IS_REWARD_PERIOD_REMAINS:
				ProtoBuf.ProtoWriter.WriteInt32(-2910, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.IS_OVER_BUY_LEVEL:
				ProtoBuf.ProtoWriter.WriteInt32(-2911, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.IS_OVER_FREE_BUY_COUNT:
				ProtoBuf.ProtoWriter.WriteInt32(-2912, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.UNKNOW_ORDERID:
				ProtoBuf.ProtoWriter.WriteInt32(-2913, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.UNKNOW_RECEIPT:
				ProtoBuf.ProtoWriter.WriteInt32(-2914, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_COMPLETED_STATUS:
				ProtoBuf.ProtoWriter.WriteInt32(-2915, b);
				break;
			// The -3000 band covers -3000 to -3009 in case order. The next band starts at -3100,
			// and the last literal in the switch is -3200.
			case dystopia.protocol.packetresult.PACKETRESULT.REQUEST_PARAMETER_IS_NOT_NORMAL:
				ProtoBuf.ProtoWriter.WriteInt32(-3000, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.CAN_NOT_REVENGE:
				ProtoBuf.ProtoWriter.WriteInt32(-3001, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.DUEL_ENTER_INFO_IS_NONE:
				ProtoBuf.ProtoWriter.WriteInt32(-3002, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.DUEL_RESULT_IS_NOT_MATCH_ON_SERVER:
				ProtoBuf.ProtoWriter.WriteInt32(-3003, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.DUEL_STATUS_IS_NOT_MATCHED:
				ProtoBuf.ProtoWriter.WriteInt32(-3004, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.DUEL_STATUS_IS_NOT_PREPARE:
				ProtoBuf.ProtoWriter.WriteInt32(-3005, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.AI_MATCHING_FAIL:
				ProtoBuf.ProtoWriter.WriteInt32(-3006, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.REJECTED_DUEL_REVENGE:
				ProtoBuf.ProtoWriter.WriteInt32(-3007, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.MATCH_USERINFO_IS_NONE:
				ProtoBuf.ProtoWriter.WriteInt32(-3008, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.MATCH_USER_ENTER_INFO_IS_NONE:
				ProtoBuf.ProtoWriter.WriteInt32(-3009, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.UNKOWN_REGTYPE:
				ProtoBuf.ProtoWriter.WriteInt32(-3100, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_INSERTED_REGID:
				ProtoBuf.ProtoWriter.WriteInt32(-3101, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.NOT_REGISTERED_ID:
				ProtoBuf.ProtoWriter.WriteInt32(-3102, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_COMPLETE_TUTORIAL:
				ProtoBuf.ProtoWriter.WriteInt32(-3200, b);
				break;
			// Any value with no case above reaches this branch. That includes a number cast into
			// the enum that has no named member. ThrowEnumException throws, so no value follows
			// the field 1 header already written. The output produced so far for this message is
			// then incomplete, and the call does not reach the extension-data step.
			default:
				ProtoBuf.ProtoWriter.ThrowEnumException(b, packetresult);
				break;
			}
			// This runs only after a case has written its value. AppendExtensionData writes any
			// extension fields stored on the instance through its IExtensible interface, placing
			// them after field 1. Fields captured when the message was read but not modelled here
			// are thus emitted again. When the instance holds no extension object, nothing more is
			// written.
			ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
		}
    }
