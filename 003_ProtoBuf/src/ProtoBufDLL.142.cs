#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::ProtoBuf;
using pbm = global::ProtoBuf.Meta;
using System.Collections.Generic;
using ProtoBuf;

public sealed partial class ProtoBufDLL : global::ProtoBuf.Meta.TypeModel {
      /// <summary>
      /// Reads one RResultStage message from the reader's current position until it reaches the end
      /// of the message. If __value is passed in, fields found on the wire are merged into that
      /// instance. Otherwise an instance is created the first time it is needed. The method never
      /// returns null: an empty message still yields a new, default-initialised object.
      /// </summary>
      private static global::dystopia.protocol.stage.RResultStage Read(global::dystopia.protocol.stage.RResultStage __value, ProtoBuf.ProtoReader source)
      {
        // This holds the mapped outcome only while one field 1 is being decoded. It is written to
        // the object after the switch below has matched a known code.
        global::dystopia.protocol.packetresult.PACKETRESULT result__enum = default(global::dystopia.protocol.packetresult.PACKETRESULT);
        int fieldNumber;
        // ReadFieldHeader returns 0 at the end of the stream or at the end of the enclosing
        // sub-item, which ends the loop. Any positive number is a field tag, and the switch
        // dispatches on it.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
          ProtoBuf.SubItemToken token;
          switch(fieldNumber) {
            case 1:
              // The instance is created lazily and registered with NoteObject before any of its
              // contents are read. That registration lets the reader resolve references back to
              // this object while nested items are being decoded. Every case repeats this check
              // because the first field on the wire can be any of them.
              if(__value == null) { __value = new global::dystopia.protocol.stage.RResultStage(); ProtoBuf.ProtoReader.NoteObject(__value, source); }
              int result__value = source.ReadInt32();
              // The server sends the outcome as a raw int32, and only the values listed here map
              // to PACKETRESULT members. The mapping is explicit, so the wire number and the
              // member do not have to share a numeric value. Adding a new server code means adding
              // a case here, or the whole message is rejected.
              switch (result__value)
            {
                  case 0:
                    // Zero is the only code that maps to SUCCESS. Every other listed code is
                    // negative, except 500 below.
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.SUCCESS;
                    break;
                  case -1:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.PACKET_WIFI_FAIL;
                    break;
                  case -2:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.PACKET_EMPTY;
                    break;
                  case -3:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.PACKET_PARSING_FAIL;
                    break;
                  case -10:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_EXIST_DATA;
                    break;
                  case -11:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_EXIST_CHARACTER_DATA;
                    break;
                  case -12:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_EXIST_CHARACTER_DEVICE;
                    break;
                  case -13:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_EXIST_USER_DEVICE;
                    break;
                  case -14:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_EXIST_WALLET_DATA;
                    break;
                  case -15:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_EXIST_CHARACTER_DEVICE;
                    break;
                  case -16:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_EXIST_USER_DEVICE;
                    break;
                  case -17:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_EXIST_WORLD_ITEM;
                    break;
                  case -18:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_EXIST_WORLD_ITEM_SHOP;
                    break;
                  case -19:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.HAS_NOT_WEIGHT;
                    break;
                  case -20:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_EXIST_REWARD;
                    break;
                  case -21:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.IS_SERVER_MAINTENANCE;
                    break;
                  case -22:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_EXIST_QUEST;
                    break;
                  case -23:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_EXIST_QUEST_USER;
                    break;
                  case -24:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_EXIST_STAGE_USER;
                    break;
                  case -25:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_EXIST_STAGE;
                    break;
                  case -26:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_EXIST_CLEAR_REWARD;
                    break;
                  case -27:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_EXIST_NOW_QUEST_STEP;
                    break;
                  case -28:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_EXIST_USER_WALLET;
                    break;
                  case -29:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_EXIST_TUTORIAL_STEP;
                    break;
                  case -30:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_EXIST_GOODS;
                    break;
                  case -31:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_EXIST_SHOP;
                    break;
                  case -32:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_EXIST_SHOP_DATA;
                    break;
                  case -33:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_EXIST_MONSTERBOOK;
                    break;
                  case -34:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_EXIST_MONSTERBOOK_DATA;
                    break;
                  case -35:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_ENOUGH_MONSTERBOOK_ADVENTURE_CAPACITY;
                    break;
                  case -36:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_EXIST_ARENA_TEAM;
                    break;
                  case -37:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_EXIST_ARENA_MATCH;
                    break;
                  case -38:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_EXIST_ARENA_OPPONENT;
                    break;
                  case -100:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.ERR_2_STONE_PURCHASE_NOT_VALID_ITEM;
                    break;
                  case -101:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.ERR_2_STONE_PURCHASE_NOT_ENOUGH_SPECIALSTONE;
                    break;
                  case -200:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.IS_CASH_PURCHASE_FAIL;
                    break;
                  case -201:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_EXIST_CASH_ITEM;
                    break;
                  case -300:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.ERR_3_STONE_PURCHASE_NOT_VALID_ITEM;
                    break;
                  case -301:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.ERR_3_STONE_PURCHASE_NOT_ENOUGH_CASH;
                    break;
                  case -302:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.ERR_3_STONE_PURCHASE_NOT_ENOUGH_GOLD;
                    break;
                  case -303:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.ERR_ETC_STONE_PURCHASE_NOT_ENOUGH_ADVENTURE_CAPACITY;
                    break;
                  case -304:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.ERR_ETC_STONE_PURCHASE_NOT_ENOUGH_MONSTERBOOK_CAPACITY;
                    break;
                  case -305:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.ERR_ETC_STONE_PURCHASE_NOT_ENOUGH_CAPACITY;
                    break;
                  case -400:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.ERR_ROMAN_TOWER_DOOR_IS_NOT_MAIN;
                    break;
                  case -401:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_EXIST_ROMAN_TOWER;
                    break;
                  case -402:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.ERR_ROMAN_TOWER_DOOR_NOT_VALID;
                    break;
                  case 500:
                    // This case matches positive 500, unlike the negative codes around it, so the
                    // sign on the wire must match exactly.
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.DUPLICATE_ACCOUNT;
                    break;
                  case -501:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.USER_GEM_IS_INVALID;
                    break;
                  case -502:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_SP_IS_INVALID;
                    break;
                  case -503:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.ITEM_PURCHASE_REMAIN_IS_INVALID;
                    break;
                  case -504:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.D_ITEM_CHANGE_IS_INVALID;
                    break;
                  case -505:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.MONSTER_CARD_IS_INVALID;
                    break;
                  case -506:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.USER_DEVICE_IS_INVALID;
                    break;
                  case -507:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.TOWER_DOOR_STATE_IS_INVALID;
                    break;
                  case -600:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_GROWTH_POINT_IS_INVALID;
                    break;
                  case -700:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.QUEST_USER_DATA_IS_INVALID;
                    break;
                  case -800:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.STAGE_ID_IS_INVALID;
                    break;
                  case -801:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.STAGE_USER_DATA_IS_INVALID;
                    break;
                  case -802:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.STAGE_STEP_LEVEL_IS_INVALID;
                    break;
                  case -803:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.STAGE_REMAIN_COMPLETE_COUNT_IS_INVALID;
                    break;
                  case -804:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.STAGE_CLEAR_REWARD_DATA_IS_INVALID;
                    break;
                  case -900:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.TUTORIAL_STEP_DATA_IS_INVALID;
                    break;
                  case -901:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.TUTORIAL_STEP_DATA_CANT_BE_SKIPPED;
                    break;
                  case -902:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.TUTORIAL_STEP_DATA_IS_ALREADY_FINISHED;
                    break;
                  case -903:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_EXIST_USER_WALLET;
                    break;
                  case -1000:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.PAY_VALIDATE;
                    break;
                  case -1010:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_EXIST_SPECIALSHOP_INFO;
                    break;
                  case -1011:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_EXIST_EVENT;
                    break;
                  case -1110:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_EXIST_TEAM_NAME;
                    break;
                  case -1111:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_EXIST_TEAM;
                    break;
                  case -1112:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_EXIST_NOTIFICATION;
                    break;
                  case -1113:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_EXIST_TEAM_APPLY;
                    break;
                  case -1120:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_ENOUGH_DESCRIPTION_LENGTH;
                    break;
                  case -1130:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.MAX_TEAM_USER;
                    break;
                  case -1140:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.MAX_TEAM_APPLY;
                    break;
                  case -1141:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.MAX_TEAM_APPROVE;
                    break;
                  case -1150:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_TEAM_ADD;
                    break;
                  case -1160:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_DELEGATE;
                    break;
                  case -1161:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.IS_TEAM_MEMBER_DELEGATE_SELF;
                    break;
                  case -1162:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.IS_TEAM_DELEGATE_DELETE_SELF;
                    break;
                  case -1170:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_VICE_DELEGATE;
                    break;
                  case -1171:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.MAX_TEAM_VICE_DELEGATE;
                    break;
                  case -1172:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_TEAM_VICE_DELEGATE;
                    break;
                  case -1173:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_TEAM_DELEGATE;
                    break;
                  case -1174:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_TEAM_DELEGATE_AND_VICE_DELEGATE;
                    break;
                  case -1175:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_TEAM_DELEGATE_OR_VICE_DELEGATE_OR_NORMAL;
                    break;
                  case -1176:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_TEAM_VICE_DELEGATE;
                    break;
                  case -1180:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_NORMAL;
                    break;
                  case -1181:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.IS_TEAM_NORMAL_DELEGATE_SELF;
                    break;
                  case -1190:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.IS_TEAM_NORMAL_VICE_DELEGATE_SELF;
                    break;
                  case -1191:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.IS_TEAM_VICE_DELEGATE_DELETE_SELF;
                    break;
                  case -1200:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.IS_TEAM_DELEGATE_ONLY_DELETE;
                    break;
                  case -1201:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.IS_TEAM_TOO_MANY_LEVEL;
                    break;
                  case -1300:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.ARENA_CLASS_ID_IS_INVALID;
                    break;
                  case -1301:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.ARENA_SEASON_CLOSED;
                    break;
                  case -1302:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.ARENA_TEAM_NAME_IS_LIMITED;
                    break;
                  case -1303:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.ARENA_TEAM_ID_IS_INVALID;
                    break;
                  case -1400:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.ARENA_MATCH_IS_ALREADY_COMPLETED;
                    break;
                  case -1401:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.ARENA_MATCH_IS_ALREADY_START;
                    break;
                  case -1402:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.ARENA_MATCH_RANK_IS_NOT_ENOUGH;
                    break;
                  case -1500:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.ARENA_OPPONENT_SHOULD_BE_TEAM_SIZE_4;
                    break;
                  case -1600:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.ARENA_CHALLENGER_IS_ALREADY_COMPLETED_MATCH;
                    break;
                  case -1700:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.ARENA_OPPONENT_RANK_IS_INVALID;
                    break;
                  case -1701:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.ARENA_MATCH_NOT_FOUND;
                    break;
                  case -1702:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.ARENA_ASKING_PASS_FAIL;
                    break;
                  case -1800:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.ARENA_IS_NOT_SCOUT_TRY_RANGE;
                    break;
                  case -1900:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.TEAM_NAME_IS_INVALID;
                    break;
                  case -1901:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.IS_EXIST_DYSTOPIA_TEAM_NAME;
                    break;
                  case -1902:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_EXIST_BANK;
                    break;
                  case -2000:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_EXIST_TRANSFER_BANK;
                    break;
                  case -2001:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_EXIST_BANKBOOK;
                    break;
                  case -2100:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_EXIST_BANK_TRANSFER;
                    break;
                  case -2200:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_EXIST_BANKBOOK_TRANSFER;
                    break;
                  case -2300:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_EXIST_ARENA_TEAM_RECORD;
                    break;
                  case -2400:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_EXIST_ARENA_TEAM_MERCENARY;
                    break;
                  case -2500:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_REGISTER_ARENA_TEAM;
                    break;
                  case -2501:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.INVALID_FORMAT;
                    break;
                  case -2502:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.DYSTOPIA_TEAM_NAME_LENGTH;
                    break;
                  case -2503:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.DYSTOPIA_TEAM_STAR_POINT;
                    break;
                  case -2504:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_EXIST_STAR_POINT_LOG;
                    break;
                  case -2505:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.ARENA_TEAM_RECORD_STATE;
                    break;
                  case -2506:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_EXIST_REWARD_TEMPLET;
                    break;
                  case -2600:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.HAS_NOT_LEVEL;
                    break;
                  case -2700:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_EXIST_SKILL_SLOT_INFO;
                    break;
                  case -2701:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.THERE_IS_SLOT_INFO;
                    break;
                  // These codes sit between the -2700 and -2800 groups in the listing. Matching is
                  // by exact value, so their place in the switch does not affect which code maps
                  // to which member.
                  case -2072:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_EXIST_DESIGNATE_CHARACTER;
                    break;
                  case -2073:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_EXIST_DESIGNATE_CHARACTER;
                    break;
                  case -2074:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.TIME_IS_NOT_PLENTY;
                    break;
                  case -2800:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_EXIST_GACHA;
                    break;
                  case -2900:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_EXIST_GACHA_STEP;
                    break;
                  case -2901:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_EXIST_GACHA_LOG;
                    break;
                  case -2902:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_GACHA_COMPLETE;
                    break;
                  case -2903:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_EXIST_COMMON_QUESTION;
                    break;
                  case -2904:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_EXIST_COUPON;
                    break;
                  case -2905:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_COUPON_USED;
                    break;
                  case -2906:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.COUPON_CANT_USED;
                    break;
                  case -2907:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_EXIST_GM_ADMIN;
                    break;
                  case -2908:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.RANK_DATA_IS_INVALID;
                    break;
                  case -2909:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.RANK_DATE_IS_WRONG;
                    break;
                  case -2910:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_EXIST_RANK_TYPE;
                    break;
                  case -2911:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.RANK_MATCH_INFO_IS_NOT_EXIST;
                    break;
                  case -2912:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.RANK_NOT_EXIST_PARTICIPANTS;
                    break;
                  case -2913:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.RANK_LIST_OF_PERIOD_IS_NOT_EXIST;
                    break;
                  case -2914:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_RANK_CONCLUDE;
                    break;
                  case -2915:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.HONOR_RANK_DATA_IS_NOT_EXIST;
                    break;
                  case -3000:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.CAPACITY_IS_NOT_ENOUGH;
                    break;
                  case -3001:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.NOMAL_WARE_CAPACITY_IS_NOT_ENOUGH;
                    break;
                  case -3002:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.NOMAL_WARE_CAPACITY_IS_INVALID;
                    break;
                  case -3003:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.RARE_WARE_CAPACITY_IS_NOT_ENOUGH;
                    break;
                  case -3004:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.RARE_WARE_CAPACITY_IS_INVALID;
                    break;
                  case -3005:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.MONSTERBOOK_ADVENTURE_CAPACITY_IS_NOT_ENOUGH;
                    break;
                  case -3006:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.MONSTERBOOK_NOMAL_CAPACITY_IS_NOT_ENOUGH;
                    break;
                  case -3007:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.MONSTERBOOK_ADVENTURE_LEADER_CAPACITY_INVALID;
                    break;
                  case -3008:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.MONSTERBOOK_ADVENTURE_PARTY_CAPACITY_INVALID;
                    break;
                  case -3009:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.MONSTERBOOK_NOMAL_CAPACITY_INVALID;
                    break;
                  case -3100:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_MATCH_QTICKET_TYPE;
                    break;
                  case -3101:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_ENOUGH_QTICKET_TYPE;
                    break;
                  case -3102:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_PURCHASE_MONSTERBOOK_NOMAL_CAPACITY;
                    break;
                  case -3200:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.IS_SERVER_INTERNAL_FAIL;
                    break;
                  default:
                    // ThrowEnumException throws, so an unknown code aborts the read of the entire
                    // message. It is not stored as a default or left as extension data, and the
                    // assignment below is never reached for it.
                    source.ThrowEnumException(typeof(global::dystopia.protocol.packetresult.PACKETRESULT), result__value);
                    break;
              }
              // If field 1 appears more than once, the last occurrence wins, as for any scalar
              // protobuf field.
              __value.result = result__enum;
              break;
            case 2:
              if(__value == null) { __value = new global::dystopia.protocol.stage.RResultStage(); ProtoBuf.ProtoReader.NoteObject(__value, source); }
              // StartSubItem reads the length prefix and limits the reader to that nested message.
              // Each call must be paired with EndSubItem on the same token, or the reader's
              // position and nesting state are left inconsistent for the following fields.
              token = ProtoBuf.ProtoReader.StartSubItem(source);
              // The existing wallet is passed in, so a repeated field 2 merges into the object
              // already read instead of replacing it.
              global::dystopia.protocol.constant.Wallet wallet = global::ProtoBufDLL.Read(__value.wallet, source);
              ProtoBuf.ProtoReader.EndSubItem(token, source);
              // The property is assigned only when the nested read produced an object. A
              // previously read value is never overwritten with null.
              if (wallet != null) __value.wallet = wallet;
              break;
            case 3:
              if(__value == null) { __value = new global::dystopia.protocol.stage.RResultStage(); ProtoBuf.ProtoReader.NoteObject(__value, source); }
              token = ProtoBuf.ProtoReader.StartSubItem(source);
              // The existing character is passed in, so a repeated field 3 merges into the one
              // already present, as protobuf requires for embedded messages.
              global::dystopia.protocol.character.Character character = global::ProtoBufDLL.Read(__value.character, source);
              ProtoBuf.ProtoReader.EndSubItem(token, source);
              if (character != null) __value.character = character;
              break;
            case 4:
              if(__value == null) { __value = new global::dystopia.protocol.stage.RResultStage(); ProtoBuf.ProtoReader.NoteObject(__value, source); }
              token = ProtoBuf.ProtoReader.StartSubItem(source);
              // This follows the same merge rule as the wallet. A second field 4 updates
              // first_clear_reward in place instead of creating a separate reward.
              global::dystopia.protocol.reward.Reward firstClearReward = global::ProtoBufDLL.Read(__value.first_clear_reward, source);
              ProtoBuf.ProtoReader.EndSubItem(token, source);
              if (firstClearReward != null) __value.first_clear_reward = firstClearReward;
              break;
            case 5:
              if(__value == null) { __value = new global::dystopia.protocol.stage.RResultStage(); ProtoBuf.ProtoReader.NoteObject(__value, source); }
              token = ProtoBuf.ProtoReader.StartSubItem(source);
              // A repeated field 5 merges into the safety_reward already read.
              global::dystopia.protocol.reward.Reward safetyReward = global::ProtoBufDLL.Read(__value.safety_reward, source);
              ProtoBuf.ProtoReader.EndSubItem(token, source);
              if (safetyReward != null) __value.safety_reward = safetyReward;
              break;
            case 6:
              if(__value == null) { __value = new global::dystopia.protocol.stage.RResultStage(); ProtoBuf.ProtoReader.NoteObject(__value, source); }
              token = ProtoBuf.ProtoReader.StartSubItem(source);
              // A repeated field 6 merges into the clear_reward already read.
              global::dystopia.protocol.reward.Reward clearReward = global::ProtoBufDLL.Read(__value.clear_reward, source);
              ProtoBuf.ProtoReader.EndSubItem(token, source);
              if (clearReward != null) __value.clear_reward = clearReward;
              break;
            case 7:
              if(__value == null) { __value = new global::dystopia.protocol.stage.RResultStage(); ProtoBuf.ProtoReader.NoteObject(__value, source); }
              {   List<global::dystopia.protocol.reward.Reward> dropItemReward = __value.drop_item_reward;
                  // A new list is created only when the property holds none.
                  if (dropItemReward == null) dropItemReward = new List<global::dystopia.protocol.reward.Reward>();
                  // The tag of the current element is remembered so that the loop below can keep
                  // consuming consecutive elements of this repeated field. TryReadFieldHeader
                  // advances only when the next header carries the same field number. Any other
                  // tag is left for the outer loop, so no field is skipped.
                  int dropItemField = source.FieldNumber;
                  do {
                    token = ProtoBuf.ProtoReader.StartSubItem(source);
                    // Null is passed on purpose. Each repeated element is decoded into a new
                    // Reward, so separate drop items are never merged into one another.
                    global::dystopia.protocol.reward.Reward dropItem = global::ProtoBufDLL.Read((global::dystopia.protocol.reward.Reward)null, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    // Elements are appended in wire order. If field 7 reappears later, separated
                    // by other fields, the case is entered again and appends to the same list.
                    dropItemReward.Add(dropItem);
                  } while(source.TryReadFieldHeader(dropItemField));
              }
              break;
            case 8:
              if(__value == null) { __value = new global::dystopia.protocol.stage.RResultStage(); ProtoBuf.ProtoReader.NoteObject(__value, source); }
              {   List<global::dystopia.protocol.quest.Quest> quests = __value.quests;
                  // A new list is created only when none is present.
                  if (quests == null) quests = new List<global::dystopia.protocol.quest.Quest>();
                  // This uses the same scheme as the drop item list. The field number drives the
                  // loop, which reads back-to-back quest entries without returning to the outer
                  // switch.
                  int questField = source.FieldNumber;
                  do {
                    token = ProtoBuf.ProtoReader.StartSubItem(source);
                    // Each quest is read into a new object, so two entries with equal content stay
                    // two list items.
                    global::dystopia.protocol.quest.Quest quest = global::ProtoBufDLL.Read((global::dystopia.protocol.quest.Quest)null, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    // Order is kept as sent, and an interrupted run of field 8 continues appending
                    // when the tag appears again.
                    quests.Add(quest);
                  } while(source.TryReadFieldHeader(questField));
              }
              break;
            case 9:
              if(__value == null) { __value = new global::dystopia.protocol.stage.RResultStage(); ProtoBuf.ProtoReader.NoteObject(__value, source); }
              // The value is stored exactly as decoded, with no range check. Zero or negative
              // values pass through unchanged, and a repeated field keeps the last value.
              __value.safety_time = source.ReadInt32();
              break;
            case 10:
              if(__value == null) { __value = new global::dystopia.protocol.stage.RResultStage(); ProtoBuf.ProtoReader.NoteObject(__value, source); }
              // As with safety_time, this is a plain int32 copy with last-value-wins behaviour and
              // no validation.
              __value.safety_rtime = source.ReadInt32();
              break;
            default:
              // Unrecognised tags still force creation of the instance, because the extension data
              // must be attached to an object.
              if(__value == null) { __value = new global::dystopia.protocol.stage.RResultStage(); ProtoBuf.ProtoReader.NoteObject(__value, source); }
              // Unknown fields are preserved instead of dropped, so data from a newer server
              // schema survives a round trip. The cast requires RResultStage to implement
              // IExtensible. Without that, this line would fail at run time as soon as an unknown
              // field arrived.
              source.AppendExtensionData((ProtoBuf.IExtensible)__value);
              break;
          }
        }
        // This is reached when the message contained no fields at all, for example a zero-length
        // payload. Callers can rely on a non-null result with default members in that case.
        if(__value == null) { __value = new global::dystopia.protocol.stage.RResultStage(); ProtoBuf.ProtoReader.NoteObject(__value, source); }
        return __value;
      }
}

#endregion
