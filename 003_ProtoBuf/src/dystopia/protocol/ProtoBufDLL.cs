using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
namespace dystopia.protocol
{
  public sealed partial class ProtoBufDLL : TypeModel {
    
    /// <summary>
    /// Reads one RInstantCompleteStage from the current reader position until the reader reports
    /// the end of the message. When instance is not null, fields are merged into it: plain numbers
    /// and the result are overwritten, nested messages are read into the objects already held, and
    /// list fields are appended to. When instance is null, the object is created as soon as the
    /// first field arrives, or after the loop if there are none, so the return value is never null.
    /// Fields may arrive in any order and any of them may be absent; an absent field leaves the
    /// value already on the instance untouched.
    /// </summary>
    private static global::dystopia.protocol.stage.RInstantCompleteStage Read(global::dystopia.protocol.stage.RInstantCompleteStage instance, ProtoReader source) {
      // This default is only a starting value. It reaches the instance only after a field 1 has
      // been read and mapped, so a reply without field 1 keeps whatever result the instance
      // already had.
      global::dystopia.protocol.packetresult.PACKETRESULT resultValue = default(global::dystopia.protocol.packetresult.PACKETRESULT);
      int header;
      // ReadFieldHeader returns the field number of the next field, and the switch below uses that
      // number. It returns 0 at the end of the message or the enclosing sub-item, which ends the
      // loop. The header's wire type stays in the reader and is used by the typed read in each
      // case.
      while ((header = source.ReadFieldHeader()) > 0) {
        switch (header) {
            case 1:
                {
                    if (instance == null) {
                      global::dystopia.protocol.stage.RInstantCompleteStage created = new global::dystopia.protocol.stage.RInstantCompleteStage();
                      // Registers the new object with the reader as soon as it exists and before
                      // any nested read, so the reader ties it to the current object position.
                      // Every case repeats these three steps because the first field on the wire
                      // may be any of them, and the object must exist before anything is stored on
                      // it.
                      ProtoBuf.ProtoReader.NoteObject(created, source);
                      instance = created;
                    }
                    int rawValue = source.ReadInt32();
                    // Maps the wire number to the enum one value at a time. 0 maps to NONE, and
                    // the other codes sit in blocks whose names share an area, for example -500 to
                    // -507 for friend results and -2900 to -2915 for challenge results. The order
                    // of the cases has no effect; only the number-to-name pairs matter.
                    switch (rawValue) {
                        case 0:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.NONE;
                            break;
                        case -1:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.SERVER_FILE_NOT_EXIST;
                            break;
                        case -2:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.REDIS_NOT_CONNECTED;
                            break;
                        case -3:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.MYSQL_NOT_CONNECTED;
                            break;
                        case -10:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.DUPLICATED_LOGIN;
                            break;
                        case -11:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.LOGIN_FAIL;
                            break;
                        case -12:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_LOGINED;
                            break;
                        case -13:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.INVALID_ID;
                            break;
                        case -14:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.INVALID_PW;
                            break;
                        case -15:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.TOKEN_ERROR;
                            break;
                        case -16:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.DUPLICATED_ACCOUNT_NAME;
                            break;
                        case -17:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.TOKEN_EXPIRED;
                            break;
                        case -18:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.ID_EXIST;
                            break;
                        case -19:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.FB_TOKEN_ERROR;
                            break;
                        case -20:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_BANNED;
                            break;
                        case -21:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.BAN;
                            break;
                        case -22:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.TOKEN_VALIDATION_FAILURE;
                            break;
                        case -23:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.GAMECENTER_LOGIN_FAIL;
                            break;
                        case -24:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.GOOGLE_LOGIN_FAIL;
                            break;
                        case -25:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.TWITTER_LOGIN_FAIL;
                            break;
                        case -26:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.INVALID_VERSION;
                            break;
                        case -27:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.OUTDATED_VERSION;
                            break;
                        case -28:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.STRANGER;
                            break;
                        case -29:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.USER_AGENT_MISSING;
                            break;
                        case -30:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.PLATFORM_MISSING;
                            break;
                        case -31:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.PLATFORM_INVALID_VALUE;
                            break;
                        case -32:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.BAD_DEVICE_INFO;
                            break;
                        case -33:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.WRONG_USER_AGENT;
                            break;
                        case -34:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.OUTDATED_PATCH;
                            break;
                        case -35:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.ACCESS_TO_IP_DENIED;
                            break;
                        case -36:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.UNKOWN_PARSE_ERROR;
                            break;
                        case -37:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.OUTDATED_BINARY;
                            break;
                        case -38:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.INVALID_VALUE;
                            break;
                        case -100:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.CLIENT_JSON_NOT_EXIST;
                            break;
                        case -101:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.SERVER_PACKET_MALFORMED;
                            break;
                        case -200:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_ENOUGH_MONEY;
                            break;
                        case -201:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_MONEY;
                            break;
                        case -300:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_FULLLY_REWARDED;
                            break;
                        case -301:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_EXCEED_MAX_STAR;
                            break;
                        case -302:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_EXCEED_MAX_LEVEL;
                            break;
                        case -303:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_EXCEED_MAX_ACHIEVEMENT_LEVEL;
                            break;
                        case -304:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.EXCEED_MAX_CHARACTER_COUNT;
                            break;
                        case -305:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_ALREADY_SHOWCASED;
                            break;
                        case -400:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_REWARDED;
                            break;
                        case -401:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.REWARD_INVALID_TYPE;
                            break;
                        case -402:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.QUEST_REWARD_INVALID_TYPE;
                            break;
                        case 500:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.GAME_MAINTENANCE;
                            break;
                        case -501:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.FRIEND_ALREADY_EXIST;
                            break;
                        case -502:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.YOURSELF;
                            break;
                        case -503:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.MAX_SIZE;
                            break;
                        case -504:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.NO_SEND_SIZE;
                            break;
                        case -505:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_SEND_SIZE;
                            break;
                        case -506:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_FRIENDSHIP_MAX_LEVEL;
                            break;
                        case -507:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.EXCEED_MAX_FRIEND_POINT;
                            break;
                        case -600:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.CHATTING_INVALID_ROOM_TYPE;
                            break;
                        case -700:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.GUILD_ALREADY_EXIST;
                            break;
                        case -800:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_BID;
                            break;
                        case -801:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.TOO_LATE_TO_BID;
                            break;
                        case -802:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.MARKET_NON_PREPARE;
                            break;
                        case -803:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.TOO_LATE_TO_REGISTER;
                            break;
                        case -804:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_EXIST_ITEM_MARKET;
                            break;
                        case -900:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.CARNIVAL_NOT_ENOUGH_KEY;
                            break;
                        case -901:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.CARNIVAL_REACH_REWARD_LIMIT;
                            break;
                        case -902:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.CARNIVAL_NOT_EXIST_REWARD_INDEX;
                            break;
                        case -903:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.CARNIVAL_ALREADY_RECEIVE;
                            break;
                        case -1000:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.TOTT_NOT_ENOUGH_KEY;
                            break;
                        case -1010:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.SHOP_ALREADY_ENOUGH_GOLD;
                            break;
                        case -1011:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.SHOP_NOT_ENOUGH_GOLD;
                            break;
                        case -1110:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.CONSUMED_GEM;
                            break;
                        case -1111:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_ENOUGH_GEM;
                            break;
                        case -1112:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_GEM;
                            break;
                        case -1113:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.EXCEED_GEM_LIMIT;
                            break;
                        case -1120:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.INVALID_STONE_AMOUNT;
                            break;
                        case -1130:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.INCREASE_CHALLENGE_LIMIT;
                            break;
                        case -1140:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.EXPIRED_PASS;
                            break;
                        case -1141:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.INCREASE_DAY_PASS;
                            break;
                        case -1150:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_KEY;
                            break;
                        case -1160:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.ADVERTISEMENT_ALREADY_REWARDED;
                            break;
                        case -1161:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.ADVERTISEMENT_NOT_SUPPORT;
                            break;
                        case -1162:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.INVALID_LABEL;
                            break;
                        case -1170:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.GUILD_COOLTIME_NOT_SATISFIED;
                            break;
                        case -1171:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.GUILD_DEFALUT_NAME;
                            break;
                        case -1172:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_GUILD_LEADER;
                            break;
                        case -1173:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_BUY_GUILD_SUPPLY;
                            break;
                        case -1174:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.GUILD_DONATION_CAN_NOT_RECEIVE;
                            break;
                        case -1175:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.GUILD_REQUEST_DONATION;
                            break;
                        case -1176:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.GUILD_REQUEST_INVITED;
                            break;
                        case -1180:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_APPLY_GUILD;
                            break;
                        case -1181:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_GUILD_EXIST;
                            break;
                        case -1190:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.GUILD_EXCEED_TAG_COUNT;
                            break;
                        case -1191:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.GUILD_NOTICE_NO_LINE;
                            break;
                        case -1200:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_RELIC;
                            break;
                        case -1201:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.LAST_RELIC_STAGE;
                            break;
                        case -1300:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_ITEM_COUNT;
                            break;
                        case -1301:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.SELL_EXCEED_ITEM_COUNT;
                            break;
                        case -1302:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_SELL_ITEM_TYPE;
                            break;
                        case -1303:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.DUPLICATED_ITEM;
                            break;
                        case -1400:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.FAIant_BUY_ROULETTE;
                            break;
                        case -1401:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_FINISHED_ROULETTE;
                            break;
                        case -1402:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_EMPTY_ARRAY;
                            break;
                        case -1500:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.EXCEED_MAX_EQUIP_SLOT_COUNT;
                            break;
                        case -1600:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.ARENA_NOT_RANKER;
                            break;
                        case -1700:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.PVP_INVALID_RULESET;
                            break;
                        case -1701:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.PVP_INVALID_TOKEN;
                            break;
                        case -1702:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.PVP_SEASON_END_REWARD_PENDING;
                            break;
                        case -1800:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.FAIT_RESOURCE_DOWNLOAD;
                            break;
                        case -1900:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.INVALID_CONTROL_CODE;
                            break;
                        case -1901:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.INVALID_RESTORE_CODE;
                            break;
                        case -1902:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.INVALID_ACCOUNT_INFO;
                            break;
                        case -2000:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.DUNGEON_NOT_EXIST;
                            break;
                        case -2001:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.DUNGEON_INVALID_STAGE;
                            break;
                        case -2100:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.EXCEED_MAX_BATTLE_TIME_GEM;
                            break;
                        case -2200:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.BLACK_MARKET_DUPLICATED_REQUEST;
                            break;
                        case -2300:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.INVALID_HELP_REQUEST;
                            break;
                        case -2400:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_CONNECTED;
                            break;
                        case -2500:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.RANKER_REWARD_ALREADY_RECEIVE;
                            break;
                        case -2501:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.RANKER_REWARD_NOT_ENOUGH_POINT;
                            break;
                        case -2502:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.RANKER_REWARD_NOT_EXIST_INDEX;
                            break;
                        case -2503:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.RANKER_REWARD_ALREADY_RESET;
                            break;
                        case -2504:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.RANKER_REWARD_EXCEED_REWARD_LIMIT;
                            break;
                        case -2505:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.RANKER_REWARD_NOT_EXIST_RANKER;
                            break;
                        case -2506:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.RANKER_REWARD_DUPLICATED_REQUEST;
                            break;
                        case -2600:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.INVALID_FAKE_TIME_PURCHASE;
                            break;
                        case -2700:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.INVALID_COLLECT;
                            break;
                        case -2701:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_EXIST_SKILL;
                            break;
                        case -2072:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.INVALID_EQUIP_STAT_UPGRADE;
                            break;
                        case -2073:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.INVALID_EQUIP_STAT_CONVERT;
                            break;
                        case -2074:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.INVALID_EQUIP_STAT_TYPE;
                            break;
                        case -2800:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.ACHIEVEMENT_INVALID_COMPLETE;
                            break;
                        case -2900:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.CHALLENGE_INVALID;
                            break;
                        case -2901:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.CHALLENGE_TIME;
                            break;
                        case -2902:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.CHALLENGE_WAIT_TIME;
                            break;
                        case -2903:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.CHALLENGE_COOL_TIME;
                            break;
                        case -2904:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.CHALLENGE_NOT_CHARACTER;
                            break;
                        case -2905:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.CHALLENGE_NONE;
                            break;
                        case -2906:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.CHALLENGE_LOCKED;
                            break;
                        case -2907:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.CHALLENGE_COMPLETE;
                            break;
                        case -2908:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.CHALLENGE_NOT_LOST;
                            break;
                        case -2909:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.CHALLENGE_NOT_ALL_WON;
                            break;
                        case -2910:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.CHALLENGE_NOT_WON;
                            break;
                        case -2911:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.CHALLENGE_TIMESTAMP;
                            break;
                        case -2912:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.CHALLENGE_INCOMPLETE;
                            break;
                        case -2913:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.CHALLENGE_SCORE_EXIST;
                            break;
                        case -2914:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.CHALLENGE_PIN_EXIST;
                            break;
                        case -2915:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.CHALLENGE_INVALID_TIME;
                            break;
                        case -3000:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.QUEST_INVALID_TYPE;
                            break;
                        case -3001:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.QUEST_INVALID_TOKEN;
                            break;
                        case -3002:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.QUEST_INVALID_COMPLETE;
                            break;
                        case -3003:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.QUEST_INVALID_LEGEND;
                            break;
                        case -3004:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.QUEST_INVALID_REWARD;
                            break;
                        case -3005:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.QUEST_ALREADY_COMPLETED;
                            break;
                        case -3006:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.QUEST_ALREADY_REWARDED;
                            break;
                        case -3007:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.QUEST_REQUIRED_SERIES_LEGEND;
                            break;
                        case -3008:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.QUEST_REQUIRED_LEGEND;
                            break;
                        case -3009:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.QUEST_NOT_EXIST_REWARD_BOX;
                            break;
                        case -3100:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.COSTUME_DUPLICATED_COSTUMES;
                            break;
                        case -3101:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.COSTUME_INVALID_COSTUME_CATEGORY;
                            break;
                        case -3102:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.COSTUME_NOT_ENOUGH_COSTUME;
                            break;
                        case -3200:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.MISSION_NOT_COMPLETE;
                            break;
                        default:
                            // A wire value with no case here throws instead of being stored, so
                            // one result code this client does not list makes the whole reply fail
                            // to read, including the wallet, character and rewards in the same
                            // message. A new PACKETRESULT member needs its own case with its exact
                            // wire number, because the mapping goes by the listed numbers, not by
                            // a cast.
                            source.ThrowEnumException(typeof(global::dystopia.protocol.packetresult.PACKETRESULT), rawValue);
                            break;
                    }
                    // If field 1 appears more than once, the value read last is the one kept.
                    instance.result = resultValue;
                    continue;
                }
            case 2:
                {
                    if (instance == null) {
                      global::dystopia.protocol.stage.RInstantCompleteStage created = new global::dystopia.protocol.stage.RInstantCompleteStage();
                      ProtoBuf.ProtoReader.NoteObject(created, source);
                      instance = created;
                    }
                    // The wallet already on the instance is passed in, so a second field 2 or a
                    // reused instance merges into the same object instead of replacing it. If
                    // there is no wallet yet, the nested Read is passed null and builds one.
                    global::dystopia.protocol.constant.Wallet currentWallet = instance.wallet;
                    // StartSubItem reads the length prefix and limits the reader to that many
                    // bytes for the nested wallet. The token has to reach EndSubItem, which checks
                    // that the nested read stopped at that limit and restores the outer one.
                    // Without it, the outer loop would keep reading inside the wallet's bounds.
                    SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                    global::dystopia.protocol.constant.Wallet readWallet = Read(currentWallet, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    global::dystopia.protocol.constant.Wallet wallet = readWallet;
                    // The null check keeps the wallet already held when the nested read returns
                    // nothing.
                    if (wallet != null) {
                      instance.wallet = wallet;
                    }
                    continue;
                }
            case 3:
                {
                    if (instance == null) {
                      global::dystopia.protocol.stage.RInstantCompleteStage created = new global::dystopia.protocol.stage.RInstantCompleteStage();
                      ProtoBuf.ProtoReader.NoteObject(created, source);
                      instance = created;
                    }
                    // Same merge as the wallet. Character fields not present in this reply keep
                    // the values already on instance.character.
                    global::dystopia.protocol.character.Character currentCharacter = instance.character;
                    SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                    global::dystopia.protocol.character.Character readCharacter = Read(currentCharacter, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    global::dystopia.protocol.character.Character character = readCharacter;
                    if (character != null) {
                      instance.character = character;
                    }
                    continue;
                }
            case 4:
                {
                    if (instance == null) {
                      global::dystopia.protocol.stage.RInstantCompleteStage created = new global::dystopia.protocol.stage.RInstantCompleteStage();
                      ProtoBuf.ProtoReader.NoteObject(created, source);
                      instance = created;
                    }
                    // Field 4 fills safety_reward and field 5 fills clear_reward. Both are Reward
                    // objects, so only the field number decides which one a payload lands in;
                    // swapping the case numbers would swap the two rewards without any error.
                    global::dystopia.protocol.reward.Reward currentReward = instance.safety_reward;
                    SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                    global::dystopia.protocol.reward.Reward readReward = Read(currentReward, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    global::dystopia.protocol.reward.Reward reward = readReward;
                    if (reward != null) {
                      instance.safety_reward = reward;
                    }
                    continue;
                }
            case 5:
                {
                    if (instance == null) {
                      global::dystopia.protocol.stage.RInstantCompleteStage created = new global::dystopia.protocol.stage.RInstantCompleteStage();
                      ProtoBuf.ProtoReader.NoteObject(created, source);
                      instance = created;
                    }
                    // Merges into the existing clear_reward the same way; it is never combined
                    // with safety_reward.
                    global::dystopia.protocol.reward.Reward currentReward = instance.clear_reward;
                    SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                    global::dystopia.protocol.reward.Reward readReward = Read(currentReward, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    global::dystopia.protocol.reward.Reward reward = readReward;
                    if (reward != null) {
                      instance.clear_reward = reward;
                    }
                    continue;
                }
            case 6:
                {
                    if (instance == null) {
                      global::dystopia.protocol.stage.RInstantCompleteStage created = new global::dystopia.protocol.stage.RInstantCompleteStage();
                      ProtoBuf.ProtoReader.NoteObject(created, source);
                      instance = created;
                    }
                    // int32 is a varint on the wire. A negative value takes ten bytes and still
                    // reads back into an int. A repeated field 6 overwrites, so only the last
                    // drop_gold is kept.
                    int dropGold = source.ReadInt32();
                    instance.drop_gold = dropGold;
                    continue;
                }
            case 7:
                {
                    if (instance == null) {
                      global::dystopia.protocol.stage.RInstantCompleteStage created = new global::dystopia.protocol.stage.RInstantCompleteStage();
                      ProtoBuf.ProtoReader.NoteObject(created, source);
                      instance = created;
                    }
                    List<global::dystopia.protocol.reward.Reward> rewards = instance.drop_item_reward;
                    if (rewards == null) {
                      rewards = new List<global::dystopia.protocol.reward.Reward>();
                    }
                    // The field number is captured so the loop goes on only while the next header
                    // carries the same number. TryReadFieldHeader leaves any other header unread,
                    // and the outer loop then picks it up.
                    int repeatedField = source.FieldNumber;
                    // Every entry is appended and earlier items stay, so reading into a reused
                    // instance adds to drop_item_reward instead of replacing it. Each entry is
                    // read into a fresh Reward because default is passed, never merged with an
                    // earlier entry. Field 7 entries separated by other fields come back into this
                    // case and keep appending in wire order.
                    do {
                      List<global::dystopia.protocol.reward.Reward> target = rewards;
                      SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                      global::dystopia.protocol.reward.Reward readReward = Read(default(global::dystopia.protocol.reward.Reward), source);
                      ProtoBuf.ProtoReader.EndSubItem(token, source);
                      global::dystopia.protocol.reward.Reward item = readReward;
                      // Items are added in the order they appear on the wire, with no check on
                      // their content and no removal of duplicates.
                      target.Add(item);
                    } while (source.TryReadFieldHeader(repeatedField));
                    continue;
                }
            case 8:
                {
                    if (instance == null) {
                      global::dystopia.protocol.stage.RInstantCompleteStage created = new global::dystopia.protocol.stage.RInstantCompleteStage();
                      ProtoBuf.ProtoReader.NoteObject(created, source);
                      instance = created;
                    }
                    List<global::dystopia.protocol.quest.Quest> quests = instance.quests;
                    if (quests == null) {
                      quests = new List<global::dystopia.protocol.quest.Quest>();
                    }
                    // Same pattern for quests: the loop stays on field 8 and hands any other
                    // header back to the outer loop.
                    int repeatedField = source.FieldNumber;
                    // Quests are kept in arrival order. Two entries for the same quest are both
                    // added, and each one is read as a new Quest, not merged into an earlier one.
                    do {
                      List<global::dystopia.protocol.quest.Quest> target = quests;
                      SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                      global::dystopia.protocol.quest.Quest readQuest = Read(default(global::dystopia.protocol.quest.Quest), source);
                      ProtoBuf.ProtoReader.EndSubItem(token, source);
                      global::dystopia.protocol.quest.Quest item = readQuest;
                      target.Add(item);
                    } while (source.TryReadFieldHeader(repeatedField));
                    continue;
                }
            case 9:
                {
                    if (instance == null) {
                      global::dystopia.protocol.stage.RInstantCompleteStage created = new global::dystopia.protocol.stage.RInstantCompleteStage();
                      ProtoBuf.ProtoReader.NoteObject(created, source);
                      instance = created;
                    }
                    // kill_monster_count is overwritten by each field 9 read. Zero and negative
                    // values are stored as sent, since no range is checked here.
                    int killMonsterCount = source.ReadInt32();
                    instance.kill_monster_count = killMonsterCount;
                    continue;
                }
            case 10:
                {
                    if (instance == null) {
                      global::dystopia.protocol.stage.RInstantCompleteStage created = new global::dystopia.protocol.stage.RInstantCompleteStage();
                      ProtoBuf.ProtoReader.NoteObject(created, source);
                      instance = created;
                    }
                    // safety_time (field 10) and safety_rtime (field 11) are two separate ints. No
                    // unit or range is checked here, and each is simply overwritten by the last
                    // value read.
                    int safetyTime = source.ReadInt32();
                    instance.safety_time = safetyTime;
                    continue;
                }
            case 11:
                {
                    if (instance == null) {
                      global::dystopia.protocol.stage.RInstantCompleteStage created = new global::dystopia.protocol.stage.RInstantCompleteStage();
                      ProtoBuf.ProtoReader.NoteObject(created, source);
                      instance = created;
                    }
                    // Kept apart from safety_time; only the field number separates the two, so
                    // their case numbers must not be swapped.
                    int safetyRtime = source.ReadInt32();
                    instance.safety_rtime = safetyRtime;
                    continue;
                }
            default:
                {
                    if (instance == null) {
                      global::dystopia.protocol.stage.RInstantCompleteStage created = new global::dystopia.protocol.stage.RInstantCompleteStage();
                      ProtoBuf.ProtoReader.NoteObject(created, source);
                      instance = created;
                    }
                    // Any field number not handled above is copied raw into the instance's
                    // extension data instead of being dropped. This lets a reply carrying newer
                    // fields still read, and keeps those bytes with the object. The instance must
                    // exist before the data can be attached, which is why it is created first here
                    // too.
                    source.AppendExtensionData(instance);
                    continue;
                }
        }
      }
      // A zero-length message never enters the loop. Creating the object here means callers still
      // get an instance with every field at its default instead of null.
      if (instance == null) {
        global::dystopia.protocol.stage.RInstantCompleteStage created = new global::dystopia.protocol.stage.RInstantCompleteStage();
        ProtoBuf.ProtoReader.NoteObject(created, source);
        instance = created;
      }
      return instance;
    }
  }
}
