public sealed partial class ProtoBufDLL : ProtoBuf.Meta.TypeModel
    {
		/// <summary>
		/// Serializes an RFriendReject as one protobuf message: field 1 carries the result code as
		/// a varint, followed by any extension data held by the instance. The argument must be
		/// non-null, because the type check below calls GetType on it.
		/// </summary>
		private static void Write(dystopia.protocol.friend.RFriendReject a, ProtoBuf.ProtoWriter b)
		{
			// The exact type must match, so subclasses are rejected rather than written as the
			// base type. Writing a subclass here would silently drop whatever members it adds.
			if (a.GetType() != typeof(dystopia.protocol.friend.RFriendReject)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dystopia.protocol.friend.RFriendReject), a.GetType());
			// The result is read once into a local, so the switch and the failure path below both
			// see the same value.
			dystopia.protocol.packetresult.PACKETRESULT packetresult = a.result;
			// The header for field 1 (wire type varint) is written before the value is known to be
			// valid. If the default branch throws, the writer is left holding a header with no
			// value, so the caller must discard that output rather than send it.
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
			// Each enum member maps to an explicit wire number instead of being cast. This keeps
			// the number on the wire fixed even if the enum's own underlying values are reordered
			// or renumbered. Any reader of this message must use the same table, member for
			// member. A new PACKETRESULT member needs its own case here, or writing it falls
			// through to the default branch and throws.
			switch (packetresult)
			{
			// SUCC is the only member written as 0. Every error listed after it, apart from one,
			// is written as a negative number.
			case dystopia.protocol.packetresult.PACKETRESULT.SUCC:
				ProtoBuf.ProtoWriter.WriteInt32(0, b);
				break;
			// The error codes fall into blocks of hundreds, and each case writes the literal
			// number on its own line. For example, the entries from -2900 to -2915 belong to the
			// ERR_UPT_MAIL family, and -600 belongs to ERR_ADD_FRINEND. When adding an entry,
			// check the number against every other case by hand, because nothing here prevents two
			// members from sharing one wire value.
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_SYSTEM:
				ProtoBuf.ProtoWriter.WriteInt32(-1, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_REDIS:
				ProtoBuf.ProtoWriter.WriteInt32(-2, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_MYSQL:
				ProtoBuf.ProtoWriter.WriteInt32(-3, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_LOCK_ACCOUNT:
				ProtoBuf.ProtoWriter.WriteInt32(-10, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_LOCK_NICKNAME:
				ProtoBuf.ProtoWriter.WriteInt32(-11, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_JSON_OBJECT:
				ProtoBuf.ProtoWriter.WriteInt32(-12, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_JSON_STRING:
				ProtoBuf.ProtoWriter.WriteInt32(-13, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_REDIS_NODE:
				ProtoBuf.ProtoWriter.WriteInt32(-14, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_REDIS_CLUSTER:
				ProtoBuf.ProtoWriter.WriteInt32(-15, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_GET_DB:
				ProtoBuf.ProtoWriter.WriteInt32(-16, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_VERSION:
				ProtoBuf.ProtoWriter.WriteInt32(-17, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_WEB_MESSAGE:
				ProtoBuf.ProtoWriter.WriteInt32(-18, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_PACKET_FORMAT:
				ProtoBuf.ProtoWriter.WriteInt32(-19, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_NO_ACCOUNT:
				ProtoBuf.ProtoWriter.WriteInt32(-20, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_ALREADY_GUEST:
				ProtoBuf.ProtoWriter.WriteInt32(-21, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_NO_ACCOUNT_ID:
				ProtoBuf.ProtoWriter.WriteInt32(-22, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_WRONG_PASSWORD:
				ProtoBuf.ProtoWriter.WriteInt32(-23, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_ALREADY_NICKNAME:
				ProtoBuf.ProtoWriter.WriteInt32(-24, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_ALREADY_CHARACTER:
				ProtoBuf.ProtoWriter.WriteInt32(-25, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_IMPOSSIBLE_DELETE:
				ProtoBuf.ProtoWriter.WriteInt32(-26, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_NO_SESSION_KEY:
				ProtoBuf.ProtoWriter.WriteInt32(-27, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_NO_PLAYER_KEY:
				ProtoBuf.ProtoWriter.WriteInt32(-28, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_WRONG_SESSION_KEY:
				ProtoBuf.ProtoWriter.WriteInt32(-29, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_WRONG_PLAYER_KEY:
				ProtoBuf.ProtoWriter.WriteInt32(-30, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_NO_CHARACTER:
				ProtoBuf.ProtoWriter.WriteInt32(-31, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_NOT_CREATE_CHARACTER:
				ProtoBuf.ProtoWriter.WriteInt32(-32, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_NOT_SELECTED_CHARACTER:
				ProtoBuf.ProtoWriter.WriteInt32(-33, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_NOT_ENTERD_GAME:
				ProtoBuf.ProtoWriter.WriteInt32(-34, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_NOT_ENOUGH_CREDIT:
				ProtoBuf.ProtoWriter.WriteInt32(-35, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_NOT_ITEM:
				ProtoBuf.ProtoWriter.WriteInt32(-36, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_NOT_ENOUGH_ITEM:
				ProtoBuf.ProtoWriter.WriteInt32(-37, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_NOT_MESSAGE:
				ProtoBuf.ProtoWriter.WriteInt32(-38, b);
				break;
			// From here on the block for each family starts at a round number, such as -100, -200
			// or -300. Members within a block count down from that start: -300, -301, -302 and so
			// on.
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_ADD_USER:
				ProtoBuf.ProtoWriter.WriteInt32(-100, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_DEL_USER:
				ProtoBuf.ProtoWriter.WriteInt32(-101, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_ADD_NEW_CHARACTER:
				ProtoBuf.ProtoWriter.WriteInt32(-200, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_ADD_CHARACTER:
				ProtoBuf.ProtoWriter.WriteInt32(-201, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_ADD_SESSION_KEY:
				ProtoBuf.ProtoWriter.WriteInt32(-300, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_ADD_CHARACTER_STATUS:
				ProtoBuf.ProtoWriter.WriteInt32(-301, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_ADD_CHARACTER_TACTICAL_WEAPON_SLOT:
				ProtoBuf.ProtoWriter.WriteInt32(-302, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_ADD_CHARACTER_TACTICAL_ATTACK_SLOT:
				ProtoBuf.ProtoWriter.WriteInt32(-303, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_ADD_CHARACTER_FURNITURE_INVEN_SLOT:
				ProtoBuf.ProtoWriter.WriteInt32(-304, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_ADD_CHARACTER_ITEM_INVEN_SLOT:
				ProtoBuf.ProtoWriter.WriteInt32(-305, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_ADD_ITEM:
				ProtoBuf.ProtoWriter.WriteInt32(-400, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_ADD_FURNITURE_ITEM:
				ProtoBuf.ProtoWriter.WriteInt32(-401, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_ADD_WEAPON_ITEM:
				ProtoBuf.ProtoWriter.WriteInt32(-402, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_ADD_CASH_ITEM:
				ProtoBuf.ProtoWriter.WriteInt32(500, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_ADD_PRODUCTION_SHIP:
				ProtoBuf.ProtoWriter.WriteInt32(-501, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_ADD_PRODUCTION_PARTS:
				ProtoBuf.ProtoWriter.WriteInt32(-502, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_ADD_PRODUCTION_WEAPON:
				ProtoBuf.ProtoWriter.WriteInt32(-503, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_ADD_PRODUCTION_FURNITURE:
				ProtoBuf.ProtoWriter.WriteInt32(-504, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_ADD_PRODUCTION_ITEM:
				ProtoBuf.ProtoWriter.WriteInt32(-505, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_ADD_PRODUCTION_SHIP_REPAIR:
				ProtoBuf.ProtoWriter.WriteInt32(-506, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_ADD_PRODUCTION_REFINE:
				ProtoBuf.ProtoWriter.WriteInt32(-507, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_ADD_FRINEND:
				ProtoBuf.ProtoWriter.WriteInt32(-600, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_ADD_TACTICAL_WEAPON:
				ProtoBuf.ProtoWriter.WriteInt32(-700, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_ADD_TACTICAL_ATTACK:
				ProtoBuf.ProtoWriter.WriteInt32(-800, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_ADD_TACTICAL_ATTACK_CASH_EFFECT:
				ProtoBuf.ProtoWriter.WriteInt32(-801, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_ADD_TACTICAL_ATTACK_ANIMATION:
				ProtoBuf.ProtoWriter.WriteInt32(-802, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_ADD_TACTICAL_ATTACK_EFFECT:
				ProtoBuf.ProtoWriter.WriteInt32(-803, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_ADD_TACTICAL_ATTACK_SOUND:
				ProtoBuf.ProtoWriter.WriteInt32(-804, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_ADD_SHIP:
				ProtoBuf.ProtoWriter.WriteInt32(-900, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_ADD_FURNITURE:
				ProtoBuf.ProtoWriter.WriteInt32(-901, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_ADD_FURNITURE_STAT:
				ProtoBuf.ProtoWriter.WriteInt32(-902, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_ADD_FURNITURE_INIT_SPEC:
				ProtoBuf.ProtoWriter.WriteInt32(-903, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_ADD_WEAPON:
				ProtoBuf.ProtoWriter.WriteInt32(-1000, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_ADD_WEAPON_STAT:
				ProtoBuf.ProtoWriter.WriteInt32(-1010, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_ADD_WEAPON_INIT_SPEC:
				ProtoBuf.ProtoWriter.WriteInt32(-1011, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_ADD_LEVEL_INFO:
				ProtoBuf.ProtoWriter.WriteInt32(-1110, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_ADD_LEVEL_INFO_FURNITURE_SLOT:
				ProtoBuf.ProtoWriter.WriteInt32(-1111, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_ADD_LEVEL_INFO_WEAPON_SLOT:
				ProtoBuf.ProtoWriter.WriteInt32(-1112, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_ADD_LEVEL_INFO_ITEM_INVEN_SLOT:
				ProtoBuf.ProtoWriter.WriteInt32(-1113, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_ADD_PRODUCTION:
				ProtoBuf.ProtoWriter.WriteInt32(-1120, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_ADD_PRODUCTION_INFO_SHIP:
				ProtoBuf.ProtoWriter.WriteInt32(-1130, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_ADD_PRODUCTION_INFO_WEAPON:
				ProtoBuf.ProtoWriter.WriteInt32(-1140, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_ADD_PRODUCTION_INFO_WEAPON_STAT:
				ProtoBuf.ProtoWriter.WriteInt32(-1141, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_ADD_PRODUCTION_INFO_FURNITURE:
				ProtoBuf.ProtoWriter.WriteInt32(-1150, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_ADD_PRODUCTION_INFO_ITEM:
				ProtoBuf.ProtoWriter.WriteInt32(-1160, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_ADD_PRODUCTION_INFO_REFINE_PARTS:
				ProtoBuf.ProtoWriter.WriteInt32(-1161, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_ADD_PRODUCTION_INFO_REFINE_WEAPON:
				ProtoBuf.ProtoWriter.WriteInt32(-1162, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_ADD_PRODUCTION_INFO_SHIP_REPAIR:
				ProtoBuf.ProtoWriter.WriteInt32(-1170, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_ADD_PRODUCTION_INFO_SHIP_REPAIR_REQUIRE_PARTS:
				ProtoBuf.ProtoWriter.WriteInt32(-1171, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_ADD_PRODUCTION_INFO_SHIP_REPAIR_REQUIRE_ITEM:
				ProtoBuf.ProtoWriter.WriteInt32(-1172, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_ADD_PRODUCTION_INFO_SHIP_TIER_ITEM:
				ProtoBuf.ProtoWriter.WriteInt32(-1173, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_ADD_PRODUCTION_INFO_SHIP_TIME:
				ProtoBuf.ProtoWriter.WriteInt32(-1174, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_ADD_PRODUCTION_INFO_SHIP_REPAIR_TIME:
				ProtoBuf.ProtoWriter.WriteInt32(-1175, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_ADD_PRODUCTION_INFO_SHIP_HP_INFO:
				ProtoBuf.ProtoWriter.WriteInt32(-1176, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_ADD_EXP_INFO:
				ProtoBuf.ProtoWriter.WriteInt32(-1180, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_ADD_EXP_INFO_CHARACTER:
				ProtoBuf.ProtoWriter.WriteInt32(-1181, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_ADD_EXP_INFO_SHIP:
				ProtoBuf.ProtoWriter.WriteInt32(-1190, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_ADD_EXP_INFO_SHIP_MAINTENANCE_PARTS:
				ProtoBuf.ProtoWriter.WriteInt32(-1191, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_ADD_EXP_INFO_FURNITURE:
				ProtoBuf.ProtoWriter.WriteInt32(-1200, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_ADD_EXP_INFO_FURNITURE_MAINTENANCE_ITEM:
				ProtoBuf.ProtoWriter.WriteInt32(-1201, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_ADD_CASH:
				ProtoBuf.ProtoWriter.WriteInt32(-1300, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_ADD_CASH_ITEM_INFO:
				ProtoBuf.ProtoWriter.WriteInt32(-1301, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_ADD_CASH_ITEM_PRICE:
				ProtoBuf.ProtoWriter.WriteInt32(-1302, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_ADD_CASH_ITEM_INFO_TYPE:
				ProtoBuf.ProtoWriter.WriteInt32(-1303, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_ADD_MAIL:
				ProtoBuf.ProtoWriter.WriteInt32(-1400, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_ADD_MAIL_RECV_ITEM:
				ProtoBuf.ProtoWriter.WriteInt32(-1401, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_ADD_MAIL_SEND_ITEM:
				ProtoBuf.ProtoWriter.WriteInt32(-1402, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_ADD_NOTICE:
				ProtoBuf.ProtoWriter.WriteInt32(-1500, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_ADD_GIFT:
				ProtoBuf.ProtoWriter.WriteInt32(-1600, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_ADD_INFORM:
				ProtoBuf.ProtoWriter.WriteInt32(-1700, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_ADD_INFORM_REPLY:
				ProtoBuf.ProtoWriter.WriteInt32(-1701, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_ADD_INFORM_REPLY_ACTION:
				ProtoBuf.ProtoWriter.WriteInt32(-1702, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_ADD_CREDIT_LOG:
				ProtoBuf.ProtoWriter.WriteInt32(-1800, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_ADD_PACKET_LOG:
				ProtoBuf.ProtoWriter.WriteInt32(-1900, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_ADD_PACKET_LOG_DETAIL:
				ProtoBuf.ProtoWriter.WriteInt32(-1901, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_ADD_PACKET_LOG_ITEM:
				ProtoBuf.ProtoWriter.WriteInt32(-1902, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_ADD_ANNOUNCE:
				ProtoBuf.ProtoWriter.WriteInt32(-2000, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_ADD_ANNOUNCE_BUTTON:
				ProtoBuf.ProtoWriter.WriteInt32(-2001, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_ADD_ATTENDANCE:
				ProtoBuf.ProtoWriter.WriteInt32(-2100, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_ADD_TEST_CHARACTER:
				ProtoBuf.ProtoWriter.WriteInt32(-2200, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_ADD_LOGIN_EVENT:
				ProtoBuf.ProtoWriter.WriteInt32(-2300, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_ADD_GLOBALVALUE:
				ProtoBuf.ProtoWriter.WriteInt32(-2400, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_ADD_BATTLE_SERVER:
				ProtoBuf.ProtoWriter.WriteInt32(-2500, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_ADD_BATTLE_SERVER_ONE:
				ProtoBuf.ProtoWriter.WriteInt32(-2501, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_ADD_BATTLE_KEY:
				ProtoBuf.ProtoWriter.WriteInt32(-2502, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_ADD_BATTLE_INFO:
				ProtoBuf.ProtoWriter.WriteInt32(-2503, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_ADD_BATTLE_INFO_ONE:
				ProtoBuf.ProtoWriter.WriteInt32(-2504, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_ADD_BATTLE_MEMBER:
				ProtoBuf.ProtoWriter.WriteInt32(-2505, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_ADD_BATTLE_MEMBER_ONE:
				ProtoBuf.ProtoWriter.WriteInt32(-2506, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_ADD_CAPTCHA:
				ProtoBuf.ProtoWriter.WriteInt32(-2600, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_ADD_BATTLE_SHOP:
				ProtoBuf.ProtoWriter.WriteInt32(-2700, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_ADD_BATTLE_SHOP_ONE:
				ProtoBuf.ProtoWriter.WriteInt32(-2701, b);
				break;
			// These three members are written as -2072, -2073 and -2074. Those values sit outside
			// the -2700 and -2800 blocks around them, so a reader must map them by value, not by
			// where they appear in this list.
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_UPT_TACTICAL_WEAPON_SLOT:
				ProtoBuf.ProtoWriter.WriteInt32(-2072, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_UPT_TACTICAL_ATTACK_SLOT:
				ProtoBuf.ProtoWriter.WriteInt32(-2073, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_UPT_CHARACTER_INVEN:
				ProtoBuf.ProtoWriter.WriteInt32(-2074, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_UPT_ATTENDANCE:
				ProtoBuf.ProtoWriter.WriteInt32(-2800, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_UPT_MAIL:
				ProtoBuf.ProtoWriter.WriteInt32(-2900, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_UPT_MAIL_HAS_ITEM:
				ProtoBuf.ProtoWriter.WriteInt32(-2901, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_UPT_MAIL_TO_SCAN:
				ProtoBuf.ProtoWriter.WriteInt32(-2902, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_UPT_MAIL_IS_SCAN:
				ProtoBuf.ProtoWriter.WriteInt32(-2903, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_UPT_MAIL_FROM_DEL:
				ProtoBuf.ProtoWriter.WriteInt32(-2904, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_UPT_MAIL_TO_DEL:
				ProtoBuf.ProtoWriter.WriteInt32(-2905, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_UPT_MAIL_IS_DEL:
				ProtoBuf.ProtoWriter.WriteInt32(-2906, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_UPT_MAIL_TO_READ:
				ProtoBuf.ProtoWriter.WriteInt32(-2907, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_UPT_MAIL_IS_READ:
				ProtoBuf.ProtoWriter.WriteInt32(-2908, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_UPT_MAIL_HAS_RETURN:
				ProtoBuf.ProtoWriter.WriteInt32(-2909, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_UPT_MAIL_IS_RETURN:
				ProtoBuf.ProtoWriter.WriteInt32(-2910, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_UPT_MAIL_FROM_RECV:
				ProtoBuf.ProtoWriter.WriteInt32(-2911, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_UPT_MAIL_TO_RECV:
				ProtoBuf.ProtoWriter.WriteInt32(-2912, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_UPT_MAIL_IS_RECV:
				ProtoBuf.ProtoWriter.WriteInt32(-2913, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_UPT_MAIL_PRINT:
				ProtoBuf.ProtoWriter.WriteInt32(-2914, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_UPT_MAIL_IS_PRINT:
				ProtoBuf.ProtoWriter.WriteInt32(-2915, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_UPT_GIFT:
				ProtoBuf.ProtoWriter.WriteInt32(-3000, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_UPT_PRODUCTION_SHIP:
				ProtoBuf.ProtoWriter.WriteInt32(-3001, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_UPT_PRODUCTION_PARTS:
				ProtoBuf.ProtoWriter.WriteInt32(-3002, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_UPT_PRODUCTION_WEAPON:
				ProtoBuf.ProtoWriter.WriteInt32(-3003, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_UPT_PRODUCTION_FURNITURE:
				ProtoBuf.ProtoWriter.WriteInt32(-3004, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_UPT_PRODUCTION_ITEM:
				ProtoBuf.ProtoWriter.WriteInt32(-3005, b);
				break;
			// The friend-related codes are -600 for ERR_ADD_FRINEND and -3006 for ERR_UPT_FRINEND,
			// so a rejection reply may carry either one. The member names keep their spelling as
			// declared in the enum.
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_UPT_FRINEND:
				ProtoBuf.ProtoWriter.WriteInt32(-3006, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_UPT_INFORM:
				ProtoBuf.ProtoWriter.WriteInt32(-3007, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_UPT_INFORM_HAS_ANSWER:
				ProtoBuf.ProtoWriter.WriteInt32(-3008, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_UPT_INFORM_RESOLUTION:
				ProtoBuf.ProtoWriter.WriteInt32(-3009, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_UPT_CHARACTER_GOLD:
				ProtoBuf.ProtoWriter.WriteInt32(-3100, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_UPT_CHARACTER_CASH:
				ProtoBuf.ProtoWriter.WriteInt32(-3101, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_UPT_TACTICAL_ATTACK_CASH_EFFECT:
				ProtoBuf.ProtoWriter.WriteInt32(-3102, b);
				break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERR_UPT_GLOBALVALUE:
				ProtoBuf.ProtoWriter.WriteInt32(-3200, b);
				break;
			// Any value not named above, including an integer cast into the enum that has no
			// defined member, throws here. At that point the field header has already been written
			// to the stream.
			default:
				ProtoBuf.ProtoWriter.ThrowEnumException(b, packetresult);
				break;
			}
			// Unknown fields kept from an earlier deserialization are written after field 1. This
			// lets a message that was read, changed and re-sent keep data this code does not
			// model. It runs only after a valid result has been written, so a failed write never
			// reaches it.
			ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
		}
    }
