using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using ProtoBuf.Serializers;
using dystopia.protocol;
public sealed partial class ProtoBufDLL : TypeModel {
  /// <summary>
  /// Merges one REnterChallengeStage message from source into instance, which may be null. The
  /// object is created lazily on the first field, so the same creation block repeats in every case.
  /// Fields may arrive in any order, and a repeated field appends or overwrites rather than
  /// resetting the message.
  /// </summary>
  private static dystopia.protocol.stage.REnterChallengeStage Read(dystopia.protocol.stage.REnterChallengeStage instance,ProtoBuf.ProtoReader source) {
    int field;
    dystopia.protocol.packetresult.PACKETRESULT val;
    // ReadFieldHeader returns 0 at the end of the message or sub-item, which is what ends this
    // loop. Positive values are protobuf field numbers.
    while ((field = source.ReadFieldHeader()) > 0)
    {
      switch (field)
      {
      case 1:
      {
        if (instance == null)
        {
          dystopia.protocol.stage.REnterChallengeStage created = new dystopia.protocol.stage.REnterChallengeStage();
          // NoteObject registers the new object with the reader before any child is read, so
          // reference tracking can resolve it. Creation must happen before the field's value is
          // consumed.
          ProtoReader.NoteObject(created, source);
          instance = created;
        }
        // The result travels as a plain varint int32. Negative codes are encoded as ten-byte
        // varints on the wire, but ReadInt32 gives back the signed value, for example -1130.
        int rawResult = source.ReadInt32();
        // Every accepted wire value is listed explicitly rather than cast, so a number with no
        // case here is rejected instead of silently becoming an undefined enum value. Adding a new
        // result code means adding a case here as well as to the enum.
        switch (rawResult)
        {
        case 0:
          val = dystopia.protocol.packetresult.PACKETRESULT.SUCCESS;
          break;
        case -1:
          val = dystopia.protocol.packetresult.PACKETRESULT.BAD_REQUEST;
          break;
        case -2:
          val = dystopia.protocol.packetresult.PACKETRESULT.AUTH_FAIL;
          break;
        case -3:
          val = dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN;
          break;
        case -10:
          val = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_REGISTERED;
          break;
        case -11:
          val = dystopia.protocol.packetresult.PACKETRESULT.PASSWORD_MISMATCH;
          break;
        case -12:
          val = dystopia.protocol.packetresult.PACKETRESULT.NOT_RESISTERED;
          break;
        case -13:
          val = dystopia.protocol.packetresult.PACKETRESULT.COUPON_NOT_FOUND_OR_ALREADY_USED;
          break;
        case -14:
          val = dystopia.protocol.packetresult.PACKETRESULT.COUPON_ALREADY_USED_BY_OTHER;
          break;
        case -15:
          val = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_USED_SERIAL_CODE;
          break;
        case -16:
          val = dystopia.protocol.packetresult.PACKETRESULT.RECEIVE_NUMERIC_ZERO_WAS_NOT_ALONE;
          break;
        case -17:
          val = dystopia.protocol.packetresult.PACKETRESULT.NOT_FOUND_DATA;
          break;
        case -18:
          val = dystopia.protocol.packetresult.PACKETRESULT.NO_EXIST_USER;
          break;
        case -19:
          val = dystopia.protocol.packetresult.PACKETRESULT.INVALID_PARAMETER;
          break;
        case -20:
          val = dystopia.protocol.packetresult.PACKETRESULT.FALL_UP_TO_DEFAULT_POINT;
          break;
        case -21:
          val = dystopia.protocol.packetresult.PACKETRESULT.GET_QUEST_ITEM;
          break;
        case -22:
          val = dystopia.protocol.packetresult.PACKETRESULT.INVALID_NICKNAME_STRING;
          break;
        case -23:
          val = dystopia.protocol.packetresult.PACKETRESULT.MIN_DAMAGE_SMALLER_THAN_MAX_DAMAGE;
          break;
        case -24:
          val = dystopia.protocol.packetresult.PACKETRESULT.WRONG_BLACKJACK_ACTION_CALLED;
          break;
        case -25:
          val = dystopia.protocol.packetresult.PACKETRESULT.WRONG_BLACKJACK_RESULT_CALLED;
          break;
        case -26:
          val = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_USED_TICKET;
          break;
        case -27:
          val = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_GIVEUP_TICKET;
          break;
        case -28:
          val = dystopia.protocol.packetresult.PACKETRESULT.TICKET_NOT_RECEIVED;
          break;
        case -29:
          val = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_DROPPED_ROADSIDE_ITEM;
          break;
        case -30:
          val = dystopia.protocol.packetresult.PACKETRESULT.wallet_not_enough_point;
          break;
        case -31:
          val = dystopia.protocol.packetresult.PACKETRESULT.can_not_use_blackjack;
          break;
        case -32:
          val = dystopia.protocol.packetresult.PACKETRESULT.resource_decode_failed;
          break;
        case -33:
          val = dystopia.protocol.packetresult.PACKETRESULT.blackjack_maybe_over;
          break;
        case -34:
          val = dystopia.protocol.packetresult.PACKETRESULT.blackjack_alreay_double;
          break;
        case -35:
          val = dystopia.protocol.packetresult.PACKETRESULT.blackjack_dealer_not_seventeen;
          break;
        case -36:
          val = dystopia.protocol.packetresult.PACKETRESULT.blackjack_not_match_state;
          break;
        case -37:
          val = dystopia.protocol.packetresult.PACKETRESULT.blackjack_last_state_null;
          break;
        case -38:
          val = dystopia.protocol.packetresult.PACKETRESULT.can_not_double;
          break;
        case -100:
          val = dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_INGAME;
          break;
        case -101:
          val = dystopia.protocol.packetresult.PACKETRESULT.PARAM_IS_EMPTY;
          break;
        case -200:
          val = dystopia.protocol.packetresult.PACKETRESULT.INGAME_NOT_FOUND_DATA;
          break;
        case -201:
          val = dystopia.protocol.packetresult.PACKETRESULT.INGAME_NO_EXIST_USER;
          break;
        case -300:
          val = dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_USER;
          break;
        case -301:
          val = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_EXIST_NICKNAME;
          break;
        case -302:
          val = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_REGISTERED_NICKNAME;
          break;
        case -303:
          val = dystopia.protocol.packetresult.PACKETRESULT.INVALID_ASSET_DOWNLOAD_VERSION;
          break;
        case -304:
          val = dystopia.protocol.packetresult.PACKETRESULT.NO_CHALLENGE_INFO;
          break;
        case -305:
          val = dystopia.protocol.packetresult.PACKETRESULT.SAME_ID_EXIST_NO_TRANS_ACCOUNT;
          break;
        case -400:
          val = dystopia.protocol.packetresult.PACKETRESULT.INVALID_LEVEL;
          break;
        case -401:
          val = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_MAX_LEVEL_REACHED;
          break;
        case -402:
          val = dystopia.protocol.packetresult.PACKETRESULT.MAX_LEVEL_NOT_REACHED;
          break;
        case 500:
          val = dystopia.protocol.packetresult.PACKETRESULT.FAIL_BECAUSE_LN_DB_IS_NULL;
          break;
        case -501:
          val = dystopia.protocol.packetresult.PACKETRESULT.FIAL_GET_FROM_DB;
          break;
        case -502:
          val = dystopia.protocol.packetresult.PACKETRESULT.FAIL_REGIST_TRANSACTION;
          break;
        case -503:
          val = dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_CASH;
          break;
        case -504:
          val = dystopia.protocol.packetresult.PACKETRESULT.NOT_NOTFIN_BALANCE;
          break;
        case -505:
          val = dystopia.protocol.packetresult.PACKETRESULT.INVALID_LN_DATE;
          break;
        case -506:
          val = dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_MONEY;
          break;
        case -507:
          val = dystopia.protocol.packetresult.PACKETRESULT.FAIL_GRAND_LN_INTEREST;
          break;
        case -600:
          val = dystopia.protocol.packetresult.PACKETRESULT.NOT_FOUND_TARGET_ITEM;
          break;
        case -700:
          val = dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_BLUEPRINT;
          break;
        case -800:
          val = dystopia.protocol.packetresult.PACKETRESULT.NOT_EXIST_ITEM_FOR_UPGRADE;
          break;
        case -801:
          val = dystopia.protocol.packetresult.PACKETRESULT.EXCEED_UPGRADE_LIMIT_COUNT;
          break;
        case -802:
          val = dystopia.protocol.packetresult.PACKETRESULT.POSSIBLE_UPGRADE_CRIT;
          break;
        case -803:
          val = dystopia.protocol.packetresult.PACKETRESULT.EXCEED_TYPE_BONUS_UPGRADE_LIMIT;
          break;
        case -804:
          val = dystopia.protocol.packetresult.PACKETRESULT.DATABASE_ERROR_ON_ITEM_UPGRADE;
          break;
        case -900:
          val = dystopia.protocol.packetresult.PACKETRESULT.CAN_NOT_ADVANCE_ITEM_RANK;
          break;
        case -901:
          val = dystopia.protocol.packetresult.PACKETRESULT.EXCEED_ADVANCE_COUNT;
          break;
        case -902:
          val = dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_ADVANCE_COUNT_UP_ITEM;
          break;
        case -903:
          val = dystopia.protocol.packetresult.PACKETRESULT.NO_PURE_ITEM_FOUND;
          break;
        case -1000:
          val = dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_COSTUME;
          break;
        case -1010:
          val = dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_COSTUMEITEM;
          break;
        case -1011:
          val = dystopia.protocol.packetresult.PACKETRESULT.EMPTY_COSTUME_DATA;
          break;
        case -1110:
          val = dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_STAGE;
          break;
        case -1111:
          val = dystopia.protocol.packetresult.PACKETRESULT.CAN_NOT_CHANGE_BATTLE_FIELD;
          break;
        case -1112:
          val = dystopia.protocol.packetresult.PACKETRESULT.NO_DEFENCE_MODE;
          break;
        case -1113:
          val = dystopia.protocol.packetresult.PACKETRESULT.INVALID_AD_MONSTER;
          break;
        case -1120:
          val = dystopia.protocol.packetresult.PACKETRESULT.CAN_NOT_ENTER_BOSS_STAGE;
          break;
        case -1130:
          val = dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_CHALLENGE;
          break;
        case -1140:
          val = dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_ACHIVEMENT;
          break;
        case -1141:
          val = dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_MEDAL;
          break;
        case -1150:
          val = dystopia.protocol.packetresult.PACKETRESULT.NOT_FOUND_TARGET_CHARACTER;
          break;
        case -1160:
          val = dystopia.protocol.packetresult.PACKETRESULT.CAN_NOT_USE_SMALL_ENURY_LOW_LEVEL;
          break;
        case -1161:
          val = dystopia.protocol.packetresult.PACKETRESULT.CAN_NOT_USE_ENURY_LOW_LEVEL;
          break;
        case -1162:
          val = dystopia.protocol.packetresult.PACKETRESULT.CAN_NOT_USE_BOSS_ENURY_LOW_LEVEL;
          break;
        case -1170:
          val = dystopia.protocol.packetresult.PACKETRESULT.NOT_EXIST_OTHER_USER;
          break;
        case -1171:
          val = dystopia.protocol.packetresult.PACKETRESULT.CANT_INVITE_MYSELF;
          break;
        case -1172:
          val = dystopia.protocol.packetresult.PACKETRESULT.OTHER_USER_CANCELED;
          break;
        case -1173:
          val = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_EXIST_USER;
          break;
        case -1174:
          val = dystopia.protocol.packetresult.PACKETRESULT.HAVE_NOT_INVITE_PLAYER;
          break;
        case -1175:
          val = dystopia.protocol.packetresult.PACKETRESULT.ARENA_USER_REFUSAL;
          break;
        case -1176:
          val = dystopia.protocol.packetresult.PACKETRESULT.NOT_FOUND_TARGET_FRIEND;
          break;
        case -1180:
          val = dystopia.protocol.packetresult.PACKETRESULT.PVP_UNKNOWN;
          break;
        case -1181:
          val = dystopia.protocol.packetresult.PACKETRESULT.PVP_ALREADY_PLAYED;
          break;
        case -1190:
          val = dystopia.protocol.packetresult.PACKETRESULT.RANK_NOT_FOUND_USER;
          break;
        case -1191:
          val = dystopia.protocol.packetresult.PACKETRESULT.RANK_ACCESS_COUNT_OVER;
          break;
        case -1200:
          val = dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_GUILD;
          break;
        case -1201:
          val = dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_GUILD_FOR_ADD;
          break;
        case -1300:
          val = dystopia.protocol.packetresult.PACKETRESULT.PRIMIUM_EXPIRED;
          break;
        case -1301:
          val = dystopia.protocol.packetresult.PACKETRESULT.NOT_EXIST_LOBBY;
          break;
        case -1302:
          val = dystopia.protocol.packetresult.PACKETRESULT.PLAYING_NOW;
          break;
        case -1303:
          val = dystopia.protocol.packetresult.PACKETRESULT.EXIST_LOBBY_USER;
          break;
        case -1400:
          val = dystopia.protocol.packetresult.PACKETRESULT.ERROR_NO_ENOUGH_MYSTERYBOX;
          break;
        case -1401:
          val = dystopia.protocol.packetresult.PACKETRESULT.ERROR_PICK_UNKNOWN_MYSTERYBOX;
          break;
        case -1402:
          val = dystopia.protocol.packetresult.PACKETRESULT.ERROR_UNABLED_ITEM_KIND;
          break;
        case -1500:
          val = dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_TREASURE;
          break;
        case -1600:
          val = dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_REBEL;
          break;
        case -1700:
          val = dystopia.protocol.packetresult.PACKETRESULT.NO_EXISTED_ATTENDANCE;
          break;
        case -1701:
          val = dystopia.protocol.packetresult.PACKETRESULT.EXIST_ATTENDANCE;
          break;
        case -1702:
          val = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_FINISHED_ATTENDANCE_ITEMID;
          break;
        case -1800:
          val = dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_ITEM;
          break;
        case -1900:
          val = dystopia.protocol.packetresult.PACKETRESULT.DIARY_QUEST_EXIST;
          break;
        case -1901:
          val = dystopia.protocol.packetresult.PACKETRESULT.DIARY_QUEST_NOT_FOUND;
          break;
        case -1902:
          val = dystopia.protocol.packetresult.PACKETRESULT.DIARY_QUEST_YET_NOT_FINISH;
          break;
        case -2000:
          val = dystopia.protocol.packetresult.PACKETRESULT.CHALLANGE_TARGET_EXPOSED;
          break;
        case -2001:
          val = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_CHALANGED_TARGET_STAGE;
          break;
        case -2100:
          val = dystopia.protocol.packetresult.PACKETRESULT.MKT_TRADE_ACCESS_MAX_OVER;
          break;
        case -2200:
          val = dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_COMMING_SOON;
          break;
        case -2300:
          val = dystopia.protocol.packetresult.PACKETRESULT.NOT_EXIST_POSTBOX;
          break;
        case -2400:
          val = dystopia.protocol.packetresult.PACKETRESULT.INCORRECT_DAY_OF_MONTH;
          break;
        case -2500:
          val = dystopia.protocol.packetresult.PACKETRESULT.NOT_EXIST_LOVE_LOVE_TICKET;
          break;
        case -2501:
          val = dystopia.protocol.packetresult.PACKETRESULT.INVALID_INFO_LOVE_LOVE_TICKET;
          break;
        case -2502:
          val = dystopia.protocol.packetresult.PACKETRESULT.EXCEED_USER_LOVE_LOVE_TICKET;
          break;
        case -2503:
          val = dystopia.protocol.packetresult.PACKETRESULT.EXCEED_DAY_LOVE_LOVE_TICKET;
          break;
        case -2504:
          val = dystopia.protocol.packetresult.PACKETRESULT.GIVE_NOT_FRIEND_USER;
          break;
        case -2505:
          val = dystopia.protocol.packetresult.PACKETRESULT.EXIST_ACTIVE_STATE;
          break;
        case -2506:
          val = dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_QUERY_FRIEND_USER;
          break;
        case -2600:
          val = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_GET_EVENT_REWARD;
          break;
        case -2700:
          val = dystopia.protocol.packetresult.PACKETRESULT.FAIL_GET_HELP_BY_LEVEL_ZERO;
          break;
        case -2701:
          val = dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_NOOBYQOOBY_USER;
          break;
        case -2072:
          val = dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_BONUS_UPGRADE;
          break;
        case -2073:
          val = dystopia.protocol.packetresult.PACKETRESULT.LACK_BONUS_HAMMER;
          break;
        case -2074:
          val = dystopia.protocol.packetresult.PACKETRESULT.EXCEED_BONUS_UPGRADE_LIMIT;
          break;
        case -2800:
          val = dystopia.protocol.packetresult.PACKETRESULT.THRESHOLD;
          break;
        case -2900:
          val = dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_SHOP;
          break;
        case -2901:
          val = dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_PRODUCT;
          break;
        case -2902:
          val = dystopia.protocol.packetresult.PACKETRESULT.PAY_USER_ONLY;
          break;
        case -2903:
          val = dystopia.protocol.packetresult.PACKETRESULT.DUPLICATED_PURCHASE;
          break;
        case -2904:
          val = dystopia.protocol.packetresult.PACKETRESULT.NO_NORMALL_PURCHASE;
          break;
        case -2905:
          val = dystopia.protocol.packetresult.PACKETRESULT.NO_INFINITY_PRODUCT;
          break;
        case -2906:
          val = dystopia.protocol.packetresult.PACKETRESULT.NO_ALBUM_PRODUCT;
          break;
        case -2907:
          val = dystopia.protocol.packetresult.PACKETRESULT.LIMITED_SELL;
          break;
        case -2908:
          val = dystopia.protocol.packetresult.PACKETRESULT.REMAIN_DAY_ADDED_SELL;
          break;
        case -2909:
          val = dystopia.protocol.packetresult.PACKETRESULT.COUPON_NOT_CHECKED;
          break;
        case -2910:
          val = dystopia.protocol.packetresult.PACKETRESULT.COUPON_ALREADY_CHECKED;
          break;
        case -2911:
          val = dystopia.protocol.packetresult.PACKETRESULT.NO_COUPONS;
          break;
        case -2912:
          val = dystopia.protocol.packetresult.PACKETRESULT.CANT_BUY_ANYMORE;
          break;
        case -2913:
          val = dystopia.protocol.packetresult.PACKETRESULT.TOO_MANY_PRODUCT_REQUEST;
          break;
        case -2914:
          // For these two codes the raw number is cast straight to the enum, so the stored value
          // equals the wire value.
          val = (dystopia.protocol.packetresult.PACKETRESULT)rawResult;
          break;
        case -2915:
          val = (dystopia.protocol.packetresult.PACKETRESULT)rawResult;
          break;
        case -3000:
          val = dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_ENEMY;
          break;
        case -3001:
          val = dystopia.protocol.packetresult.PACKETRESULT.NOT_QUALIFIED_ENEMIES;
          break;
        case -3002:
          val = dystopia.protocol.packetresult.PACKETRESULT.CONTROLLED_ENEMY;
          break;
        case -3003:
          val = dystopia.protocol.packetresult.PACKETRESULT.INVALID_ENEMY_SERIAL_ID;
          break;
        case -3004:
          val = dystopia.protocol.packetresult.PACKETRESULT.INVALID_ENEMY_KILL_CNT;
          break;
        case -3005:
          val = dystopia.protocol.packetresult.PACKETRESULT.INVALID_ENEMY_GOLD;
          break;
        case -3006:
          val = dystopia.protocol.packetresult.PACKETRESULT.INVALID_RUBY;
          break;
        case -3007:
          val = dystopia.protocol.packetresult.PACKETRESULT.INVALID_KINGHUNT_KILL_CNT;
          break;
        case -3008:
          val = dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_ENEMY_STAGE;
          break;
        case -3009:
          val = dystopia.protocol.packetresult.PACKETRESULT.INVALID_ENEMY_KEY;
          break;
        case -3100:
          val = dystopia.protocol.packetresult.PACKETRESULT.THIS_REVERSAL_IS_NOT_SAVED;
          break;
        case -3101:
          val = dystopia.protocol.packetresult.PACKETRESULT.NOT_FULL_PRESET;
          break;
        case -3102:
          val = dystopia.protocol.packetresult.PACKETRESULT.SAVE_WAS_ALREADY_DONE;
          break;
        case -3200:
          val = dystopia.protocol.packetresult.PACKETRESULT.DUPLICATE_REGISTER_SAVE_EP_SKILL_ERROR;
          break;
        default:
          // An unknown result code makes the reader throw. The assignment after it only satisfies
          // definite assignment of val and is not reached when the throw happens.
          source.ThrowEnumException(typeof(dystopia.protocol.packetresult.PACKETRESULT), rawResult);
          val = dystopia.protocol.packetresult.PACKETRESULT.SUCCESS;
          break;
        }
        // If field 1 repeats, the last value read wins.
        instance.result = val;
        break;
      }
      case 2:
      {
        if (instance == null)
        {
          dystopia.protocol.stage.REnterChallengeStage created = new dystopia.protocol.stage.REnterChallengeStage();
          ProtoReader.NoteObject(created, source);
          instance = created;
        }
        SubItemToken token;
        // The current wallet, which may be null, is handed to the nested reader so that a repeated
        // field 2 merges into the same object rather than replacing it.
        dystopia.protocol.constant.Wallet wallet = instance.wallet;
        // StartSubItem limits reading to the length-prefixed wallet bytes. EndSubItem must be
        // paired with it so the outer reader resumes exactly after the sub-message.
        token = ProtoReader.StartSubItem(source);
        wallet = ProtoBufDLL.Read(wallet, source);
        ProtoReader.EndSubItem(token, source);
        // The wallet is only replaced when the nested read yields an object, so an existing wallet
        // is never cleared here.
        if (wallet != null)
        {
          instance.wallet = wallet;
        }
        break;
      }
      case 3:
      {
        if (instance == null)
        {
          dystopia.protocol.stage.REnterChallengeStage created = new dystopia.protocol.stage.REnterChallengeStage();
          ProtoReader.NoteObject(created, source);
          instance = created;
        }
        // New values are appended to whatever list the instance already holds. Nothing here clears
        // it first.
        List<int> presets = instance.presets;
        if (presets == null)
        {
          presets = new List<int>();
        }
        // Field 3 accepts both encodings of repeated int32. With a varint wire type the values
        // arrive one per field header. With a length-delimited wire type they arrive packed in a
        // single block.
        if (source.WireType != WireType.String)
        {
          // Consecutive entries carrying the same field number are consumed in one pass.
          // TryReadFieldHeader only advances when the next header matches this field, so a
          // different field is left for the outer loop.
          field = source.FieldNumber;
          do
          {
            presets.Add(source.ReadInt32());
          }
          while (source.TryReadFieldHeader(field));
        }
        else
        {
          SubItemToken token;
          token = ProtoReader.StartSubItem(source);
          // Inside the packed block, varints are read until the sub-item's length is used up. For
          // example, bytes 03 01 02 03 decode to the values 1, 2 and 3.
          while (ProtoReader.HasSubValue(WireType.Variant, source))
          {
            presets.Add(source.ReadInt32());
          }
          ProtoReader.EndSubItem(token, source);
        }
        break;
      }
      case 4:
      {
        if (instance == null)
        {
          dystopia.protocol.stage.REnterChallengeStage created = new dystopia.protocol.stage.REnterChallengeStage();
          ProtoReader.NoteObject(created, source);
          instance = created;
        }
        List<dystopia.protocol.stage.EnemyDropGold> enemyDropGolds = instance.enemyDropGolds;
        if (enemyDropGolds == null)
        {
          enemyDropGolds = new List<dystopia.protocol.stage.EnemyDropGold>();
        }
        // Each gold entry is its own length-delimited sub-message. Runs of consecutive field-4
        // headers are read here without going back to the outer switch.
        field = source.FieldNumber;
        do
        {
          List<dystopia.protocol.stage.EnemyDropGold> list = enemyDropGolds;
          SubItemToken token = ProtoReader.StartSubItem(source);
          // Null is passed so that every entry becomes a fresh object instead of merging into the
          // previous one.
          dystopia.protocol.stage.EnemyDropGold value = ProtoBufDLL.Read((dystopia.protocol.stage.EnemyDropGold)null, source);
          ProtoReader.EndSubItem(token, source);
          // Entries are appended in wire order, and duplicates are kept as separate elements.
          list.Add(value);
        }
        while (source.TryReadFieldHeader(field));
        break;
      }
      case 5:
      {
        if (instance == null)
        {
          dystopia.protocol.stage.REnterChallengeStage created = new dystopia.protocol.stage.REnterChallengeStage();
          ProtoReader.NoteObject(created, source);
          instance = created;
        }
        List<dystopia.protocol.quest.Quest> quests = instance.quests;
        if (quests == null)
        {
          quests = new List<dystopia.protocol.quest.Quest>();
        }
        // Quests follow the same pattern as the gold drops: one sub-message per entry, with
        // consecutive field-5 headers consumed in a single loop.
        field = source.FieldNumber;
        do
        {
          List<dystopia.protocol.quest.Quest> list2 = quests;
          SubItemToken token = ProtoReader.StartSubItem(source);
          dystopia.protocol.quest.Quest value2 = ProtoBufDLL.Read((dystopia.protocol.quest.Quest)null, source);
          ProtoReader.EndSubItem(token, source);
          list2.Add(value2);
        }
        while (source.TryReadFieldHeader(field));
        break;
      }
      default:
      {
        if (instance == null)
        {
          dystopia.protocol.stage.REnterChallengeStage created = new dystopia.protocol.stage.REnterChallengeStage();
          ProtoReader.NoteObject(created, source);
          instance = created;
        }
        // Unrecognized field numbers are stored as extension data on the instance rather than
        // skipped. This keeps them when the message is written out again, and lets newer senders
        // add fields without breaking this reader.
        source.AppendExtensionData(instance);
        break;
      }
      }
    }
    // With empty input the loop never runs. A caller passing null still receives a new,
    // default-valued object rather than null.
    if (instance == null)
    {
      dystopia.protocol.stage.REnterChallengeStage created = new dystopia.protocol.stage.REnterChallengeStage();
      ProtoReader.NoteObject(created, source);
      instance = created;
    }
    return instance;
  }
}
