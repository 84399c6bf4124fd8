using System;
using ProtoBuf;
using ProtoBuf.Meta;
using dystopia.protocol.constant;
using dystopia.protocol.inventory;
using dystopia.protocol.packetresult;

public sealed partial class ProtoBufDLL : TypeModel
{
	/// <summary>
	/// Serializes an RSellItems reply in field order: field 1 holds the result code and is always
	/// written, field 2 holds the wallet and is written only when present, then any retained
	/// extension data follows.
	/// </summary>
	private static void Write(RSellItems a, ProtoWriter b)
	{
		// Only the exact RSellItems type is accepted. A derived instance would carry members this
		// writer does not emit, so it throws instead of silently dropping them.
		if (a.GetType() != typeof(RSellItems))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(RSellItems), a.GetType());
		}
		// The result is written unconditionally, even for NONE. The reader therefore always sees
		// field 1, and NONE appears on the wire as 0 rather than as an absent field.
		PACKETRESULT result = a.result;
		// The header must precede the value. As a varint, a negative int32 is sign-extended to 64
		// bits and takes ten bytes, so -1 costs ten bytes on the wire, not one.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		// Each case writes the protocol's fixed wire number, not the enum's ordinal. These numbers
		// are shared with the other side of the connection, so changing one alters what the peer
		// decodes. The numbers are grouped by feature area and do not follow the enum's
		// declaration order.
		switch (result)
		{
		// NONE maps to 0 and SUCCESS to -1. Failure codes are negative and grouped by hundreds or
		// thousands per feature area, for example -1300 to -1303 for the Steam checks.
		case PACKETRESULT.NONE:
			ProtoWriter.WriteInt32(0, b);
			break;
		case PACKETRESULT.SUCCESS:
			ProtoWriter.WriteInt32(-1, b);
			break;
		case PACKETRESULT.FAIL_EXCEPTION:
			ProtoWriter.WriteInt32(-2, b);
			break;
		case PACKETRESULT.FAIL_NO_USER:
			ProtoWriter.WriteInt32(-3, b);
			break;
		case PACKETRESULT.FAIL_NO_USER_LEVEL:
			ProtoWriter.WriteInt32(-10, b);
			break;
		case PACKETRESULT.FAIL_NO_BATTLEINFO:
			ProtoWriter.WriteInt32(-11, b);
			break;
		case PACKETRESULT.FAIL_WRONG_PARAMETER:
			ProtoWriter.WriteInt32(-12, b);
			break;
		case PACKETRESULT.FAIL_NO_PVP_ARENA:
			ProtoWriter.WriteInt32(-13, b);
			break;
		case PACKETRESULT.FAIL_NO_PVE:
			ProtoWriter.WriteInt32(-14, b);
			break;
		case PACKETRESULT.FAIL_NO_PVP_WHEEL:
			ProtoWriter.WriteInt32(-15, b);
			break;
		case PACKETRESULT.FAIL_INVALID_USER:
			ProtoWriter.WriteInt32(-16, b);
			break;
		case PACKETRESULT.FAIL_NO_USER_WHEEL:
			ProtoWriter.WriteInt32(-17, b);
			break;
		case PACKETRESULT.FAIL_NO_USED_ARENA:
			ProtoWriter.WriteInt32(-18, b);
			break;
		case PACKETRESULT.FAIL_NO_PVE_RESULT:
			ProtoWriter.WriteInt32(-19, b);
			break;
		case PACKETRESULT.FAIL_NO_PVP_RESULT:
			ProtoWriter.WriteInt32(-20, b);
			break;
		case PACKETRESULT.FAIL_NO_PVE_EPISODE:
			ProtoWriter.WriteInt32(-21, b);
			break;
		case PACKETRESULT.FAIL_NO_PVE_STAGE:
			ProtoWriter.WriteInt32(-22, b);
			break;
		case PACKETRESULT.FAIL_NO_HERO_SKILL:
			ProtoWriter.WriteInt32(-23, b);
			break;
		case PACKETRESULT.FAIL_NO_STAGE_CLEAR:
			ProtoWriter.WriteInt32(-24, b);
			break;
		case PACKETRESULT.FAIL_LEVELUP:
			ProtoWriter.WriteInt32(-25, b);
			break;
		case PACKETRESULT.FAIL_EAT_MAX:
			ProtoWriter.WriteInt32(-26, b);
			break;
		case PACKETRESULT.FAIL_ENHANCE_MAX:
			ProtoWriter.WriteInt32(-27, b);
			break;
		case PACKETRESULT.FAIL_EMERGENCY_PROPERTY:
			ProtoWriter.WriteInt32(-28, b);
			break;
		case PACKETRESULT.FAIL_DELETED_HERO:
			ProtoWriter.WriteInt32(-29, b);
			break;
		case PACKETRESULT.FAIL_NO_SIN:
			ProtoWriter.WriteInt32(-30, b);
			break;
		case PACKETRESULT.FAIL_EXIST_JOINTBOX:
			ProtoWriter.WriteInt32(-31, b);
			break;
		case PACKETRESULT.FAIL_NO_JOINTBOX:
			ProtoWriter.WriteInt32(-32, b);
			break;
		case PACKETRESULT.FAIL_NO_JOINTBOX_ROULETTE:
			ProtoWriter.WriteInt32(-33, b);
			break;
		case PACKETRESULT.FAIL_NOT_EXIST_REAL_PRICE:
			ProtoWriter.WriteInt32(-34, b);
			break;
		case PACKETRESULT.FAIL_NOT_EXIST_PROCESS_NUMBER:
			ProtoWriter.WriteInt32(-35, b);
			break;
		case PACKETRESULT.FAIL_PLAYTIME_OVER_ACCOUNT_HAVE_HERO:
			ProtoWriter.WriteInt32(-36, b);
			break;
		case PACKETRESULT.FAIL_PLAYTIME_OVER_CURRENT_HAVE_HERO:
			ProtoWriter.WriteInt32(-37, b);
			break;
		case PACKETRESULT.FAIL_WRONG_SECURITY_CODE:
			ProtoWriter.WriteInt32(-38, b);
			break;
		case PACKETRESULT.FAIL_INVALID_GUILD_MEMBER:
			ProtoWriter.WriteInt32(-100, b);
			break;
		case PACKETRESULT.FAIL_INVALID_GUILD_MATCH_USER:
			ProtoWriter.WriteInt32(-101, b);
			break;
		case PACKETRESULT.FAIL_INVALID_BEGINNER_STATUS:
			ProtoWriter.WriteInt32(-200, b);
			break;
		case PACKETRESULT.FAIL_NOT_BEGINNER_BONUS_ITEM:
			ProtoWriter.WriteInt32(-201, b);
			break;
		case PACKETRESULT.FAIL_NOT_EXIST_USER_EVENT:
			ProtoWriter.WriteInt32(-300, b);
			break;
		case PACKETRESULT.FAIL_NOT_DRAW_PERIOD:
			ProtoWriter.WriteInt32(-301, b);
			break;
		case PACKETRESULT.FAIL_NOT_VIP_EVENT:
			ProtoWriter.WriteInt32(-302, b);
			break;
		case PACKETRESULT.FAIL_NOT_HAVE_HERO_CONDITION:
			ProtoWriter.WriteInt32(-303, b);
			break;
		case PACKETRESULT.FAIL_NOT_STAGECLEAR_CONDITION:
			ProtoWriter.WriteInt32(-304, b);
			break;
		case PACKETRESULT.FAIL_NOT_USERLEVEL_CONDITION:
			ProtoWriter.WriteInt32(-305, b);
			break;
		case PACKETRESULT.FAIL_MISSION_COMPLETED:
			ProtoWriter.WriteInt32(-400, b);
			break;
		case PACKETRESULT.FAIL_NOT_EXIST_MISSION:
			ProtoWriter.WriteInt32(-401, b);
			break;
		case PACKETRESULT.FAIL_INVALID_MISSION_MODE:
			ProtoWriter.WriteInt32(-402, b);
			break;
		case PACKETRESULT.FAIL_CHAR_BONUS_ALREADY_GET:
			ProtoWriter.WriteInt32(500, b);
			break;
		case PACKETRESULT.FAIL_INVALID_IP_ADDR:
			ProtoWriter.WriteInt32(-501, b);
			break;
		case PACKETRESULT.FAIL_INVALID_IP_INSERT:
			ProtoWriter.WriteInt32(-502, b);
			break;
		case PACKETRESULT.FAIL_INVALID_IP_DELETE:
			ProtoWriter.WriteInt32(-503, b);
			break;
		case PACKETRESULT.FAIL_INVALID_IP_SELECT:
			ProtoWriter.WriteInt32(-504, b);
			break;
		case PACKETRESULT.FAIL_INVALID_REQUEST_TYPE:
			ProtoWriter.WriteInt32(-505, b);
			break;
		case PACKETRESULT.FAIL_NOT_EXIST_ATTENDANCE:
			ProtoWriter.WriteInt32(-506, b);
			break;
		case PACKETRESULT.FAIL_ALREADDY_EXIST_ATTENDANCE:
			ProtoWriter.WriteInt32(-507, b);
			break;
		case PACKETRESULT.FAIL_INVALID_ASSET:
			ProtoWriter.WriteInt32(-600, b);
			break;
		case PACKETRESULT.FAIL_INVALID_MOBILE_VERIFY_CODE:
			ProtoWriter.WriteInt32(-700, b);
			break;
		case PACKETRESULT.FAIL_NOT_CASH_NOTICE_VERSION:
			ProtoWriter.WriteInt32(-800, b);
			break;
		case PACKETRESULT.FAIL_NOT_CASH_ITEM_ID:
			ProtoWriter.WriteInt32(-801, b);
			break;
		case PACKETRESULT.FAIL_NOT_ITEM_ID:
			ProtoWriter.WriteInt32(-802, b);
			break;
		case PACKETRESULT.FAIL_NOT_ENOUGH_CASH:
			ProtoWriter.WriteInt32(-803, b);
			break;
		case PACKETRESULT.FAIL_LOG_DUPLICATED_USER_NO:
			ProtoWriter.WriteInt32(-804, b);
			break;
		case PACKETRESULT.FAIL_INVALID_IP:
			ProtoWriter.WriteInt32(-900, b);
			break;
		case PACKETRESULT.FAIL_INVALID_VERSION:
			ProtoWriter.WriteInt32(-901, b);
			break;
		case PACKETRESULT.FAIL_INCORRECT_SECONDARYPASSWORD:
			ProtoWriter.WriteInt32(-902, b);
			break;
		case PACKETRESULT.FAIL_INCORRECT_ACCOUNT_OR_PASSWORD:
			ProtoWriter.WriteInt32(-903, b);
			break;
		case PACKETRESULT.FAIL_LOGIN_OVERLAP:
			ProtoWriter.WriteInt32(-1000, b);
			break;
		case PACKETRESULT.FAIL_LOGIN_OVERLAP_WAIT:
			ProtoWriter.WriteInt32(-1010, b);
			break;
		case PACKETRESULT.FAIL_LOGIN_OVERLAP_DELETE:
			ProtoWriter.WriteInt32(-1011, b);
			break;
		case PACKETRESULT.FAIL_INVALID_GUILD_FUNCTION:
			ProtoWriter.WriteInt32(-1110, b);
			break;
		case PACKETRESULT.FAIL_INVALID_GUILD_COMMON_BUILDING:
			ProtoWriter.WriteInt32(-1111, b);
			break;
		case PACKETRESULT.FAIL_INVALID_GUILD_COMMON_BUILDING_LEVEL:
			ProtoWriter.WriteInt32(-1112, b);
			break;
		case PACKETRESULT.FAIL_CANT_MODIFY_GUILD_COMMON_BUILDING:
			ProtoWriter.WriteInt32(-1113, b);
			break;
		case PACKETRESULT.FAIL_INVALID_GUILD_BATTLE_USER:
			ProtoWriter.WriteInt32(-1120, b);
			break;
		case PACKETRESULT.FAIL_INVALID_GUILD_BATTLE_TEAM:
			ProtoWriter.WriteInt32(-1130, b);
			break;
		case PACKETRESULT.FAIL_INVALID_EVENT_STAGE:
			ProtoWriter.WriteInt32(-1140, b);
			break;
		case PACKETRESULT.FAIL_INVALID_HERO_LEVELUP_TRAINING:
			ProtoWriter.WriteInt32(-1141, b);
			break;
		case PACKETRESULT.FAIL_NOT_EXIST_TODAYCOMPLETESIN:
			ProtoWriter.WriteInt32(-1150, b);
			break;
		case PACKETRESULT.FAIL_AREADY_EXIST_TODAYCOMPLETESIN:
			ProtoWriter.WriteInt32(-1160, b);
			break;
		case PACKETRESULT.FAIL_NOT_EXIST_GUILD_ATTENDANCE_BOARD:
			ProtoWriter.WriteInt32(-1161, b);
			break;
		case PACKETRESULT.FAIL_INVALID_GUILD_ATTENDANCE_BOARD:
			ProtoWriter.WriteInt32(-1162, b);
			break;
		case PACKETRESULT.FAIL_NOT_EXIST_USER_MAIL:
			ProtoWriter.WriteInt32(-1170, b);
			break;
		case PACKETRESULT.FAIL_INVALID_MAIL_STATUS:
			ProtoWriter.WriteInt32(-1171, b);
			break;
		case PACKETRESULT.FAIL_INVALID_MAIL_USER:
			ProtoWriter.WriteInt32(-1172, b);
			break;
		case PACKETRESULT.FAIL_NOT_EXIST_GLOBAL_MAIL:
			ProtoWriter.WriteInt32(-1173, b);
			break;
		case PACKETRESULT.FAIL_GLOBAL_MAIL_USER_COUNT:
			ProtoWriter.WriteInt32(-1174, b);
			break;
		case PACKETRESULT.FAIL_NOT_ENOUGH_MAIL_USER_COUNT:
			ProtoWriter.WriteInt32(-1175, b);
			break;
		case PACKETRESULT.FAIL_MAX_MAIL_USER:
			ProtoWriter.WriteInt32(-1176, b);
			break;
		case PACKETRESULT.FAIL_MEGAPHONE_MEMBER:
			ProtoWriter.WriteInt32(-1180, b);
			break;
		case PACKETRESULT.FAIL_NOT_FOUND_MP_MISSION_ID:
			ProtoWriter.WriteInt32(-1181, b);
			break;
		case PACKETRESULT.FAIL_ALREADY_CLICK_THIS_MISSION:
			ProtoWriter.WriteInt32(-1190, b);
			break;
		case PACKETRESULT.FAIL_NOT_COULD_CLICK:
			ProtoWriter.WriteInt32(-1191, b);
			break;
		case PACKETRESULT.FAIL_NOT_FOUND_KAKAO_PROFILE:
			ProtoWriter.WriteInt32(-1200, b);
			break;
		case PACKETRESULT.FAIL_NOT_YET_RECEIVE_FREE_STAMINA:
			ProtoWriter.WriteInt32(-1201, b);
			break;
		case PACKETRESULT.FAIL_INVALID_STEAM_AUTH:
			ProtoWriter.WriteInt32(-1300, b);
			break;
		case PACKETRESULT.FAIL_INVALID_STEAM_USER:
			ProtoWriter.WriteInt32(-1301, b);
			break;
		case PACKETRESULT.FAIL_INVALID_STEAM_TICKET:
			ProtoWriter.WriteInt32(-1302, b);
			break;
		case PACKETRESULT.FAIL_INVALID_STEAM_CALLBACK_RESULT:
			ProtoWriter.WriteInt32(-1303, b);
			break;
		case PACKETRESULT.FAIL_INVALID_PVE_CLEAR_EVENT_AUTH:
			ProtoWriter.WriteInt32(-1400, b);
			break;
		case PACKETRESULT.FAIL_INVALID_PVE_CLEAR_EVENT_USER:
			ProtoWriter.WriteInt32(-1401, b);
			break;
		case PACKETRESULT.FAIL_INVALID_PVE_CLEAR_EVENT_STAGE:
			ProtoWriter.WriteInt32(-1402, b);
			break;
		case PACKETRESULT.FAIL_INVALID_FRIEND_HERO_ASSIST_DELETE_TIME:
			ProtoWriter.WriteInt32(-1500, b);
			break;
		case PACKETRESULT.FAIL_INVALID_CALL_USER_HERO_SKILL:
			ProtoWriter.WriteInt32(-1600, b);
			break;
		case PACKETRESULT.FAIL_MOBAGE_WARRANTY_PARAMETER:
			ProtoWriter.WriteInt32(-1700, b);
			break;
		case PACKETRESULT.FAIL_INCORRECT_MOBAGE_WARRANTY_REFUSE_REASON:
			ProtoWriter.WriteInt32(-1701, b);
			break;
		case PACKETRESULT.FAIL_OVER_MOBAGE_WARRANTY:
			ProtoWriter.WriteInt32(-1702, b);
			break;
		case PACKETRESULT.FAIL_INCORRECT_ORDER_NO:
			ProtoWriter.WriteInt32(-1800, b);
			break;
		case PACKETRESULT.FAIL_INVALID_HERO_SUPER_GACHA_BUY_COUNT:
			ProtoWriter.WriteInt32(-1900, b);
			break;
		case PACKETRESULT.FAIL_INVALID_HERO_SUPER_GACHA_BUY_NUMBER:
			ProtoWriter.WriteInt32(-1901, b);
			break;
		case PACKETRESULT.FAIL_INVALID_FREE_PERIOD_HERO_SUPER_GACHA:
			ProtoWriter.WriteInt32(-1902, b);
			break;
		case PACKETRESULT.FAIL_INVALID_DEBONG_REQUEST_TIME:
			ProtoWriter.WriteInt32(-2000, b);
			break;
		case PACKETRESULT.FAIL_INVALID_DEBONG_COUNT:
			ProtoWriter.WriteInt32(-2001, b);
			break;
		case PACKETRESULT.FAIL_INVALID_DEBONG_RANK:
			ProtoWriter.WriteInt32(-2100, b);
			break;
		case PACKETRESULT.FAIL_INVALID_PVP_DIAMOND_GET_BEGINNER:
			ProtoWriter.WriteInt32(-2200, b);
			break;
		case PACKETRESULT.FAIL_INVALID_PVP_BEGINNER_WIN_REWARD_TIME:
			ProtoWriter.WriteInt32(-2300, b);
			break;
		case PACKETRESULT.FAIL_INVALID_HERO_BUFF_PLAY_COUNT:
			ProtoWriter.WriteInt32(-2400, b);
			break;
		case PACKETRESULT.FAIL_INVALID_MINING_UNLOCK_MINE:
			ProtoWriter.WriteInt32(-2500, b);
			break;
		case PACKETRESULT.FAIL_INVALID_MINING_UNLOCK_SLOT:
			ProtoWriter.WriteInt32(-2501, b);
			break;
		case PACKETRESULT.FAIL_INVALID_MINING_UNLOCK_ENERGE:
			ProtoWriter.WriteInt32(-2502, b);
			break;
		case PACKETRESULT.FAIL_INVALID_MINING_SPEED_UP:
			ProtoWriter.WriteInt32(-2503, b);
			break;
		case PACKETRESULT.FAIL_INVALID_MINING_SPEED_UP_COUNT:
			ProtoWriter.WriteInt32(-2504, b);
			break;
		case PACKETRESULT.FAIL_INVALID_MINING_GOLD_COLLECT:
			ProtoWriter.WriteInt32(-2505, b);
			break;
		case PACKETRESULT.FAIL_INVALID_MINING_START:
			ProtoWriter.WriteInt32(-2506, b);
			break;
		case PACKETRESULT.FAIL_INVALID_MINING_USE_PARTNER:
			ProtoWriter.WriteInt32(-2600, b);
			break;
		case PACKETRESULT.FAIL_INVALID_MINING_USE_PARTNER_USER:
			ProtoWriter.WriteInt32(-2700, b);
			break;
		case PACKETRESULT.FAIL_INVALID_MINING_USE_PARTNER_KICK_USER:
			ProtoWriter.WriteInt32(-2701, b);
			break;
		// These three codes fall between the -2000 and -2100 groups, so the numeric order here
		// differs from the case order.
		case PACKETRESULT.FAIL_INVALID_STAMINA_EZ:
			ProtoWriter.WriteInt32(-2072, b);
			break;
		case PACKETRESULT.FAIL_EVERY_100:
			ProtoWriter.WriteInt32(-2073, b);
			break;
		case PACKETRESULT.FAIL_DUPLI_IP_ADDR:
			ProtoWriter.WriteInt32(-2074, b);
			break;
		case PACKETRESULT.FAIL_INVALID_ULTIMATE_SIN:
			ProtoWriter.WriteInt32(-2800, b);
			break;
		case PACKETRESULT.FAIL_INVALID_ULTIMATE_OPEN:
			ProtoWriter.WriteInt32(-2900, b);
			break;
		case PACKETRESULT.FAIL_NO_ULTIMATE_OPEN:
			ProtoWriter.WriteInt32(-2901, b);
			break;
		case PACKETRESULT.FAIL_INVALID_ULTIMATE_USE_TICKET:
			ProtoWriter.WriteInt32(-2902, b);
			break;
		case PACKETRESULT.FAIL_INVALID_ULTIMATE_UNLOCK:
			ProtoWriter.WriteInt32(-2903, b);
			break;
		case PACKETRESULT.FAIL_INVALID_ULTIMATE_USER_TICKET:
			ProtoWriter.WriteInt32(-2904, b);
			break;
		case PACKETRESULT.FAIL_INVALID_ULTIMATE_USER_EVENT:
			ProtoWriter.WriteInt32(-2905, b);
			break;
		case PACKETRESULT.FAIL_NO_ULTIMATE_USER_EVENT:
			ProtoWriter.WriteInt32(-2906, b);
			break;
		case PACKETRESULT.FAIL_INCORRECT_ULTIMATE_WORST_HERO_DELETE:
			ProtoWriter.WriteInt32(-2907, b);
			break;
		case PACKETRESULT.FAIL_NOT_ULTIMATE_EVENT_PERIOD:
			ProtoWriter.WriteInt32(-2908, b);
			break;
		case PACKETRESULT.FAIL_INVALID_ULTIMATE_EVENT_RESULT:
			ProtoWriter.WriteInt32(-2909, b);
			break;
		case PACKETRESULT.FAIL_INVALID_SPIRIT_GROW:
			ProtoWriter.WriteInt32(-2910, b);
			break;
		case PACKETRESULT.FAIL_INVALID_SPIRIT_GROW_GRADE:
			ProtoWriter.WriteInt32(-2911, b);
			break;
		case PACKETRESULT.FAIL_INVALID_SPIRIT_CRYSTAL:
			ProtoWriter.WriteInt32(-2912, b);
			break;
		case PACKETRESULT.FAIL_INVALID_SPIRIT_CRYSTAL_GRADE:
			ProtoWriter.WriteInt32(-2913, b);
			break;
		case PACKETRESULT.FAIL_INVALID_SPIRIT_TOWER_OPEN:
			ProtoWriter.WriteInt32(-2914, b);
			break;
		case PACKETRESULT.FAIL_INVALID_SPIRIT_TOWER_RECEIVE:
			ProtoWriter.WriteInt32(-2915, b);
			break;
		case PACKETRESULT.FAIL_INVALID_RAID_USER_TICKET:
			ProtoWriter.WriteInt32(-3000, b);
			break;
		case PACKETRESULT.FAIL_INVALID_RAID_USER_EVENT:
			ProtoWriter.WriteInt32(-3001, b);
			break;
		case PACKETRESULT.FAIL_NO_RAID_USER_EVENT:
			ProtoWriter.WriteInt32(-3002, b);
			break;
		case PACKETRESULT.FAIL_INCORRECT_RAID_WORST_HERO_DELETE:
			ProtoWriter.WriteInt32(-3003, b);
			break;
		case PACKETRESULT.FAIL_NOT_RAID_EVENT_PERIOD:
			ProtoWriter.WriteInt32(-3004, b);
			break;
		case PACKETRESULT.FAIL_INVALID_RAID_EVENT_RESULT:
			ProtoWriter.WriteInt32(-3005, b);
			break;
		case PACKETRESULT.FAIL_INVALID_RAID_NO_WORST_HERO:
			ProtoWriter.WriteInt32(-3006, b);
			break;
		case PACKETRESULT.FAIL_INVALID_RAID_STAGE_NUMBER:
			ProtoWriter.WriteInt32(-3007, b);
			break;
		case PACKETRESULT.FAIL_INVALID_RAID_ENTER:
			ProtoWriter.WriteInt32(-3008, b);
			break;
		case PACKETRESULT.FAIL_INVALID_RAID_ITEM_IS_SOLD_OUT:
			ProtoWriter.WriteInt32(-3009, b);
			break;
		case PACKETRESULT.FAIL_INVALID_TUTORIAL_USER_HERO_SKILL:
			ProtoWriter.WriteInt32(-3100, b);
			break;
		case PACKETRESULT.FAIL_INVALID_TUTORIAL_USER_HERO_SKILL_STAGE:
			ProtoWriter.WriteInt32(-3101, b);
			break;
		case PACKETRESULT.FAIL_INVALID_TUTORIAL_USER_HERO_SKILL_COLOR:
			ProtoWriter.WriteInt32(-3102, b);
			break;
		case PACKETRESULT.FAIL_INVALID_EXPAND_SPACE:
			ProtoWriter.WriteInt32(-3200, b);
			break;
		// An enum value with no case here throws. By this point the field 1 header is already in
		// the stream, so the writer holds a partial message and must not be reused for this reply.
		default:
			ProtoWriter.ThrowEnumException(b, result);
			break;
		}
		// The wallet is optional. When it is null, field 2 is omitted entirely and the reader
		// keeps its default for the balances.
		Wallet wallet = a.wallet;
		if (wallet != null)
		{
			// The String wire type means length-delimited, which is how a nested message is
			// framed.
			ProtoWriter.WriteFieldHeader(2, WireType.String, b);
			// StartSubItem and EndSubItem must pair on the same token. The length prefix for the
			// nested message is settled at EndSubItem, so nothing else may be written to b between
			// them.
			SubItemToken token = ProtoWriter.StartSubItem(wallet, b);
			// This resolves to the Wallet overload in this partial class, which writes the balance
			// fields inside the sub-item.
			ProtoBufDLL.Write(wallet, b);
			ProtoWriter.EndSubItem(token, b);
		}
		// Extension data goes last. Any fields retained from an earlier deserialization of this
		// object are replayed unchanged, so a round trip keeps fields this writer does not know
		// about.
		ProtoWriter.AppendExtensionData(a, b);
	}
}
