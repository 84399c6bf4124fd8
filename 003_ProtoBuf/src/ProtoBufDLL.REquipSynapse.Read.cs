/*
 * Reads one REquipSynapse message from a protobuf-net ProtoReader: a result code, a synapse
 * inventory and a list of quests. A loop pulls field headers until ReadFieldHeader returns 0 and
 * dispatches on the field number. Field 1 is an int32 mapped case by case onto PACKETRESULT, field
 * 2 is a nested SynapseInventory read by another Read overload of this partial class, field 3 is a
 * run of Quest sub-messages, and any other field goes to extension data. The target object is
 * created only when first needed, so a caller can pass an existing instance to merge the incoming
 * fields into it.
 */
using dystopia.protocol;
using ProtoBuf;
using ProtoBuf.Meta;
using ProtoBuf.Serializers;
using System.Collections.Generic;
using dystopia.protocol.quest;
using dystopia.protocol.synapseinventory;
using dystopia.protocol.packetresult;



public sealed partial class ProtoBufDLL : TypeModel{
  /// <summary>
  /// Returns the passed instance filled with the fields found in source, or a new one if instance
  /// is null. When it is called for a nested message, the caller must already have called
  /// ProtoReader.StartSubItem, so that ReadFieldHeader stops at the end of that sub-item rather
  /// than at the end of the whole stream.
  /// </summary>
  private static dystopia.protocol.synapseinventory.REquipSynapse Read(dystopia.protocol.synapseinventory.REquipSynapse instance, ProtoBuf.ProtoReader source){
    // Local holder for the decoded code; it starts at 0 on every call and is written to
    // instance.result only when field 1 is present, so an instance passed in keeps its old result
    // if the stream carries no field 1.
    PACKETRESULT result = 0;
    int fieldNumber;
    // ReadFieldHeader returns 0 at the end of the message or sub-item, which ends the loop; fields
    // can arrive in any order and repeat, and a later copy of field 1 or 2 overwrites or merges
    // into what an earlier one set.
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
    {
      // Each case creates and registers the instance before touching it, because a null instance
      // may be passed in and no field is guaranteed to come first.
      switch (fieldNumber)
      {
        // Field 1 carries the packet result as a plain int32 on the wire, not as a named enum
        // value.
        case 1:
          // NoteObject registers the newly created object with the reader so it is known to the
          // reader's object tracking; it runs only on the first field that finds instance still
          // null.
          if (instance == null) ProtoReader.NoteObject(instance = new REquipSynapse(), source);
          // The raw wire value; the switch below turns it into a PACKETRESULT member one code at a
          // time instead of casting, so only listed codes are accepted.
          int num = source.ReadInt32();
          // Worked example: a wire value of 0 gives RESULT_OK, -13 gives COST_NOT_ENOUGH and -1171
          // gives ALREADY_SYNAPSE_EQUIPPED; codes are grouped in blocks of negative numbers, each
          // block mapping to one family of names.
          switch (num)
          {
            case 0:
              result = PACKETRESULT.RESULT_OK;
              break;
            case -1:
              result = PACKETRESULT.UNKNOWN_ERROR;
              break;
            case -2:
              result = PACKETRESULT.VERSION_IS_LOWER;
              break;
            case -3:
              result = PACKETRESULT.GAMEDATA_VERSION_IS_NOT_MATCHED;
              break;
            case -10:
              result = PACKETRESULT.PACKET_ERROR;
              break;
            case -11:
              result = PACKETRESULT.INVALIDE_PLATFORM_ERROR;
              break;
            case -12:
              result = PACKETRESULT.DB_SELECTION_FAILED;
              break;
            case -13:
              result = PACKETRESULT.COST_NOT_ENOUGH;
              break;
            case -14:
              result = PACKETRESULT.COST_LIMIT_OVER;
              break;
            case -15:
              result = PACKETRESULT.COST_NOT_MATCHED;
              break;
            case -16:
              result = PACKETRESULT.COST_TYPE_NOT_MATCHED;
              break;
            case -17:
              result = PACKETRESULT.NOT_END_TIME;
              break;
            case -18:
              result = PACKETRESULT.CHARACTER_STATUS_IS_NOT_NORMAL;
              break;
            case -19:
              result = PACKETRESULT.STATUS_NOT_ENTER;
              break;
            case -20:
              result = PACKETRESULT.ABNORMAL_VALUES;
              break;
            case -21:
              result = PACKETRESULT.REQUESTDATA_NOT_MATCHED;
              break;
            case -22:
              result = PACKETRESULT.DATA_SELECTION_FAILED;
              break;
            case -23:
              result = PACKETRESULT.UNKNOWN_REWARD_TYPE;
              break;
            case -24:
              result = PACKETRESULT.CHARACTER_NOT_MATCHED;
              break;
            case -25:
              result = PACKETRESULT.ITEM_NOT_MATCHED;
              break;
            case -26:
              result = PACKETRESULT.EXPIRE_TIME_OUT;
              break;
            case -27:
              result = PACKETRESULT.EXCEEDING_USE_COUNT;
              break;
            case -28:
              result = PACKETRESULT.ITEM_IS_LOCKED;
              break;
            case -29:
              result = PACKETRESULT.ITEM_STATUS_IS_EQUIP;
              break;
            case -30:
              result = PACKETRESULT.USE_COUNT_REMAINS;
              break;
            case -31:
              result = PACKETRESULT.CHARACTER_LEVEL_IS_NOT_UNLOCKED;
              break;
            case -32:
              result = PACKETRESULT.SYNAPSE_NOT_MATCHED;
              break;
            case -33:
              result = PACKETRESULT.MATERIAL_IS_NOT_MATERIALTYPE;
              break;
            case -34:
              result = PACKETRESULT.MATERIAL_ITEM_NOT_ENOUGH;
              break;
            case -35:
              result = PACKETRESULT.MATERIAL_ITEM_COUNT_DIFFERENT;
              break;
            case -36:
              result = PACKETRESULT.INVENTORY_IS_FULL;
              break;
            case -37:
              result = PACKETRESULT.UNKNOWN_USER;
              break;
            case -38:
              result = PACKETRESULT.ITEM_DOES_NOT_EXIST;
              break;
            case -100:
              result = PACKETRESULT.ACCOUNT_INFO_IS_NONE;
              break;
            case -101:
              result = PACKETRESULT.PASSWORD_NOT_MATCHED;
              break;
            case -200:
              result = PACKETRESULT.ALEADY_GENERATED_ACCOUNT_ID;
              break;
            case -201:
              result = PACKETRESULT.DUPLICATED_NICKNAME;
              break;
            case -300:
              result = PACKETRESULT.CAN_TAKES_GOLD_OVER;
              break;
            case -301:
              result = PACKETRESULT.STAGE_STATUS_IS_NOT_NORMAL;
              break;
            case -302:
              result = PACKETRESULT.CAN_TAKES_EXP_OVER;
              break;
            case -303:
              result = PACKETRESULT.UNKNOWN_ENEMY_DROP_ITEM;
              break;
            case -304:
              result = PACKETRESULT.BEFORE_STAGE_NOT_CLEARED;
              break;
            case -305:
              result = PACKETRESULT.ENEMY_DROP_ITEM_LIMIT_OVER;
              break;
            case -400:
              result = PACKETRESULT.ALREADY_ENTER_TRAINING;
              break;
            case -401:
              result = PACKETRESULT.TRAINING_STATUS_IS_NOT_TRAINING;
              break;
            case -402:
              result = PACKETRESULT.IMPOSSIBLE_TRAINING_CHARACTER_LEVEL;
              break;
            case 500:
              result = (PACKETRESULT)500;
              break;
            case -501:
              result = PACKETRESULT.ALREADY_LEARNED_SKILL;
              break;
            case -502:
              result = PACKETRESULT.ACTIVE_LEVEL_IS_OVER;
              break;
            case -503:
              result = PACKETRESULT.DUPLICATED_LEADING_SKILL;
              break;
            case -504:
              result = PACKETRESULT.NOT_LEARN_LEADINGSKILL;
              break;
            case -505:
              result = PACKETRESULT.SKILL_POINT_NOT_MATCHED;
              break;
            case -506:
              result = PACKETRESULT.SKILL_CATEGORY_NOT_MATCHED;
              break;
            case -507:
              result = PACKETRESULT.SKILL_CHARACTERID_NOT_MATCHED;
              break;
            case -600:
              result = PACKETRESULT.QUEST_STATUS_IS_NOT_STANBY;
              break;
            case -700:
              result = PACKETRESULT.ITEM_SELL_COUNT_NOT_ENOUGH;
              break;
            case -800:
              result = PACKETRESULT.IMPOSSIBLE_REINFORCE_ITEM;
              break;
            case -801:
              result = PACKETRESULT.IMPOSSIBLE_MATERIAL_ITEM;
              break;
            case -802:
              result = PACKETRESULT.REINFORCE_ITEM_ISLOCK;
              break;
            case -803:
              result = PACKETRESULT.REINFORCE_ITEM_MAXIMUN_REINFORCENUM;
              break;
            case -804:
              result = PACKETRESULT.DIFFERENT_ITEMCOLUMNTYPE;
              break;
            case -900:
              result = PACKETRESULT.ENTERED_PRESET_IS_NOT_MATCHED;
              break;
            case -901:
              result = PACKETRESULT.TAKEGOLD_IS_UNDER_THAN_KILLINFO;
              break;
            case -902:
              result = PACKETRESULT.TAKEGOLD_IS_OVER_THAN_KILLINFO;
              break;
            case -903:
              result = PACKETRESULT.DIFFERENT_TAKESEXPSUM_AND_TAKEEXP;
              break;
            case -1000:
              result = PACKETRESULT.LASTE_CLEARDED_STAGE_IS_NOT_UNLOCKED;
              break;
            case -1010:
              result = PACKETRESULT.CLEAR_REWARD_INFO_IS_NONE;
              break;
            case -1011:
              result = PACKETRESULT.ALREADY_TAKED_CLEAR_REWARD;
              break;
            case -1110:
              result = PACKETRESULT.SLOT_IS_NOT_EMPTY;
              break;
            case -1111:
              result = PACKETRESULT.HAVE_SLOT_IS_EMPTY;
              break;
            case -1112:
              result = PACKETRESULT.HAVE_SLOT_OVER;
              break;
            case -1113:
              result = PACKETRESULT.IS_FIRST_CHARCTER_SLOT;
              break;
            case -1120:
              result = PACKETRESULT.SLOT_IS_MAX;
              break;
            case -1130:
              result = PACKETRESULT.SLOT_IS_EMPTY;
              break;
            case -1140:
              result = PACKETRESULT.SELECTED_CHARACTER_CAN_NOT_DELETE;
              break;
            case -1141:
              result = PACKETRESULT.CHARACTER_MUST_HAVE_ONE_MORE;
              break;
            case -1150:
              result = PACKETRESULT.IMPOSSIBLE_REEVALUATE_ITEM;
              break;
            case -1160:
              result = PACKETRESULT.EVOLUTION_ITEM_GRADE_IS_S;
              break;
            case -1161:
              result = PACKETRESULT.REINFORCE_IS_NOT_FIVE;
              break;
            case -1162:
              result = PACKETRESULT.EVOLUTION_ID_DOSE_NOT_EXISTS;
              break;
            case -1170:
              result = PACKETRESULT.IS_NOT_AVAILABLE_LEVEL;
              break;
            case -1171:
              result = PACKETRESULT.ALREADY_SYNAPSE_EQUIPPED;
              break;
            case -1172:
              result = PACKETRESULT.ALREADY_SYNAPSE_CLEAR;
              break;
            case -1173:
              result = PACKETRESULT.ALREADY_ANOTHER_SYNAPSE_EQUIPPED;
              break;
            case -1174:
              result = PACKETRESULT.NOT_OPEN_SYNAPSE_SLOT;
              break;
            case -1175:
              result = PACKETRESULT.NOT_MATCHED_CATEGORY;
              break;
            case -1176:
              result = PACKETRESULT.NOT_SLOT_OPEN_LEVEL;
              break;
            case -1180:
              result = PACKETRESULT.SYNAPSE_COUNT_NOT_ENOUGH;
              break;
            case -1181:
              result = PACKETRESULT.SYNAPSE_ALREADY_MAX_LEVEL;
              break;
            case -1190:
              result = PACKETRESULT.SYNAPSE_EVOLUTION_LEVEL_IS_MAX;
              break;
            case -1191:
              result = PACKETRESULT.UNKNOW_SYNAPSE_MATERIAL;
              break;
            case -1200:
              result = PACKETRESULT.SYNAOSESLOT_PERIOD_LEFT;
              break;
            case -1201:
              result = PACKETRESULT.NOT_SALE_SLOT_ID;
              break;
            case -1300:
              result = PACKETRESULT.ALREADY_FRIEND;
              break;
            case -1301:
              result = PACKETRESULT.FRIEND_REQUESTLIST_MAX;
              break;
            case -1302:
              result = PACKETRESULT.ALREADY_FRIEND_REQUEST;
              break;
            case -1303:
              result = PACKETRESULT.RECIVE_FRIEND_RECEIVELIST_MAX;
              break;
            case -1400:
              result = PACKETRESULT.FRIEND_NOT_HAVE_RECIVELIST;
              break;
            case -1401:
              result = PACKETRESULT.FRIEND_LIST_MAX;
              break;
            case -1402:
              result = PACKETRESULT.ACCEPT_FRIEND_FRIENDLIST_MAX;
              break;
            case -1500:
              result = PACKETRESULT.NOT_FRIENDS;
              break;
            case -1600:
              result = PACKETRESULT.FRIEND_NOT_HAVE_REQUSETLIST;
              break;
            case -1700:
              result = PACKETRESULT.DUPLICATE_ROOM_GUID;
              break;
            case -1701:
              result = PACKETRESULT.ROOM_GUID_NOT_FOUNDED;
              break;
            case -1702:
              result = PACKETRESULT.PLAYER_ENTER_INFO_NOT_FOUNDED;
              break;
            case -1800:
              result = PACKETRESULT.ALREADY_MAX_EXTENDED_INVEN;
              break;
            case -1900:
              result = PACKETRESULT.NOT_ENOUGH_RESEARCH_TIME;
              break;
            case -1901:
              result = PACKETRESULT.NOT_REGISTER_BEFORE_RESEARCH;
              break;
            case -1902:
              result = PACKETRESULT.ALREADY_REGISTERED_RESEARCH;
              break;
            case -2000:
              result = PACKETRESULT.ALREADY_APPLIED_RESEARCH;
              break;
            case -2001:
              result = PACKETRESULT.NOT_REGISTERED_RESEARCH;
              break;
            case -2100:
              result = PACKETRESULT.SKIP_BEFORE_RESEARCH;
              break;
            case -2200:
              result = PACKETRESULT.IS_NOT_MOSTLATE_RESEARCH;
              break;
            case -2300:
              result = PACKETRESULT.NOT_EQUIP_ITEM;
              break;
            case -2400:
              result = PACKETRESULT.ATTENDANCE_NOT_TIME;
              break;
            case -2500:
              result = PACKETRESULT.ONE_AREA_IS_NOT_ABLE_TO_TRANSFER;
              break;
            case -2501:
              result = PACKETRESULT.IS_NO_DIFFERENCE_OF_ONEAREA;
              break;
            case -2502:
              result = PACKETRESULT.DIFFERENT_ITEMTYPE;
              break;
            case -2503:
              result = PACKETRESULT.ITEM_IS_NOT_TRANSFER_MATERIAL;
              break;
            case -2504:
              result = PACKETRESULT.ITEM_IS_NOT_TOP_GRADE;
              break;
            case -2505:
              result = PACKETRESULT.MATERIAL_ITEM_IS_D_GRADE;
              break;
            case -2506:
              result = PACKETRESULT.MATERIAL_IS_NOT_MACHED;
              break;
            case -2600:
              result = PACKETRESULT.RESEND_GIFT;
              break;
            case -2700:
              result = PACKETRESULT.RESPONSE_STATUS_ERROR;
              break;
            case -2701:
              result = PACKETRESULT.RESPONSE_RESULT_IS_NONE;
              break;
            case -2072:
              result = PACKETRESULT.RESPONSE_EXCEPTION;
              break;
            case -2073:
              result = PACKETRESULT.RESPONSE_RESULT_ERROR;
              break;
            case -2074:
              result = PACKETRESULT.REQUEST_DATA_IS_NONE;
              break;
            case -2800:
              result = PACKETRESULT.IS_NOT_SAFETY_STAGE;
              break;
            case -2900:
              result = PACKETRESULT.SYNAPSE_INVENTORY_IS_MAX;
              break;
            case -2901:
              result = PACKETRESULT.CASH_IS_MAX;
              break;
            case -2902:
              result = PACKETRESULT.GOLD_IS_MAX;
              break;
            case -2903:
              result = PACKETRESULT.SOCIALPOINT_IS_MAX;
              break;
            case -2904:
              result = PACKETRESULT.TICKE_IS_MAX;
              break;
            case -2905:
              result = PACKETRESULT.MEDAL_IS_MAX;
              break;
            case -2906:
              result = PACKETRESULT.COUPON_IS_MAX;
              break;
            case -2907:
              result = PACKETRESULT.WALLET_IS_MAX;
              break;
            case -2908:
              result = PACKETRESULT.TICKET_IS_MAXIMUM_VALUE;
              break;
            case -2909:
              result = PACKETRESULT.ALREADY_BUY;
              break;
            case -2910:
              result = PACKETRESULT.IS_REWARD_PERIOD_REMAINS;
              break;
            case -2911:
              result = PACKETRESULT.IS_OVER_BUY_LEVEL;
              break;
            case -2912:
              result = PACKETRESULT.IS_OVER_FREE_BUY_COUNT;
              break;
            case -2913:
              result = PACKETRESULT.UNKNOW_ORDERID;
              break;
            case -2914:
              result = PACKETRESULT.UNKNOW_RECEIPT;
              break;
            case -2915:
              result = PACKETRESULT.ALREADY_COMPLETED_STATUS;
              break;
            case -3000:
              result = PACKETRESULT.REQUEST_PARAMETER_IS_NOT_NORMAL;
              break;
            case -3001:
              result = PACKETRESULT.CAN_NOT_REVENGE;
              break;
            case -3002:
              result = PACKETRESULT.DUEL_ENTER_INFO_IS_NONE;
              break;
            case -3003:
              result = PACKETRESULT.DUEL_RESULT_IS_NOT_MATCH_ON_SERVER;
              break;
            case -3004:
              result = PACKETRESULT.DUEL_STATUS_IS_NOT_MATCHED;
              break;
            case -3005:
              result = PACKETRESULT.DUEL_STATUS_IS_NOT_PREPARE;
              break;
            case -3006:
              result = PACKETRESULT.AI_MATCHING_FAIL;
              break;
            case -3007:
              result = PACKETRESULT.REJECTED_DUEL_REVENGE;
              break;
            case -3008:
              result = PACKETRESULT.MATCH_USERINFO_IS_NONE;
              break;
            case -3009:
              result = PACKETRESULT.MATCH_USER_ENTER_INFO_IS_NONE;
              break;
            case -3100:
              result = PACKETRESULT.UNKOWN_REGTYPE;
              break;
            case -3101:
              result = PACKETRESULT.ALREADY_INSERTED_REGID;
              break;
            case -3102:
              result = PACKETRESULT.NOT_REGISTERED_ID;
              break;
            case -3200:
              result = PACKETRESULT.ALREADY_COMPLETE_TUTORIAL;
              break;
            // Any code not listed above is handed with its value to ThrowEnumException, so an
            // unrecognised result does not silently become a PACKETRESULT.
            default:
              source.ThrowEnumException(typeof(PACKETRESULT), num);
              break;
          }
          // Stored only after the switch, so the result field is written once per occurrence of
          // field 1.
          instance.result = result;
          break;
        // Field 2 is a length-delimited SynapseInventory sub-message.
        case 2:
          if (instance == null) ProtoReader.NoteObject(instance = new REquipSynapse(), source);
          SubItemToken token;
          // The current inventory is passed to the nested Read so that a second occurrence of
          // field 2 merges into the existing object instead of starting from empty.
          SynapseInventory current = instance.synapse_inventory;
          // StartSubItem limits the reader to the sub-message's length and returns a token;
          // EndSubItem must be called with that token after the nested read, in this order, or the
          // outer loop would go on reading inside the nested bytes or lose its place.
          token = ProtoReader.StartSubItem(source);
          // Calls the SynapseInventory overload of Read in this class, chosen by the type of
          // current.
          SynapseInventory inventory = Read(current, source);
          ProtoReader.EndSubItem(token, source);
          // Only a non-null result replaces the stored inventory, so a nested read that yields
          // null keeps the previous value.
          if(inventory != null) instance.synapse_inventory = inventory;
          break;
        // Field 3 is a repeated Quest field written as one length-delimited entry per quest, each
        // with its own field header.
        case 3:
          if (instance == null) ProtoReader.NoteObject(instance = new REquipSynapse(), source);
          // New quests are added to the list already held by the instance when there is one, so
          // merging into an existing object appends rather than replaces.
          List<dystopia.protocol.quest.Quest> quests = instance.quests;
          if(quests == null)quests = new List<dystopia.protocol.quest.Quest>();
          // Keeps the current field number, 3, for the TryReadFieldHeader check that ends the
          // loop.
          int field = source.FieldNumber;
          // Worked example: for headers 3, 3, 1 the outer loop reads the first 3, this body reads
          // two quests, and TryReadFieldHeader(3) fails on the header for 1 without consuming it,
          // so the outer ReadFieldHeader still sees field 1.
          do
          {
            List<dystopia.protocol.quest.Quest> local = quests;
            token = ProtoReader.StartSubItem(source);
            // Each quest is read into a fresh object, passing null so the Quest overload creates
            // one, since list entries are separate items and nothing is merged into an existing
            // quest.
            dystopia.protocol.quest.Quest add = Read((dystopia.protocol.quest.Quest) null, source);
            ProtoReader.EndSubItem(token, source);
            // Items are appended in wire order, so the list order matches the order the quests
            // were written.
            local.Add(add); 
          }
          while(source.TryReadFieldHeader(field));
          break;
        // Fields this method does not know, such as fields added to the message later, are not
        // dropped.
        default:
          if(instance == null) ProtoReader.NoteObject(instance = new REquipSynapse(), source);
          // AppendExtensionData copies the unknown field's raw bytes into the instance's extension
          // store; the cast means the instance is treated as IExtensible here.
          source.AppendExtensionData((IExtensible) instance);
          break;
      }
    }
    // Covers an empty message or a stream with no fields: the loop never ran, so the object is
    // created and registered here, and the method returns a non-null object unless reading threw.
    if (instance == null) ProtoReader.NoteObject(instance = new REquipSynapse(), source);
    // Returns the same object a caller passed in when it was not null, now updated with the
    // decoded fields.
    return instance;
  }
}
