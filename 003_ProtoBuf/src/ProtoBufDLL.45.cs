using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtoBufDLL : TypeModel
{
		/// <summary>
		/// Fills obj from the stream, or builds a new RFriendRequestDelete when obj is null; an
		/// empty stream still yields a fresh instance. Only field 1 (the result code) is decoded,
		/// every other field number is kept as extension data so no bytes are dropped.
		/// </summary>
		private static dystopia.protocol.friend.RFriendRequestDelete Read(dystopia.protocol.friend.RFriendRequestDelete obj, ProtoReader source)
		{
			dystopia.protocol.packetresult.PACKETRESULT _result = default(dystopia.protocol.packetresult.PACKETRESULT);
			int num;
			// ReadFieldHeader returns zero at the end of the current message, so the loop ends
			// exactly at the message boundary and not at the end of the whole stream.
			while ((num = source.ReadFieldHeader()) > 0)
			{
				if (1 == num)
				{
					// Creation is deferred until the first field arrives so that a caller-supplied
					// instance is reused, and NoteObject registers the new instance with the
					// reader before anything else is read into it.
					if (obj == null)
					{
						obj = new dystopia.protocol.friend.RFriendRequestDelete();
						ProtoReader.NoteObject(obj, source);
					}
					int hashKey;
					// The wire carries the raw int32, and each case maps it to the matching named
					// value; a value that has no case here is never stored.
					switch (hashKey = source.ReadInt32())
					{
					case 0:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_SUCCESS;
						break;
					case -1:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_SUCCESS_FSTCHARACTER;
						break;
					case -2:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ERROR;
						break;
					case -3:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ERROR_INVALID;
						break;
					case -10:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ERROR_DB;
						break;
					case -11:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ERROR_LOGIC;
						break;
					case -12:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ERROR_UNDER_CONSTRUCTION;
						break;
					case -13:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ERROR_BAD_BLOCK_USER;
						break;
					case -14:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ERROR_MODULE;
						break;
					case -15:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ERROR_TRANSACTION;
						break;
					case -16:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ERROR_NOT_FOUND_RECEVIER;
						break;
					case -17:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_NOFOUND_SENDER;
						break;
					case -18:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_INVALID_RECEIVER;
						break;
					case -19:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_INVALID_SENDER;
						break;
					case -20:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ERROR_ARREARAGE;
						break;
					case -21:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_INVALID_PACKET;
						break;
					case -22:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ERROR_MODULE_BADWORD;
						break;
					case -23:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ERROR_MODULE_SUBSTANCE;
						break;
					case -24:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ERROR_MODULE_MAKEJWT;
						break;
					case -25:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ERROR_MODULE_AUTHORITY_ADMINTOOL;
						break;
					case -26:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ERROR_INVALID_USER;
						break;
					case -27:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ERROR_MODULE_BENGING;
						break;
					case -28:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ERROR_MEMBER_NOT_FOUNT;
						break;
					case -29:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ERROR_MODULE_ALREADY_DB_UPDATE;
						break;
					case -30:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ERROR_MODULE_NP_SEND;
						break;
					case -31:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ERROR_INVALID_PASSWORD;
						break;
					case -32:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ERROR_INVALID_REQUEST;
						break;
					case -33:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ERROR_DB_ISOLATION_FAIL;
						break;
					case -34:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ERROR_RIGHT_NAME;
						break;
					case -35:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ERROR_WRONG_DATE;
						break;
					case -36:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ERROR_EXIST_DATE;
						break;
					case -37:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ERROR_OVER_USE;
						break;
					case -38:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ERROR_WRONG_TIME;
						break;
					case -100:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ERROR_AREADY_EXIST;
						break;
					case -101:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_NOT_EXIST;
						break;
					case -200:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ERROR_PASSWORD;
						break;
					case -201:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ERROR_MODULE_SUCYA;
						break;
					case -300:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ERROR_NOT_CORRECT_MINIMUM_UUID_LENGTH;
						break;
					case -301:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ERROR_NOT_CORRECT_MAXIMUM_UUID_LENGTH;
						break;
					case -302:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ERROR_NOT_CORRECT_MINIMUM_ITEM_NAME_LENGTH;
						break;
					case -303:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ERROR_NOT_CORRECT_MAXIMUM_ITEM_NAME_LENGTH;
						break;
					case -304:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ERROR_NOT_CORRECT_THIS_IS_NOT_UUID;
						break;
					case -305:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ERROR_NOT_CORRECT_NULL_IS_UUID;
						break;
					case -400:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_PACKET_INVALID_PROTOCOLID;
						break;
					case -401:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_PACKET_NULL;
						break;
					case -402:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_PACKET_TIMEOUT;
						break;
					// This case is positive 500, not -500, so a wire value of 500 maps to the
					// unknown-server-error name while -500 has no case and falls through to the
					// default, which throws.
					case 500:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_SERVER_UNKNWON_ERROR;
						break;
					case -501:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_SERVER_IN_MAINTENANCE;
						break;
					case -502:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ERROR_SERVER;
						break;
					case -503:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ERROR_NOT_CORRECT_SERVER_INDEX;
						break;
					case -504:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ERROR_REQUEST_NO_SERVERSIDE_DATA;
						break;
					case -505:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ERROR_INVALID_SERVER_SCRIPT;
						break;
					case -506:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ERROR_NOT_REGISTRY_LOGINSESSION;
						break;
					case -507:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ERROR_INVALID_LOGIN_PROTOCOL_FOR_CLIENT;
						break;
					case -600:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ERROR_DB_QUERY_RESULT_NULL;
						break;
					case -700:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ERROR_DB_QUERY_RESULT_NULL_MGM;
						break;
					case -800:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ERROR_DB_GAME;
						break;
					case -801:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ERROR_DB_GAME_CLOSED_BY_ADMIN;
						break;
					case -802:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ERROR_DB_GAME_CLOSED_BY_SYSTEM;
						break;
					case -803:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ERROR_DB_GAME_CLOSED_BY_CP;
						break;
					case -804:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ERROR_DB_MEMBER_SUSPENDED;
						break;
					case -900:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ERROR_DB_QUERY_NO_ROWS;
						break;
					case -901:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ERROR_DB_QUERY_INSUFFICIENT_MONEY;
						break;
					case -902:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ERROR_DB_QUERY_EXIST_ROW;
						break;
					case -903:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ERROR_DB_QUERY_ITEM_COUNT;
						break;
					case -1000:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ERROR_DB_ALREADY_EXIST;
						break;
					case -1010:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ERROR_DB_TRANSFER_ERROR;
						break;
					case -1011:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ERROR_DB_TRANSFER_LIMIT;
						break;
					case -1110:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ERROR_NEVER_ENOUGH_TIMES;
						break;
					case -1111:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ERROR_ALREADY_EXIST_FESTIVAL;
						break;
					case -1112:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ERROR_ALREADY_DAY_COUNT_OUTOF;
						break;
					case -1113:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ERROR_EXTENSION_ALREADY_EXIST;
						break;
					case -1120:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ERROR_2ND_AUTH_FAILED;
						break;
					case -1130:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ERROR_NOT_IN_DATE;
						break;
					case -1140:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ERROR_BUY_WRONG_TYPE;
						break;
					case -1141:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ERROR_CHOOSE_ANSWER_ALREADY_COMPLETE;
						break;
					case -1150:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ERROR_ALREADY_OPERATE10;
						break;
					case -1160:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ERROR_NOT_VALID_QUEST;
						break;
					case -1161:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ERROR_DB_ALREADY_VOTED;
						break;
					case -1162:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ERROR_DB_PREVIEW_NOT_VOTED;
						break;
					case -1170:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ERROR_NOT_ENOUGH_TIME;
						break;
					case -1171:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ERROR_INVALID_LIST;
						break;
					case -1172:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ERROR_NOT_ENOUGH_WEAPON;
						break;
					case -1173:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ERROR_NOT_ENOUGH_ITEM;
						break;
					case -1174:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ERROR_NOT_ENOUGH_MEDAL;
						break;
					case -1175:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ERROR_NOT_ENOUGH_MILEAGE;
						break;
					case -1176:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ERROR_NOT_ENOUGH_FRIEND_SINCE_TIME;
						break;
					case -1180:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ERROR_INVALID_PERCENT;
						break;
					case -1181:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ERROR_NOT_ENOUGH_MED;
						break;
					case -1190:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ERROR_TOO_MANY_ACTIVE_EVENTS;
						break;
					case -1191:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ERROR_NOT_ACHIEVED_CONDITION;
						break;
					case -1200:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ERROR_CHECK_TYPE;
						break;
					case -1201:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ERROR_CHANGE_VALUE;
						break;
					case -1300:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ERROR_CASH_OVER_LIMIT;
						break;
					case -1301:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ERROR_CASH_NOT_ENOUGH;
						break;
					case -1302:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ERROR_CASH_TIMEOUT;
						break;
					case -1303:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ERROR_CASH_PURCHASE_UNABLE;
						break;
					case -1400:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ERROR_CHEAT_DETECTED;
						break;
					case -1401:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ERROR_CHEAT_DUPHASH_OR_DIFFERENT_CHECKSUM;
						break;
					case -1402:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ERROR_CHEAT_HACK_SUSPECTED;
						break;
					case -1500:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_DBMANAGER_ERROR;
						break;
					case -1600:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ERROR_TASK_INVALID_TASK;
						break;
					case -1700:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ERROR_FRIEND_INVALID_REG_ID;
						break;
					case -1701:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ERROR_FRIEND_INVALID_MEMBER;
						break;
					case -1702:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ERROR_NEWPRESENT_INVALID_PRESENT_ID;
						break;
					case -1800:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ERROR_TIME_IS_OVER;
						break;
					case -1900:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ERROR_CLAN_INVALID_CLAN;
						break;
					case -1901:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ERROR_CLAN_NOT_MASTER;
						break;
					case -1902:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ERROR_CLAN_NEW_CLAN_MASTER_WAS_EXIST;
						break;
					case -2000:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ERROR_NOT_CORRECT_CHARACTER_INDEX;
						break;
					case -2001:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ERROR_INVALID_PVPKILL_RESULT;
						break;
					case -2100:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ERROR_INVALID_ITEM_ID;
						break;
					case -2200:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ERROR_INVALID_MONEY;
						break;
					case -2300:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ERROR_NOT_CORRECT_CASH_DATA;
						break;
					case -2400:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ERROR_UNKNOWN_ANTIHACK_TYPE;
						break;
					case -2500:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ERROR_SHOPEVENT;
						break;
					case -2501:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ERROR_SHOPEVENT_ALREADY_BUY;
						break;
					case -2502:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ERROR_SHOPEVENT_INVALID_GOODSID;
						break;
					case -2503:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ERROR_SHOPEVENT_NEED_BUYBEFORE;
						break;
					case -2504:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ERROR_SHOPEVENT_NOT_NEED_BUYBEFORE;
						break;
					case -2505:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ERROR_SHOPEVENT_SOLD_OUT;
						break;
					case -2506:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ERROR_SHOPEVENT_UNKNOWN_PRICETYPE;
						break;
					case -2600:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ERROR_NOT_VALID_CODE;
						break;
					case -2700:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ERROR_GACHA;
						break;
					case -2701:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ERROR_NOT_ENOUGH_GACHA;
						break;
					// These three codes sit in the -2072..-2074 range, between -2701 and -2800 in
					// this list; the switch matches by value, so a wire value of -2702 to -2704
					// has no case and throws.
					case -2072:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ERROR_SHOPEVENT_SECOND_AUTH;
						break;
					case -2073:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ERROR_SHOPEVENT_FIRST_AUTH;
						break;
					case -2074:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ERROR_SHOPEVENT_BUT_NOT_GACHASHOP;
						break;
					case -2800:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ERROR_INVALID_DAY;
						break;
					case -2900:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ERROR_NOT_CORRECT_OPTION_INDEX;
						break;
					case -2901:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ERROR_NOT_CORRECT_OPTION_VALUE;
						break;
					case -2902:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ERROR_NOT_CORRECT_SPAWN_INDEX;
						break;
					case -2903:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ERROR_NOT_CORRECT_ROUND;
						break;
					case -2904:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ERROR_NOT_OPERATOR;
						break;
					case -2905:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ERROR_NOT_CORRECT_SPAWN_TIME;
						break;
					case -2906:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ERROR_NOT_CORRECT_WEAPON;
						break;
					case -2907:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ERROR_NOT_CORRECT_CHARACTER;
						break;
					case -2908:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ERROR_NOT_CORRECT_TEAM;
						break;
					case -2909:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ERROR_NOT_CORRECT_PARTS_TYPE;
						break;
					case -2910:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ERROR_NOT_CORRECT_ROUND_OPTION_INDEX;
						break;
					case -2911:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ERROR_NOT_CORRECT_DIGITAL_RANGE;
						break;
					case -2912:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ERROR_NOT_CORRECT_STRING_RANGE;
						break;
					case -2913:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ERROR_NOT_CORRECT_BOSS_ROUND;
						break;
					case -2914:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ERROR_NOT_CORRECT_BOSS_SELECT_CHARACTER;
						break;
					case -2915:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ERROR_NOT_CORRECT_BOSS_SELECT_TEAM;
						break;
					case -3000:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ERROR_USECOUPON_NODATA;
						break;
					case -3001:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ERROR_USECOUPON_ALREADYUSED;
						break;
					case -3002:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ERROR_USECOUPON_WRONGTIME;
						break;
					case -3003:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ERROR_USECOUPON_NOTTIME;
						break;
					case -3004:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ERROR_USECOUPON_USEDUPPERLIMIT;
						break;
					case -3005:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ERROR_USECOUPON_DONTHAVEGOOD;
						break;
					case -3006:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ERROR_USECOUPON_DURINGGACHA;
						break;
					case -3007:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ERROR_USECOUPON_ENOUGHGACHA;
						break;
					case -3008:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ERROR_USECOUPON_DBERROR;
						break;
					case -3009:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ERROR_USECOUPON_USEDMYCOUPON;
						break;
					case -3100:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ERROR_EVENT_CERTIFY;
						break;
					case -3101:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ERROR_EVENT_TYPE;
						break;
					case -3102:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ERROR_EVENT_INFO;
						break;
					case -3200:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ERROR_COMMUNITY_ALREADY_VOTED;
						break;
					// Any code without a case, for example -39 or -1003, is rejected by an
					// exception naming PACKETRESULT and the offending value, and obj.result keeps
					// whatever it held before.
					default:
						source.ThrowEnumException(typeof(dystopia.protocol.packetresult.PACKETRESULT), hashKey);
						break;
					}
					// When field 1 appears more than once, each occurrence overwrites the last, so
					// the final value in the stream wins.
					obj.result = _result;
				}
				else
				{
					// Same deferred creation as for field 1, so an unknown field that comes first
					// still has an object to attach its extension data to.
					if (obj == null)
					{
						obj = new dystopia.protocol.friend.RFriendRequestDelete();
						ProtoReader.NoteObject(obj, source);
					}
					// Unknown fields are stored on obj rather than skipped, so newer server fields
					// survive and can be written back out.
					source.AppendExtensionData(obj);
				}
			}
			// Covers an empty message or one with no fields, so the caller never receives null;
			// result then stays at its default.
			if (obj == null)
			{
				obj = new dystopia.protocol.friend.RFriendRequestDelete();
				ProtoReader.NoteObject(obj, source);
			}
			return obj;
		}
	

}
