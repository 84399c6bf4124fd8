using System;
using System.Collections.Generic;
using ProtoBuf.Meta;

public sealed partial class ProtoBufDLL : TypeModel
{
    private static void Write(dystopia.protocol.synapseinventory.RReinforceSynapse a, ProtoBuf.ProtoWriter b)
    {
        // Only the exact type is accepted. A subclass would have fields this writer never emits,
        // so it is rejected rather than written without them.
        if ((object)((object)a).GetType() != (object)typeof(dystopia.protocol.synapseinventory.RReinforceSynapse))
        {
            // This throws, so nothing of the message has been written yet when the type is wrong.
            ThrowUnexpectedSubtype(typeof(dystopia.protocol.synapseinventory.RReinforceSynapse), ((object)a).GetType());
        }
        // The result is read once into a local so the header and the value in the switch come from
        // the same read.
        dystopia.protocol.packetresult.PACKETRESULT g = a.result;
        // Field 1 is always written, even for SUCCESS. The reader therefore always finds a result,
        // even when its value is 0.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Varint, b);
		// Each enum member is mapped to its wire number here, not cast to int. The numbers sent
		// depend only on this table, not on the enum's own underlying values, so the reader must
		// use the same table. A new enum member needs its own case here, or it falls to the
		// default below and throws.
		switch(g)
		{
			case dystopia.protocol.packetresult.PACKETRESULT.SUCCESS:
                // Zero takes a single byte as a varint. Every negative code below is sign-extended
                // to 64 bits by WriteInt32, so -1 and -3200 each take ten bytes on the wire.
                ProtoBuf.ProtoWriter.WriteInt32(0, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_SESSION_NOT_FOUND:
                ProtoBuf.ProtoWriter.WriteInt32(-1, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_LOBBY_NOT_FOUND:
                ProtoBuf.ProtoWriter.WriteInt32(-2, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_USER_NOT_FOUND:
                ProtoBuf.ProtoWriter.WriteInt32(-3, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_USER_NOT_LOGGEDIN:
                ProtoBuf.ProtoWriter.WriteInt32(-10, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_USER_ALREADY_LOGGEDIN:
                ProtoBuf.ProtoWriter.WriteInt32(-11, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_ITEM_NOT_FOUND:
                ProtoBuf.ProtoWriter.WriteInt32(-12, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_NOT_ENOUGH_MONEY:
                ProtoBuf.ProtoWriter.WriteInt32(-13, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_ALREADY_HAS_ITEM:
                ProtoBuf.ProtoWriter.WriteInt32(-14, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_NEED_SYNAPSE_MODULE:
                ProtoBuf.ProtoWriter.WriteInt32(-15, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_SYNAPSE_FULL:
                ProtoBuf.ProtoWriter.WriteInt32(-16, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MAX_REINFORCE:
                ProtoBuf.ProtoWriter.WriteInt32(-17, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_QUEST_ITEM_NOT_USABLE:
                ProtoBuf.ProtoWriter.WriteInt32(-18, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_QUEST_ITEM_NO_TARGET:
                ProtoBuf.ProtoWriter.WriteInt32(-19, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_DISMANTLE_NO_TARGET:
                ProtoBuf.ProtoWriter.WriteInt32(-20, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_DISMANTLE_NO_MATERIAL:
                ProtoBuf.ProtoWriter.WriteInt32(-21, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_DISMANTLE_NO_OUTPUT:
                ProtoBuf.ProtoWriter.WriteInt32(-22, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_DISMANTLE_NO_RESULT:
                ProtoBuf.ProtoWriter.WriteInt32(-23, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_SYNAPSE_NOT_FOUND:
                ProtoBuf.ProtoWriter.WriteInt32(-24, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_USER_ALREADY_EXISTS:
                ProtoBuf.ProtoWriter.WriteInt32(-25, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_PORTKEY_NOT_FOUND:
                ProtoBuf.ProtoWriter.WriteInt32(-26, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_EXCEED_MAX_AVATAR:
                ProtoBuf.ProtoWriter.WriteInt32(-27, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_EXCEED_MAX_MATCHITEM:
                ProtoBuf.ProtoWriter.WriteInt32(-28, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_FAILED_TO_CRAFT:
                ProtoBuf.ProtoWriter.WriteInt32(-29, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_NEED_MATCH_MATERIAL:
                ProtoBuf.ProtoWriter.WriteInt32(-30, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_DEV_ONLY:
                ProtoBuf.ProtoWriter.WriteInt32(-31, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_HAVENT_USED_FREECRAFT:
                ProtoBuf.ProtoWriter.WriteInt32(-32, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_FREECRAFT_TIMEOVER:
                ProtoBuf.ProtoWriter.WriteInt32(-33, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_GEM_REINFORCE_SUCCESS:
                ProtoBuf.ProtoWriter.WriteInt32(-34, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_GEM_REINFORCE_FAIL:
                ProtoBuf.ProtoWriter.WriteInt32(-35, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_CHANGE_MAIN_AVATAR_IN_GACHA:
                ProtoBuf.ProtoWriter.WriteInt32(-36, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_RETURN_FROM_GACHA:
                ProtoBuf.ProtoWriter.WriteInt32(-37, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_INVALID_NICKNAME:
                ProtoBuf.ProtoWriter.WriteInt32(-38, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_DB_FAILURE:
                ProtoBuf.ProtoWriter.WriteInt32(-100, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_DB_FAILURE_MISC:
                ProtoBuf.ProtoWriter.WriteInt32(-101, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_INSIDE_SERVER_STATUS_NOT_EQUALS:
                ProtoBuf.ProtoWriter.WriteInt32(-200, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_INSIDE_SERVER_UNEXPECTED:
                ProtoBuf.ProtoWriter.WriteInt32(-201, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_GUEST_NOT_ALLOWED:
                ProtoBuf.ProtoWriter.WriteInt32(-300, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_INVENTORY_FULL:
                ProtoBuf.ProtoWriter.WriteInt32(-301, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_WALLET_NOT_ENOUGH:
                ProtoBuf.ProtoWriter.WriteInt32(-302, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_WRONG_PARAMETER:
                ProtoBuf.ProtoWriter.WriteInt32(-303, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_INVALID_OPERATION:
                ProtoBuf.ProtoWriter.WriteInt32(-304, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MISS_CLIENT:
                ProtoBuf.ProtoWriter.WriteInt32(-305, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_AUTH_NOT_ENOUGH:
                ProtoBuf.ProtoWriter.WriteInt32(-400, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_SESSION_IS_BROKEN:
                ProtoBuf.ProtoWriter.WriteInt32(-401, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_SYSTEM_MENTAINING:
                ProtoBuf.ProtoWriter.WriteInt32(-402, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_LOGIN_REQUIRED:
                // This is the value the table maps ERROR_LOGIN_REQUIRED to. A reader decoding by
                // number must use this same value.
                ProtoBuf.ProtoWriter.WriteInt32(500, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_REGI_FAIL_EMPTYIDPW:
                ProtoBuf.ProtoWriter.WriteInt32(-501, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_REGI_FAIL_DUPLICATED_ID:
                ProtoBuf.ProtoWriter.WriteInt32(-502, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_REGI_FAIL_INVALID_ID:
                ProtoBuf.ProtoWriter.WriteInt32(-503, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_REGI_FAIL_INVALID_PW:
                ProtoBuf.ProtoWriter.WriteInt32(-504, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_REGI_FAIL_INVALID_EMAIL:
                ProtoBuf.ProtoWriter.WriteInt32(-505, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_REGI_FAIL_OVER_DEVICE_LIMIT:
                ProtoBuf.ProtoWriter.WriteInt32(-506, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_REGI_FAIL_ABUSULONGIDPW:
                ProtoBuf.ProtoWriter.WriteInt32(-507, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_REGI_FAIL_RECOVERYFAILED:
                ProtoBuf.ProtoWriter.WriteInt32(-600, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_ITEM_STACK_MISSMATCH:
                ProtoBuf.ProtoWriter.WriteInt32(-700, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_NATION_SERVER_IS_CLOSED:
                ProtoBuf.ProtoWriter.WriteInt32(-800, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_NATION_SESSION_DISCONNETED:
                ProtoBuf.ProtoWriter.WriteInt32(-801, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_FACEBOOK_AC_INVALID:
                ProtoBuf.ProtoWriter.WriteInt32(-802, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_GAMECENTER_AUTH_FAIL:
                ProtoBuf.ProtoWriter.WriteInt32(-803, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_ACCOUNT_SERVICE_FAIL:
                ProtoBuf.ProtoWriter.WriteInt32(-804, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_ABUSER_SHUTDOWN:
                ProtoBuf.ProtoWriter.WriteInt32(-900, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_ABUSER_SHUTDOWN_FIRST:
                ProtoBuf.ProtoWriter.WriteInt32(-901, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_ABUSER_SHUTDOWN_SECOND:
                ProtoBuf.ProtoWriter.WriteInt32(-902, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_ABUSER_SHUTDOWN_THIRD:
                ProtoBuf.ProtoWriter.WriteInt32(-903, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_DUEL_FIGHT_FULL:
                ProtoBuf.ProtoWriter.WriteInt32(-1000, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_DUEL_CHECK_FULL:
                ProtoBuf.ProtoWriter.WriteInt32(-1010, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_DUEL_CHECK_SUCCESS:
                ProtoBuf.ProtoWriter.WriteInt32(-1011, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_DUEL_CHECK_KIND_OF_DUPLICATE:
                ProtoBuf.ProtoWriter.WriteInt32(-1110, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_DUEL_CHECK_KIND_OF_SYNERGY:
                ProtoBuf.ProtoWriter.WriteInt32(-1111, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_DUEL_CHECK_KIND_OF_EFFECT:
                ProtoBuf.ProtoWriter.WriteInt32(-1112, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_DUEL_CHECK_KIND_OF_REDUCE:
                ProtoBuf.ProtoWriter.WriteInt32(-1113, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_DUEL_CHECK_WRONG_TYPE:
                ProtoBuf.ProtoWriter.WriteInt32(-1120, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_DUEL_CHECK_WRONG_LIMITCOUNT:
                ProtoBuf.ProtoWriter.WriteInt32(-1130, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_DUEL_VALIDATE_FAIL:
                ProtoBuf.ProtoWriter.WriteInt32(-1140, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_DUEL_VALIDATE_FAIL_DATA:
                ProtoBuf.ProtoWriter.WriteInt32(-1141, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_DUEL_VALIDATE_FAIL_GROUP:
                ProtoBuf.ProtoWriter.WriteInt32(-1150, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_DUEL_VALIDATE_FAIL_RULE:
                ProtoBuf.ProtoWriter.WriteInt32(-1160, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_DUEL_VALIDATE_WRONG_AVATARCOUNT_MAIN:
                ProtoBuf.ProtoWriter.WriteInt32(-1161, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_DUEL_VALIDATE_WRONG_AVATARCOUNT_SUB:
                ProtoBuf.ProtoWriter.WriteInt32(-1162, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_DUEL_VALIDATE_WRONG_MATCHITEMCOUNT:
                ProtoBuf.ProtoWriter.WriteInt32(-1170, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_DUEL_VALIDATE_DUPLICATED_AVATAR:
                ProtoBuf.ProtoWriter.WriteInt32(-1171, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_DUEL_VALIDATE_DUPLICATED_MATCHITEM:
                ProtoBuf.ProtoWriter.WriteInt32(-1172, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_DUEL_VALIDATE_WRONG_AVATAR:
                ProtoBuf.ProtoWriter.WriteInt32(-1173, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_DUEL_VALIDATE_WRONG_MATCHITEM:
                ProtoBuf.ProtoWriter.WriteInt32(-1174, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_DUEL_VALIDATE_MAX_TIER:
                ProtoBuf.ProtoWriter.WriteInt32(-1175, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_DUEL_VALIDATE_UNMET_CONDITION:
                ProtoBuf.ProtoWriter.WriteInt32(-1176, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_DUEL_WRONG_MODE:
                ProtoBuf.ProtoWriter.WriteInt32(-1180, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_DUEL_WRONG_LOGIC:
                ProtoBuf.ProtoWriter.WriteInt32(-1181, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_DUEL_FIGHT_WRONG_TIMESTAMP:
                ProtoBuf.ProtoWriter.WriteInt32(-1190, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_DUEL_FIGHT_OVER_HOUR24:
                ProtoBuf.ProtoWriter.WriteInt32(-1191, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MATCH_MODE_OFF:
                ProtoBuf.ProtoWriter.WriteInt32(-1200, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_ALREADY_MATCHING:
                ProtoBuf.ProtoWriter.WriteInt32(-1201, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_SYNAPSE_CANNOT_DELETE_BY_EQUIP:
                ProtoBuf.ProtoWriter.WriteInt32(-1300, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_SYNAPSE_CANNOT_DELETE_BY_TYPE:
                ProtoBuf.ProtoWriter.WriteInt32(-1301, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_SYNAPSE_CANNOT_DELETE_BY_KEEPCOUNT:
                ProtoBuf.ProtoWriter.WriteInt32(-1302, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_SYNAPSE_CANNOT_DELETE:
                ProtoBuf.ProtoWriter.WriteInt32(-1303, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_SYNAPSE_NOT_ENOUGH:
                ProtoBuf.ProtoWriter.WriteInt32(-1400, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_USING_SYNAPSE:
                ProtoBuf.ProtoWriter.WriteInt32(-1401, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_SYNAPSE_INVENTORY_EXCEEDED:
                ProtoBuf.ProtoWriter.WriteInt32(-1402, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_TUTORIAL_UNKNOWN:
                ProtoBuf.ProtoWriter.WriteInt32(-1500, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_GACHA_NO_TOKEN:
                ProtoBuf.ProtoWriter.WriteInt32(-1600, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_IAP_INVALID_RECEIPT:
                ProtoBuf.ProtoWriter.WriteInt32(-1700, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_IAP_INVALID_TRANSACTION:
                ProtoBuf.ProtoWriter.WriteInt32(-1701, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_IAP_WRONG_PURCHASE:
                ProtoBuf.ProtoWriter.WriteInt32(-1702, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_BOSSREWARD_NOT_ENOUGH_KILL:
                ProtoBuf.ProtoWriter.WriteInt32(-1800, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_BOSSREWARD_ALREADY_CLAIMED:
                ProtoBuf.ProtoWriter.WriteInt32(-1900, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_BOSSREWARD_OUT_OF_REWARD_INDEX:
                ProtoBuf.ProtoWriter.WriteInt32(-1901, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_BOSSREWARD_OUT_OF_OPTION_INDEX:
                ProtoBuf.ProtoWriter.WriteInt32(-1902, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_INVALID_QUEST:
                ProtoBuf.ProtoWriter.WriteInt32(-2000, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_QUEST_REWARD_ALREADY_CLAIMED:
                ProtoBuf.ProtoWriter.WriteInt32(-2001, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MONTHLY_ALREADY_HAS_REWARD:
                ProtoBuf.ProtoWriter.WriteInt32(-2100, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MISSION_COMPLETE_NOT_CLAIMED:
                ProtoBuf.ProtoWriter.WriteInt32(-2200, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_NOT_FIRST_ACCESS_TODAY:
                ProtoBuf.ProtoWriter.WriteInt32(-2300, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_PRESET_INVALID:
                ProtoBuf.ProtoWriter.WriteInt32(-2400, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_NOTIFYINFO_SERVER_BUSY:
                ProtoBuf.ProtoWriter.WriteInt32(-2500, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_NOTIFYINFO_INVALID_TITLE:
                ProtoBuf.ProtoWriter.WriteInt32(-2501, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_NOTIFYINFO_INVALID_CONTENT:
                ProtoBuf.ProtoWriter.WriteInt32(-2502, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_NOTIFYINFO_INVALID_HELPTEXT:
                ProtoBuf.ProtoWriter.WriteInt32(-2503, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_NOTIFYINFO_INVALID_URL:
                ProtoBuf.ProtoWriter.WriteInt32(-2504, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_NOTIFYINFO_NOT_FOUND:
                ProtoBuf.ProtoWriter.WriteInt32(-2505, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MASTERDATA_VERSION_TOO_OLD:
                ProtoBuf.ProtoWriter.WriteInt32(-2506, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_TEST_MODE_ONLY:
                ProtoBuf.ProtoWriter.WriteInt32(-2600, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_REPEAT_BATTLE_UNKNOW:
                ProtoBuf.ProtoWriter.WriteInt32(-2700, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_REPEAT_BATTLE_CODE_INVALID:
                ProtoBuf.ProtoWriter.WriteInt32(-2701, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_REPEAT_BATTLE_NO_RECORDED:
                // The three codes from here down are written exactly as listed. A reader that
                // expects these numbers must match them one for one.
                ProtoBuf.ProtoWriter.WriteInt32(-2072, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_REPEAT_BATTLE_FAIL_LOAD_KEY:
                ProtoBuf.ProtoWriter.WriteInt32(-2073, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_REPEAT_BATTLE_FAIL_RECORD:
                ProtoBuf.ProtoWriter.WriteInt32(-2074, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_RACE_UNKNOWN:
                ProtoBuf.ProtoWriter.WriteInt32(-2800, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_RACE_INVALID_STATEMACHINE:
                ProtoBuf.ProtoWriter.WriteInt32(-2900, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_RACE_INVALID_TIER:
                ProtoBuf.ProtoWriter.WriteInt32(-2901, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_RACE_UNMET_CONDITION:
                ProtoBuf.ProtoWriter.WriteInt32(-2902, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_RACE_INVALID_TOKEN_TYPE:
                ProtoBuf.ProtoWriter.WriteInt32(-2903, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_RACE_INVALID_TOKEN:
                ProtoBuf.ProtoWriter.WriteInt32(-2904, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_RACE_INVALID_USER:
                ProtoBuf.ProtoWriter.WriteInt32(-2905, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_RACE_ALREADY_RACING:
                ProtoBuf.ProtoWriter.WriteInt32(-2906, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_RACE_INVALID_ITEMPICK:
                ProtoBuf.ProtoWriter.WriteInt32(-2907, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_RACE_INVALID_ITEMPICK_CONDITION:
                ProtoBuf.ProtoWriter.WriteInt32(-2908, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_RACE_ALREADY_LIMITED:
                ProtoBuf.ProtoWriter.WriteInt32(-2909, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_RACE_INVALID_MISSION_STATUS:
                ProtoBuf.ProtoWriter.WriteInt32(-2910, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_RACE_REACH_MISSION_LIMIT:
                ProtoBuf.ProtoWriter.WriteInt32(-2911, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_RACE_THREAT_HACK_USER:
                ProtoBuf.ProtoWriter.WriteInt32(-2912, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_RACE_UNMET_ITEM_PICKCONDITION:
                ProtoBuf.ProtoWriter.WriteInt32(-2913, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_RACE_INVALID_FIRST_OR_LAST_RESULT:
                ProtoBuf.ProtoWriter.WriteInt32(-2914, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_RACE_CANT_BEGIN_BATTLE_BY_MISSION_TOKEN:
                ProtoBuf.ProtoWriter.WriteInt32(-2915, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_STORE_INVALID_INDEX:
                ProtoBuf.ProtoWriter.WriteInt32(-3000, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_STORE_INVALID_ITEM:
                ProtoBuf.ProtoWriter.WriteInt32(-3001, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_STORE_INVALID_OPTION:
                ProtoBuf.ProtoWriter.WriteInt32(-3002, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_STORE_INVALID_RANDOMBOX:
                ProtoBuf.ProtoWriter.WriteInt32(-3003, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_STORE_INVALID_NATION:
                ProtoBuf.ProtoWriter.WriteInt32(-3004, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_STORE_INVALID_NUMERIC:
                ProtoBuf.ProtoWriter.WriteInt32(-3005, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_STORE_INVALID_CONDITION:
                ProtoBuf.ProtoWriter.WriteInt32(-3006, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_STORE_INVALID_PRICE:
                ProtoBuf.ProtoWriter.WriteInt32(-3007, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_STORE_INVALID_TABTYPE:
                ProtoBuf.ProtoWriter.WriteInt32(-3008, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_STORE_INVALID_TABID:
                ProtoBuf.ProtoWriter.WriteInt32(-3009, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_PROMOTION_NOT_ENOUGH:
                ProtoBuf.ProtoWriter.WriteInt32(-3100, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_PROMOTION_ALREADY_ACHIEVE:
                ProtoBuf.ProtoWriter.WriteInt32(-3101, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_PROMOTION_CANT_GOTO_NEXT_STEP:
                ProtoBuf.ProtoWriter.WriteInt32(-3102, b);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ERROR_PVP_RANK_INFO_NOT_EXIST:
                ProtoBuf.ProtoWriter.WriteInt32(-3200, b);
                break;
			// This is reached for any value with no case above, including a number cast to the
			// enum that has no named member. The field 1 header has already been written by then,
			// so the output holds a header with no value and must not be sent.
			default:
                ProtoBuf.ProtoWriter.ThrowEnumException(b, (object)g);
                break;
		}
        // A null inventory leaves field 2 out entirely. The reader then sees no inventory at all,
        // which is different from an empty one.
        dystopia.protocol.synapseinventory.SynapseInventory h = a.synapse_inventory;
        if ((object)h != null)
        {
            // The String wire type marks a length-prefixed record. StartSubItem and EndSubItem
            // work out that length around the nested write, so each Start must be matched by its
            // End with the same token.
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, b);
            dystopia.protocol.synapseinventory.SynapseInventory g2;
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(g2 = h, b);
            // Overload resolution picks the SynapseInventory writer, which is declared elsewhere
            // in this partial class.
            Write(g2, b);
            ProtoBuf.ProtoWriter.EndSubItem(token, b);
        }
        // The wallet follows the same rule as the inventory: null means field 3 is not written at
        // all.
        dystopia.protocol.constant.Wallet i = a.wallet;
        if ((object)i != null)
        {
            // Fields go out in ascending order 1, 2, 3, 4. Protobuf readers accept any order, but
            // keeping them ascending gives the same bytes for the same message.
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, b);
            dystopia.protocol.constant.Wallet g2;
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(g2 = i, b);
            // Overload resolution selects the Wallet writer from this partial class.
            Write(g2, b);
            ProtoBuf.ProtoWriter.EndSubItem(token, b);
        }
        // A null list and an empty list both write nothing for field 4, so the reader cannot tell
        // them apart.
        List<dystopia.protocol.quest.Quest> j = a.quests;
        if (j != null)
        {
	        // List<T>.Enumerator is a struct, so looping with it directly avoids boxing the
	        // enumerator. If the list is changed during the write, MoveNext throws
	        // InvalidOperationException, leaving part of the message written.
	        List<dystopia.protocol.quest.Quest>.Enumerator en = j.GetEnumerator();
            while (en.MoveNext())
            {
                dystopia.protocol.quest.Quest k = en.Current;
                // Each quest is written as its own field 4 record with its own header. This is the
                // unpacked repeated form that message elements require. For example, three quests
                // give three separate field 4 records in list order.
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, b);
                dystopia.protocol.quest.Quest g2;
                // Every element gets its own token, so each quest has its own length prefix.
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(g2 = k, b);
                Write(g2, b);
                ProtoBuf.ProtoWriter.EndSubItem(token, b);
            }
        }
        // Extension data is written last, after all known fields. Unknown fields kept from an
        // earlier read of this object are then sent again unchanged, after the fields written
        // above.
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
}
