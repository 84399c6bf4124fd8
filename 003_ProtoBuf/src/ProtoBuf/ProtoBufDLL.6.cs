using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

namespace ProtoBuf {
  public sealed partial class ProtoBufDLL : TypeModel {
    /// <summary>
    /// Reads one RDuelRank message from the current position until ReadFieldHeader returns 0, which
    /// marks the end of the message or of the enclosing sub-item. The caller may pass an existing
    /// instance to merge into, or null. The result is never null: an empty message still yields a
    /// new RDuelRank with default values.
    /// </summary>
    private static dystopia.protocol.rank.RDuelRank Read(dystopia.protocol.rank.RDuelRank instance, ProtoReader source) {
      // Holds the decoded result code. It only reaches instance.result when field 1 is present, so
      // a message without field 1 leaves that member at whatever the constructor gave it.
      dystopia.protocol.packetresult.PACKETRESULT result = new dystopia.protocol.packetresult.PACKETRESULT();

      int fieldNumber;
      // fieldNumber is also reused below as a scratch variable for decoded values. Every branch
      // ends in continue, which reads a fresh header, so overwriting it inside a branch does not
      // affect which field the loop sees next.
      while ((fieldNumber = source.ReadFieldHeader()) > 0) {
        if (fieldNumber == 1 /* result */) {
          // The instance is created lazily, on the first field actually read. Each field branch
          // repeats this check because any field may arrive first.
          if (instance == null) {
            instance = new dystopia.protocol.rank.RDuelRank();
            // Registers the new object with the reader right after it is created, before any
            // nested reads, so reference tracking can resolve it while its fields are still being
            // filled.
            ProtoReader.NoteObject(instance, source);
          }
          // The wire value is a plain int32 that the switch maps to enum members one by one. The
          // codes are sparse and not contiguous, so a value can only be decoded if it has its own
          // case.
          fieldNumber = source.ReadInt32();
          switch (fieldNumber) {
            case 0:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_NONE;
              break;
            case -1:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_SUCCESS;
              break;
            case -2:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CONGESTION;
              break;
            case -3:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_DB_ERROR;
              break;
            case -10:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_INVALID_PACKET;
              break;
            case -11:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_UNLOGINED;
              break;
            case -12:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_NOT_FOUND_CHARACTER;
              break;
            case -13:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_NOT_MATCH_PASSWORD;
              break;
            case -14:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_NOT_MATCH_UID;
              break;
            case -15:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_NOT_MATCH_TOKEN;
              break;
            case -16:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_EXPIRED_TOKEN;
              break;
            case -17:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_LOCKED_CLIENT_VERSION;
              break;
            case -18:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_DUPLICATED_LOGIN;
              break;
            case -19:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_TRANSFER_WORLD;
              break;
            case -20:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_EXPIRED_TRANSFER_TICKET;
              break;
            case -21:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_INVALID_TRANSFER_TICKET;
              break;
            case -22:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_WRONG_TOKEN_REQUEST;
              break;
            case -23:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_WRONG_TOKEN_KIND;
              break;
            case -24:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_NOT_MATCH_TOKEN_PUID;
              break;
            case -25:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ETC_GAME_EVENT;
              break;
            case -26:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_NOT_EXCLUDED_ROUTER;
              break;
            case -27:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_TOO_MANY_REQUEST_WEB_SERVER;
              break;
            case -28:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_DEVICE_CLOCK_ERROR;
              break;
            case -29:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_DB_PROCEDURE_ERROR;
              break;
            case -30:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_INVALID_NICKNAME;
              break;
            case -31:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_DISABLED_CHANGE_NICKNAME;
              break;
            case -32:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_VIOLATION_WORD;
              break;
            case -33:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ALREADY_USED_NICKNAME;
              break;
            case -34:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_NOT_ALLOW_NICK_WORD;
              break;
            case -35:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_INVALID_PASSWORD_CHAR;
              break;
            case -36:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_INVALID_PASSWORD_ARGV;
              break;
            case -37:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_NOT_MATCH_PASSWORD2;
              break;
            case -38:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_NOT_MATCH_OLD_PASSWORD;
              break;
            case -100:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ALREADY_EXISTS_FRIEND;
              break;
            case -101:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_EXPIRED_REQUEST_TIME;
              break;
            case -200:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_NOT_EXIST_ROOM;
              break;
            case -201:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_FULL_ROOM_USER;
              break;
            case -300:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_NOT_EXIST_ITEM;
              break;
            case -301:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ALREADY_EQUIP_ITEM;
              break;
            case -302:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_NOT_EQUIP_ITEM;
              break;
            case -303:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_INVALID_EQUIP_LOCATION;
              break;
            case -304:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_EXCEEDED_CURRENCY;
              break;
            case -305:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_EXCEEDED_ITEM_QUANTITY;
              break;
            case -400:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_NOT_EXIST_GRID;
              break;
            case -401:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ALREADY_USED_GRID;
              break;
            case -402:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_BAD_MISSION_REQUEST;
              break;
            case 500:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_DUPLICATED_RSVP;
              break;
            case -501:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_DISABLED_RSVP;
              break;
            case -502:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_DISABLED_RSVP_BEFORE;
              break;
            case -503:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_DISABLED_RSVP_AFTER;
              break;
            case -504:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_FULL_RSVP;
              break;
            case -505:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_REQUIRED_FINISH_TUTORIAL;
              break;
            case -506:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_INVALID_RESERVATION_SERIAL;
              break;
            case -507:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_PROGRESS_RESERVATION;
              break;
            case -600:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_DB_LOCKED;
              break;
            case -700:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_NOT_IN_TIME_BTN_CS;
              break;
            case -800:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_NOT_AVAILABLE_CS_BTN;
              break;
            case -801:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_INVALID_CS_CLIENT_KEY;
              break;
            case -802:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_NOT_EXISTS_CS_INQUIRY;
              break;
            case -803:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_BUTTON_CLICKED;
              break;
            case -804:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_TEMPFILE_DELETED;
              break;
            case -900:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_NOT_READY_UPLOD;
              break;
            case -901:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_DELETED_REPLAY;
              break;
            case -902:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_NOT_MATCH_MD5;
              break;
            case -903:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_TOO_LARGE_UPLOD_SIZE;
              break;
            case -1000:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_NOT_EXISTS_DATA;
              break;
            case -1010:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_DISABLED_SCENARIO;
              break;
            case -1011:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_NOT_MATCH_SCENARIO_TYPE;
              break;
            case -1110:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_EXCEEDED_LEVEL;
              break;
            case -1111:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_EXCEEDED_BEYOND;
              break;
            case -1112:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_EXCEEDED_ENCHANT;
              break;
            case -1113:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_EXCEEDED_SKILL_POINT;
              break;
            case -1120:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ADVENT_CARD_LOCKED;
              break;
            case -1130:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_IS_NOT_DECK_CARD;
              break;
            case -1140:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_EXCEEDED_MEDAL;
              break;
            case -1141:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_NOT_EXIST_MEDAL;
              break;
            case -1150:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_FIRSTSTRIKE_INVALID_TIME;
              break;
            case -1160:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_DUEL_INVALID_LEVEL;
              break;
            case -1161:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_DUEL_INVALID_TIME;
              break;
            case -1162:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_DUEL_INVALID_MATCHING;
              break;
            case -1170:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_SHOWDOWN_INVALID_TIME;
              break;
            case -1171:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_SHOWDOWN_NONE_CANDIDATES;
              break;
            case -1172:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_SHOWDOWN_INVALID_RANK;
              break;
            case -1173:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_SHOWDOWN_INVALID_CELL;
              break;
            case -1174:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_SHOWDOWN_INVALID_STATE;
              break;
            case -1175:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_SHOWDOWN_ALREADY_READY_REQUEST;
              break;
            case -1176:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_SHOWDOWN_ALREADY_SELECTED_GRADE;
              break;
            case -1180:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_DERBY_INVALID_TIME;
              break;
            case -1181:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_DERBY_NOT_CHANGEABLE;
              break;
            case -1190:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_PATROL_INVALID_TIME;
              break;
            case -1191:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_PATROL_INVALID_WORLD;
              break;
            case -1200:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ADVENT_INVALID_TIME;
              break;
            case -1201:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ADVENT_NOT_FOUND_CARD;
              break;
            case -1300:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_INVALID_POINT;
              break;
            case -1301:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_NOT_EXISTS_PLAYING;
              break;
            case -1302:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ALREADY_USED_PLAYING;
              break;
            case -1303:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_NEED_TRANFER_PLAYING;
              break;
            case -1400:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_DB_ERR_ADD_FRIEND;
              break;
            case -1401:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_DB_ERR_DEL_FRIEND;
              break;
            case -1402:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_DB_ERR_DEL_FRIEND_RQST;
              break;
            case -1500:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_DB_ERR_ADD_ITEM;
              break;
            case -1600:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_DB_ERR_ADD_ROOM_INVT;
              break;
            case -1700:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_DB_ERR_MET_MISSION_COND;
              break;
            case -1701:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_UNSATISFY_MISSION_COND;
              break;
            case -1702:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_DB_ERR_CANCEL_MISSION;
              break;
            case -1800:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_DB_ERR_FINISH_REF;
              break;
            case -1900:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ERROR_PENALTY;
              break;
            case -1901:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_DB_ERR_REWARD;
              break;
            case -1902:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_NOT_EXISTS_REWARD;
              break;
            case -2000:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_COUPON_NOT_FOUND_CODE;
              break;
            case -2001:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_COUPON_NOT_ALLOWED_CODE;
              break;
            case -2100:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_TUTORIAL_IS_ALREADY_SKIPPED;
              break;
            case -2200:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_DB_ERR_SET_MASTERABILITY;
              break;
            case -2300:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ERROR_BITCOIN_ITEMLIST;
              break;
            case -2400:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_NOT_FOUND_MARBLE_CELL_CHANCE;
              break;
            case -2500:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CONSIGN_SALE_TAX;
              break;
            case -2501:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CONSIGN_SALE_NOT_EXPIRED;
              break;
            case -2502:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CONSIGN_SALE_INVALID_STATE;
              break;
            case -2503:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CONSIGN_SALE_EXCEEDED_AMOUNT;
              break;
            case -2504:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CONSIGN_SALE_EXCEEDED_PURCHASED;
              break;
            case -2505:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CONSIGN_SALE_REJECTED_PURCHASED;
              break;
            case -2506:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CONSIGN_SALE_DB_PROCEDURE;
              break;
            case -2600:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_TIME_RIGHT_CS_TO_DRAIN_TUTO;
              break;
            case -2700:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_EXCL_BLOCK;
              break;
            case -2701:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CHECK_ILLUSION_SHOP_BLOCK;
              break;
            case -2072:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_DB_PRODUCT_PARAM_ERR;
              break;
            case -2073:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_DB_PRODUCT_INSERT_ERR;
              break;
            case -2074:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_DB_PRODUCT_BUY_ERR;
              break;
            case -2800:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ILLEGAL_MARKER;
              break;
            case -2900:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ILLEGAL_CARD_GET_SKILL;
              break;
            case -2901:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ILLEGAL_CARD_LOADOUT_SLOT;
              break;
            case -2902:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ILLEGAL_CARD_SKILL_POINT;
              break;
            case -2903:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ILLEGAL_CARD_LEVEL;
              break;
            case -2904:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ILLEGAL_CARD_KIND;
              break;
            case -2905:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ILLEGAL_CARD_TOTAL_POINT;
              break;
            case -2906:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ILLEGAL_CARD_SKILL_DUPLICATED;
              break;
            case -2907:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ILLEGAL_MAIN_DECK_NOT_ALLOW_SKILL;
              break;
            case -2908:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ILLEGAL_SUB_DECK_NOT_ALLOW_SKILL;
              break;
            case -2909:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ILLEGAL_SUB_DECK_CARD_KIND_NOT_POSSIBLE;
              break;
            case -2910:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ILLEGAL_DECK_CARD_SKILL_POINT_OVER_RANK;
              break;
            case -2911:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ILLEGAL_SUB_CARD_MSM_DUPLICATED;
              break;
            case -2912:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ILLEGAL_DECK_SET_POSSIBLE_LEVEL;
              break;
            case -2913:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ILLEGAL_DECK_SET_OVER_ACTIVE_CARD_LEVEL;
              break;
            case -2914:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_NOT_FOUND_JOKER_CARDMASTER;
              break;
            case -2915:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_MULTI_SELECTED_JOKER_CARD;
              break;
            case -3000:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_SET_ALIVE_PROC_ALREADY_USED;
              break;
            case -3001:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ALIVE_ALREADY_USED;
              break;
            case -3002:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_EXIT_ALIVE_NOT_EXIST;
              break;
            case -3003:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_EXIRED_GAME_SESSION;
              break;
            case -3004:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_INVALID_GAMEVER;
              break;
            case -3005:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_DB_ERR;
              break;
            case -3006:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_INVALID_EXIT_ALIVE_USED_PARTY_GUID;
              break;
            case -3007:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_DUP_CDKEY;
              break;
            case -3008:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_DB_ERR_ID_MISMATCH_CDKEY;
              break;
            case -3009:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_INVALID_GOLD;
              break;
            case -3100:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_DB_EXC_RSVP_NOT_OPEN;
              break;
            case -3101:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_DB_EXC_RSVP_CLOSED;
              break;
            case -3102:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_DB_EXC_INVALID_RESERVATION_SERIAL;
              break;
            case -3200:
              result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_DB_EXC_E_PROC_NOT_SUPPORT_COUPONCODE;
              break;
            // Any int32 without a case throws. instance.result is then never assigned for that
            // message.
            default:
              source.ThrowEnumException(typeof(dystopia.protocol.packetresult.PACKETRESULT), fieldNumber);
              break;
          }
          // When field 1 appears more than once, this assignment runs each time, so the last value
          // read wins.
          instance.result = result;
          continue;
        }
        if (fieldNumber == 2 /* all_rank */) {
          if (instance == null) {
            instance = new dystopia.protocol.rank.RDuelRank();
            ProtoReader.NoteObject(instance, source);
          }
          // A non-null list already on the instance is appended to rather than replaced. This
          // keeps merge semantics when decoding into an existing object.
          List<dystopia.protocol.rank.DuelRanker> list = instance.all_rank;
          if (list == null) {
            list = new List<dystopia.protocol.rank.DuelRanker>();
          }
          // Captures the current field number so the loop below keeps reading only entries with
          // this same number.
          fieldNumber = source.FieldNumber;
          // Consecutive all_rank entries are consumed in one pass. TryReadFieldHeader takes the
          // next header only if it matches fieldNumber; otherwise it leaves the header for the
          // outer while to dispatch.
          do {
            List<dystopia.protocol.rank.DuelRanker> localList = list;
            // Each element is length-prefixed. StartSubItem and EndSubItem bound the nested read
            // to that length, so a nested read cannot run into the following fields.
            SubItemToken tk = ProtoReader.StartSubItem(source);
            // Passing null makes every list element a new DuelRanker rather than a merge into a
            // previous one.
            dystopia.protocol.rank.DuelRanker localInstance = Read((dystopia.protocol.rank.DuelRanker)null, source);
            ProtoReader.EndSubItem(tk, source);
            localList.Add(localInstance);
          } while (source.TryReadFieldHeader(fieldNumber));
          continue;
        }
        if (fieldNumber == 3 /* friend_rank */) {
          if (instance == null) {
            instance = new dystopia.protocol.rank.RDuelRank();
            ProtoReader.NoteObject(instance, source);
          }
          List<dystopia.protocol.rank.DuelRanker> list = instance.friend_rank;
          if (list == null) {
            list = new List<dystopia.protocol.rank.DuelRanker>();
          }
          // Same run-reading rule as for all_rank: adjacent friend_rank entries are read in one
          // loop, and the first non-matching header goes back to the outer loop.
          fieldNumber = source.FieldNumber;
          do {
            List<dystopia.protocol.rank.DuelRanker> localList = list;
            SubItemToken tk = ProtoReader.StartSubItem(source);
            dystopia.protocol.rank.DuelRanker localInstance = Read((dystopia.protocol.rank.DuelRanker)null, source);
            ProtoReader.EndSubItem(tk, source);
            localList.Add(localInstance);
          } while (source.TryReadFieldHeader(fieldNumber));
          continue;
        }
        if (fieldNumber == 4 /* my_rank */) {
          if (instance == null) {
            instance = new dystopia.protocol.rank.RDuelRank();
            ProtoReader.NoteObject(instance, source);
          }
          // The existing my_rank is passed in, so a repeated field 4 merges into the same object
          // instead of replacing it, as protobuf requires for singular message fields.
          dystopia.protocol.rank.DuelRanker value = instance.my_rank;
          SubItemToken tk = ProtoReader.StartSubItem(source);
          dystopia.protocol.rank.DuelRanker localInstance = Read(value, source);
          ProtoReader.EndSubItem(tk, source);
          value = localInstance;
          // A null result never overwrites the member, so an earlier value is only replaced by a
          // real object.
          if (value != null) {
            instance.my_rank = value;
          }
          continue;
        }
        if (fieldNumber == 5 /* renewal_time */) {
          if (instance == null) {
            instance = new dystopia.protocol.rank.RDuelRank();
            ProtoReader.NoteObject(instance, source);
          }
          // renewal_time is read as a signed int32 varint and stored as is, with no range check.
          fieldNumber = source.ReadInt32();
          instance.renewal_time = fieldNumber;
          continue;
        }
        if (fieldNumber == 6 /* last_page */) {
          if (instance == null) {
            instance = new dystopia.protocol.rank.RDuelRank();
            ProtoReader.NoteObject(instance, source);
          }
          // last_page is likewise stored exactly as read. Zero or negative values pass through
          // unchanged.
          fieldNumber = source.ReadInt32();
          instance.last_page = fieldNumber;
          continue;
        }
        if (fieldNumber == 7 /* basis_reward */) {
          if (instance == null) {
            instance = new dystopia.protocol.rank.RDuelRank();
            ProtoReader.NoteObject(instance, source);
          }
          // basis_reward follows the same merge rule as my_rank: any existing Reward is the target
          // of the nested read.
          dystopia.protocol.reward.Reward value = instance.basis_reward;
          SubItemToken tk = ProtoReader.StartSubItem(source);
          dystopia.protocol.reward.Reward localInstance = Read(value, source);
          ProtoReader.EndSubItem(tk, source);
          value = localInstance;
          if (value != null) {
            instance.basis_reward = value;
          }
          continue;
        }
        if (fieldNumber == 8 /* rank_reward */) {
          if (instance == null) {
            instance = new dystopia.protocol.rank.RDuelRank();
            ProtoReader.NoteObject(instance, source);
          }
          // rank_reward merges into an existing Reward the same way basis_reward does.
          dystopia.protocol.reward.Reward value = instance.rank_reward;
          SubItemToken tk = ProtoReader.StartSubItem(source);
          dystopia.protocol.reward.Reward localInstance = Read(value, source);
          ProtoReader.EndSubItem(tk, source);
          value = localInstance;
          if (value != null) {
            instance.rank_reward = value;
          }
          continue;
        }
        // Fields with any other number still force the instance into existence, so their data has
        // somewhere to be kept.
        if (instance == null) {
          instance = new dystopia.protocol.rank.RDuelRank();
          ProtoReader.NoteObject(instance, source);
        }
        // Unrecognized fields are stored as extension data instead of being dropped. This lets a
        // later write reproduce fields this code does not know about.
        source.AppendExtensionData(instance);
      }
      // Reached when the message holds no fields at all, which keeps the rule that the return
      // value is never null.
      if (instance == null) {
        instance = new dystopia.protocol.rank.RDuelRank();
        ProtoReader.NoteObject(instance, source);
      }
      return instance;
    }
  }
}
