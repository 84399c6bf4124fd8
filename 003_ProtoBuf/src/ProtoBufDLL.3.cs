using System;
using dystopia.protocol;

public sealed partial class ProtoBufDLL : ProtoBuf.Meta.TypeModel
{

	/// <summary>
	/// Serializes one RAddNewCharacter in a fixed order: field 1 (result, always written), then
	/// field 2 (character, only when set), then any extension data. The instance must be non-null
	/// and of exactly this type. The result must be one of the values listed in the switch, or the
	/// method throws after writing a partial header.
	/// </summary>
	private static void Write(dystopia.protocol.character.RAddNewCharacter a, ProtoBuf.ProtoWriter b)
	{
		// Only the exact type is accepted. A derived instance would have fields this writer never
		// emits, so ThrowUnexpectedSubtype throws instead of silently dropping them. A null
		// argument fails here with NullReferenceException from GetType, before anything is
		// written.
		if (a.GetType() != typeof(dystopia.protocol.character.RAddNewCharacter))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dystopia.protocol.character.RAddNewCharacter), a.GetType());
		}

		dystopia.protocol.packetresult.PACKETRESULT result = a.result;
		// The header for field 1 is written before the value is checked. If the default case below
		// throws, the header is already in the stream with no value after it, so the caller must
		// discard that output rather than send or reuse it.
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
		// Each enum member is mapped explicitly to the integer that goes on the wire. The written
		// number comes only from these case labels, never from the member's own numeric value.
		// Renaming a member does not change the bytes, but changing a number here breaks agreement
		// with any reader that decodes these codes. A new enum member needs its own case, or it
		// lands in the default case and throws.
		switch (result)
		{
			// Any value with no case below is rejected by throwing, so no unmapped number is ever
			// written. This includes values cast from arbitrary integers.
			default:
			{
				ProtoBuf.ProtoWriter.ThrowEnumException(b, result);
				break;
			}
			// Field 1 is written for every result, including the one mapped to 0. The field is
			// therefore never omitted as a default, and a reader always sees an explicit result
			// code.
			case packetresult.PACKETRESULT.SYTEM_ERROR:
			{
				ProtoBuf.ProtoWriter.WriteInt32(0, b);
				break;
			}
			case packetresult.PACKETRESULT.SUCCESS:
			{
				// Negative values are written as a varint. Following the protobuf encoding of a
				// negative int32, the value is sign-extended to 64 bits, so -1 takes ten bytes on
				// the wire rather than one. Almost every code here is negative, so this field is
				// usually ten bytes plus its one-byte header.
				ProtoBuf.ProtoWriter.WriteInt32(-1, b);
				break;
			}
			case packetresult.PACKETRESULT.CHARACTER_ALREADY_EXIST:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-2, b);
				break;
			}
			case packetresult.PACKETRESULT.MAX_CHARACTER_OVERFLOW:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-3, b);
				break;
			}
			case packetresult.PACKETRESULT.LOGIN_FAIL_NO_SERVER:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-10, b);
				break;
			}
			case packetresult.PACKETRESULT.LOGIN_FAIL_INVALID_ADDRESS:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-11, b);
				break;
			}
			case packetresult.PACKETRESULT.LOGIN_FAIL_OVER_MAX_CCU:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-12, b);
				break;
			}
			case packetresult.PACKETRESULT.LOGIN_FAIL_INVALID_VERSION:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-13, b);
				break;
			}
			case packetresult.PACKETRESULT.LOGIN_FAIL_INVALID_ACCOUNT:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-14, b);
				break;
			}
			case packetresult.PACKETRESULT.LOGIN_FAIL_INVALID_AUTH:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-15, b);
				break;
			}
			case packetresult.PACKETRESULT.LOGIN_FAIL_FORBIDDEN:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-16, b);
				break;
			}
			case packetresult.PACKETRESULT.PLAYER_ALREADY_EXIST:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-17, b);
				break;
			}
			case packetresult.PACKETRESULT.PLAYER_NOT_FIND:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-18, b);
				break;
			}
			case packetresult.PACKETRESULT.INVITATION_NOT_FIND:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-19, b);
				break;
			}
			case packetresult.PACKETRESULT.OVERMAX_PLAYERLIST:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-20, b);
				break;
			}
			case packetresult.PACKETRESULT.OVERMAX_REQUESTLIST:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-21, b);
				break;
			}
			case packetresult.PACKETRESULT.OVERMAX_RECVLIST:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-22, b);
				break;
			}
			case packetresult.PACKETRESULT.ALREADY_PLAYER_LIST:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-23, b);
				break;
			}
			case packetresult.PACKETRESULT.ALREADY_REQUEST_LIST:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-24, b);
				break;
			}
			case packetresult.PACKETRESULT.ALREADY_RECV_LIST:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-25, b);
				break;
			}
			case packetresult.PACKETRESULT.NOT_FIND_PLAYER_LIST:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-26, b);
				break;
			}
			case packetresult.PACKETRESULT.NOT_FIND_REQUEST_LIST:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-27, b);
				break;
			}
			case packetresult.PACKETRESULT.NOT_FIND_RECV_LIST:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-28, b);
				break;
			}
			case packetresult.PACKETRESULT.MSGERROR_TO_YOU:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-29, b);
				break;
			}
			case packetresult.PACKETRESULT.MSGERROR_TO_YOURSELF:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-30, b);
				break;
			}
			case packetresult.PACKETRESULT.MSGERROR_INVALID_SEQNO:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-31, b);
				break;
			}
			case packetresult.PACKETRESULT.MSGERROR:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-32, b);
				break;
			}
			case packetresult.PACKETRESULT.INVALID_FIELD_ID:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-33, b);
				break;
			}
			case packetresult.PACKETRESULT.INVALID_FIELD_USER_STATE:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-34, b);
				break;
			}
			case packetresult.PACKETRESULT.INVALID_FIELD_EMOTION:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-35, b);
				break;
			}
			case packetresult.PACKETRESULT.INVALID_FIELD_LEVEL:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-36, b);
				break;
			}
			case packetresult.PACKETRESULT.CHARACTER_NOT_FOUND:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-37, b);
				break;
			}
			case packetresult.PACKETRESULT.FIELD_JOIN_FAILURE:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-38, b);
				break;
			}
			case packetresult.PACKETRESULT.NOT_EXIST_ROOM:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-100, b);
				break;
			}
			case packetresult.PACKETRESULT.ENTER_FIELD_TIMEOUT:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-101, b);
				break;
			}
			case packetresult.PACKETRESULT.NOT_FOUND_RANDOM_FIFLD:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-200, b);
				break;
			}
			case packetresult.PACKETRESULT.INVALID_RANDOM_PARTYTYPE_INFO:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-201, b);
				break;
			}
			case packetresult.PACKETRESULT.INVALID_FRIEND_ID:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-300, b);
				break;
			}
			case packetresult.PACKETRESULT.INVALID_FRIEND_OWNER_ID:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-301, b);
				break;
			}
			case packetresult.PACKETRESULT.INVALID_FRIEND_SECOND:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-302, b);
				break;
			}
			case packetresult.PACKETRESULT.INVALID_ALREADY_FRIEND:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-303, b);
				break;
			}
			case packetresult.PACKETRESULT.INVALID_FRIEND_LIST:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-304, b);
				break;
			}
			case packetresult.PACKETRESULT.INVALID_BANLIST:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-305, b);
				break;
			}
			case packetresult.PACKETRESULT.INVALID_GUILD_ID:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-400, b);
				break;
			}
			case packetresult.PACKETRESULT.INVALID_GUILD_OWNER_ID:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-401, b);
				break;
			}
			case packetresult.PACKETRESULT.INVALID_GUILD_PLAYER:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-402, b);
				break;
			}
			case packetresult.PACKETRESULT.INVALID_TEAM_ID:
			{
				ProtoBuf.ProtoWriter.WriteInt32(500, b);
				break;
			}
			case packetresult.PACKETRESULT.INVALID_PARTY_OWNER_ID:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-501, b);
				break;
			}
			case packetresult.PACKETRESULT.INVALID_PARTY_MEMBER_COUNT:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-502, b);
				break;
			}
			case packetresult.PACKETRESULT.INVALID_PARTY_MEMBER:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-503, b);
				break;
			}
			case packetresult.PACKETRESULT.INVALID_PARTYTYPEINFO:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-504, b);
				break;
			}
			case packetresult.PACKETRESULT.INVALID_PARTY_ROOM_INFO:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-505, b);
				break;
			}
			case packetresult.PACKETRESULT.INVALID_ALREADY_MEMBER:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-506, b);
				break;
			}
			case packetresult.PACKETRESULT.INVALID_ALREADY_INVITED_MEMBER:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-507, b);
				break;
			}
			case packetresult.PACKETRESULT.INVALID_NOT_FOUND_GROUP_CHAT:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-600, b);
				break;
			}
			case packetresult.PACKETRESULT.INVALID_NOT_FOUND_ZONE:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-700, b);
				break;
			}
			case packetresult.PACKETRESULT.ALREADY_EXIST_TITLE:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-800, b);
				break;
			}
			case packetresult.PACKETRESULT.NOT_ENOUGH_GOLD:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-801, b);
				break;
			}
			case packetresult.PACKETRESULT.NOT_FOUND_RECV_TITLE:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-802, b);
				break;
			}
			case packetresult.PACKETRESULT.INVALID_TITLE_STATE:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-803, b);
				break;
			}
			case packetresult.PACKETRESULT.NOT_OWNER_TITLE:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-804, b);
				break;
			}
			case packetresult.PACKETRESULT.ALREADY_CLASS_RANK:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-900, b);
				break;
			}
			case packetresult.PACKETRESULT.NOT_OPEN_CLASS_RANK:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-901, b);
				break;
			}
			case packetresult.PACKETRESULT.INVALID_RANK_CLASS:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-902, b);
				break;
			}
			case packetresult.PACKETRESULT.UNDER_LEVEL_CLASS_RANK:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-903, b);
				break;
			}
			case packetresult.PACKETRESULT.COUNT_NOT_ENOUGH_CLASS_RANK:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-1000, b);
				break;
			}
			case packetresult.PACKETRESULT.INVALID_PACKET:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-1010, b);
				break;
			}
			case packetresult.PACKETRESULT.COUNT_ZERO_CLASS_RANK:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-1011, b);
				break;
			}
			case packetresult.PACKETRESULT.INVALID_CHAT_TYPE:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-1110, b);
				break;
			}
			case packetresult.PACKETRESULT.INVALID_ORGID_PLAYERID:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-1111, b);
				break;
			}
			case packetresult.PACKETRESULT.INVALID_NOT_FOUND_PLAYER:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-1112, b);
				break;
			}
			case packetresult.PACKETRESULT.SMS_ERROR:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-1113, b);
				break;
			}
			case packetresult.PACKETRESULT.INVALID_QUEST_ID:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-1120, b);
				break;
			}
			case packetresult.PACKETRESULT.QUEST_INVALID_STATE:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-1130, b);
				break;
			}
			case packetresult.PACKETRESULT.ALREADY_ACCEPTED_QUEST:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-1140, b);
				break;
			}
			case packetresult.PACKETRESULT.QUEST_ALREADY_EXIST:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-1141, b);
				break;
			}
			case packetresult.PACKETRESULT.INVALID_ITEM_ID:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-1150, b);
				break;
			}
			case packetresult.PACKETRESULT.SHOP_NOT_FOUND:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-1160, b);
				break;
			}
			case packetresult.PACKETRESULT.ITEM_NOT_IN_SHOP:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-1161, b);
				break;
			}
			case packetresult.PACKETRESULT.TOO_ITEM_PURCHASED:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-1162, b);
				break;
			}
			case packetresult.PACKETRESULT.TOO_LOW_LEVEL:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-1170, b);
				break;
			}
			case packetresult.PACKETRESULT.NO_MORE_CHARACTER_TRANSFORM_QUEST:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-1171, b);
				break;
			}
			case packetresult.PACKETRESULT.ITEM_NOT_FOUND_IN_BAG:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-1172, b);
				break;
			}
			case packetresult.PACKETRESULT.TOO_MANY_STATUS:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-1173, b);
				break;
			}
			case packetresult.PACKETRESULT.OUT_OF_REMAINED_DAY:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-1174, b);
				break;
			}
			case packetresult.PACKETRESULT.NOT_FOUND_STATUS:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-1175, b);
				break;
			}
			case packetresult.PACKETRESULT.NOT_USER_ITEM:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-1176, b);
				break;
			}
			case packetresult.PACKETRESULT.INVALID_PK_ID:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-1180, b);
				break;
			}
			case packetresult.PACKETRESULT.MAX_PK_LIST:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-1181, b);
				break;
			}
			case packetresult.PACKETRESULT.PK_OBJECT_NOT_EXIST:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-1190, b);
				break;
			}
			case packetresult.PACKETRESULT.ALREADY_NPC:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-1191, b);
				break;
			}
			case packetresult.PACKETRESULT.CAN_NOT_USE_ITEM:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-1200, b);
				break;
			}
			case packetresult.PACKETRESULT.USE_ITEM_LEVEL_LIMIT:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-1201, b);
				break;
			}
			case packetresult.PACKETRESULT.INVALID_TRY_GIFT:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-1300, b);
				break;
			}
			case packetresult.PACKETRESULT.MAX_EVENT_GIFT_COUNT:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-1301, b);
				break;
			}
			case packetresult.PACKETRESULT.INVALID_TITLE_GIFT:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-1302, b);
				break;
			}
			case packetresult.PACKETRESULT.EVENT_END:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-1303, b);
				break;
			}
			case packetresult.PACKETRESULT.INVALID_AUCTION_EXHIBIT:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-1400, b);
				break;
			}
			case packetresult.PACKETRESULT.OVER_MAX_AUCTION_EXHIBIT_COUNT:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-1401, b);
				break;
			}
			case packetresult.PACKETRESULT.INVALID_AUCTION_EXHIBIT_ITEM:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-1402, b);
				break;
			}
			case packetresult.PACKETRESULT.INVALID_RANKING_TYPE:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-1500, b);
				break;
			}
			case packetresult.PACKETRESULT.INVALID_MONTHLYPVP_RANK:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-1600, b);
				break;
			}
			case packetresult.PACKETRESULT.INVALID_GM_LEVEL:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-1700, b);
				break;
			}
			case packetresult.PACKETRESULT.INVALID_ALREADY_CASH_LETTER:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-1701, b);
				break;
			}
			case packetresult.PACKETRESULT.NOT_FOUND_CASH_LETTER:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-1702, b);
				break;
			}
			case packetresult.PACKETRESULT.NOT_FOUND_RECOMMENDER:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-1800, b);
				break;
			}
			case packetresult.PACKETRESULT.TARGET_GM_CHARACTER:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-1900, b);
				break;
			}
			case packetresult.PACKETRESULT.NOT_PRIRAVIO_USER:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-1901, b);
				break;
			}
			case packetresult.PACKETRESULT.NOT_FOUND_OWN_LETTER:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-1902, b);
				break;
			}
			case packetresult.PACKETRESULT.REQUIRE_LEVEL:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-2000, b);
				break;
			}
			case packetresult.PACKETRESULT.RSALIDAS_SHOP_BUY_NOT_OPEN:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-2001, b);
				break;
			}
			case packetresult.PACKETRESULT.INVALID_GATE_FIELD_ID:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-2100, b);
				break;
			}
			case packetresult.PACKETRESULT.INVALID_PENALTY:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-2200, b);
				break;
			}
			case packetresult.PACKETRESULT.TOO_ITEM_USE_COUNT:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-2300, b);
				break;
			}
			case packetresult.PACKETRESULT.INVALID_DEATH_AND_REBIRTH:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-2400, b);
				break;
			}
			case packetresult.PACKETRESULT.ALREADY_INVALID_SHORTCUT:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-2500, b);
				break;
			}
			case packetresult.PACKETRESULT.ALREADY_NOT_FOUND_SHORTCUT:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-2501, b);
				break;
			}
			case packetresult.PACKETRESULT.ALREADY_EXIST_SHORTCUT:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-2502, b);
				break;
			}
			case packetresult.PACKETRESULT.NOT_ENOUGH_INVENTORY:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-2503, b);
				break;
			}
			case packetresult.PACKETRESULT.ALREADY_INVALID_GEMSTONE:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-2504, b);
				break;
			}
			case packetresult.PACKETRESULT.INVALID_GEMSTONE_DROP_RATIO:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-2505, b);
				break;
			}
			case packetresult.PACKETRESULT.ALREADY_INVENTORY_LIMIT:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-2506, b);
				break;
			}
			case packetresult.PACKETRESULT.BORDER_POINT_ALREADY_EXISTS:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-2600, b);
				break;
			}
			case packetresult.PACKETRESULT.NOT_FOUND_WORLDMAP_INFO:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-2700, b);
				break;
			}
			case packetresult.PACKETRESULT.INVALID_WORLDMAP_GATE:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-2701, b);
				break;
			}
			case packetresult.PACKETRESULT.FREIEND_OFFLINE:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-2072, b);
				break;
			}
			case packetresult.PACKETRESULT.INVALID_INVITE_STATE:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-2073, b);
				break;
			}
			case packetresult.PACKETRESULT.INVLAID_PKSCORE_RANGE:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-2074, b);
				break;
			}
			case packetresult.PACKETRESULT.DIFFERENT_RIDE_TYPE:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-2800, b);
				break;
			}
			case packetresult.PACKETRESULT.CREATED_PARTY_TIMEOUT:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-2900, b);
				break;
			}
			case packetresult.PACKETRESULT.GUILD_MAX_MEMBER:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-2901, b);
				break;
			}
			case packetresult.PACKETRESULT.GUILD_MAX_STAFF:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-2902, b);
				break;
			}
			case packetresult.PACKETRESULT.GUILD_MAX_VICELEADER:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-2903, b);
				break;
			}
			case packetresult.PACKETRESULT.GUILD_RANKUP_LEVEL:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-2904, b);
				break;
			}
			case packetresult.PACKETRESULT.GUILD_RANKUP_FAME:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-2905, b);
				break;
			}
			case packetresult.PACKETRESULT.GUILD_RANKUP_ITEM:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-2906, b);
				break;
			}
			case packetresult.PACKETRESULT.INVALID_BROKEN_ITEM:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-2907, b);
				break;
			}
			case packetresult.PACKETRESULT.GUILD_NEEDREPAIR_ITEM:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-2908, b);
				break;
			}
			case packetresult.PACKETRESULT.CHARACTER_RECOMMEND_LEVEL:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-2909, b);
				break;
			}
			case packetresult.PACKETRESULT.GUILD_CHARACTER_RECOMMEND_LEVEL:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-2910, b);
				break;
			}
			case packetresult.PACKETRESULT.INVALID_AT_GUILD_FACILITY:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-2911, b);
				break;
			}
			case packetresult.PACKETRESULT.GUILD_INVALID_GUILD_LEVEL:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-2912, b);
				break;
			}
			case packetresult.PACKETRESULT.INVALID_BASIC_PENALTY_TIME:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-2913, b);
				break;
			}
			case packetresult.PACKETRESULT.CORRECT_PENALTY_ERROR:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-2914, b);
				break;
			}
			case packetresult.PACKETRESULT.ALARAECLIA_CHARACTER_EXIST:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-2915, b);
				break;
			}
			case packetresult.PACKETRESULT.NOT_FOUND_RANDOMITEM_INFO:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-3000, b);
				break;
			}
			case packetresult.PACKETRESULT.SERVICE_NOTOPEN:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-3001, b);
				break;
			}
			case packetresult.PACKETRESULT.INVALID_LOGIN_PONIED_GUILD_ID:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-3002, b);
				break;
			}
			case packetresult.PACKETRESULT.INVALID_LOGIN_PONIED_GUILD_OWNER_ID:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-3003, b);
				break;
			}
			case packetresult.PACKETRESULT.INVALID_LOGIN_PONIED_GUILD_PLAYER:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-3004, b);
				break;
			}
			case packetresult.PACKETRESULT.INVALID_LOGIN_GIANT_GUILD_ID:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-3005, b);
				break;
			}
			case packetresult.PACKETRESULT.INVALID_LOGIN_GIANT_GUILD_OWNER_ID:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-3006, b);
				break;
			}
			case packetresult.PACKETRESULT.INVALID_LOGIN_GIANT_GUILD_PLAYER:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-3007, b);
				break;
			}
			case packetresult.PACKETRESULT.INVALID_LOGIN_FORSAKEN_GUILD_ID:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-3008, b);
				break;
			}
			case packetresult.PACKETRESULT.INVALID_LOGIN_FORSAKEN_GUILD_OWNER_ID:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-3009, b);
				break;
			}
			case packetresult.PACKETRESULT.INVALID_SENDID:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-3100, b);
				break;
			}
			case packetresult.PACKETRESULT.NOT_FOUND_CHAT_CHANNEL:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-3101, b);
				break;
			}
			case packetresult.PACKETRESULT.NOT_OPEN_CHAT_CHANNEL:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-3102, b);
				break;
			}
			case packetresult.PACKETRESULT.ALREADY_DUMMY_USER:
			{
				ProtoBuf.ProtoWriter.WriteInt32(-3200, b);
				break;
			}
		}
		// The character is read once into a local, so the null check and the write below both use
		// the same reference.
		dystopia.protocol.character.Character character = a.character;
		// When the character is null, field 2 is left out entirely, and a reader sees no character
		// at all rather than an empty one.
		if (character != null)
		{
			// String is the length-delimited wire type, which nested messages use. The header must
			// come before StartSubItem so that the length prefix follows the field number.
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, b);
			// StartSubItem and EndSubItem bracket the nested message so that its byte length can
			// be filled in once it is known. They must stay paired and in this order around the
			// nested write. Skipping EndSubItem would leave the length unresolved and corrupt the
			// rest of the output.
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(character, b);
			// This resolves by overload to the writer for the Character type, not a recursive call
			// to this method, because the argument's static type is Character.
			Write(character, b);
			ProtoBuf.ProtoWriter.EndSubItem(token, b);
		}
		// Extension data is appended after the known fields, so any unknown fields held on the
		// instance are written back out with it. Moving this call ahead of the known fields would
		// change the byte order of the output.
		ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
	}
}
