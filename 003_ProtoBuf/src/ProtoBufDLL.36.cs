using System;
using System.Collections.Generic;
using dystopia.protocol.friend;
using dystopia.protocol.packetresult;


public sealed partial class ProtoBufDLL : ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Writes one RFriendReceiveList as protobuf fields in a fixed order: field 1 is the result
	/// code, field 2 is repeated once per friend, and any unknown fields kept on the message come
	/// last. The caller must pass a non-null message, because the subtype check calls GetType on it
	/// before anything else.
	/// </summary>
	private static void Write(RFriendReceiveList message, ProtoBuf.ProtoWriter writer)
	{
		// Only the exact type may be written here. A subclass would carry members this method
		// knows nothing about, so it is rejected and no partial output is written.
		if (message.GetType() != typeof(RFriendReceiveList))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(RFriendReceiveList), message.GetType());
		}
		// The result is read once into a local so that the same value drives both the switch and
		// the exception in the default branch.
		PACKETRESULT key = message.result;
		// The field header is written before the value is chosen. If the default branch throws,
		// the stream is left holding a header with no value and cannot be used afterwards.
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		// Each enum member maps to a fixed wire number that the reader must map back the same way.
		// Changing a number, or reusing one for another member, breaks compatibility with peers
		// that are already deployed. A new PACKETRESULT member needs its own case here, or it
		// throws on write.
		switch (key)
		{
		case PACKETRESULT.RESULT_SUCCESS:
			// Success is written as 0. Because field 1 is always written, a zero result still
			// appears on the wire instead of being left out as a default.
			ProtoBuf.ProtoWriter.WriteInt32(0, writer);
			break;
		case PACKETRESULT.ERR_UNABLE_TO_VERSION_CODE:
			// The wire number -1 is written through WriteInt32 as a Variant. protobuf encodes a
			// negative int32 as a ten-byte varint, so every error code here costs ten bytes, while
			// the 0 for success costs one.
			ProtoBuf.ProtoWriter.WriteInt32(-1, writer);
			break;
		case PACKETRESULT.ERR_SAME_NAME_USER:
			ProtoBuf.ProtoWriter.WriteInt32(-2, writer);
			break;
		case PACKETRESULT.ERR_ALREADY_EXIST_USER:
			ProtoBuf.ProtoWriter.WriteInt32(-3, writer);
			break;
		case PACKETRESULT.ERR_BATTLE_ALREADY_FULL_HUMAN:
			ProtoBuf.ProtoWriter.WriteInt32(-10, writer);
			break;
		case PACKETRESULT.ERR_BATTLE_ALREADY_FULL_OBSERVER:
			ProtoBuf.ProtoWriter.WriteInt32(-11, writer);
			break;
		case PACKETRESULT.ERR_BATTLE_ROOM_FULL:
			ProtoBuf.ProtoWriter.WriteInt32(-12, writer);
			break;
		case PACKETRESULT.ERR_BATTLE_CAN_NOT_FIND_ROOM:
			ProtoBuf.ProtoWriter.WriteInt32(-13, writer);
			break;
		case PACKETRESULT.ERR_BATTLE_ALREADY_STARTED:
			ProtoBuf.ProtoWriter.WriteInt32(-14, writer);
			break;
		case PACKETRESULT.ERR_BATTLE_ALREADY_ENDED:
			ProtoBuf.ProtoWriter.WriteInt32(-15, writer);
			break;
		case PACKETRESULT.ERR_BATTLE_ALREADY_DESTROYED:
			ProtoBuf.ProtoWriter.WriteInt32(-16, writer);
			break;
		case PACKETRESULT.ERR_INVENSTORY_FULL:
			ProtoBuf.ProtoWriter.WriteInt32(-17, writer);
			break;
		case PACKETRESULT.ERR_INVENSTORY_FULL_BY_INSERT:
			ProtoBuf.ProtoWriter.WriteInt32(-18, writer);
			break;
		case PACKETRESULT.ERR_QUEST_ALREADY_REWARDED:
			ProtoBuf.ProtoWriter.WriteInt32(-19, writer);
			break;
		case PACKETRESULT.ERR_INVALID_MAP_INDEX:
			ProtoBuf.ProtoWriter.WriteInt32(-20, writer);
			break;
		case PACKETRESULT.ERR_INVALID_BOX:
			ProtoBuf.ProtoWriter.WriteInt32(-21, writer);
			break;
		case PACKETRESULT.ERR_INVALID_COST:
			ProtoBuf.ProtoWriter.WriteInt32(-22, writer);
			break;
		case PACKETRESULT.ERR_ALREADY_OPENED_BOX:
			ProtoBuf.ProtoWriter.WriteInt32(-23, writer);
			break;
		case PACKETRESULT.ERR_INVALID_EVENT_BOX:
			ProtoBuf.ProtoWriter.WriteInt32(-24, writer);
			break;
		case PACKETRESULT.ERR_INVALID_EVENT_INDEX:
			ProtoBuf.ProtoWriter.WriteInt32(-25, writer);
			break;
		case PACKETRESULT.ERR_EVENT_NOT_RUNNING:
			ProtoBuf.ProtoWriter.WriteInt32(-26, writer);
			break;
		case PACKETRESULT.ERR_OPENED_BIG_BOX:
			ProtoBuf.ProtoWriter.WriteInt32(-27, writer);
			break;
		case PACKETRESULT.ERR_OPENED_GRADE_BOX:
			ProtoBuf.ProtoWriter.WriteInt32(-28, writer);
			break;
		case PACKETRESULT.ERR_OPENED_CASH_BOX:
			ProtoBuf.ProtoWriter.WriteInt32(-29, writer);
			break;
		case PACKETRESULT.ERR_OPENED_MINI_CASH_BOX:
			ProtoBuf.ProtoWriter.WriteInt32(-30, writer);
			break;
		case PACKETRESULT.ERR_RARE_BOX_ALREADY_OPENED:
			ProtoBuf.ProtoWriter.WriteInt32(-31, writer);
			break;
		case PACKETRESULT.ERR_INVALID_WEAPON_SERIAL:
			ProtoBuf.ProtoWriter.WriteInt32(-32, writer);
			break;
		case PACKETRESULT.ERR_INVALID_MIXING_EXP:
			ProtoBuf.ProtoWriter.WriteInt32(-33, writer);
			break;
		case PACKETRESULT.ERR_INSUFFICIENT_SP:
			ProtoBuf.ProtoWriter.WriteInt32(-34, writer);
			break;
		case PACKETRESULT.ERR_MAX_LEVEL_WEAPON:
			ProtoBuf.ProtoWriter.WriteInt32(-35, writer);
			break;
		case PACKETRESULT.ERR_INVALID_MATERIAL_WEAPON:
			ProtoBuf.ProtoWriter.WriteInt32(-36, writer);
			break;
		case PACKETRESULT.ERR_INSUFFICIENT_SCRAP:
			ProtoBuf.ProtoWriter.WriteInt32(-37, writer);
			break;
		case PACKETRESULT.ERR_INVALID_MANUFACTURING_ID:
			ProtoBuf.ProtoWriter.WriteInt32(-38, writer);
			break;
		case PACKETRESULT.ERR_INVALID_DISASSEMBLE_WEAPON:
			// The numbers are not contiguous. They jump from -38 to -100, then -200, -300 and
			// onward, so a wire value cannot be worked out from the member's position in the enum.
			ProtoBuf.ProtoWriter.WriteInt32(-100, writer);
			break;
		case PACKETRESULT.ERR_NON_COMMON_WEAPON:
			ProtoBuf.ProtoWriter.WriteInt32(-101, writer);
			break;
		case PACKETRESULT.ERR_INVALID_UPGRADE_ITEM:
			ProtoBuf.ProtoWriter.WriteInt32(-200, writer);
			break;
		case PACKETRESULT.ERR_NOT_RANK_COMMON:
			ProtoBuf.ProtoWriter.WriteInt32(-201, writer);
			break;
		case PACKETRESULT.ERR_SUGGEST_ITEM_CANCELLED:
			ProtoBuf.ProtoWriter.WriteInt32(-300, writer);
			break;
		case PACKETRESULT.ERR_UPGRADE_FAILED_BY_NOT_FOUND:
			ProtoBuf.ProtoWriter.WriteInt32(-301, writer);
			break;
		case PACKETRESULT.ERR_INVALID_UPGRADE_COUNT:
			ProtoBuf.ProtoWriter.WriteInt32(-302, writer);
			break;
		case PACKETRESULT.ERR_ALREADY_CHANGED_COLOR:
			ProtoBuf.ProtoWriter.WriteInt32(-303, writer);
			break;
		case PACKETRESULT.ERR_CAN_NOT_ITEM_INSERT_WEAPON:
			ProtoBuf.ProtoWriter.WriteInt32(-304, writer);
			break;
		case PACKETRESULT.ERR_CAN_NOT_ITEM_REMOVE_WEAPON:
			ProtoBuf.ProtoWriter.WriteInt32(-305, writer);
			break;
		case PACKETRESULT.ERR_ALREADY_FINISHED_MISSION:
			ProtoBuf.ProtoWriter.WriteInt32(-400, writer);
			break;
		case PACKETRESULT.ERR_ALREADY_FINISHED_COMPLETED_MISSION:
			ProtoBuf.ProtoWriter.WriteInt32(-401, writer);
			break;
		case PACKETRESULT.ERR_MATCH_WRONG_MATCH_TYPE:
			ProtoBuf.ProtoWriter.WriteInt32(-402, writer);
			break;
		case PACKETRESULT.ERR_RECEIVED_REWARD_SUCCESS:
			// This value is positive 500, unlike its neighbours -400 to -402 and -501 to -507. It
			// is written exactly as listed, so any reader that treats every non-zero result as a
			// negative error must allow for it.
			ProtoBuf.ProtoWriter.WriteInt32(500, writer);
			break;
		case PACKETRESULT.ERR_SHOP_INVALID_PRICE:
			ProtoBuf.ProtoWriter.WriteInt32(-501, writer);
			break;
		case PACKETRESULT.ERR_NOT_ENOUGH_CREDIT:
			ProtoBuf.ProtoWriter.WriteInt32(-502, writer);
			break;
		case PACKETRESULT.ERR_ALREADY_PURCHASED_ITEM:
			ProtoBuf.ProtoWriter.WriteInt32(-503, writer);
			break;
		case PACKETRESULT.ERR_USER_NOT_ENOUGH_CASH:
			ProtoBuf.ProtoWriter.WriteInt32(-504, writer);
			break;
		case PACKETRESULT.ERR_SHOP_INVALID_COUNT:
			ProtoBuf.ProtoWriter.WriteInt32(-505, writer);
			break;
		case PACKETRESULT.ERR_SHOP_ACCESS_DENY_WEAPON:
			ProtoBuf.ProtoWriter.WriteInt32(-506, writer);
			break;
		case PACKETRESULT.ERR_SHOP_ACCESS_DENY_PRODUCT:
			ProtoBuf.ProtoWriter.WriteInt32(-507, writer);
			break;
		case PACKETRESULT.ERR_INVALID_OPERATION:
			ProtoBuf.ProtoWriter.WriteInt32(-600, writer);
			break;
		case PACKETRESULT.ERR_FRIEND_ALREADY_ADDED:
			ProtoBuf.ProtoWriter.WriteInt32(-700, writer);
			break;
		case PACKETRESULT.ERR_MEMBER_NOT_FOUND:
			ProtoBuf.ProtoWriter.WriteInt32(-800, writer);
			break;
		case PACKETRESULT.ERR_MEMBER_INVITE_FORBIDDEN:
			ProtoBuf.ProtoWriter.WriteInt32(-801, writer);
			break;
		case PACKETRESULT.ERR_MEMBER_ALREADY_MEMBER:
			ProtoBuf.ProtoWriter.WriteInt32(-802, writer);
			break;
		case PACKETRESULT.ERR_MEMBER_ALREADY_INVITED:
			ProtoBuf.ProtoWriter.WriteInt32(-803, writer);
			break;
		case PACKETRESULT.ERR_MEMBER_YOURE_NOT_MEMBER:
			ProtoBuf.ProtoWriter.WriteInt32(-804, writer);
			break;
		case PACKETRESULT.ERR_CLAN_ALREADY_EXIST_NAME:
			ProtoBuf.ProtoWriter.WriteInt32(-900, writer);
			break;
		case PACKETRESULT.ERR_CLAN_NEED_MORE_MONEY:
			ProtoBuf.ProtoWriter.WriteInt32(-901, writer);
			break;
		case PACKETRESULT.ERR_CLAN_NOT_ALLOWED:
			ProtoBuf.ProtoWriter.WriteInt32(-902, writer);
			break;
		case PACKETRESULT.ERR_CLAN_NOT_FOUND_MATCH:
			ProtoBuf.ProtoWriter.WriteInt32(-903, writer);
			break;
		case PACKETRESULT.ERR_INVALID_PACKET_PARAM:
			ProtoBuf.ProtoWriter.WriteInt32(-1000, writer);
			break;
		case PACKETRESULT.ERR_INVALID_NICKNAME:
			ProtoBuf.ProtoWriter.WriteInt32(-1010, writer);
			break;
		case PACKETRESULT.ERR_INVALID_NICKNAME_LENGTH:
			ProtoBuf.ProtoWriter.WriteInt32(-1011, writer);
			break;
		case PACKETRESULT.ERR_INVALID_MEMBER_INFO:
			ProtoBuf.ProtoWriter.WriteInt32(-1110, writer);
			break;
		case PACKETRESULT.ERR_INVALID_CHAT_TYPE:
			ProtoBuf.ProtoWriter.WriteInt32(-1111, writer);
			break;
		case PACKETRESULT.ERR_INVALID_CHAT_LENGTH:
			ProtoBuf.ProtoWriter.WriteInt32(-1112, writer);
			break;
		case PACKETRESULT.ERR_INVALID_COMMAND_TYPE:
			ProtoBuf.ProtoWriter.WriteInt32(-1113, writer);
			break;
		case PACKETRESULT.ERR_INVALID_MAP_ID:
			ProtoBuf.ProtoWriter.WriteInt32(-1120, writer);
			break;
		case PACKETRESULT.ERR_INVALID_GAME_TYPE:
			ProtoBuf.ProtoWriter.WriteInt32(-1130, writer);
			break;
		case PACKETRESULT.ERR_INVALID_CHANNEL_TYPE:
			ProtoBuf.ProtoWriter.WriteInt32(-1140, writer);
			break;
		case PACKETRESULT.ERR_INVALID_CHANNEL_UID:
			ProtoBuf.ProtoWriter.WriteInt32(-1141, writer);
			break;
		case PACKETRESULT.ERR_INVALID_ROOM_NAME:
			ProtoBuf.ProtoWriter.WriteInt32(-1150, writer);
			break;
		case PACKETRESULT.ERR_INVALID_ROOM_PASSWD:
			ProtoBuf.ProtoWriter.WriteInt32(-1160, writer);
			break;
		case PACKETRESULT.ERR_INVALID_LEVEL:
			ProtoBuf.ProtoWriter.WriteInt32(-1161, writer);
			break;
		case PACKETRESULT.ERR_INVALID_TEAM_TYPE:
			ProtoBuf.ProtoWriter.WriteInt32(-1162, writer);
			break;
		case PACKETRESULT.ERR_INVALID_ROOM_ID:
			ProtoBuf.ProtoWriter.WriteInt32(-1170, writer);
			break;
		case PACKETRESULT.ERR_INVALID_TICKET:
			ProtoBuf.ProtoWriter.WriteInt32(-1171, writer);
			break;
		case PACKETRESULT.ERR_INVALID_COUNTRY_CODE:
			ProtoBuf.ProtoWriter.WriteInt32(-1172, writer);
			break;
		case PACKETRESULT.ERR_INVALID_RECV_COUNTRY_CODE:
			ProtoBuf.ProtoWriter.WriteInt32(-1173, writer);
			break;
		case PACKETRESULT.ERR_INVALID_PLATFORM_MASK:
			ProtoBuf.ProtoWriter.WriteInt32(-1174, writer);
			break;
		case PACKETRESULT.ERR_INVALID_SERIAL:
			ProtoBuf.ProtoWriter.WriteInt32(-1175, writer);
			break;
		case PACKETRESULT.ERR_INVALID_ITEM_ID:
			ProtoBuf.ProtoWriter.WriteInt32(-1176, writer);
			break;
		case PACKETRESULT.ERR_INVALID_POSITION_CATEGORY:
			ProtoBuf.ProtoWriter.WriteInt32(-1180, writer);
			break;
		case PACKETRESULT.ERR_INVALID_POSITION_SERIAL:
			ProtoBuf.ProtoWriter.WriteInt32(-1181, writer);
			break;
		case PACKETRESULT.ERR_INVALID_INVENTORY_SLOT:
			ProtoBuf.ProtoWriter.WriteInt32(-1190, writer);
			break;
		case PACKETRESULT.ERR_INVALID_COUPON_COUNT:
			ProtoBuf.ProtoWriter.WriteInt32(-1191, writer);
			break;
		case PACKETRESULT.ERR_INVALID_WEAPON_ID:
			ProtoBuf.ProtoWriter.WriteInt32(-1200, writer);
			break;
		case PACKETRESULT.ERR_INVALID_UPGRADE_WEAPON:
			ProtoBuf.ProtoWriter.WriteInt32(-1201, writer);
			break;
		case PACKETRESULT.ERR_INVALID_CONDITION:
			ProtoBuf.ProtoWriter.WriteInt32(-1300, writer);
			break;
		case PACKETRESULT.ERR_INVALID_INVENTORY_SERIAL:
			ProtoBuf.ProtoWriter.WriteInt32(-1301, writer);
			break;
		case PACKETRESULT.ERR_INVALID_GP_INVENTORY_SERIAL:
			ProtoBuf.ProtoWriter.WriteInt32(-1302, writer);
			break;
		case PACKETRESULT.ERR_INVALID_INVEN_POS_MASK:
			ProtoBuf.ProtoWriter.WriteInt32(-1303, writer);
			break;
		case PACKETRESULT.ERR_INVALID_COUPON_ID:
			ProtoBuf.ProtoWriter.WriteInt32(-1400, writer);
			break;
		case PACKETRESULT.ERR_INVALID_COUPON_SERIAL:
			ProtoBuf.ProtoWriter.WriteInt32(-1401, writer);
			break;
		case PACKETRESULT.ERR_INVALID_COUPON_COUNT_INSUFFICIENT:
			ProtoBuf.ProtoWriter.WriteInt32(-1402, writer);
			break;
		case PACKETRESULT.ERR_INVALID_MISSION_ID:
			ProtoBuf.ProtoWriter.WriteInt32(-1500, writer);
			break;
		case PACKETRESULT.ERR_INVALID_SHOP_ITEM_COUNT:
			ProtoBuf.ProtoWriter.WriteInt32(-1600, writer);
			break;
		case PACKETRESULT.ERR_INVALID_FRIEND_STATE:
			ProtoBuf.ProtoWriter.WriteInt32(-1700, writer);
			break;
		case PACKETRESULT.ERR_INVALID_FRIEND_SERIAL:
			ProtoBuf.ProtoWriter.WriteInt32(-1701, writer);
			break;
		case PACKETRESULT.ERR_INVALID_MESSAGE_TYPE:
			ProtoBuf.ProtoWriter.WriteInt32(-1702, writer);
			break;
		case PACKETRESULT.ERR_INVALID_CLAN_MEMBER_STATE:
			ProtoBuf.ProtoWriter.WriteInt32(-1800, writer);
			break;
		case PACKETRESULT.ERR_INVALID_CLAN_ITEM_SERIAL:
			ProtoBuf.ProtoWriter.WriteInt32(-1900, writer);
			break;
		case PACKETRESULT.ERR_INVALID_CLAN_ITEM_ID:
			ProtoBuf.ProtoWriter.WriteInt32(-1901, writer);
			break;
		case PACKETRESULT.ERR_INVALID_CLAN_ITEM_PERIOD:
			ProtoBuf.ProtoWriter.WriteInt32(-1902, writer);
			break;
		case PACKETRESULT.ERR_CLAN_RESEARCH_DATA_NOT_FOUND:
			ProtoBuf.ProtoWriter.WriteInt32(-2000, writer);
			break;
		case PACKETRESULT.ERR_CLAN_RESEARCH_ALREADY_COMMIT:
			ProtoBuf.ProtoWriter.WriteInt32(-2001, writer);
			break;
		case PACKETRESULT.ERR_CLAN_WAR_CAN_NOT_FOUND:
			ProtoBuf.ProtoWriter.WriteInt32(-2100, writer);
			break;
		case PACKETRESULT.ERR_RAID_CAN_NOT_FOUND:
			ProtoBuf.ProtoWriter.WriteInt32(-2200, writer);
			break;
		case PACKETRESULT.ERR_RAID_ALREADY_CHALLENGED:
			ProtoBuf.ProtoWriter.WriteInt32(-2300, writer);
			break;
		case PACKETRESULT.ERR_FRIEND_USER_OFFLINE:
			ProtoBuf.ProtoWriter.WriteInt32(-2400, writer);
			break;
		case PACKETRESULT.ERR_INVALID_CHALLENGE_USER_NOT_FOUND:
			ProtoBuf.ProtoWriter.WriteInt32(-2500, writer);
			break;
		case PACKETRESULT.ERR_INVALID_CHALLENGE_USER_TOO_MANY:
			ProtoBuf.ProtoWriter.WriteInt32(-2501, writer);
			break;
		case PACKETRESULT.ERR_INVALID_CHALLENGE_SPOT_COUNT:
			ProtoBuf.ProtoWriter.WriteInt32(-2502, writer);
			break;
		case PACKETRESULT.ERR_INVALID_ALREADY_CHALLENGE:
			ProtoBuf.ProtoWriter.WriteInt32(-2503, writer);
			break;
		case PACKETRESULT.ERR_INVALID_SPOT:
			ProtoBuf.ProtoWriter.WriteInt32(-2504, writer);
			break;
		case PACKETRESULT.ERR_INVALID_FRIEND_REQUEST_COUNT:
			ProtoBuf.ProtoWriter.WriteInt32(-2505, writer);
			break;
		case PACKETRESULT.ERR_RECEIVED_REWARD_CONTINUE:
			ProtoBuf.ProtoWriter.WriteInt32(-2506, writer);
			break;
		case PACKETRESULT.ERR_ERROR_REQUEST_CLIENT_DATA:
			ProtoBuf.ProtoWriter.WriteInt32(-2600, writer);
			break;
		case PACKETRESULT.ERR_INVALID_WEAPON_DATA:
			ProtoBuf.ProtoWriter.WriteInt32(-2700, writer);
			break;
		case PACKETRESULT.ERR_DUPLICATE_WEAPON_EQUIP:
			ProtoBuf.ProtoWriter.WriteInt32(-2701, writer);
			break;
		case PACKETRESULT.ERR_NEED_TUTORIAL_TO_CONNECT:
			// These three members sit among the -2700 to -2800 entries but write -2072, -2073 and
			// -2074. The numbers belong to the members, not to where the cases appear in the list.
			ProtoBuf.ProtoWriter.WriteInt32(-2072, writer);
			break;
		case PACKETRESULT.ERR_CANNOT_EDIT_SLOT_EQUIP:
			ProtoBuf.ProtoWriter.WriteInt32(-2073, writer);
			break;
		case PACKETRESULT.ERR_CANNOT_ALLOW_USER_CLAN_MEMBER:
			ProtoBuf.ProtoWriter.WriteInt32(-2074, writer);
			break;
		case PACKETRESULT.ERR_INSUFFICIENT_MP:
			ProtoBuf.ProtoWriter.WriteInt32(-2800, writer);
			break;
		case PACKETRESULT.ERR_DB_ERROR:
			ProtoBuf.ProtoWriter.WriteInt32(-2900, writer);
			break;
		case PACKETRESULT.ERR_CONFIG_DATA_IS_NULL:
			ProtoBuf.ProtoWriter.WriteInt32(-2901, writer);
			break;
		case PACKETRESULT.ERR_OPERATION_LIST_IS_NULL:
			ProtoBuf.ProtoWriter.WriteInt32(-2902, writer);
			break;
		case PACKETRESULT.ERR_OPERATION_SERIAL_IS_NOT_FOUND:
			ProtoBuf.ProtoWriter.WriteInt32(-2903, writer);
			break;
		case PACKETRESULT.ERR_OPERATION_SERIAL_ALREADY_EXIST:
			ProtoBuf.ProtoWriter.WriteInt32(-2904, writer);
			break;
		case PACKETRESULT.ERR_OPERATION_CASH_CACHE_IS_NOT_FOUND:
			ProtoBuf.ProtoWriter.WriteInt32(-2905, writer);
			break;
		case PACKETRESULT.ERR_OPERATION_CASH_CACHE_ALREADY_EXIST:
			ProtoBuf.ProtoWriter.WriteInt32(-2906, writer);
			break;
		case PACKETRESULT.ERR_OPERATION_CASH_CACHE_COUNT_CONFIG_NULL:
			ProtoBuf.ProtoWriter.WriteInt32(-2907, writer);
			break;
		case PACKETRESULT.ERR_OPERATION_CASH_CACHE_ITEM_ID_CONFIG_NULL:
			ProtoBuf.ProtoWriter.WriteInt32(-2908, writer);
			break;
		case PACKETRESULT.ERR_OPERATION_CASH_CACHE_ITEM_COUNT_CONFIG_NULL:
			ProtoBuf.ProtoWriter.WriteInt32(-2909, writer);
			break;
		case PACKETRESULT.ERR_NOT_FOUND_CASH_ITEM:
			ProtoBuf.ProtoWriter.WriteInt32(-2910, writer);
			break;
		case PACKETRESULT.ERR_INCORRECT_VALUE_WEAPON:
			ProtoBuf.ProtoWriter.WriteInt32(-2911, writer);
			break;
		case PACKETRESULT.ERR_INVALID_PRODUCT_ID:
			ProtoBuf.ProtoWriter.WriteInt32(-2912, writer);
			break;
		case PACKETRESULT.ERR_FAIL_CREATE_MAP:
			ProtoBuf.ProtoWriter.WriteInt32(-2913, writer);
			break;
		case PACKETRESULT.ERR_FAIL_CREATE_NPC:
			ProtoBuf.ProtoWriter.WriteInt32(-2914, writer);
			break;
		case PACKETRESULT.ERR_FAIL_CREATE_NPC_AI:
			ProtoBuf.ProtoWriter.WriteInt32(-2915, writer);
			break;
		case PACKETRESULT.ERR_NOT_FOUND_USER:
			ProtoBuf.ProtoWriter.WriteInt32(-3000, writer);
			break;
		case PACKETRESULT.ERR_NOT_FOUND_USER_GROUP_CHANNEL:
			ProtoBuf.ProtoWriter.WriteInt32(-3001, writer);
			break;
		case PACKETRESULT.ERR_NOT_FOUND_USER_GROUP_LOBBY:
			ProtoBuf.ProtoWriter.WriteInt32(-3002, writer);
			break;
		case PACKETRESULT.ERR_NOT_FOUND_USER_GROUP_BATTLE:
			ProtoBuf.ProtoWriter.WriteInt32(-3003, writer);
			break;
		case PACKETRESULT.ERR_NOT_FOUND_ROOM:
			ProtoBuf.ProtoWriter.WriteInt32(-3004, writer);
			break;
		case PACKETRESULT.ERR_NOT_FOUND_SERVER_INFO:
			ProtoBuf.ProtoWriter.WriteInt32(-3005, writer);
			break;
		case PACKETRESULT.ERR_NOT_FOUND_MQ_INFO:
			ProtoBuf.ProtoWriter.WriteInt32(-3006, writer);
			break;
		case PACKETRESULT.ERR_NOT_FOUND_Q_INFO:
			ProtoBuf.ProtoWriter.WriteInt32(-3007, writer);
			break;
		case PACKETRESULT.ERR_NOT_FOUND_MAP:
			ProtoBuf.ProtoWriter.WriteInt32(-3008, writer);
			break;
		case PACKETRESULT.ERR_NOT_FOUND_OBJECT:
			ProtoBuf.ProtoWriter.WriteInt32(-3009, writer);
			break;
		case PACKETRESULT.ERR_NOT_FOUND_ENTITY:
			ProtoBuf.ProtoWriter.WriteInt32(-3100, writer);
			break;
		case PACKETRESULT.ERR_NOT_FOUND_NEW_MEMBER:
			ProtoBuf.ProtoWriter.WriteInt32(-3101, writer);
			break;
		case PACKETRESULT.ERR_NOT_FOUND_OLD_MEMBER:
			ProtoBuf.ProtoWriter.WriteInt32(-3102, writer);
			break;
		case PACKETRESULT.ERR_UNKNOWN:
			// ERR_UNKNOWN is an ordinary listed code with its own number. It is not a catch-all:
			// an unlisted enum value still reaches the default branch.
			ProtoBuf.ProtoWriter.WriteInt32(-3200, writer);
			break;
		default:
			// Any value with no case, such as an integer cast to PACKETRESULT that matches no
			// member, makes protobuf-net throw here rather than write an unknown number.
			ProtoBuf.ProtoWriter.ThrowEnumException(writer, key);
			break;
		}
		// A null list is treated like an empty one: no field 2 entries are written, and the reader
		// cannot tell the two apart.
		List<Friend> friends = message.friends;
		if (friends != null)
		{
			// The list is walked with its own enumerator. Adding or removing friends while the
			// message is being written makes MoveNext throw.
			List<Friend>.Enumerator enumerator = friends.GetEnumerator();
			while (enumerator.MoveNext())
			{
				Friend friend = enumerator.Current;
				// Each friend is written as its own length-delimited field 2 entry, which is the
				// standard protobuf layout for a repeated message field. The entries keep list
				// order and duplicates are written again.
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
				// StartSubItem and EndSubItem must pair for each friend, because the token is what
				// lets the writer fill in that entry's length. Everything Write(friend) emits
				// lands inside this one entry.
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(friend, writer);
				// The nested message is written by the overload for Friend, which is picked by the
				// argument's static type. This is not a recursive call to this method.
				Write(friend, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
		}
		// Extension data goes after all known fields. Unknown fields picked up when the message
		// was read are then passed on unchanged to the next reader.
		ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
	}
}
