/*
 * Decodes an REnterChallengeStage message from a protobuf-net ProtoReader. It reads field headers
 * until the current message or sub-item ends and dispatches on each field number. Field 1 is an
 * int32 result code translated into the PACKETRESULT enum, field 2 is a nested Wallet, field 3 is
 * a repeated int accepted in packed or unpacked form, and fields 4 and 5 are repeated
 * EnemyDropGold and Quest messages. Nested messages go to other Read overloads of ProtoBufDLL,
 * each bracketed by StartSubItem and EndSubItem on the same reader, and any other field number is
 * kept as extension data. The target object is created on the first field, or after the loop when
 * nothing was read, so the method never returns null.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using ProtoBuf.Serializers;
using dystopia.protocol;
public sealed partial class ProtoBufDLL : TypeModel {
  /// <summary>
  /// Merges wire data into instance when one is passed and otherwise builds a new object. Callers
  /// must keep the returned reference, because it differs from the argument whenever the argument
  /// was null. The reader must be positioned at the first field header of this message, either at
  /// the top level or just after an enclosing StartSubItem.
  /// </summary>
  private static dystopia.protocol.stage.REnterChallengeStage Read(dystopia.protocol.stage.REnterChallengeStage instance,ProtoBuf.ProtoReader source) {
    // Holds the current field number. Cases 3, 4 and 5 also rely on it to tell TryReadFieldHeader
    // which repeated field is being drained.
    int field;
    // Receives the translated result code in case 1 before it is stored on the instance.
    dystopia.protocol.packetresult.PACKETRESULT val;
    // ReadFieldHeader returns 0 at the end of the stream or of the enclosing sub-item's length,
    // which ends the loop. A positive value is a field number, and the matching wire type is then
    // available through source.WireType.
    while ((field = source.ReadFieldHeader()) > 0)
    {
      // Field numbers 1 to 5 are mapped, and case 3 is the only one that branches on the wire
      // type.
      switch (field)
      {
      // Field 1 is the result code. If the field appears more than once, each occurrence
      // overwrites instance.result, so the last value on the wire wins.
      case 1:
      {
        // Every case repeats this step, so the object exists before its first member is written,
        // whichever field arrives first on the wire.
        if (instance == null)
        {
          dystopia.protocol.stage.REnterChallengeStage created = new dystopia.protocol.stage.REnterChallengeStage();
          // NoteObject registers the new object with the reader, which protobuf-net uses to track
          // objects while they are being built.
          ProtoReader.NoteObject(created, source);
          instance = created;
        }
        // The value is read as a plain int32 varint, so a negative code arrives on the wire as a
        // ten-byte varint.
        int rawResult = source.ReadInt32();
        // Maps each known wire number onto a named PACKETRESULT member through an explicit switch
        // rather than a cast. For example, a raw value of -13 selects COST_NOT_ENOUGH and -36
        // selects INVENTORY_IS_FULL. A number becomes a value only if it has a case here.
        switch (rawResult)
        {
        case 0:
          val = dystopia.protocol.packetresult.PACKETRESULT.RESULT_OK;
          break;
        case -1:
          val = dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_ERROR;
          break;
        case -2:
          val = dystopia.protocol.packetresult.PACKETRESULT.VERSION_IS_LOWER;
          break;
        case -3:
          val = dystopia.protocol.packetresult.PACKETRESULT.GAMEDATA_VERSION_IS_NOT_MATCHED;
          break;
        case -10:
          val = dystopia.protocol.packetresult.PACKETRESULT.PACKET_ERROR;
          break;
        case -11:
          val = dystopia.protocol.packetresult.PACKETRESULT.INVALIDE_PLATFORM_ERROR;
          break;
        case -12:
          val = dystopia.protocol.packetresult.PACKETRESULT.DB_SELECTION_FAILED;
          break;
        case -13:
          val = dystopia.protocol.packetresult.PACKETRESULT.COST_NOT_ENOUGH;
          break;
        case -14:
          val = dystopia.protocol.packetresult.PACKETRESULT.COST_LIMIT_OVER;
          break;
        case -15:
          val = dystopia.protocol.packetresult.PACKETRESULT.COST_NOT_MATCHED;
          break;
        case -16:
          val = dystopia.protocol.packetresult.PACKETRESULT.COST_TYPE_NOT_MATCHED;
          break;
        case -17:
          val = dystopia.protocol.packetresult.PACKETRESULT.NOT_END_TIME;
          break;
        case -18:
          val = dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_STATUS_IS_NOT_NORMAL;
          break;
        case -19:
          val = dystopia.protocol.packetresult.PACKETRESULT.STATUS_NOT_ENTER;
          break;
        case -20:
          val = dystopia.protocol.packetresult.PACKETRESULT.ABNORMAL_VALUES;
          break;
        case -21:
          val = dystopia.protocol.packetresult.PACKETRESULT.REQUESTDATA_NOT_MATCHED;
          break;
        case -22:
          val = dystopia.protocol.packetresult.PACKETRESULT.DATA_SELECTION_FAILED;
          break;
        case -23:
          val = dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_REWARD_TYPE;
          break;
        case -24:
          val = dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_NOT_MATCHED;
          break;
        case -25:
          val = dystopia.protocol.packetresult.PACKETRESULT.ITEM_NOT_MATCHED;
          break;
        case -26:
          val = dystopia.protocol.packetresult.PACKETRESULT.EXPIRE_TIME_OUT;
          break;
        case -27:
          val = dystopia.protocol.packetresult.PACKETRESULT.EXCEEDING_USE_COUNT;
          break;
        case -28:
          val = dystopia.protocol.packetresult.PACKETRESULT.ITEM_IS_LOCKED;
          break;
        case -29:
          val = dystopia.protocol.packetresult.PACKETRESULT.ITEM_STATUS_IS_EQUIP;
          break;
        case -30:
          val = dystopia.protocol.packetresult.PACKETRESULT.USE_COUNT_REMAINS;
          break;
        case -31:
          val = dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_LEVEL_IS_NOT_UNLOCKED;
          break;
        case -32:
          val = dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_NOT_MATCHED;
          break;
        case -33:
          val = dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_IS_NOT_MATERIALTYPE;
          break;
        case -34:
          val = dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_ITEM_NOT_ENOUGH;
          break;
        case -35:
          val = dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_ITEM_COUNT_DIFFERENT;
          break;
        case -36:
          val = dystopia.protocol.packetresult.PACKETRESULT.INVENTORY_IS_FULL;
          break;
        case -37:
          val = dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_USER;
          break;
        case -38:
          val = dystopia.protocol.packetresult.PACKETRESULT.ITEM_DOES_NOT_EXIST;
          break;
        case -100:
          val = dystopia.protocol.packetresult.PACKETRESULT.ACCOUNT_INFO_IS_NONE;
          break;
        case -101:
          val = dystopia.protocol.packetresult.PACKETRESULT.PASSWORD_NOT_MATCHED;
          break;
        case -200:
          val = dystopia.protocol.packetresult.PACKETRESULT.ALEADY_GENERATED_ACCOUNT_ID;
          break;
        case -201:
          val = dystopia.protocol.packetresult.PACKETRESULT.DUPLICATED_NICKNAME;
          break;
        case -300:
          val = dystopia.protocol.packetresult.PACKETRESULT.CAN_TAKES_GOLD_OVER;
          break;
        case -301:
          val = dystopia.protocol.packetresult.PACKETRESULT.STAGE_STATUS_IS_NOT_NORMAL;
          break;
        case -302:
          val = dystopia.protocol.packetresult.PACKETRESULT.CAN_TAKES_EXP_OVER;
          break;
        case -303:
          val = dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_ENEMY_DROP_ITEM;
          break;
        case -304:
          val = dystopia.protocol.packetresult.PACKETRESULT.BEFORE_STAGE_NOT_CLEARED;
          break;
        case -305:
          val = dystopia.protocol.packetresult.PACKETRESULT.ENEMY_DROP_ITEM_LIMIT_OVER;
          break;
        case -400:
          val = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_ENTER_TRAINING;
          break;
        case -401:
          val = dystopia.protocol.packetresult.PACKETRESULT.TRAINING_STATUS_IS_NOT_TRAINING;
          break;
        case -402:
          val = dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_TRAINING_CHARACTER_LEVEL;
          break;
        case 500:
          val = dystopia.protocol.packetresult.PACKETRESULT.SKILLPOINT_NOT_ENOUGH;
          break;
        case -501:
          val = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_LEARNED_SKILL;
          break;
        case -502:
          val = dystopia.protocol.packetresult.PACKETRESULT.ACTIVE_LEVEL_IS_OVER;
          break;
        case -503:
          val = dystopia.protocol.packetresult.PACKETRESULT.DUPLICATED_LEADING_SKILL;
          break;
        case -504:
          val = dystopia.protocol.packetresult.PACKETRESULT.NOT_LEARN_LEADINGSKILL;
          break;
        case -505:
          val = dystopia.protocol.packetresult.PACKETRESULT.SKILL_POINT_NOT_MATCHED;
          break;
        case -506:
          val = dystopia.protocol.packetresult.PACKETRESULT.SKILL_CATEGORY_NOT_MATCHED;
          break;
        case -507:
          val = dystopia.protocol.packetresult.PACKETRESULT.SKILL_CHARACTERID_NOT_MATCHED;
          break;
        case -600:
          val = dystopia.protocol.packetresult.PACKETRESULT.QUEST_STATUS_IS_NOT_STANBY;
          break;
        case -700:
          val = dystopia.protocol.packetresult.PACKETRESULT.ITEM_SELL_COUNT_NOT_ENOUGH;
          break;
        case -800:
          val = dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_REINFORCE_ITEM;
          break;
        case -801:
          val = dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_MATERIAL_ITEM;
          break;
        case -802:
          val = dystopia.protocol.packetresult.PACKETRESULT.REINFORCE_ITEM_ISLOCK;
          break;
        case -803:
          val = dystopia.protocol.packetresult.PACKETRESULT.REINFORCE_ITEM_MAXIMUN_REINFORCENUM;
          break;
        case -804:
          val = dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_ITEMCOLUMNTYPE;
          break;
        case -900:
          val = dystopia.protocol.packetresult.PACKETRESULT.ENTERED_PRESET_IS_NOT_MATCHED;
          break;
        case -901:
          val = dystopia.protocol.packetresult.PACKETRESULT.TAKEGOLD_IS_UNDER_THAN_KILLINFO;
          break;
        case -902:
          val = dystopia.protocol.packetresult.PACKETRESULT.TAKEGOLD_IS_OVER_THAN_KILLINFO;
          break;
        case -903:
          val = dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_TAKESEXPSUM_AND_TAKEEXP;
          break;
        case -1000:
          val = dystopia.protocol.packetresult.PACKETRESULT.LASTE_CLEARDED_STAGE_IS_NOT_UNLOCKED;
          break;
        case -1010:
          val = dystopia.protocol.packetresult.PACKETRESULT.CLEAR_REWARD_INFO_IS_NONE;
          break;
        case -1011:
          val = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_TAKED_CLEAR_REWARD;
          break;
        case -1110:
          val = dystopia.protocol.packetresult.PACKETRESULT.SLOT_IS_NOT_EMPTY;
          break;
        case -1111:
          val = dystopia.protocol.packetresult.PACKETRESULT.HAVE_SLOT_IS_EMPTY;
          break;
        case -1112:
          val = dystopia.protocol.packetresult.PACKETRESULT.HAVE_SLOT_OVER;
          break;
        case -1113:
          val = dystopia.protocol.packetresult.PACKETRESULT.IS_FIRST_CHARCTER_SLOT;
          break;
        case -1120:
          val = dystopia.protocol.packetresult.PACKETRESULT.SLOT_IS_MAX;
          break;
        case -1130:
          val = dystopia.protocol.packetresult.PACKETRESULT.SLOT_IS_EMPTY;
          break;
        case -1140:
          val = dystopia.protocol.packetresult.PACKETRESULT.SELECTED_CHARACTER_CAN_NOT_DELETE;
          break;
        case -1141:
          val = dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_MUST_HAVE_ONE_MORE;
          break;
        case -1150:
          val = dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_REEVALUATE_ITEM;
          break;
        case -1160:
          val = dystopia.protocol.packetresult.PACKETRESULT.EVOLUTION_ITEM_GRADE_IS_S;
          break;
        case -1161:
          val = dystopia.protocol.packetresult.PACKETRESULT.REINFORCE_IS_NOT_FIVE;
          break;
        case -1162:
          val = dystopia.protocol.packetresult.PACKETRESULT.EVOLUTION_ID_DOSE_NOT_EXISTS;
          break;
        case -1170:
          val = dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_AVAILABLE_LEVEL;
          break;
        case -1171:
          val = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_SYNAPSE_EQUIPPED;
          break;
        case -1172:
          val = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_SYNAPSE_CLEAR;
          break;
        case -1173:
          val = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_ANOTHER_SYNAPSE_EQUIPPED;
          break;
        case -1174:
          val = dystopia.protocol.packetresult.PACKETRESULT.NOT_OPEN_SYNAPSE_SLOT;
          break;
        case -1175:
          val = dystopia.protocol.packetresult.PACKETRESULT.NOT_MATCHED_CATEGORY;
          break;
        case -1176:
          val = dystopia.protocol.packetresult.PACKETRESULT.NOT_SLOT_OPEN_LEVEL;
          break;
        case -1180:
          val = dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_COUNT_NOT_ENOUGH;
          break;
        case -1181:
          val = dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_ALREADY_MAX_LEVEL;
          break;
        case -1190:
          val = dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_EVOLUTION_LEVEL_IS_MAX;
          break;
        case -1191:
          val = dystopia.protocol.packetresult.PACKETRESULT.UNKNOW_SYNAPSE_MATERIAL;
          break;
        case -1200:
          val = dystopia.protocol.packetresult.PACKETRESULT.SYNAOSESLOT_PERIOD_LEFT;
          break;
        case -1201:
          val = dystopia.protocol.packetresult.PACKETRESULT.NOT_SALE_SLOT_ID;
          break;
        case -1300:
          val = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_FRIEND;
          break;
        case -1301:
          val = dystopia.protocol.packetresult.PACKETRESULT.FRIEND_REQUESTLIST_MAX;
          break;
        case -1302:
          val = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_FRIEND_REQUEST;
          break;
        case -1303:
          val = dystopia.protocol.packetresult.PACKETRESULT.RECIVE_FRIEND_RECEIVELIST_MAX;
          break;
        case -1400:
          val = dystopia.protocol.packetresult.PACKETRESULT.FRIEND_NOT_HAVE_RECIVELIST;
          break;
        case -1401:
          val = dystopia.protocol.packetresult.PACKETRESULT.FRIEND_LIST_MAX;
          break;
        case -1402:
          val = dystopia.protocol.packetresult.PACKETRESULT.ACCEPT_FRIEND_FRIENDLIST_MAX;
          break;
        case -1500:
          val = dystopia.protocol.packetresult.PACKETRESULT.NOT_FRIENDS;
          break;
        case -1600:
          val = dystopia.protocol.packetresult.PACKETRESULT.FRIEND_NOT_HAVE_REQUSETLIST;
          break;
        case -1700:
          val = dystopia.protocol.packetresult.PACKETRESULT.DUPLICATE_ROOM_GUID;
          break;
        case -1701:
          val = dystopia.protocol.packetresult.PACKETRESULT.ROOM_GUID_NOT_FOUNDED;
          break;
        case -1702:
          val = dystopia.protocol.packetresult.PACKETRESULT.PLAYER_ENTER_INFO_NOT_FOUNDED;
          break;
        case -1800:
          val = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_MAX_EXTENDED_INVEN;
          break;
        case -1900:
          val = dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_RESEARCH_TIME;
          break;
        case -1901:
          val = dystopia.protocol.packetresult.PACKETRESULT.NOT_REGISTER_BEFORE_RESEARCH;
          break;
        case -1902:
          val = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_REGISTERED_RESEARCH;
          break;
        case -2000:
          val = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_APPLIED_RESEARCH;
          break;
        case -2001:
          val = dystopia.protocol.packetresult.PACKETRESULT.NOT_REGISTERED_RESEARCH;
          break;
        case -2100:
          val = dystopia.protocol.packetresult.PACKETRESULT.SKIP_BEFORE_RESEARCH;
          break;
        case -2200:
          val = dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_MOSTLATE_RESEARCH;
          break;
        case -2300:
          val = dystopia.protocol.packetresult.PACKETRESULT.NOT_EQUIP_ITEM;
          break;
        case -2400:
          val = dystopia.protocol.packetresult.PACKETRESULT.ATTENDANCE_NOT_TIME;
          break;
        case -2500:
          val = dystopia.protocol.packetresult.PACKETRESULT.ONE_AREA_IS_NOT_ABLE_TO_TRANSFER;
          break;
        case -2501:
          val = dystopia.protocol.packetresult.PACKETRESULT.IS_NO_DIFFERENCE_OF_ONEAREA;
          break;
        case -2502:
          val = dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_ITEMTYPE;
          break;
        case -2503:
          val = dystopia.protocol.packetresult.PACKETRESULT.ITEM_IS_NOT_TRANSFER_MATERIAL;
          break;
        case -2504:
          val = dystopia.protocol.packetresult.PACKETRESULT.ITEM_IS_NOT_TOP_GRADE;
          break;
        case -2505:
          val = dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_ITEM_IS_D_GRADE;
          break;
        case -2506:
          val = dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_IS_NOT_MACHED;
          break;
        case -2600:
          val = dystopia.protocol.packetresult.PACKETRESULT.RESEND_GIFT;
          break;
        case -2700:
          val = dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_STATUS_ERROR;
          break;
        case -2701:
          val = dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_RESULT_IS_NONE;
          break;
        case -2072:
          val = dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_EXCEPTION;
          break;
        case -2073:
          val = dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_RESULT_ERROR;
          break;
        case -2074:
          val = dystopia.protocol.packetresult.PACKETRESULT.REQUEST_DATA_IS_NONE;
          break;
        case -2800:
          val = dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_SAFETY_STAGE;
          break;
        case -2900:
          val = dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_INVENTORY_IS_MAX;
          break;
        case -2901:
          val = dystopia.protocol.packetresult.PACKETRESULT.CASH_IS_MAX;
          break;
        case -2902:
          val = dystopia.protocol.packetresult.PACKETRESULT.GOLD_IS_MAX;
          break;
        case -2903:
          val = dystopia.protocol.packetresult.PACKETRESULT.SOCIALPOINT_IS_MAX;
          break;
        case -2904:
          val = dystopia.protocol.packetresult.PACKETRESULT.TICKE_IS_MAX;
          break;
        case -2905:
          val = dystopia.protocol.packetresult.PACKETRESULT.MEDAL_IS_MAX;
          break;
        case -2906:
          val = dystopia.protocol.packetresult.PACKETRESULT.COUPON_IS_MAX;
          break;
        case -2907:
          val = dystopia.protocol.packetresult.PACKETRESULT.WALLET_IS_MAX;
          break;
        case -2908:
          val = dystopia.protocol.packetresult.PACKETRESULT.TICKET_IS_MAXIMUM_VALUE;
          break;
        case -2909:
          val = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_BUY;
          break;
        case -2910:
          val = dystopia.protocol.packetresult.PACKETRESULT.IS_REWARD_PERIOD_REMAINS;
          break;
        case -2911:
          val = dystopia.protocol.packetresult.PACKETRESULT.IS_OVER_BUY_LEVEL;
          break;
        case -2912:
          val = dystopia.protocol.packetresult.PACKETRESULT.IS_OVER_FREE_BUY_COUNT;
          break;
        case -2913:
          val = dystopia.protocol.packetresult.PACKETRESULT.UNKNOW_ORDERID;
          break;
        case -2914:
          // For -2914 and -2915, the raw number is cast straight to the enum type, so val carries
          // that numeric value whether or not PACKETRESULT declares a member for it.
          val = (dystopia.protocol.packetresult.PACKETRESULT)rawResult;
          break;
        case -2915:
          val = (dystopia.protocol.packetresult.PACKETRESULT)rawResult;
          break;
        case -3000:
          val = dystopia.protocol.packetresult.PACKETRESULT.REQUEST_PARAMETER_IS_NOT_NORMAL;
          break;
        case -3001:
          val = dystopia.protocol.packetresult.PACKETRESULT.CAN_NOT_REVENGE;
          break;
        case -3002:
          val = dystopia.protocol.packetresult.PACKETRESULT.DUEL_ENTER_INFO_IS_NONE;
          break;
        case -3003:
          val = dystopia.protocol.packetresult.PACKETRESULT.DUEL_RESULT_IS_NOT_MATCH_ON_SERVER;
          break;
        case -3004:
          val = dystopia.protocol.packetresult.PACKETRESULT.DUEL_STATUS_IS_NOT_MATCHED;
          break;
        case -3005:
          val = dystopia.protocol.packetresult.PACKETRESULT.DUEL_STATUS_IS_NOT_PREPARE;
          break;
        case -3006:
          val = dystopia.protocol.packetresult.PACKETRESULT.AI_MATCHING_FAIL;
          break;
        case -3007:
          val = dystopia.protocol.packetresult.PACKETRESULT.REJECTED_DUEL_REVENGE;
          break;
        case -3008:
          val = dystopia.protocol.packetresult.PACKETRESULT.MATCH_USERINFO_IS_NONE;
          break;
        case -3009:
          val = dystopia.protocol.packetresult.PACKETRESULT.MATCH_USER_ENTER_INFO_IS_NONE;
          break;
        case -3100:
          val = dystopia.protocol.packetresult.PACKETRESULT.UNKOWN_REGTYPE;
          break;
        case -3101:
          val = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_INSERTED_REGID;
          break;
        case -3102:
          val = dystopia.protocol.packetresult.PACKETRESULT.NOT_REGISTERED_ID;
          break;
        case -3200:
          val = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_COMPLETE_TUTORIAL;
          break;
        default:
          // Any number without a case, such as -5, is passed to ThrowEnumException along with the
          // enum type, and protobuf-net raises a ProtoException from it. When that call throws,
          // the following assignment is not reached and the instance keeps its earlier result.
          source.ThrowEnumException(typeof(dystopia.protocol.packetresult.PACKETRESULT), rawResult);
          val = dystopia.protocol.packetresult.PACKETRESULT.RESULT_OK;
          break;
        }
        // Stores the mapped result.
        instance.result = val;
        break;
      }
      // Field 2 is a length-delimited Wallet message.
      case 2:
      {
        if (instance == null)
        {
          dystopia.protocol.stage.REnterChallengeStage created = new dystopia.protocol.stage.REnterChallengeStage();
          ProtoReader.NoteObject(created, source);
          instance = created;
        }
        SubItemToken token;
        // Starting from the existing wallet lets the nested Read add newly read fields to it
        // instead of starting from an empty object.
        dystopia.protocol.constant.Wallet wallet = instance.wallet;
        // StartSubItem reads the length prefix and limits the reader to that many bytes, so the
        // nested Read stops at the wallet's end. The token must be handed to the matching
        // EndSubItem.
        token = ProtoReader.StartSubItem(source);
        // The Wallet overload receives the current wallet, which may be null, and its return value
        // becomes the candidate to store.
        wallet = ProtoBufDLL.Read(wallet, source);
        // EndSubItem checks that the sub-item's bytes were consumed and restores the outer limit
        // before the loop reads the next header.
        ProtoReader.EndSubItem(token, source);
        // The check keeps an existing wallet from being replaced by a null result.
        if (wallet != null)
        {
          instance.wallet = wallet;
        }
        break;
      }
      // Field 3 holds repeated int32 values and accepts either encoding a sender may use.
      case 3:
      {
        if (instance == null)
        {
          dystopia.protocol.stage.REnterChallengeStage created = new dystopia.protocol.stage.REnterChallengeStage();
          ProtoReader.NoteObject(created, source);
          instance = created;
        }
        // Values are appended, so several occurrences of field 3 add to the same list instead of
        // replacing it.
        List<int> presets = instance.presets;
        if (presets == null)
        {
          presets = new List<int>();
        }
        // Any wire type other than length-delimited means the unpacked form, where every value
        // carries its own field header.
        if (source.WireType != WireType.String)
        {
          // Saves field number 3 so TryReadFieldHeader consumes only headers with that number. For
          // wire data 3=7, 3=9, 4=..., the loop reads 7, takes the second header and reads 9, then
          // meets field 4. It stops there and leaves that header for the outer loop.
          field = source.FieldNumber;
          do
          {
            presets.Add(source.ReadInt32());
          }
          while (source.TryReadFieldHeader(field));
        }
        else
        {
          // A length-delimited wire type means the packed form: one header, a byte length, then
          // varints placed back to back.
          SubItemToken token;
          token = ProtoReader.StartSubItem(source);
          // HasSubValue returns true while bytes remain inside the packed block. For a two-byte
          // block holding 7 and 9, the loop runs twice and then stops.
          while (ProtoReader.HasSubValue(WireType.Variant, source))
          {
            presets.Add(source.ReadInt32());
          }
          // Closes the packed block and restores the outer read limit.
          ProtoReader.EndSubItem(token, source);
        }
        break;
      }
      // Field 4 holds repeated EnemyDropGold messages, each one length-delimited.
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
        // As with unpacked presets, the saved field number lets adjacent entries be read in one
        // pass. Entries of field 4 that are separated by other fields come back through this case
        // and keep appending.
        field = source.FieldNumber;
        do
        {
          List<dystopia.protocol.stage.EnemyDropGold> list = enemyDropGolds;
          SubItemToken token = ProtoReader.StartSubItem(source);
          // Each entry is read with a null target, so no earlier element is passed in to be
          // merged. The nested read is bounded by that entry's own length prefix.
          dystopia.protocol.stage.EnemyDropGold value = ProtoBufDLL.Read((dystopia.protocol.stage.EnemyDropGold)null, source);
          ProtoReader.EndSubItem(token, source);
          // Elements are added in wire order.
          list.Add(value);
        }
        while (source.TryReadFieldHeader(field));
        break;
      }
      // Field 5 holds repeated Quest messages, read with the same loop shape as field 4.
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
        // Saves field number 5 so a run of consecutive Quest entries is consumed before control
        // returns to the outer header loop.
        field = source.FieldNumber;
        do
        {
          List<dystopia.protocol.quest.Quest> list2 = quests;
          SubItemToken token = ProtoReader.StartSubItem(source);
          // Each Quest also gets a null target and its own StartSubItem and EndSubItem pair, so
          // one quest's bytes never spill into the next.
          dystopia.protocol.quest.Quest value2 = ProtoBufDLL.Read((dystopia.protocol.quest.Quest)null, source);
          ProtoReader.EndSubItem(token, source);
          list2.Add(value2);
        }
        while (source.TryReadFieldHeader(field));
        break;
      }
      // Field numbers with no case here are not skipped and lost.
      default:
      {
        if (instance == null)
        {
          dystopia.protocol.stage.REnterChallengeStage created = new dystopia.protocol.stage.REnterChallengeStage();
          ProtoReader.NoteObject(created, source);
          instance = created;
        }
        // AppendExtensionData reads the whole unknown field and stores its raw bytes on the
        // instance through protobuf-net's extension mechanism. This consumes the field's bytes so
        // the next header lines up correctly.
        source.AppendExtensionData(instance);
        break;
      }
      }
    }
    // An empty message, meaning zero bytes or a sub-item of length zero, never enters the loop, so
    // the object is created here. This is why a null instance on entry still produces a non-null
    // result.
    if (instance == null)
    {
      dystopia.protocol.stage.REnterChallengeStage created = new dystopia.protocol.stage.REnterChallengeStage();
      ProtoReader.NoteObject(created, source);
      instance = created;
    }
    // When instance was non-null on entry, this is the same object the caller passed in, now
    // updated with the fields that were read.
    return instance;
  }
}
