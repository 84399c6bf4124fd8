using ProtoBuf;
using ProtoBuf.Meta;
using dystopia.protocol.packetresult;
using dystopia.protocol.movement;
using dystopia.protocol.lobby;
using dystopia.protocol.environment;
using dystopia.protocol.common;
using dystopia.protocol.character;
using dystopia.protocol.combat;
using dystopia.protocol.buff;
using dystopia.protocol.itemtype;
using dystopia.protocol.eventnotify;

public sealed partial class ProtoBufDLL : TypeModel {
	/// <summary>
	/// Writes an RDeleteCharacter reply as protobuf: field 1 holds the result code as a varint,
	/// followed by any extension data the object carries. The object must be exactly
	/// RDeleteCharacter; the field layout below is fixed to this type.
	/// </summary>
	private static void Write(dystopia.protocol.character.RDeleteCharacter obj, ProtoWriter writer)
	{
		// A derived type could carry fields this writer knows nothing about, so only the exact
		// type is accepted.
		bool flag = obj.GetType() != typeof(dystopia.protocol.character.RDeleteCharacter);
		if (flag)
		{
			// This throws, so nothing is written for a subclass and the stream stays as it was
			// before the call.
			TypeModel.ThrowUnexpectedSubtype(typeof(dystopia.protocol.character.RDeleteCharacter), obj.GetType());
		}
		PACKETRESULT result = obj.result;
		// The header is written before the value is checked. If the enum value is unknown, the
		// header is already in the stream when the exception is raised, so callers should discard
		// the partial output on failure.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		// Each enum member maps to a fixed wire number that the other end decodes. Changing a
		// number here changes the protocol. A new PACKETRESULT member needs its own case, or
		// writing it throws.
		switch (result)
		{
		case PACKETRESULT.SUCCESS:
			// SUCCESS is the only code written as zero, and the others in this group count down
			// from it.
			ProtoWriter.WriteInt32(0, writer);
			break;
		case PACKETRESULT.NONE:
			// Negative numbers are sent as varints through WriteInt32, which sign-extends to 64
			// bits. For example, -1 takes ten bytes on the wire, while 0 takes one.
			ProtoWriter.WriteInt32(-1, writer);
			break;
		case PACKETRESULT.DISCONNECTED:
			ProtoWriter.WriteInt32(-2, writer);
			break;
		case PACKETRESULT.SYSTEM_ERROR:
			ProtoWriter.WriteInt32(-3, writer);
			break;
		case PACKETRESULT.ALREADY_LOGIN:
			ProtoWriter.WriteInt32(-10, writer);
			break;
		case PACKETRESULT.INVALID_VERSION:
			ProtoWriter.WriteInt32(-11, writer);
			break;
		case PACKETRESULT.INVALID_LOGIN_KEY:
			ProtoWriter.WriteInt32(-12, writer);
			break;
		case PACKETRESULT.INVALID_ID_PW:
			ProtoWriter.WriteInt32(-13, writer);
			break;
		case PACKETRESULT.NO_CHARACTER_DATA:
			ProtoWriter.WriteInt32(-14, writer);
			break;
		case PACKETRESULT.ALREADY_EXIST_CHARACTER_NAME:
			ProtoWriter.WriteInt32(-15, writer);
			break;
		case PACKETRESULT.ALREADY_EXIST_ACCOUNT_ID:
			ProtoWriter.WriteInt32(-16, writer);
			break;
		case PACKETRESULT.CANT_CREATE_CHARACTER:
			ProtoWriter.WriteInt32(-17, writer);
			break;
		case PACKETRESULT.CANT_DELETE_CHARACTER:
			ProtoWriter.WriteInt32(-18, writer);
			break;
		case PACKETRESULT.ALREADY_GO_TO_VILLAGE:
			ProtoWriter.WriteInt32(-19, writer);
			break;
		case PACKETRESULT.ALREADY_WAINTING_VILLAGE:
			ProtoWriter.WriteInt32(-20, writer);
			break;
		case PACKETRESULT.NOT_FIND_TRANSLATION:
			ProtoWriter.WriteInt32(-21, writer);
			break;
		case PACKETRESULT.INVALID_STAT_POINT:
			ProtoWriter.WriteInt32(-22, writer);
			break;
		case PACKETRESULT.INVALID_STAT_TYPE:
			ProtoWriter.WriteInt32(-23, writer);
			break;
		case PACKETRESULT.NOT_FIND_VILLAGE:
			ProtoWriter.WriteInt32(-24, writer);
			break;
		case PACKETRESULT.INVALID_RACE_CLASS:
			ProtoWriter.WriteInt32(-25, writer);
			break;
		case PACKETRESULT.NOT_EXIST_CHARACTER:
			ProtoWriter.WriteInt32(-26, writer);
			break;
		case PACKETRESULT.TIMEOUT:
			ProtoWriter.WriteInt32(-27, writer);
			break;
		case PACKETRESULT.LOBBY_IS_FULL:
			ProtoWriter.WriteInt32(-28, writer);
			break;
		case PACKETRESULT.DB_ERROR:
			ProtoWriter.WriteInt32(-29, writer);
			break;
		case PACKETRESULT.SERVER_MAINTENANCE:
			ProtoWriter.WriteInt32(-30, writer);
			break;
		case PACKETRESULT.FORCED_DISCONNECT:
			ProtoWriter.WriteInt32(-31, writer);
			break;
		case PACKETRESULT.ALREADY_START_PLAY:
			ProtoWriter.WriteInt32(-32, writer);
			break;
		case PACKETRESULT.NEED_CHARACTER_INFORM:
			ProtoWriter.WriteInt32(-33, writer);
			break;
		case PACKETRESULT.EXP_NOT_ENOUGH:
			ProtoWriter.WriteInt32(-34, writer);
			break;
		case PACKETRESULT.YOU_ARE_DEAD:
			ProtoWriter.WriteInt32(-35, writer);
			break;
		case PACKETRESULT.TOO_MANY_OPEN_ERROR:
			ProtoWriter.WriteInt32(-36, writer);
			break;
		case PACKETRESULT.NOT_EXIST_TARGET:
			ProtoWriter.WriteInt32(-37, writer);
			break;
		case PACKETRESULT.INVENTORY_NO_EMPTY:
			ProtoWriter.WriteInt32(-38, writer);
			break;
		case PACKETRESULT.CANT_USE_SKILL:
			// The codes jump here from -38 to -100. Later groups also start at multiples of 100:
			// skills at -100, party at -200, guild at -300 and so on.
			ProtoWriter.WriteInt32(-100, writer);
			break;
		case PACKETRESULT.CANT_USE_IN_COMBAT:
			ProtoWriter.WriteInt32(-101, writer);
			break;
		case PACKETRESULT.PARTY_NOT_CONDITION:
			ProtoWriter.WriteInt32(-200, writer);
			break;
		case PACKETRESULT.PARTY_ALREADY_INVITED:
			ProtoWriter.WriteInt32(-201, writer);
			break;
		case PACKETRESULT.GUILD_JOIN_NOT_CONDITION:
			ProtoWriter.WriteInt32(-300, writer);
			break;
		case PACKETRESULT.GUILD_ALREADY_INVITED:
			ProtoWriter.WriteInt32(-301, writer);
			break;
		case PACKETRESULT.GUILD_ALREADY_APPLICATION:
			ProtoWriter.WriteInt32(-302, writer);
			break;
		case PACKETRESULT.GUILD_GRADEWHY_BAD:
			ProtoWriter.WriteInt32(-303, writer);
			break;
		case PACKETRESULT.GUILD_NO_AUTHOR:
			ProtoWriter.WriteInt32(-304, writer);
			break;
		case PACKETRESULT.GUILD_NO_DATA:
			ProtoWriter.WriteInt32(-305, writer);
			break;
		case PACKETRESULT.FRIEND_ALREADY_OPENED:
			ProtoWriter.WriteInt32(-400, writer);
			break;
		case PACKETRESULT.FRIEND_ALREADY_REGIST:
			ProtoWriter.WriteInt32(-401, writer);
			break;
		case PACKETRESULT.FRIEND_GOING_ALREADY:
			ProtoWriter.WriteInt32(-402, writer);
			break;
		case PACKETRESULT.STARTPLAY_SUCCESS:
			// This is the only positive code in the table. It breaks the negative pattern, and a
			// reader that treats every non-zero value as an error would treat 500 as one too.
			ProtoWriter.WriteInt32(500, writer);
			break;
		case PACKETRESULT.EQUIP_CANT_PUTON:
			// The equipment and item codes continue from -501, just after the positive 500 above.
			ProtoWriter.WriteInt32(-501, writer);
			break;
		case PACKETRESULT.EQUIP_HAS_DIFFERENT_SLOT:
			ProtoWriter.WriteInt32(-502, writer);
			break;
		case PACKETRESULT.EQUIP_CANT_TAKEOFF:
			ProtoWriter.WriteInt32(-503, writer);
			break;
		case PACKETRESULT.ITEM_DIDNT_HAVE_ITEM:
			ProtoWriter.WriteInt32(-504, writer);
			break;
		case PACKETRESULT.ITEM_NOT_CONSUMABLE:
			ProtoWriter.WriteInt32(-505, writer);
			break;
		case PACKETRESULT.ITEM_INVENTORY_IS_FULL:
			ProtoWriter.WriteInt32(-506, writer);
			break;
		case PACKETRESULT.NOT_ENOUGH_GOLD:
			ProtoWriter.WriteInt32(-507, writer);
			break;
		case PACKETRESULT.QUEST_GIVEUP_ERROR:
			ProtoWriter.WriteInt32(-600, writer);
			break;
		case PACKETRESULT.NOT_FIND_ITEMSHOP_PRODUCT:
			ProtoWriter.WriteInt32(-700, writer);
			break;
		case PACKETRESULT.BUY_ITEMSHOP_PRODUCT:
			ProtoWriter.WriteInt32(-800, writer);
			break;
		case PACKETRESULT.BUY_ITEMSHOP_PRODUCT_FAIL:
			ProtoWriter.WriteInt32(-801, writer);
			break;
		case PACKETRESULT.NOT_FIND_ITEMSHOP_CATEGORY:
			ProtoWriter.WriteInt32(-802, writer);
			break;
		case PACKETRESULT.NOT_ENOUGH_ITEMSHOP_PPOINT:
			ProtoWriter.WriteInt32(-803, writer);
			break;
		case PACKETRESULT.ITEMSHOP_LOCK_STATE:
			ProtoWriter.WriteInt32(-804, writer);
			break;
		case PACKETRESULT.TRADE_IS_NOT_CONDITION:
			ProtoWriter.WriteInt32(-900, writer);
			break;
		case PACKETRESULT.TRADE_IS_REQUESTED:
			ProtoWriter.WriteInt32(-901, writer);
			break;
		case PACKETRESULT.TRADE_REQUEST_FAIL:
			ProtoWriter.WriteInt32(-902, writer);
			break;
		case PACKETRESULT.TRADE_ITEM_FOR_TRADE:
			ProtoWriter.WriteInt32(-903, writer);
			break;
		case PACKETRESULT.RESOURCE_EXHAUSTED:
			ProtoWriter.WriteInt32(-1000, writer);
			break;
		case PACKETRESULT.NOT_ENOUGN_SKILL_POINT:
			ProtoWriter.WriteInt32(-1010, writer);
			break;
		case PACKETRESULT.TOO_LOW_LIMIT_RESET_SKILL_POINT_DATE:
			ProtoWriter.WriteInt32(-1011, writer);
			break;
		case PACKETRESULT.ENCHANT_DATA_NOT_FOUND_ERROR:
			ProtoWriter.WriteInt32(-1110, writer);
			break;
		case PACKETRESULT.ENCHANT_ITEM_IS_NOT_ENCHANTABLE_ERROR:
			ProtoWriter.WriteInt32(-1111, writer);
			break;
		case PACKETRESULT.ENCHANT_MAX_CNT_ERROR:
			ProtoWriter.WriteInt32(-1112, writer);
			break;
		case PACKETRESULT.ENCHANT_MAX_LEVEL_ERROR:
			ProtoWriter.WriteInt32(-1113, writer);
			break;
		case PACKETRESULT.ENCHANT_GOLD_NOT_EXIST_ERROR:
			ProtoWriter.WriteInt32(-1120, writer);
			break;
		case PACKETRESULT.BIND_ERROR:
			ProtoWriter.WriteInt32(-1130, writer);
			break;
		case PACKETRESULT.LEARN_NEED_SKILLPOINT:
			ProtoWriter.WriteInt32(-1140, writer);
			break;
		case PACKETRESULT.LEARN_NEED_LEVEL:
			ProtoWriter.WriteInt32(-1141, writer);
			break;
		case PACKETRESULT.LEARN_NEED_CHECKSKILL:
			ProtoWriter.WriteInt32(-1150, writer);
			break;
		case PACKETRESULT.HAVE_USABLE_SKILL_ERROR:
			ProtoWriter.WriteInt32(-1160, writer);
			break;
		case PACKETRESULT.LEARN_IS_NOT_SKILL:
			ProtoWriter.WriteInt32(-1161, writer);
			break;
		case PACKETRESULT.LEARN_NEED_GOLD:
			ProtoWriter.WriteInt32(-1162, writer);
			break;
		case PACKETRESULT.UPGRADE_MAX_SKILL_ERROR:
			ProtoWriter.WriteInt32(-1170, writer);
			break;
		case PACKETRESULT.SKILL_LEVELUP_NONE_POINT:
			ProtoWriter.WriteInt32(-1171, writer);
			break;
		case PACKETRESULT.LEARN_NEED_AP:
			ProtoWriter.WriteInt32(-1172, writer);
			break;
		case PACKETRESULT.UPGRADE_NEED_GOLD:
			ProtoWriter.WriteInt32(-1173, writer);
			break;
		case PACKETRESULT.RESET_SP_NEED_GOLD:
			ProtoWriter.WriteInt32(-1174, writer);
			break;
		case PACKETRESULT.NO_SKILL_RESET_SP:
			ProtoWriter.WriteInt32(-1175, writer);
			break;
		case PACKETRESULT.OTHER_RACE_NOT_RESET:
			ProtoWriter.WriteInt32(-1176, writer);
			break;
		case PACKETRESULT.SP_ISNT_CHARACTER_FROM_RESET_SP:
			ProtoWriter.WriteInt32(-1180, writer);
			break;
		case PACKETRESULT.SP_TARGET_SKILL_IS_UNAVAILABLE:
			ProtoWriter.WriteInt32(-1181, writer);
			break;
		case PACKETRESULT.SP_RESET_NOT_USED_SP:
			ProtoWriter.WriteInt32(-1190, writer);
			break;
		case PACKETRESULT.SP_TARGET_SKILLPOINT_NOT_ENOUGH:
			ProtoWriter.WriteInt32(-1191, writer);
			break;
		case PACKETRESULT.REBIRTH_YOU_ARE_DIEING:
			ProtoWriter.WriteInt32(-1200, writer);
			break;
		case PACKETRESULT.REBIRTH_ITEM_NOT_EXIST_ERROR:
			ProtoWriter.WriteInt32(-1201, writer);
			break;
		case PACKETRESULT.EVENT_NOT_OPENED:
			ProtoWriter.WriteInt32(-1300, writer);
			break;
		case PACKETRESULT.REWARD_END:
			ProtoWriter.WriteInt32(-1301, writer);
			break;
		case PACKETRESULT.REWARD_ING:
			ProtoWriter.WriteInt32(-1302, writer);
			break;
		case PACKETRESULT.NOT_ATTENDED_YET_TODAY:
			ProtoWriter.WriteInt32(-1303, writer);
			break;
		case PACKETRESULT.NOT_OPENED_ERROR:
			ProtoWriter.WriteInt32(-1400, writer);
			break;
		case PACKETRESULT.ALREADY_LEARNED_ERROR:
			ProtoWriter.WriteInt32(-1401, writer);
			break;
		case PACKETRESULT.NOT_LEARNED_ERROR:
			ProtoWriter.WriteInt32(-1402, writer);
			break;
		case PACKETRESULT.PCCAFE_ALREADY_REGISTERED_ERROR:
			ProtoWriter.WriteInt32(-1500, writer);
			break;
		case PACKETRESULT.LIMIT_PETSLOT_ERROR:
			ProtoWriter.WriteInt32(-1600, writer);
			break;
		case PACKETRESULT.REJECT_SMASH_ACTION:
			ProtoWriter.WriteInt32(-1700, writer);
			break;
		case PACKETRESULT.NOT_ENOUGH_RIDING_POINT:
			ProtoWriter.WriteInt32(-1701, writer);
			break;
		case PACKETRESULT.ALREADY_AUTO_MOVE:
			ProtoWriter.WriteInt32(-1702, writer);
			break;
		case PACKETRESULT.DONT_USE_LUNA_POKET:
			ProtoWriter.WriteInt32(-1800, writer);
			break;
		case PACKETRESULT.NOT_EVENT_DAY:
			ProtoWriter.WriteInt32(-1900, writer);
			break;
		case PACKETRESULT.BE_COMPLETE_EVENT:
			ProtoWriter.WriteInt32(-1901, writer);
			break;
		case PACKETRESULT.NEED_WAIT_TIME_EVENT:
			ProtoWriter.WriteInt32(-1902, writer);
			break;
		case PACKETRESULT.ERROR_ID_LOGOUT:
			ProtoWriter.WriteInt32(-2000, writer);
			break;
		case PACKETRESULT.SEARCH_RESULT_FAIL:
			ProtoWriter.WriteInt32(-2001, writer);
			break;
		case PACKETRESULT.NEED_TO_CHANGE_PASSWORD:
			ProtoWriter.WriteInt32(-2100, writer);
			break;
		case PACKETRESULT.NOT_AUTO_ZONE_SERVICE:
			ProtoWriter.WriteInt32(-2200, writer);
			break;
		case PACKETRESULT.FTP_NOT_FREE_USER:
			ProtoWriter.WriteInt32(-2300, writer);
			break;
		case PACKETRESULT.MINUTE_AUTH_FAIL:
			ProtoWriter.WriteInt32(-2400, writer);
			break;
		case PACKETRESULT.PASS_REQUEST_2:
			ProtoWriter.WriteInt32(-2500, writer);
			break;
		case PACKETRESULT.NOT_ENOUGH_WRH_POINT:
			ProtoWriter.WriteInt32(-2501, writer);
			break;
		case PACKETRESULT.INVALID_CHRNAME:
			ProtoWriter.WriteInt32(-2502, writer);
			break;
		case PACKETRESULT.ALREADY_CHRNAME_CHANGE:
			ProtoWriter.WriteInt32(-2503, writer);
			break;
		case PACKETRESULT.NOT_EXIST_CHRNAME_CHANGE_CHAR:
			ProtoWriter.WriteInt32(-2504, writer);
			break;
		case PACKETRESULT.REQ_TRANSFER_IDENTITY_CANT_TRANSFER:
			ProtoWriter.WriteInt32(-2505, writer);
			break;
		case PACKETRESULT.REQ_TRANSFER_IDENTITY_DIFFERENT_PASSPORT:
			ProtoWriter.WriteInt32(-2506, writer);
			break;
		case PACKETRESULT.USED_NOT_CONNECT_CES:
			ProtoWriter.WriteInt32(-2600, writer);
			break;
		case PACKETRESULT.POP_REMOVED:
			ProtoWriter.WriteInt32(-2700, writer);
			break;
		case PACKETRESULT.POP_NOT_ENOUGH_LEVEL:
			ProtoWriter.WriteInt32(-2701, writer);
			break;
		case PACKETRESULT.TIMEOUT_WRHPASSWORD:
			// These three codes sit at -2072 to -2074, below -2000 rather than after -2701.
			// Numeric order does not follow case order here, so do not assume the cases are sorted
			// when adding new codes.
			ProtoWriter.WriteInt32(-2072, writer);
			break;
		case PACKETRESULT.DIFFERENT_WRHPASSWORD:
			ProtoWriter.WriteInt32(-2073, writer);
			break;
		case PACKETRESULT.NEED_ACCEPT_WARNING_MSG:
			ProtoWriter.WriteInt32(-2074, writer);
			break;
		case PACKETRESULT.CANT_KILL_PVP_ADVANTAGED_TARGET:
			ProtoWriter.WriteInt32(-2800, writer);
			break;
		case PACKETRESULT.PCROOM_EXPIRE:
			ProtoWriter.WriteInt32(-2900, writer);
			break;
		case PACKETRESULT.CANT_RESET_SKILLTREE_NOW:
			ProtoWriter.WriteInt32(-2901, writer);
			break;
		case PACKETRESULT.YOU_ARE_IN_ZONE:
			ProtoWriter.WriteInt32(-2902, writer);
			break;
		case PACKETRESULT.NPS_USER_EVADED:
			ProtoWriter.WriteInt32(-2903, writer);
			break;
		case PACKETRESULT.NPS_DUPLICATED_ANSWER:
			ProtoWriter.WriteInt32(-2904, writer);
			break;
		case PACKETRESULT.REJECT_STEAL:
			ProtoWriter.WriteInt32(-2905, writer);
			break;
		case PACKETRESULT.CHARACTER_NAME_INVALID:
			ProtoWriter.WriteInt32(-2906, writer);
			break;
		case PACKETRESULT.CHARACTER_SLOT_NOT_ENOUGH:
			ProtoWriter.WriteInt32(-2907, writer);
			break;
		case PACKETRESULT.GUARD_NOT_FOUND_TARGET:
			ProtoWriter.WriteInt32(-2908, writer);
			break;
		case PACKETRESULT.REJECT_STEAMINFO:
			ProtoWriter.WriteInt32(-2909, writer);
			break;
		case PACKETRESULT.CANTFIND_TARGET_WINDOWMSG:
			ProtoWriter.WriteInt32(-2910, writer);
			break;
		case PACKETRESULT.SMASH_CHANNELTYPE_IS_NOT_WOLRD:
			ProtoWriter.WriteInt32(-2911, writer);
			break;
		case PACKETRESULT.WRONG_PET_EVOLVE_LOCATION:
			ProtoWriter.WriteInt32(-2912, writer);
			break;
		case PACKETRESULT.TOWN_PORTAL_CALL:
			ProtoWriter.WriteInt32(-2913, writer);
			break;
		case PACKETRESULT.NOT_RIDING_FROM_CURRENT_LOCATION:
			ProtoWriter.WriteInt32(-2914, writer);
			break;
		case PACKETRESULT.USER_MOVE_BLOCK_FROM_OPT_MGR:
			ProtoWriter.WriteInt32(-2915, writer);
			break;
		case PACKETRESULT.SHOP_INVALID_CASH_RATE:
			ProtoWriter.WriteInt32(-3000, writer);
			break;
		case PACKETRESULT.ALREADY_BELONG_TO_PARTY:
			ProtoWriter.WriteInt32(-3001, writer);
			break;
		case PACKETRESULT.NOT_EXIST_SKILL_INFO:
			ProtoWriter.WriteInt32(-3002, writer);
			break;
		case PACKETRESULT.ADD_ITS_FAIL:
			ProtoWriter.WriteInt32(-3003, writer);
			break;
		case PACKETRESULT.DELETE_ITS_FAIL:
			ProtoWriter.WriteInt32(-3004, writer);
			break;
		case PACKETRESULT.CASH_PASAGE_PC:
			ProtoWriter.WriteInt32(-3005, writer);
			break;
		case PACKETRESULT.CASH_PASAGE_USER:
			ProtoWriter.WriteInt32(-3006, writer);
			break;
		case PACKETRESULT.NKMOVE_NO_AVARIABLE_USER:
			ProtoWriter.WriteInt32(-3007, writer);
			break;
		case PACKETRESULT.NKMOVE_NOT_ENOUGH_EVENTTIMER:
			ProtoWriter.WriteInt32(-3008, writer);
			break;
		case PACKETRESULT.USED_ITEM_ON_COMBAT:
			ProtoWriter.WriteInt32(-3009, writer);
			break;
		case PACKETRESULT.ADMISSION_PVP_FULL_PARTY:
			ProtoWriter.WriteInt32(-3100, writer);
			break;
		case PACKETRESULT.ADMISSION_PVP_PARTY_LEVEL:
			ProtoWriter.WriteInt32(-3101, writer);
			break;
		case PACKETRESULT.ADMIISSION_PVP_FULL_BATTLE_ROOM:
			ProtoWriter.WriteInt32(-3102, writer);
			break;
		case PACKETRESULT.PVPCOIN_NOT_ENOUGH:
			ProtoWriter.WriteInt32(-3200, writer);
			break;
		default:
			// This is reached for any value not listed, including an integer cast to PACKETRESULT
			// that names no member. It throws instead of writing a default, so an unmapped code
			// never goes out silently as some other result.
			ProtoWriter.ThrowEnumException(writer, result);
			break;
		}
		// This runs only after field 1 has been written successfully. It copies fields kept from
		// an earlier read that this type does not model, so they round-trip unchanged. If the
		// reply has no extension data, nothing more is written.
		ProtoWriter.AppendExtensionData(obj, writer);
	}
}
