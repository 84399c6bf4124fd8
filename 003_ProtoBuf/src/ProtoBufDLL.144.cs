using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtoBufDLL : ProtoBuf.Meta.TypeModel
{
  /// <summary>
  /// Merges one RResultTraining message from the reader into the given instance, or into a new one
  /// if none is passed. Fields may arrive in any order and may repeat. A repeated scalar field
  /// overwrites the earlier value, and a repeated sub-message merges into the existing object.
  /// </summary>
  private static dystopia.protocol.stage.RResultTraining Read(dystopia.protocol.stage.RResultTraining instance, ProtoBuf.ProtoReader source)
  {
    // ReadFieldHeader returns 0 at the end of the current message or sub-item, so this loop reads
    // exactly one message's fields.
    while (source.ReadFieldHeader() > 0)
    {
      switch (source.FieldNumber)
      {
        case 1:
        {
          // The instance is created lazily in every branch, so a caller that passes null still
          // gets a fresh object. NoteObject registers it with the reader as soon as it exists,
          // before any nested read that might refer back to it.
          if (instance == null)
          {
            instance = new dystopia.protocol.stage.RResultTraining();
            ProtoBuf.ProtoReader.NoteObject(instance, source);
          }
          // The wire value is a plain varint. Only the codes listed below are accepted, and the
          // mapping is by number, so a renumbered enum member must be changed here too.
          dystopia.protocol.packetresult.PACKETRESULT sourceValue;
          // ReadInt32 reads negative codes as their two's-complement varint. For example, -1
          // arrives as a ten-byte varint and still comes back as -1.
          int enumValue = source.ReadInt32();
          switch (enumValue)
          {
            case 0:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_SUCCESS;
              break;
            case -1:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_WRONG_REQUEST;
              break;
            case -2:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_WRONG_DATABASE;
              break;
            case -3:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_FAIL;
              break;
            case -10:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_DUPLICATED_ID;
              break;
            case -11:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_INVALID_ID;
              break;
            case -12:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_INVALID_PASSWORD;
              break;
            case -13:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_DUPLICATED_LOGIN;
              break;
            case -14:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_INVALID_TOKEN;
              break;
            case -15:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_NEED_AUTHORIZE_TOKEN;
              break;
            case -16:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_INVALID_NICKNAME;
              break;
            case -17:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_DUPLICATED_NICKNAME;
              break;
            case -18:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_INVALID_IDENTIFIER;
              break;
            case -19:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_PASSWORD_MISMATCH;
              break;
            case -20:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_INVALID_ACCOUNTTYPE;
              break;
            case -21:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_DUPLICATE_IDENTIFIER;
              break;
            case -22:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_NEED_REAL_ACCOUNT;
              break;
            case -23:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_WRONG_AUTHORIZETOKEN;
              break;
            case -24:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_INVALID_EMAIL_AUTHORIZE_CODE;
              break;
            case -25:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_INVALID_ACCOUNT_STATUS;
              break;
            case -26:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_NOT_ENOUGH_CASH;
              break;
            case -27:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_INVALID_CHARACTER_CLASS;
              break;
            case -28:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_INVALID_CHARACTER_GENDER;
              break;
            case -29:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_INVALID_HAIR;
              break;
            case -30:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_INVALID_HAIR_COLOR;
              break;
            case -31:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_INVALID_FACE;
              break;
            case -32:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_INVALID_UNIFORM;
              break;
            case -33:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_INVALID_CLASS_CLASS;
              break;
            case -34:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_INVALID_CHARACTER_MOTION;
              break;
            case -35:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_INVALID_CHARACTER_INDEX;
              break;
            case -36:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_INVALID_CHARACTER_NAME;
              break;
            case -37:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_INVALID_CHARACTER_NAMING;
              break;
            case -38:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_INVALID_CHARACTER_CREATION;
              break;
            case -100:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_CHARACTER_NOT_FOUND;
              break;
            case -101:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_DATA_NOT_FOUND;
              break;
            case -200:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_SOCIAL_TARGET_NOT_FOUND;
              break;
            case -201:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_INVALID_SOCIAL_GROUP;
              break;
            case -300:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_INVENTORY_NOT_FOUND;
              break;
            case -301:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_INVENTORY_ITEM_NOT_FOUND;
              break;
            case -302:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_FULL;
              break;
            case -303:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_IN_TRADED;
              break;
            case -304:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_IN_COOLTIME;
              break;
            case -305:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_LEVEL_LOCK;
              break;
            case -400:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_INVALID_SHOP_TERM;
              break;
            case -401:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_REQUIRES_GAME_CASH;
              break;
            case -402:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_REQUIRES_EVENT_COIN;
              break;
            case 500:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_STAGE_LOBBY_FULL;
              break;
            case -501:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_SEARCH_TOO_SHORT;
              break;
            case -502:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_INVALID_PARTY_STATUS;
              break;
            case -503:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_INVALID_CLASS;
              break;
            case -504:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_WRONG_ID;
              break;
            case -505:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_TURF_NOT_FOUND;
              break;
            case -506:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_A_CLASS_NOT_EXIST;
              break;
            case -507:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_B_CLASS_NOT_EXIST;
              break;
            case -600:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_CHALLENGE_QUEST_NOT_EXIST;
              break;
            case -700:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_INVALID_PRESET;
              break;
            case -800:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_NOT_INITIALIZED;
              break;
            case -801:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_NOT_ENOUGH_CHARM;
              break;
            case -802:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_NOT_ENOUGH_FAVOR;
              break;
            case -803:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_ALREADY_EXIST;
              break;
            case -804:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_INVALID_COMMUNITY_TARGET;
              break;
            case -900:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_REQUIRES_KILLING_CHANCE;
              break;
            case -901:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_INVALID_GAMBLE_TYPE;
              break;
            case -902:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_INVALID_GAMBLE_TABLE;
              break;
            case -903:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_REUSE_GAMBLE_TABLE;
              break;
            case -1000:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_INVALID_QUEST_ID;
              break;
            case -1010:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_INVALID_QUEST_PROGRESS;
              break;
            case -1011:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_REQUIRES_QUEST_CLEAR;
              break;
            case -1110:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_REQUIRES_ACHIEVE_COMPLETE;
              break;
            case -1111:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_REQUIRES_ACHIEVE_NOTCOMPLETE;
              break;
            case -1112:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_REQUIRES_ACHIEVE_COMPLETETITLE;
              break;
            case -1113:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_REQUIRES_ACHIEVE_NOTCOMPLETETITLE;
              break;
            case -1120:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_ACHIEVE_ALREADY_GET_REWARD;
              break;
            case -1130:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_DUEL_TARGET_NOT_FOUND;
              break;
            case -1140:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_REQUIRES_ROYALE_ROOM_RANK;
              break;
            case -1141:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_INVALID_ROYALE_ROOM_RANK;
              break;
            case -1150:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_ALREADY_JOINED;
              break;
            case -1160:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_SOCIAL_ALREADY_MEMBER;
              break;
            case -1161:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_SOCIAL_NOT_MEMBER;
              break;
            case -1162:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_SOCIAL_NOT_OPENED;
              break;
            case -1170:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_COMMUNITY_ALREADY_FRIEND;
              break;
            case -1171:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_COMMUNITY_NOT_FRIEND;
              break;
            case -1172:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_COMMUNITY_BLOCKED_AT_TARGET;
              break;
            case -1173:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_COMMUNITY_BLOCKED_AT_ME;
              break;
            case -1174:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_COMMUNITY_REFUSED_TARGET;
              break;
            case -1175:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_COMMUNITY_REFUSED_ME;
              break;
            case -1176:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_COMMUNITY_INVALID;
              break;
            case -1180:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_POINT_EXCEEDED;
              break;
            case -1181:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_INVALID_POINT_VALUE;
              break;
            case -1190:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_SET_INDEX_EXCEEDED;
              break;
            case -1191:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_SET_DUPLICATED_ITEM;
              break;
            case -1200:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_CHARACTERU_BLOCK_SKILL;
              break;
            case -1201:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_CHALLENGEU_BLOCK_SKILL;
              break;
            case -1300:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_GAMBLE_REVOKED;
              break;
            case -1301:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_GAMBLE_FAIL_REM_COUPON;
              break;
            case -1302:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_GAMBLE_FAIL_UPD_COUNT;
              break;
            case -1303:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_GAMBLE_FAIL_LOST;
              break;
            case -1400:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_INVALID_SKIN;
              break;
            case -1401:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_INVALID_LINE_SELECT;
              break;
            case -1402:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_INVALID_LINE_MODIFY;
              break;
            case -1500:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_DONT_HAVE_MOTION;
              break;
            case -1600:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_INVALID_SEARCH_TYPE;
              break;
            case -1700:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_UGC_TOO_MUCH;
              break;
            case -1701:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_UGC_FILE_NOT_FOUND;
              break;
            case -1702:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_UGC_FILE_UPLOAD_FAILURE;
              break;
            case -1800:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_BOOTY_EMPTY;
              break;
            case -1900:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_INVALID_ALLIANCE;
              break;
            case -1901:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_LVPASS_DISCOMPOSE_NO_WINBONUS;
              break;
            case -1902:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_LVPASS_DISCOMPOSE_ALREADY_GETITEM;
              break;
            case -2000:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_MAX_SOCIAL_BLOCKLIST;
              break;
            case -2001:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_ELIXIR_ALREADY_ACTIVE;
              break;
            case -2100:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_INCORRECT_MMR;
              break;
            case -2200:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_KILL_REPORT_ALREADY_SEND;
              break;
            case -2300:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_CLOTH_INFO_INVALID;
              break;
            case -2400:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_PICKUPITEM_DUPLICATE;
              break;
            case -2500:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_INVALID_DECAL_LAYER;
              break;
            case -2501:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_INVALID_DECAL_PROJECTOR;
              break;
            case -2502:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_INVALID_DECAL_COLOR;
              break;
            case -2503:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_INVALID_DECAL_ROTATION;
              break;
            case -2504:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_INVALID_DECAL_WIDTH;
              break;
            case -2505:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_INVALID_DECAL_HEIGHT;
              break;
            case -2506:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_INVALID_DECAL_DEPTH;
              break;
            case -2600:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_BUFF_NOT_EXIST;
              break;
            case -2700:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_GACHA_ALREADY_OBJECTED;
              break;
            case -2701:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_GACHA_INVALID_OBJECTION_ACTION;
              break;
            case -2072:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_REWARD_INVALID_SECOND;
              break;
            case -2073:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_REWARD_INVALID_PENDING_COUNT;
              break;
            case -2074:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_REWARD_INVALID_COPYREWARD;
              break;
            case -2800:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_CARD_NOT_FOUND;
              break;
            case -2900:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_GLOVE_INVALID_OWNER;
              break;
            case -2901:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_GLOVE_INVALID_SLOT;
              break;
            case -2902:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_GLOVE_INVALID_LEVEL;
              break;
            case -2903:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_GLOVE_INVALID_TYPE;
              break;
            case -2904:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_GLOVE_INVALID_BUFF;
              break;
            case -2905:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_GLOVEBUFF_MAX_NOT_UPDATABLE;
              break;
            case -2906:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_GLOVEBUFF_ALREADY_ACTIVATED;
              break;
            case -2907:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_GLOVE_INVALID_MERGE_ITEM;
              break;
            case -2908:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_GLOVE_NOT_ENOUGH_MERGE_COUNT;
              break;
            case -2909:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_GLOVE_ALREADY_ATTACHED;
              break;
            case -2910:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_GLOVE_NOT_ATTACHED;
              break;
            case -2911:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_GLOVE_NOT_ENOUGH_MERGE_ITEM;
              break;
            case -2912:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_GLOVE_INVALID_COLORING_ITEM;
              break;
            case -2913:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_GLOVE_COLORING_INVALID_COLOR;
              break;
            case -2914:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_GLOVE_COLORING_COLOR_DUPLICATED;
              break;
            case -2915:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_GLOVE_COLORING_INVALID_INDEX;
              break;
            case -3000:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_PERMIT_ALREADY_OWN;
              break;
            case -3001:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_PERMIT_INVALID_RANK;
              break;
            case -3002:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_PERMIT_INVALID_MATERIAL;
              break;
            case -3003:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_PERMIT_INVALID_GRADE;
              break;
            case -3004:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_PERMIT_MAX_RANK;
              break;
            case -3005:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_PERMIT_GRADE_UPGRADE_RANK_ITEM_HAS;
              break;
            case -3006:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_MATERIAL_MAXGRADE;
              break;
            case -3007:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_ALCHEMIST_RECIPE_ALREADY_OWNED;
              break;
            case -3008:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_ALCHEMIST_RECIPE_INVALID_RANK;
              break;
            case -3009:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_ALCHEMIST_RECIPE_NOT_ENOUGH_MATERIAL;
              break;
            case -3100:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_REQUIRES_CLAN;
              break;
            case -3101:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_INVALID_FLAG;
              break;
            case -3102:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_INVALID_VOLTAGE;
              break;
            case -3200:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_RESULT_DAILY_LIMIT_OVER;
              break;

            // An unlisted code, such as -4, is rejected here rather than stored as an out-of-range
            // enum value.
            default:
              // ThrowEnumException does not return normally. The assignment below it exists only
              // so the compiler sees sourceValue as definitely assigned.
              source.ThrowEnumException(typeof(dystopia.protocol.packetresult.PACKETRESULT), enumValue);
              sourceValue = default(dystopia.protocol.packetresult.PACKETRESULT);
              break;
          }
          // When field 1 appears more than once, the last code read is the one kept.
          instance.result = sourceValue;
          continue;
        }
        case 2:
        {
          if (instance == null)
          {
            instance = new dystopia.protocol.stage.RResultTraining();
            ProtoBuf.ProtoReader.NoteObject(instance, source);
          }
          // The current wallet is passed into the nested Read so that a wallet split across
          // several occurrences of field 2 merges into one object instead of being replaced.
          var oldRef = instance.wallet;
          // StartSubItem limits the reader to this field's length-prefixed bytes. The nested Read
          // stops at that boundary, and EndSubItem checks that it was reached before the outer
          // loop resumes.
          var oldToken = ProtoBuf.ProtoReader.StartSubItem(source);
          var newRef = Read(oldRef, source);
          ProtoBuf.ProtoReader.EndSubItem(oldToken, source);
          dystopia.protocol.constant.Wallet sourceValue = newRef;
          // The nested Read always returns an object, but the null check keeps an existing wallet
          // from being cleared if it ever returned null.
          if (sourceValue != null)
            instance.wallet = sourceValue;
          continue;
        }
        case 3:
        {
          if (instance == null)
          {
            instance = new dystopia.protocol.stage.RResultTraining();
            ProtoBuf.ProtoReader.NoteObject(instance, source);
          }
          // The character is read the same way as the wallet: it merges into any existing
          // character, and each sub-item is bounded by StartSubItem and EndSubItem.
          var oldRef = instance.character;
          var oldToken = ProtoBuf.ProtoReader.StartSubItem(source);
          var newRef = Read(oldRef, source);
          ProtoBuf.ProtoReader.EndSubItem(oldToken, source);
          dystopia.protocol.character.Character sourceValue = newRef;
          if (sourceValue != null)
            instance.character = sourceValue;
          continue;
        }
        case 4:
        {
          if (instance == null)
          {
            instance = new dystopia.protocol.stage.RResultTraining();
            ProtoBuf.ProtoReader.NoteObject(instance, source);
          }
          // The notification id is a plain int32 varint with no range check. Any value, including
          // zero or a negative one, is stored as read.
          int sourceValue = source.ReadInt32();
          instance.noti_id = sourceValue;
          continue;
        }
        case 5:
        {
          if (instance == null)
          {
            instance = new dystopia.protocol.stage.RResultTraining();
            ProtoBuf.ProtoReader.NoteObject(instance, source);
          }
          // Quests are appended to the instance's existing list rather than replacing it, so
          // reading into a populated instance adds to the quests already there.
          System.Collections.Generic.List<dystopia.protocol.quest.Quest> newItem = instance.quests;
          if (newItem == null) newItem = new System.Collections.Generic.List<dystopia.protocol.quest.Quest>();
          // The field number is saved because TryReadFieldHeader only consumes the next header if
          // it carries this same number.
          var field = source.FieldNumber;
          // Each quest is its own length-prefixed sub-message, read into a fresh Quest. The
          // do-while loop drains a run of consecutive field-5 entries in one pass. If another
          // field comes in between, the outer loop lands here again later and appends the rest.
          // Duplicate quests are all added, with no de-duplication.
          do { var newListItem = ProtoBuf.ProtoReader.StartSubItem(source); var quest = Read((dystopia.protocol.quest.Quest)null, source); ProtoBuf.ProtoReader.EndSubItem(newListItem, source); newItem.Add(quest); } while (source.TryReadFieldHeader(field));
          continue;
        }
        default:
        {
          if (instance == null)
          {
            instance = new dystopia.protocol.stage.RResultTraining();
            ProtoBuf.ProtoReader.NoteObject(instance, source);
          }
          // Fields this model does not know are kept as extension data on the instance, not
          // dropped. That lets the message be written out again with those fields intact.
          source.AppendExtensionData(instance);
          continue;
        }
      }
    }
    // An empty message, with zero fields before the end, still yields a new registered instance,
    // so callers never receive null from this method.
    if (instance == null)
    {
      instance = new dystopia.protocol.stage.RResultTraining();
      ProtoBuf.ProtoReader.NoteObject(instance, source);
    }
    return instance;
  }
}
