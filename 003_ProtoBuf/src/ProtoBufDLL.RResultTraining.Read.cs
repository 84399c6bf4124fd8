/*
 * Deserializes an RResultTraining message from a protobuf-net ProtoReader into a new or
 * caller-supplied instance by walking field headers until the current message ends. Field 1 is a
 * varint turned into a PACKETRESULT through an explicit value table, fields 2 and 3 are
 * length-prefixed sub-messages handed to the Read overloads for Wallet and Character, field 4 is a
 * plain int32, and field 5 is a repeated Quest sub-message read through the Quest overload.
 * Unknown field numbers are kept as extension data. The instance is created lazily, so the first
 * field that arrives, or the end of the message, decides when a new object is made and registered
 * with the reader.
 */
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtoBufDLL : ProtoBuf.Meta.TypeModel
{
  /// <summary>
  /// Merges into instance when it is non-null and otherwise builds a fresh object, returning
  /// whichever ends up populated; callers handling nested fields rely on getting back the same
  /// reference they passed in when it was not null. Fields may arrive in any order and the same
  /// field may appear more than once, in which case a later scalar value overwrites an earlier one.
  /// </summary>
  private static dystopia.protocol.stage.RResultTraining Read(dystopia.protocol.stage.RResultTraining instance, ProtoBuf.ProtoReader source)
  {
    // ReadFieldHeader returns the next field number, or 0 once the current message or sub-item
    // boundary is reached, so this loop consumes exactly one message; inside a sub-item it stops
    // at the length limit set by StartSubItem rather than at the end of the stream.
    while (source.ReadFieldHeader() > 0)
    {
      // Dispatch is by field number alone; the wire type is checked by the individual Read calls
      // on the reader, which fail if it does not fit the expected encoding.
      switch (source.FieldNumber)
      {
        // The result code travels as a varint-encoded int32; negative codes take the full ten-byte
        // varint form, which ReadInt32 decodes back to the signed value.
        case 1:
        {
          // Every case repeats this null check so that an object is created only when the stream
          // actually supplies data or when the message ends; when the caller passed an instance,
          // it is reused and nothing is registered again.
          if (instance == null)
          {
            instance = new dystopia.protocol.stage.RResultTraining();
            // NoteObject registers the new object with the reader immediately after construction,
            // so reference-tracked data read later in the same stream can point back to it before
            // its fields are filled.
            ProtoBuf.ProtoReader.NoteObject(instance, source);
          }
          dystopia.protocol.packetresult.PACKETRESULT sourceValue;
          // The raw integer is read first and only then matched against the known codes, so an
          // out-of-range value can be reported along with the number that was received.
          int enumValue = source.ReadInt32();
          // Each case maps one wire integer to one named PACKETRESULT member rather than casting,
          // so only values listed here are accepted; for example a wire value of -400 becomes
          // ALREADY_ENTER_TRAINING and -1300 becomes ALREADY_FRIEND.
          switch (enumValue)
          {
            case 0:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.RESULT_OK;
              break;
            case -1:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_ERROR;
              break;
            case -2:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.VERSION_IS_LOWER;
              break;
            case -3:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.GAMEDATA_VERSION_IS_NOT_MATCHED;
              break;
            case -10:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PACKET_ERROR;
              break;
            case -11:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.INVALIDE_PLATFORM_ERROR;
              break;
            case -12:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.DB_SELECTION_FAILED;
              break;
            case -13:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.COST_NOT_ENOUGH;
              break;
            case -14:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.COST_LIMIT_OVER;
              break;
            case -15:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.COST_NOT_MATCHED;
              break;
            case -16:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.COST_TYPE_NOT_MATCHED;
              break;
            case -17:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.NOT_END_TIME;
              break;
            case -18:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_STATUS_IS_NOT_NORMAL;
              break;
            case -19:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.STATUS_NOT_ENTER;
              break;
            case -20:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.ABNORMAL_VALUES;
              break;
            case -21:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.REQUESTDATA_NOT_MATCHED;
              break;
            case -22:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.DATA_SELECTION_FAILED;
              break;
            case -23:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_REWARD_TYPE;
              break;
            case -24:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_NOT_MATCHED;
              break;
            case -25:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.ITEM_NOT_MATCHED;
              break;
            case -26:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.EXPIRE_TIME_OUT;
              break;
            case -27:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.EXCEEDING_USE_COUNT;
              break;
            case -28:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.ITEM_IS_LOCKED;
              break;
            case -29:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.ITEM_STATUS_IS_EQUIP;
              break;
            case -30:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.USE_COUNT_REMAINS;
              break;
            case -31:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_LEVEL_IS_NOT_UNLOCKED;
              break;
            case -32:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_NOT_MATCHED;
              break;
            case -33:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_IS_NOT_MATERIALTYPE;
              break;
            case -34:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_ITEM_NOT_ENOUGH;
              break;
            case -35:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_ITEM_COUNT_DIFFERENT;
              break;
            case -36:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.INVENTORY_IS_FULL;
              break;
            case -37:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_USER;
              break;
            case -38:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.ITEM_DOES_NOT_EXIST;
              break;
            // The codes are grouped in bands of hundreds or thousands by subsystem, and the jumps
            // between bands, such as -38 to -100 here, are simply values with no mapping, which
            // fall through to the default branch.
            case -100:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.ACCOUNT_INFO_IS_NONE;
              break;
            case -101:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PASSWORD_NOT_MATCHED;
              break;
            case -200:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.ALEADY_GENERATED_ACCOUNT_ID;
              break;
            case -201:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.DUPLICATED_NICKNAME;
              break;
            case -300:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.CAN_TAKES_GOLD_OVER;
              break;
            case -301:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.STAGE_STATUS_IS_NOT_NORMAL;
              break;
            case -302:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.CAN_TAKES_EXP_OVER;
              break;
            case -303:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_ENEMY_DROP_ITEM;
              break;
            case -304:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.BEFORE_STAGE_NOT_CLEARED;
              break;
            case -305:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.ENEMY_DROP_ITEM_LIMIT_OVER;
              break;
            case -400:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_ENTER_TRAINING;
              break;
            case -401:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.TRAINING_STATUS_IS_NOT_TRAINING;
              break;
            case -402:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_TRAINING_CHARACTER_LEVEL;
              break;
            case 500:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.SKILLPOINT_NOT_ENOUGH;
              break;
            case -501:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_LEARNED_SKILL;
              break;
            case -502:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.ACTIVE_LEVEL_IS_OVER;
              break;
            case -503:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.DUPLICATED_LEADING_SKILL;
              break;
            case -504:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.NOT_LEARN_LEADINGSKILL;
              break;
            case -505:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.SKILL_POINT_NOT_MATCHED;
              break;
            case -506:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.SKILL_CATEGORY_NOT_MATCHED;
              break;
            case -507:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.SKILL_CHARACTERID_NOT_MATCHED;
              break;
            case -600:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.QUEST_STATUS_IS_NOT_STANBY;
              break;
            case -700:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.ITEM_SELL_COUNT_NOT_ENOUGH;
              break;
            case -800:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_REINFORCE_ITEM;
              break;
            case -801:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_MATERIAL_ITEM;
              break;
            case -802:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.REINFORCE_ITEM_ISLOCK;
              break;
            case -803:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.REINFORCE_ITEM_MAXIMUN_REINFORCENUM;
              break;
            case -804:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_ITEMCOLUMNTYPE;
              break;
            case -900:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.ENTERED_PRESET_IS_NOT_MATCHED;
              break;
            case -901:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.TAKEGOLD_IS_UNDER_THAN_KILLINFO;
              break;
            case -902:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.TAKEGOLD_IS_OVER_THAN_KILLINFO;
              break;
            case -903:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_TAKESEXPSUM_AND_TAKEEXP;
              break;
            case -1000:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.LASTE_CLEARDED_STAGE_IS_NOT_UNLOCKED;
              break;
            case -1010:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.CLEAR_REWARD_INFO_IS_NONE;
              break;
            case -1011:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_TAKED_CLEAR_REWARD;
              break;
            case -1110:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.SLOT_IS_NOT_EMPTY;
              break;
            case -1111:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.HAVE_SLOT_IS_EMPTY;
              break;
            case -1112:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.HAVE_SLOT_OVER;
              break;
            case -1113:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.IS_FIRST_CHARCTER_SLOT;
              break;
            case -1120:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.SLOT_IS_MAX;
              break;
            case -1130:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.SLOT_IS_EMPTY;
              break;
            case -1140:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.SELECTED_CHARACTER_CAN_NOT_DELETE;
              break;
            case -1141:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_MUST_HAVE_ONE_MORE;
              break;
            case -1150:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_REEVALUATE_ITEM;
              break;
            case -1160:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.EVOLUTION_ITEM_GRADE_IS_S;
              break;
            case -1161:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.REINFORCE_IS_NOT_FIVE;
              break;
            case -1162:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.EVOLUTION_ID_DOSE_NOT_EXISTS;
              break;
            case -1170:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_AVAILABLE_LEVEL;
              break;
            case -1171:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_SYNAPSE_EQUIPPED;
              break;
            case -1172:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_SYNAPSE_CLEAR;
              break;
            case -1173:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_ANOTHER_SYNAPSE_EQUIPPED;
              break;
            case -1174:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.NOT_OPEN_SYNAPSE_SLOT;
              break;
            case -1175:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.NOT_MATCHED_CATEGORY;
              break;
            case -1176:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.NOT_SLOT_OPEN_LEVEL;
              break;
            case -1180:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_COUNT_NOT_ENOUGH;
              break;
            case -1181:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_ALREADY_MAX_LEVEL;
              break;
            case -1190:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_EVOLUTION_LEVEL_IS_MAX;
              break;
            case -1191:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.UNKNOW_SYNAPSE_MATERIAL;
              break;
            case -1200:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.SYNAOSESLOT_PERIOD_LEFT;
              break;
            case -1201:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.NOT_SALE_SLOT_ID;
              break;
            case -1300:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_FRIEND;
              break;
            case -1301:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.FRIEND_REQUESTLIST_MAX;
              break;
            case -1302:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_FRIEND_REQUEST;
              break;
            case -1303:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.RECIVE_FRIEND_RECEIVELIST_MAX;
              break;
            case -1400:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.FRIEND_NOT_HAVE_RECIVELIST;
              break;
            case -1401:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.FRIEND_LIST_MAX;
              break;
            case -1402:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.ACCEPT_FRIEND_FRIENDLIST_MAX;
              break;
            case -1500:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.NOT_FRIENDS;
              break;
            case -1600:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.FRIEND_NOT_HAVE_REQUSETLIST;
              break;
            case -1700:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.DUPLICATE_ROOM_GUID;
              break;
            case -1701:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.ROOM_GUID_NOT_FOUNDED;
              break;
            case -1702:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.PLAYER_ENTER_INFO_NOT_FOUNDED;
              break;
            case -1800:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_MAX_EXTENDED_INVEN;
              break;
            case -1900:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_RESEARCH_TIME;
              break;
            case -1901:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.NOT_REGISTER_BEFORE_RESEARCH;
              break;
            case -1902:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_REGISTERED_RESEARCH;
              break;
            case -2000:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_APPLIED_RESEARCH;
              break;
            case -2001:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.NOT_REGISTERED_RESEARCH;
              break;
            case -2100:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.SKIP_BEFORE_RESEARCH;
              break;
            case -2200:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_MOSTLATE_RESEARCH;
              break;
            case -2300:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.NOT_EQUIP_ITEM;
              break;
            case -2400:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.ATTENDANCE_NOT_TIME;
              break;
            case -2500:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.ONE_AREA_IS_NOT_ABLE_TO_TRANSFER;
              break;
            case -2501:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.IS_NO_DIFFERENCE_OF_ONEAREA;
              break;
            case -2502:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_ITEMTYPE;
              break;
            case -2503:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.ITEM_IS_NOT_TRANSFER_MATERIAL;
              break;
            case -2504:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.ITEM_IS_NOT_TOP_GRADE;
              break;
            case -2505:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_ITEM_IS_D_GRADE;
              break;
            case -2506:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_IS_NOT_MACHED;
              break;
            case -2600:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.RESEND_GIFT;
              break;
            case -2700:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_STATUS_ERROR;
              break;
            case -2701:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_RESULT_IS_NONE;
              break;
            case -2072:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_EXCEPTION;
              break;
            case -2073:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_RESULT_ERROR;
              break;
            case -2074:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.REQUEST_DATA_IS_NONE;
              break;
            case -2800:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_SAFETY_STAGE;
              break;
            case -2900:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_INVENTORY_IS_MAX;
              break;
            case -2901:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.CASH_IS_MAX;
              break;
            case -2902:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.GOLD_IS_MAX;
              break;
            case -2903:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.SOCIALPOINT_IS_MAX;
              break;
            case -2904:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.TICKE_IS_MAX;
              break;
            case -2905:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.MEDAL_IS_MAX;
              break;
            case -2906:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.COUPON_IS_MAX;
              break;
            case -2907:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.WALLET_IS_MAX;
              break;
            case -2908:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.TICKET_IS_MAXIMUM_VALUE;
              break;
            case -2909:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_BUY;
              break;
            case -2910:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.IS_REWARD_PERIOD_REMAINS;
              break;
            case -2911:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.IS_OVER_BUY_LEVEL;
              break;
            case -2912:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.IS_OVER_FREE_BUY_COUNT;
              break;
            case -2913:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.UNKNOW_ORDERID;
              break;
            case -2914:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.UNKNOW_RECEIPT;
              break;
            case -2915:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_COMPLETED_STATUS;
              break;
            case -3000:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.REQUEST_PARAMETER_IS_NOT_NORMAL;
              break;
            case -3001:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.CAN_NOT_REVENGE;
              break;
            case -3002:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.DUEL_ENTER_INFO_IS_NONE;
              break;
            case -3003:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.DUEL_RESULT_IS_NOT_MATCH_ON_SERVER;
              break;
            case -3004:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.DUEL_STATUS_IS_NOT_MATCHED;
              break;
            case -3005:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.DUEL_STATUS_IS_NOT_PREPARE;
              break;
            case -3006:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.AI_MATCHING_FAIL;
              break;
            case -3007:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.REJECTED_DUEL_REVENGE;
              break;
            case -3008:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.MATCH_USERINFO_IS_NONE;
              break;
            case -3009:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.MATCH_USER_ENTER_INFO_IS_NONE;
              break;
            case -3100:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.UNKOWN_REGTYPE;
              break;
            case -3101:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_INSERTED_REGID;
              break;
            case -3102:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.NOT_REGISTERED_ID;
              break;
            case -3200:
              sourceValue = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_COMPLETE_TUTORIAL;
              break;

            // Any integer not listed above, for instance -5 or -39, lands here.
            default:
              // ThrowEnumException raises a ProtoException naming the enum type and the offending
              // value, so deserialization of the whole message stops at this point and no partial
              // result is returned.
              source.ThrowEnumException(typeof(dystopia.protocol.packetresult.PACKETRESULT), enumValue);
              // This assignment exists only because C# definite-assignment rules require
              // sourceValue to be set on every path before it is used below; control does not
              // normally reach it after the throw.
              sourceValue = default(dystopia.protocol.packetresult.PACKETRESULT);
              break;
          }
          // A repeated field 1 simply overwrites the previous result, matching protobuf's
          // last-one-wins rule for scalar fields.
          instance.result = sourceValue;
          // Continue goes straight back to the header loop; the outer switch has no code after it,
          // so break would behave the same, and continue is used consistently in every case.
          continue;
        }
        // Field 2 holds a length-prefixed Wallet sub-message.
        case 2:
        {
          if (instance == null)
          {
            instance = new dystopia.protocol.stage.RResultTraining();
            ProtoBuf.ProtoReader.NoteObject(instance, source);
          }
          // The existing wallet is fetched first so that a second occurrence of field 2 in the
          // stream can merge into the object produced by the first, following protobuf's merge
          // rule for embedded messages.
          var oldRef = instance.wallet;
          // StartSubItem reads the length prefix and returns a token that limits the reader to
          // this sub-message, so the nested Read sees a header of 0 at the sub-message end instead
          // of reading on into the parent's fields.
          var oldToken = ProtoBuf.ProtoReader.StartSubItem(source);
          // Overload resolution on the Wallet-typed argument selects the Wallet reader; passing
          // oldRef means the called method receives whatever wallet is already present.
          var newRef = Read(oldRef, source);
          // EndSubItem must be called with the same token once the nested read returns, restoring
          // the parent's limit and checking that the sub-message was consumed to its declared
          // length; skipping it would leave the reader misaligned for every following field.
          ProtoBuf.ProtoReader.EndSubItem(oldToken, source);
          dystopia.protocol.constant.Wallet sourceValue = newRef;
          // The field is only replaced when the nested read produced an object, so a null result
          // leaves any earlier wallet in place.
          if (sourceValue != null)
            instance.wallet = sourceValue;
          continue;
        }
        // Field 3 follows the same sub-message pattern as field 2, but for a Character.
        case 3:
        {
          if (instance == null)
          {
            instance = new dystopia.protocol.stage.RResultTraining();
            ProtoBuf.ProtoReader.NoteObject(instance, source);
          }
          var oldRef = instance.character;
          var oldToken = ProtoBuf.ProtoReader.StartSubItem(source);
          // The Character overload is chosen by the static type of oldRef, so this call is not a
          // recursive call into the RResultTraining reader.
          var newRef = Read(oldRef, source);
          ProtoBuf.ProtoReader.EndSubItem(oldToken, source);
          dystopia.protocol.character.Character sourceValue = newRef;
          // As with the wallet, a null from the nested read leaves the existing character
          // untouched.
          if (sourceValue != null)
            instance.character = sourceValue;
          continue;
        }
        // Field 4 is a plain int32 varint with no range checking; any value the reader decodes,
        // including 0 or a negative number, is stored as is.
        case 4:
        {
          if (instance == null)
          {
            instance = new dystopia.protocol.stage.RResultTraining();
            ProtoBuf.ProtoReader.NoteObject(instance, source);
          }
          // For example, if the stream holds only field 4 with value 7 and the caller passed null,
          // the instance is created in this case, noti_id becomes 7, the loop ends at the next
          // header of 0, and that object is returned.
          int sourceValue = source.ReadInt32();
          instance.noti_id = sourceValue;
          continue;
        }
        // Field 5 is a repeated, non-packed field where each Quest is its own length-prefixed
        // sub-message carrying field number 5.
        case 5:
        {
          if (instance == null)
          {
            instance = new dystopia.protocol.stage.RResultTraining();
            ProtoBuf.ProtoReader.NoteObject(instance, source);
          }
          // The list already on the instance is taken as the target, so quests read in this pass
          // are appended after any already present rather than replacing them.
          System.Collections.Generic.List<dystopia.protocol.quest.Quest> newItem = instance.quests;
          // When the instance has no list yet, a new empty list is made here to collect the
          // decoded quests.
          if (newItem == null) newItem = new System.Collections.Generic.List<dystopia.protocol.quest.Quest>();
          // The field number is captured before the loop because TryReadFieldHeader below moves
          // the reader past each following header and needs the original number to compare
          // against.
          var field = source.FieldNumber;
          // Each pass reads one Quest sub-message, always starting from a null target so each
          // element is a fresh object, and appends it; TryReadFieldHeader then consumes the next
          // header only when it is field 5 again, so consecutive quests are read in one go, while
          // any other field number is left for the outer loop to dispatch.
          do { var newListItem = ProtoBuf.ProtoReader.StartSubItem(source); var quest = Read((dystopia.protocol.quest.Quest)null, source); ProtoBuf.ProtoReader.EndSubItem(newListItem, source); newItem.Add(quest); } while (source.TryReadFieldHeader(field));
          continue;
        }
        // Field numbers not handled above fall here, so messages carrying fields added later can
        // still be read without failing.
        default:
        {
          if (instance == null)
          {
            instance = new dystopia.protocol.stage.RResultTraining();
            ProtoBuf.ProtoReader.NoteObject(instance, source);
          }
          // AppendExtensionData copies the current field, header and payload, into the instance's
          // extension storage, which keeps unknown data available for a later write instead of
          // discarding it.
          source.AppendExtensionData(instance);
          continue;
        }
      }
    }
    // Reached when the message has no fields at all, for instance a zero-length sub-message with a
    // null target; without this check the method would return null for a message that was present
    // but empty.
    if (instance == null)
    {
      instance = new dystopia.protocol.stage.RResultTraining();
      ProtoBuf.ProtoReader.NoteObject(instance, source);
    }
    // The returned reference is the caller's own instance when one was passed in, otherwise the
    // object created and registered above.
    return instance;
  }
}
