using dystopia.protocol.gift;
using dystopia.protocol.packetresult;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

public sealed partial class ProtoBufDLL : TypeModel
{
	/// <summary>
	/// Writes an RGiftList as protobuf fields: field 1 holds the status code, field 2 repeats once
	/// per gift, and any retained extension data goes last. Field numbers and wire types here must
	/// match what the receiving side reads, or the fields will be skipped or misread.
	/// </summary>
	private static void Write(RGiftList value, ProtoWriter writer)
	{
		// Only the exact RGiftList type is accepted. A derived type would carry members this
		// writer knows nothing about and would silently drop, so it is rejected with an exception
		// before anything is written.
		if (value.GetType() != typeof(RGiftList))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(RGiftList), value.GetType());
		}
		PACKETRESULT result = value.result;
		// The header is written before the value is chosen. With a varint wire type, a negative
		// int32 is sign-extended to 64 bits, so every error code below costs ten bytes on the
		// wire, while 0 (OK) costs one byte. For example, -1 takes ten bytes and 500 takes two.
		ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
		PACKETRESULT packetResult = result;
		// Each member is mapped to its wire number by hand rather than by casting the enum. This
		// table is therefore the wire contract: changing a number here changes what every receiver
		// decodes, even if the enum itself is left untouched.
		switch (packetResult)
		{
		// OK is written as 0. Zero is the default for a protobuf int32, so a receiver that finds
		// field 1 missing will also read it as 0.
		case PACKETRESULT.OK:
			ProtoWriter.WriteInt32(0, writer);
			break;
		case PACKETRESULT.NOT_LOGGEDIN:
			ProtoWriter.WriteInt32(-1, writer);
			break;
		case PACKETRESULT.BLOCKED_ACCUNT:
			ProtoWriter.WriteInt32(-2, writer);
			break;
		case PACKETRESULT.BAD_PARAMETER:
			ProtoWriter.WriteInt32(-3, writer);
			break;
		case PACKETRESULT.SYSTEM_ERROR:
			ProtoWriter.WriteInt32(-10, writer);
			break;
		case PACKETRESULT.DB_ERROR:
			ProtoWriter.WriteInt32(-11, writer);
			break;
		case PACKETRESULT.TRANSACTION_ERROR:
			ProtoWriter.WriteInt32(-12, writer);
			break;
		case PACKETRESULT.TIMEOUT_ERROR:
			ProtoWriter.WriteInt32(-13, writer);
			break;
		case PACKETRESULT.PACKET_VALIDATION_ERROR:
			ProtoWriter.WriteInt32(-14, writer);
			break;
		case PACKETRESULT.PACKET_PARSE_ERROR:
			ProtoWriter.WriteInt32(-15, writer);
			break;
		case PACKETRESULT.ALREADY_PROCESSING:
			ProtoWriter.WriteInt32(-16, writer);
			break;
		case PACKETRESULT.RGS_ERROR:
			ProtoWriter.WriteInt32(-17, writer);
			break;
		case PACKETRESULT.PACKET_SEQUENCE_ERROR:
			ProtoWriter.WriteInt32(-18, writer);
			break;
		case PACKETRESULT.RB_ERROR:
			ProtoWriter.WriteInt32(-19, writer);
			break;
		case PACKETRESULT.BINGO_SERVER_ERROR:
			ProtoWriter.WriteInt32(-20, writer);
			break;
		case PACKETRESULT.BINGO_SERIAL_ERROR:
			ProtoWriter.WriteInt32(-21, writer);
			break;
		case PACKETRESULT.BINGO_ROOM_IS_FULL:
			ProtoWriter.WriteInt32(-22, writer);
			break;
		case PACKETRESULT.BINGO_NOT_EXISTING_USER:
			ProtoWriter.WriteInt32(-23, writer);
			break;
		case PACKETRESULT.BINGO_ALREADY_BAN_USER:
			ProtoWriter.WriteInt32(-24, writer);
			break;
		case PACKETRESULT.BINGO_ALREADY_MANAGER:
			ProtoWriter.WriteInt32(-25, writer);
			break;
		case PACKETRESULT.BINGO_NOT_MANAGER:
			ProtoWriter.WriteInt32(-26, writer);
			break;
		case PACKETRESULT.BINGO_NO_MONEY:
			ProtoWriter.WriteInt32(-27, writer);
			break;
		case PACKETRESULT.BATTLE_ALREADY_FULL:
			ProtoWriter.WriteInt32(-28, writer);
			break;
		case PACKETRESULT.BATTLE_OWNER_IS_ME:
			ProtoWriter.WriteInt32(-29, writer);
			break;
		case PACKETRESULT.BATTLE_NOT_EXIST:
			ProtoWriter.WriteInt32(-30, writer);
			break;
		case PACKETRESULT.BATTLE_STATUS_IS_NOT_RIGHT:
			ProtoWriter.WriteInt32(-31, writer);
			break;
		case PACKETRESULT.BATTLE_IS_NOT_PARTICIPANT:
			ProtoWriter.WriteInt32(-32, writer);
			break;
		case PACKETRESULT.BATTLE_STATUS_IS_NOT_WAIT:
			ProtoWriter.WriteInt32(-33, writer);
			break;
		case PACKETRESULT.BATTLE_QUIT_REASON_NOT_READY:
			ProtoWriter.WriteInt32(-34, writer);
			break;
		case PACKETRESULT.BATTLE_QUIT_REASON_MAX_HANDICAP:
			ProtoWriter.WriteInt32(-35, writer);
			break;
		case PACKETRESULT.BATTLE_QUIT_REASON_REQUIRE_CHAMPION:
			ProtoWriter.WriteInt32(-36, writer);
			break;
		case PACKETRESULT.BATTLE_QUIT_REASON_REQUIRE_HANDICAP:
			ProtoWriter.WriteInt32(-37, writer);
			break;
		case PACKETRESULT.BATTLE_QUIT_REASON_ONLY_CONTINUOUS_USER:
			ProtoWriter.WriteInt32(-38, writer);
			break;
		case PACKETRESULT.MATCH_PASSWORD_ERROR:
			ProtoWriter.WriteInt32(-100, writer);
			break;
		case PACKETRESULT.PLAY_FEVER_TIME_ERROR:
			ProtoWriter.WriteInt32(-101, writer);
			break;
		case PACKETRESULT.MAILBOX_BLOCKED_USER:
			ProtoWriter.WriteInt32(-200, writer);
			break;
		case PACKETRESULT.MAILBOX_AUTO_WARNING_USER:
			ProtoWriter.WriteInt32(-201, writer);
			break;
		case PACKETRESULT.AMEND_ADDITIONAL_JOIN_ERROR_MAX:
			ProtoWriter.WriteInt32(-300, writer);
			break;
		case PACKETRESULT.AMEND_ADDITIONAL_JOIN_ERROR_FRIEND:
			ProtoWriter.WriteInt32(-301, writer);
			break;
		case PACKETRESULT.AMEND_ADDITIONAL_JOIN_ERROR_MINE:
			ProtoWriter.WriteInt32(-302, writer);
			break;
		case PACKETRESULT.AMEND_ADDITIONAL_JOIN_ERROR_DISCONNECTED:
			ProtoWriter.WriteInt32(-303, writer);
			break;
		case PACKETRESULT.ILLEGAL_GAME_CONTROLLER_ASSIGN:
			ProtoWriter.WriteInt32(-304, writer);
			break;
		case PACKETRESULT.MISSION_NO_BONUS:
			ProtoWriter.WriteInt32(-305, writer);
			break;
		case PACKETRESULT.RANKING_PROMOTION_NO_PARTICIPANT:
			ProtoWriter.WriteInt32(-400, writer);
			break;
		case PACKETRESULT.RANKING_PROMOTION_INVALID_REQUEST:
			ProtoWriter.WriteInt32(-401, writer);
			break;
		case PACKETRESULT.RANKING_PROMOTION_USE_THUMBNAIL_FAIL:
			ProtoWriter.WriteInt32(-402, writer);
			break;
		// This is the only success-like code other than OK with a positive value. Code that treats
		// every non-negative result as success will also accept this one.
		case PACKETRESULT.OPERATION_ADD_SUCCESS:
			ProtoWriter.WriteInt32(500, writer);
			break;
		case PACKETRESULT.OPERATION_ADD_FAIL_EXIST_EMOTICON:
			ProtoWriter.WriteInt32(-501, writer);
			break;
		case PACKETRESULT.OPERATION_ADD_FAIL_TOO_MANY_FRIENDS:
			ProtoWriter.WriteInt32(-502, writer);
			break;
		case PACKETRESULT.OPERATION_ADD_FAIL_EXIST_GAME_ITEM:
			ProtoWriter.WriteInt32(-503, writer);
			break;
		case PACKETRESULT.OPERATION_ADD_FAIL_INVALID_EMAIL_ADDRESS:
			ProtoWriter.WriteInt32(-504, writer);
			break;
		case PACKETRESULT.OPERATION_ADD_FAIL_INVALID_EMAIL_VERIFY_CODE:
			ProtoWriter.WriteInt32(-505, writer);
			break;
		case PACKETRESULT.OPERATION_ADD_FAIL_ALREADY_NOTIFY_GIFT:
			ProtoWriter.WriteInt32(-506, writer);
			break;
		case PACKETRESULT.OPERATION_ADD_FAIL_TOO_FAST:
			ProtoWriter.WriteInt32(-507, writer);
			break;
		case PACKETRESULT.OPERATION_MODIFY_FAIL_INVALID_HELLO_MESSAGE:
			ProtoWriter.WriteInt32(-600, writer);
			break;
		case PACKETRESULT.ACCOUNT_RELEASE_NOT_RETIRE_STATUS:
			ProtoWriter.WriteInt32(-700, writer);
			break;
		case PACKETRESULT.CASH_AMOUNT_IS_NOT_ENOUGH:
			ProtoWriter.WriteInt32(-800, writer);
			break;
		case PACKETRESULT.CASH_PAYMENT_FAILURE_PAYMENTKEY:
			ProtoWriter.WriteInt32(-801, writer);
			break;
		case PACKETRESULT.CASH_PAYMENT_FAILURE_AUTHKEY:
			ProtoWriter.WriteInt32(-802, writer);
			break;
		case PACKETRESULT.CASH_PAYMENT_FAILURE_INVALID_REQUEST:
			ProtoWriter.WriteInt32(-803, writer);
			break;
		case PACKETRESULT.CASH_PAYMENT_FAILURE_VERSION:
			ProtoWriter.WriteInt32(-804, writer);
			break;
		case PACKETRESULT.AVAILABLE_ITEM_COUNT_EXCCED_MAX:
			ProtoWriter.WriteInt32(-900, writer);
			break;
		case PACKETRESULT.PAYMENT_SMS_CHECK_AGE_FAIL:
			ProtoWriter.WriteInt32(-901, writer);
			break;
		case PACKETRESULT.TOO_MANY_REQUEST:
			ProtoWriter.WriteInt32(-902, writer);
			break;
		case PACKETRESULT.OVER_TRANSFER_LIMIT:
			ProtoWriter.WriteInt32(-903, writer);
			break;
		case PACKETRESULT.LACK_OF_REMAIN_COUNT:
			ProtoWriter.WriteInt32(-1000, writer);
			break;
		case PACKETRESULT.NCASH_SHOP_SELL_MAX_COUNT_EXCEED:
			ProtoWriter.WriteInt32(-1010, writer);
			break;
		case PACKETRESULT.NCASH_SHOP_ACCUNT_FREEZE:
			ProtoWriter.WriteInt32(-1011, writer);
			break;
		case PACKETRESULT.SECURE_AUTH_AUTH_NUMBER:
			ProtoWriter.WriteInt32(-1110, writer);
			break;
		case PACKETRESULT.SECURE_AUTH_SESSION:
			ProtoWriter.WriteInt32(-1111, writer);
			break;
		case PACKETRESULT.SECURE_AUTH_TIME_LIMIT:
			ProtoWriter.WriteInt32(-1112, writer);
			break;
		case PACKETRESULT.SECURE_AUTH_NOT_WAITING:
			ProtoWriter.WriteInt32(-1113, writer);
			break;
		case PACKETRESULT.SECURE_AUTH_BLOCKED_IP:
			ProtoWriter.WriteInt32(-1120, writer);
			break;
		case PACKETRESULT.SECURE_AUTH_LIMIT_CALLCONNECT:
			ProtoWriter.WriteInt32(-1130, writer);
			break;
		case PACKETRESULT.SECURE_AUTH_OVERRUN_RETRY_COUNT:
			ProtoWriter.WriteInt32(-1140, writer);
			break;
		case PACKETRESULT.SECURE_AUTH_NO_PHONE_NUMBER:
			ProtoWriter.WriteInt32(-1141, writer);
			break;
		case PACKETRESULT.SECURE_AUTH_DUPLICATED_USER:
			ProtoWriter.WriteInt32(-1150, writer);
			break;
		case PACKETRESULT.SECURE_AUTH_SERVICE_AGENCY:
			ProtoWriter.WriteInt32(-1160, writer);
			break;
		case PACKETRESULT.SECURE_AUTH_KT_SERVICE_ERROR:
			ProtoWriter.WriteInt32(-1161, writer);
			break;
		case PACKETRESULT.SECURE_AUTH_DUPLICATED_MDN:
			ProtoWriter.WriteInt32(-1162, writer);
			break;
		case PACKETRESULT.SECURE_AUTH_TIME_LIMIT_EXIST:
			ProtoWriter.WriteInt32(-1170, writer);
			break;
		case PACKETRESULT.SSN_INVALID:
			ProtoWriter.WriteInt32(-1171, writer);
			break;
		case PACKETRESULT.DCB_INVALID:
			ProtoWriter.WriteInt32(-1172, writer);
			break;
		case PACKETRESULT.SSO_INVALID:
			ProtoWriter.WriteInt32(-1173, writer);
			break;
		case PACKETRESULT.SSO_NOT_MATCH_INFO_IN_DB:
			ProtoWriter.WriteInt32(-1174, writer);
			break;
		case PACKETRESULT.SSO_ERROR_IN_CP:
			ProtoWriter.WriteInt32(-1175, writer);
			break;
		case PACKETRESULT.SSO_CONNECTION_TIMEOUT:
			ProtoWriter.WriteInt32(-1176, writer);
			break;
		case PACKETRESULT.AUTH_MAX_RETRY_CALLCONNECT:
			ProtoWriter.WriteInt32(-1180, writer);
			break;
		case PACKETRESULT.AUTH_MAX_RETRY_OK:
			ProtoWriter.WriteInt32(-1181, writer);
			break;
		case PACKETRESULT.CASH_NEED_CHANGE_USER_STATE:
			ProtoWriter.WriteInt32(-1190, writer);
			break;
		case PACKETRESULT.CASH_AUTH_TIME_LIMIT:
			ProtoWriter.WriteInt32(-1191, writer);
			break;
		case PACKETRESULT.USERCACHE_REFRESH_FAIL:
			ProtoWriter.WriteInt32(-1200, writer);
			break;
		case PACKETRESULT.SECURE_AUTH_LIMIT_SOUND_COUNT:
			ProtoWriter.WriteInt32(-1201, writer);
			break;
		case PACKETRESULT.DPATCH_INVALID_VERSION:
			ProtoWriter.WriteInt32(-1300, writer);
			break;
		case PACKETRESULT.DPATCH_DOWNLOAD_FAIL:
			ProtoWriter.WriteInt32(-1301, writer);
			break;
		case PACKETRESULT.DPATCH_UPDATE_FAIL:
			ProtoWriter.WriteInt32(-1302, writer);
			break;
		case PACKETRESULT.DPATCH_CHECKSUM_NOT_MATCH:
			ProtoWriter.WriteInt32(-1303, writer);
			break;
		case PACKETRESULT.INBOX_INFO_NOT_EXIST:
			ProtoWriter.WriteInt32(-1400, writer);
			break;
		case PACKETRESULT.INBOX_ALREADY_READ:
			ProtoWriter.WriteInt32(-1401, writer);
			break;
		case PACKETRESULT.INBOX_ACCEPTED:
			ProtoWriter.WriteInt32(-1402, writer);
			break;
		case PACKETRESULT.LOGIN_EVENT_ERROR:
			ProtoWriter.WriteInt32(-1500, writer);
			break;
		case PACKETRESULT.MONEYSAVER_KEEP_ACTIVATE_ERROR:
			ProtoWriter.WriteInt32(-1600, writer);
			break;
		case PACKETRESULT.PLAYGAME_CONTROL_INVALID_ALIAS:
			ProtoWriter.WriteInt32(-1700, writer);
			break;
		case PACKETRESULT.PLAYGAME_CONTROL_INVALID_ALIAS_PASSWORD:
			ProtoWriter.WriteInt32(-1701, writer);
			break;
		case PACKETRESULT.PLAYGAME_CONTROL_ALIAS_ALREADY_EXIST:
			ProtoWriter.WriteInt32(-1702, writer);
			break;
		case PACKETRESULT.ASYNCTASK_REGISTER_FAIL:
			ProtoWriter.WriteInt32(-1800, writer);
			break;
		case PACKETRESULT.TITLE_SAVE_LIMIT_COUNT:
			ProtoWriter.WriteInt32(-1900, writer);
			break;
		case PACKETRESULT.TITLE_ALREADY_HAVE:
			ProtoWriter.WriteInt32(-1901, writer);
			break;
		case PACKETRESULT.TITLE_NOT_HAVE:
			ProtoWriter.WriteInt32(-1902, writer);
			break;
		case PACKETRESULT.CASH_SHOP_NOT_OPENED:
			ProtoWriter.WriteInt32(-2000, writer);
			break;
		case PACKETRESULT.CASH_SHOP_ALREADY_OPENED:
			ProtoWriter.WriteInt32(-2001, writer);
			break;
		case PACKETRESULT.REQ_EMAIL_TOO_FAST:
			ProtoWriter.WriteInt32(-2100, writer);
			break;
		case PACKETRESULT.PC_CAFE_AUTO_DISABLE_BY_CASH_USAGE:
			ProtoWriter.WriteInt32(-2200, writer);
			break;
		case PACKETRESULT.INVALID_MMS_CHECKSUM:
			ProtoWriter.WriteInt32(-2300, writer);
			break;
		case PACKETRESULT.SERVER_ERROR:
			ProtoWriter.WriteInt32(-2400, writer);
			break;
		case PACKETRESULT.DB_COMMUNICATION_ERROR:
			ProtoWriter.WriteInt32(-2500, writer);
			break;
		case PACKETRESULT.SERVICE_COMMUNICATION_ERROR:
			ProtoWriter.WriteInt32(-2501, writer);
			break;
		case PACKETRESULT.CACHE_COMMUNICATION_ERROR:
			ProtoWriter.WriteInt32(-2502, writer);
			break;
		case PACKETRESULT.OPERATION_ERROR:
			ProtoWriter.WriteInt32(-2503, writer);
			break;
		case PACKETRESULT.VALIDATION_ERROR:
			ProtoWriter.WriteInt32(-2504, writer);
			break;
		case PACKETRESULT.BATTLE_INITIALIZE_ERROR:
			ProtoWriter.WriteInt32(-2505, writer);
			break;
		case PACKETRESULT.BATTLE_PROCESS_ERROR:
			ProtoWriter.WriteInt32(-2506, writer);
			break;
		case PACKETRESULT.VALIDATE_PARAMETER_ERROR:
			ProtoWriter.WriteInt32(-2600, writer);
			break;
		case PACKETRESULT.SECURE_AUTH_NUMBER_CHANGED:
			ProtoWriter.WriteInt32(-2700, writer);
			break;
		case PACKETRESULT.SECURE_AUTH_PIN_MISMATCH:
			ProtoWriter.WriteInt32(-2701, writer);
			break;
		// These three numbers, -2072 to -2074, sit out of numeric order among the -27xx and -28xx
		// codes. They must be kept exactly as written: renumbering them to follow their neighbours
		// would change the wire value.
		case PACKETRESULT.HANGAME_SERVER_CONNET_ERROR:
			ProtoWriter.WriteInt32(-2072, writer);
			break;
		case PACKETRESULT.HANGAME_NO_BALANCE_ERROR:
			ProtoWriter.WriteInt32(-2073, writer);
			break;
		case PACKETRESULT.SECURE_AUTH_LIMIT_SMS_COUNT:
			ProtoWriter.WriteInt32(-2074, writer);
			break;
		case PACKETRESULT.CARD_NUMBER_CHECK_FAIL:
			ProtoWriter.WriteInt32(-2800, writer);
			break;
		case PACKETRESULT.MISSION_RESULT_ALREADY_REWARDED:
			ProtoWriter.WriteInt32(-2900, writer);
			break;
		case PACKETRESULT.MISSION_RESULT_INVALID_RECORD:
			ProtoWriter.WriteInt32(-2901, writer);
			break;
		case PACKETRESULT.MISSION_RESULT_CANNOT_FIND_OBJECT:
			ProtoWriter.WriteInt32(-2902, writer);
			break;
		case PACKETRESULT.MISSION_RESULT_INCOMPLETE_GAME:
			ProtoWriter.WriteInt32(-2903, writer);
			break;
		case PACKETRESULT.MISSION_RESULT_RECORD_TOO_SLOW:
			ProtoWriter.WriteInt32(-2904, writer);
			break;
		case PACKETRESULT.MISSION_RESULT_RECORD_TOO_QUICK:
			ProtoWriter.WriteInt32(-2905, writer);
			break;
		case PACKETRESULT.MISSION_CREATE_INVALID_LIST:
			ProtoWriter.WriteInt32(-2906, writer);
			break;
		case PACKETRESULT.MISSION_CREATE_INVALID_VALUE:
			ProtoWriter.WriteInt32(-2907, writer);
			break;
		case PACKETRESULT.MISSION_COULD_NOT_REGIST_EVENT_MGR:
			ProtoWriter.WriteInt32(-2908, writer);
			break;
		case PACKETRESULT.MISSION_COULD_NOT_FIND_REGISTED_EVENT_MGR:
			ProtoWriter.WriteInt32(-2909, writer);
			break;
		case PACKETRESULT.MISSION_DB_GET_FAIL:
			ProtoWriter.WriteInt32(-2910, writer);
			break;
		case PACKETRESULT.MISSION_JONG_SUCCESS:
			ProtoWriter.WriteInt32(-2911, writer);
			break;
		case PACKETRESULT.MISSION_JONG_FAIL:
			ProtoWriter.WriteInt32(-2912, writer);
			break;
		case PACKETRESULT.MISSION_BAK_FAIL:
			ProtoWriter.WriteInt32(-2913, writer);
			break;
		case PACKETRESULT.MISSION_COULD_NOT_LOAD_TABLE:
			ProtoWriter.WriteInt32(-2914, writer);
			break;
		case PACKETRESULT.MISSION_REWARD_PIECE_WRITE_ERROR:
			ProtoWriter.WriteInt32(-2915, writer);
			break;
		case PACKETRESULT.PLAY_FEVER_TIME_INVALID_USER:
			ProtoWriter.WriteInt32(-3000, writer);
			break;
		case PACKETRESULT.PLAY_FEVER_TIME_BILLING_ERROR:
			ProtoWriter.WriteInt32(-3001, writer);
			break;
		case PACKETRESULT.PLAY_FEVER_TIME_CONTROL_ERROR:
			ProtoWriter.WriteInt32(-3002, writer);
			break;
		case PACKETRESULT.PLAY_FEVER_TIME_ALEADY_EXIST:
			ProtoWriter.WriteInt32(-3003, writer);
			break;
		case PACKETRESULT.PLAY_FEVER_TIME_ALEADY_STOP:
			ProtoWriter.WriteInt32(-3004, writer);
			break;
		case PACKETRESULT.PLAY_FEVER_TIME_NOT_EXIST:
			ProtoWriter.WriteInt32(-3005, writer);
			break;
		case PACKETRESULT.PLAY_FEVER_TIME_NOT_EXIST_IN_PLAYER:
			ProtoWriter.WriteInt32(-3006, writer);
			break;
		case PACKETRESULT.PLAY_FEVER_TIME_NOT_EXIST_IN_MATCH:
			ProtoWriter.WriteInt32(-3007, writer);
			break;
		case PACKETRESULT.PLAY_FEVER_TIME_NOT_TIME:
			ProtoWriter.WriteInt32(-3008, writer);
			break;
		case PACKETRESULT.PLAY_FEVER_TIME_DIFFER_ROOM:
			ProtoWriter.WriteInt32(-3009, writer);
			break;
		case PACKETRESULT.PMS_INAPP_INVALID_RECEIPT:
			ProtoWriter.WriteInt32(-3100, writer);
			break;
		case PACKETRESULT.PMS_INAPP_ALREADY_REGISTERED_RECEIPT:
			ProtoWriter.WriteInt32(-3101, writer);
			break;
		case PACKETRESULT.PMS_INAPP_ERROR_REGISTER_FAIL:
			ProtoWriter.WriteInt32(-3102, writer);
			break;
		case PACKETRESULT.POKER_OWNER_USER_ALREADY_EXIST:
			ProtoWriter.WriteInt32(-3200, writer);
			break;
		default:
			// Any PACKETRESULT value without a case here throws, which aborts the whole reply.
			// Field 1's header has already been written at this point, so the writer holds a
			// partial field. A new enum member must get a case and a wire number here before a
			// reply can carry it.
			ProtoWriter.ThrowEnumException(writer, packetResult);
			break;
		}
		List<Gift> gifts = value.gifts;
		// A null list and an empty list produce identical output: no field 2 at all. A receiver
		// cannot tell the two apart.
		if (gifts != null)
		{
			// The list's own enumerator is used and always disposed, even when writing a gift
			// throws. If the list is changed while the loop is running, the enumerator throws
			// InvalidOperationException, so the list must not be modified during the write.
			List<Gift>.Enumerator enumerator = gifts.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					Gift gift = enumerator.Current;
					// Each gift becomes its own length-delimited field 2 entry, written in list
					// order. Repeated message fields cannot be packed, so there is one header per
					// gift.
					ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
					// StartSubItem and EndSubItem must bracket exactly one nested write. The token
					// lets the writer fill in the length prefix once the gift's bytes are known,
					// and mismatched pairs corrupt the framing of everything that follows.
					SubItemToken subItemToken = ProtoWriter.StartSubItem(gift, writer);
					// This calls the Gift overload of Write. Gift's own field numbers apply inside
					// the sub-item and do not clash with fields 1 and 2 of the outer message.
					ProtoBufDLL.Write(gift, writer);
					ProtoWriter.EndSubItem(subItemToken, writer);
				}
			}
			finally
			{
				enumerator.Dispose();
			}
		}
		// Extension data holds fields that were read earlier but are not known to this type. It is
		// appended after the known fields so that those fields survive a read-then-write round
		// trip unchanged.
		ProtoWriter.AppendExtensionData(value, writer);
	}
}
