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
  /// Reads one REquipSynapse message from the current reader position until its end. The caller may
  /// pass null or an existing instance to merge into. The method never returns null.
  /// </summary>
  private static dystopia.protocol.synapseinventory.REquipSynapse Read(dystopia.protocol.synapseinventory.REquipSynapse instance, ProtoBuf.ProtoReader source){
    // This is 0 before field 1 is read. It is copied to the instance only inside case 1, so a
    // reply without field 1 leaves instance.result unchanged.
    PACKETRESULT result = 0;
    int fieldNumber;
    // ReadFieldHeader returns 0 at the end of the stream or of the enclosing sub-item, so the loop
    // stops at the message boundary.
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber)
      {
        case 1:
          // The instance is created on demand by whichever field arrives first. NoteObject
          // registers it with the reader before its contents are read.
          if (instance == null) ProtoReader.NoteObject(instance = new REquipSynapse(), source);
          // Result codes are negative int32 values, which protobuf encodes as 10-byte varints on
          // the wire.
          int num = source.ReadInt32();
          // Each wire value is mapped to a PACKETRESULT member explicitly instead of cast. A code
          // the server adds later will throw until a case is added here.
          switch (num)
          {
            case 0:
              result = PACKETRESULT.PR_SUCCESS;
              break;
            case -1:
              result = PACKETRESULT.PR_ERR_WRONG_PROTOCOL;
              break;
            case -2:
              result = PACKETRESULT.PR_ERR_WRONG_VERSION;
              break;
            case -3:
              result = PACKETRESULT.PR_ERR_WRONG_ARGUMENTS;
              break;
            case -10:
              result = PACKETRESULT.PR_ERR_ALREADY_LOGIN;
              break;
            case -11:
              result = PACKETRESULT.PR_ERR_ID_OR_PASSWORD;
              break;
            case -12:
              result = PACKETRESULT.PR_ERR_ALREADY_BAN;
              break;
            case -13:
              result = PACKETRESULT.PR_ERR_ID_NOT_FOUND;
              break;
            case -14:
              result = PACKETRESULT.PR_ERR_TIMEOUT;
              break;
            case -15:
              result = PACKETRESULT.PR_ERR_ALREADY_CONNECT;
              break;
            case -16:
              result = PACKETRESULT.PR_ERR_ALREADY_REGISTER;
              break;
            case -17:
              result = PACKETRESULT.PR_ERR_BAD_NICKNAME;
              break;
            case -18:
              result = PACKETRESULT.PR_ERR_INVAILD_CHARACTER_COUNT;
              break;
            case -19:
              result = PACKETRESULT.PR_ERR_INVAILD_SERVER_COUNT;
              break;
            case -20:
              result = PACKETRESULT.PR_ERR_REGISTER_FAIL;
              break;
            case -21:
              result = PACKETRESULT.PR_ERR_NEW_PROTOCOL;
              break;
            case -22:
              result = PACKETRESULT.PR_ERR_NEW_VERSION;
              break;
            case -23:
              result = PACKETRESULT.PR_ERR_SERVER_VERIFY;
              break;
            case -24:
              result = PACKETRESULT.PR_ERR_CONNECT_FULL;
              break;
            case -25:
              result = PACKETRESULT.PR_ERR_ENTERKEY_VERIFY_FAIL;
              break;
            case -26:
              result = PACKETRESULT.PR_ERR_ALREADY_ENTERWORLD;
              break;
            case -27:
              result = PACKETRESULT.PR_ERR_NOT_ENTERWORLD;
              break;
            case -28:
              result = PACKETRESULT.PR_ERR_SERVER_DISCONNECT;
              break;
            case -29:
              result = PACKETRESULT.PR_ERR_RESUME_EXPIRE;
              break;
            case -30:
              result = PACKETRESULT.PR_ERR_RESUME_FAIL;
              break;
            case -31:
              result = PACKETRESULT.PR_ERR_ALREADY_DELETE;
              break;
            case -32:
              result = PACKETRESULT.PR_ERR_BAN_CHAT;
              break;
            case -33:
              result = PACKETRESULT.PR_ERR_KARMA;
              break;
            case -34:
              result = PACKETRESULT.PR_ERR_NOT_ENUGH_CHIP;
              break;
            case -35:
              result = PACKETRESULT.PR_ERR_ID_NOT_FULFILL_LENGTH;
              break;
            case -36:
              result = PACKETRESULT.PR_ERR_PASSWORD_NOT_FULFILL_LENGTH;
              break;
            case -37:
              result = PACKETRESULT.PR_ERR_EMAIL_NOT_FULFILL_LENGTH;
              break;
            case -38:
              result = PACKETRESULT.PR_ERR_CHECK_PARAM;
              break;
            case -100:
              result = PACKETRESULT.PR_ERR_DUPLICATE_NICKNAME;
              break;
            case -101:
              result = PACKETRESULT.PR_ERR_ALREADY_HAD_GUILD;
              break;
            case -200:
              result = PACKETRESULT.PR_ERR_LIST_FULL;
              break;
            case -201:
              result = PACKETRESULT.PR_ERR_NO_ID;
              break;
            case -300:
              result = PACKETRESULT.PR_ERR_LEVEL;
              break;
            case -301:
              result = PACKETRESULT.PR_ERR_KARMA_MUCH_LOW;
              break;
            case -302:
              result = PACKETRESULT.PR_ERR_PK_LIMIT;
              break;
            case -303:
              result = PACKETRESULT.PR_ERR_NOT_ONLINE_USER;
              break;
            case -304:
              result = PACKETRESULT.PR_ERR_INVITE_OVERTIME;
              break;
            case -305:
              result = PACKETRESULT.PR_ERR_READY;
              break;
            case -400:
              result = PACKETRESULT.PR_ERR_ALREADY_PARTY;
              break;
            case -401:
              result = PACKETRESULT.PR_ERR_INVITE_USER;
              break;
            case -402:
              result = PACKETRESULT.PR_ERR_PLS_RECV_PARTY_SYN;
              break;
            case 500:
              result = (PACKETRESULT)500;
              break;
            case -501:
              result = PACKETRESULT.PR_ERR_WRONG_CONDITION_QUEST;
              break;
            case -502:
              result = PACKETRESULT.PR_ERR_NOT_ENOUGH_INVEN;
              break;
            case -503:
              result = PACKETRESULT.PR_ERR_NON_QUEST_NPC;
              break;
            case -504:
              result = PACKETRESULT.PR_ERR_WIN_OVERTIME;
              break;
            case -505:
              result = PACKETRESULT.PR_ERR_NOT_ALREADY_PARTY;
              break;
            case -506:
              result = PACKETRESULT.PR_ERR_NONE_ALL_COMPLETE;
              break;
            case -507:
              result = PACKETRESULT.PR_ERR_NOT_ENOUGH_HP;
              break;
            case -600:
              result = PACKETRESULT.PR_ERR_LIMIT_MAX_COUNT_QUICK;
              break;
            case -700:
              result = PACKETRESULT.PR_ERR_NEED_LESS_COIN;
              break;
            case -800:
              result = PACKETRESULT.PR_ERR_GUILD_MAX_USER;
              break;
            case -801:
              result = PACKETRESULT.PR_ERR_CANT_LEAVE;
              break;
            case -802:
              result = PACKETRESULT.PR_ERR_NOT_MASTER_OR_VICE;
              break;
            case -803:
              result = PACKETRESULT.PR_ERR_NOT_OWNED_AREA;
              break;
            case -804:
              result = PACKETRESULT.PR_ERR_GIVE_UP_GUILD_WAR;
              break;
            case -900:
              result = PACKETRESULT.PR_ERR_STORE_UPGRADE;
              break;
            case -901:
              result = PACKETRESULT.PR_ERR_UPGRADE_HIGHER;
              break;
            case -902:
              result = PACKETRESULT.PR_ERR_UPGRADE_ENCHANT_FULL;
              break;
            case -903:
              result = PACKETRESULT.PR_ERR_ENTER_KEY_SAME_PARTY;
              break;
            case -1000:
              result = PACKETRESULT.PR_ERR_DISASSEMBLING_REJECT_ITEM;
              break;
            case -1010:
              result = PACKETRESULT.PR_ERR_NOT_A_MEMBER;
              break;
            case -1011:
              result = PACKETRESULT.PR_ERR_AREADY_MEMBER;
              break;
            case -1110:
              result = PACKETRESULT.PR_ERR_NOT_A_FRIEND;
              break;
            case -1111:
              result = PACKETRESULT.PR_ERR_AREADY_FRIEND;
              break;
            case -1112:
              result = PACKETRESULT.PR_ERR_CANNT_FIND;
              break;
            case -1113:
              result = PACKETRESULT.PR_ERR_CANT_ADD_ADD_FRIEND_LIST_USER_APPLY_TO_FRIEND_LIST;
              break;
            case -1120:
              result = PACKETRESULT.PR_ERR_NOT_ONLINE_FRIEND;
              break;
            case -1130:
              result = PACKETRESULT.PR_ERR_CANT_BE_FRIEND_WITH_SELF;
              break;
            case -1140:
              result = PACKETRESULT.PR_ERR_DUPLICATED_GROUP_NAME;
              break;
            case -1141:
              result = PACKETRESULT.PR_ERR_GROUP_COUNT_OVERFLOW_;
              break;
            case -1150:
              result = PACKETRESULT.PR_ERR_NOT_EXIST_GROUP;
              break;
            case -1160:
              result = PACKETRESULT.PR_ERR_FULLED_LIST;
              break;
            case -1161:
              result = PACKETRESULT.PR_ERR_EXCEED_MAXIMUM_OF_BLOCK;
              break;
            case -1162:
              result = PACKETRESULT.PR_ERR_MUST_DEGROUP_BEFORE_DELETE;
              break;
            case -1170:
              result = PACKETRESULT.PR_ERR_DUPLICATED_FRIEND_APPLY;
              break;
            case -1171:
              result = PACKETRESULT.PR_ERR_RESTRICT_OPTION_ON;
              break;
            case -1172:
              result = PACKETRESULT.PR_ERR_CHAT_RESTRICTION_PERIOD;
              break;
            case -1173:
              result = PACKETRESULT.PR_ERR_OPTION_RESTRICTED_USER;
              break;
            case -1174:
              result = PACKETRESULT.PR_ERR_UNREADY_TO_FRIEND;
              break;
            case -1175:
              result = PACKETRESULT.PR_ERR_ALREADY_RESPONSE;
              break;
            case -1176:
              result = PACKETRESULT.PR_ERR_NOT_APPLIED_FRIEND;
              break;
            case -1180:
              result = PACKETRESULT.PR_ERR_ALREADY_SAME_FRIENDPOINT;
              break;
            case -1181:
              result = PACKETRESULT.PR_ERR_ALREADY_SAME_FRIEND_STATE;
              break;
            case -1190:
              result = PACKETRESULT.PR_ERR_NOTEXIST_MEMO_INDEX;
              break;
            case -1191:
              result = PACKETRESULT.PR_ERR_EXCEED_MAXIMUM_OF_MEMO;
              break;
            case -1200:
              result = PACKETRESULT.PR_ERR_EXCEED_MAXIMUM_OF_BLACK;
              break;
            case -1201:
              result = PACKETRESULT.PR_ERR_NOT_BLOCKED_USER;
              break;
            case -1300:
              result = PACKETRESULT.PR_ERR_NOT_APPLIED_COMMUNITY;
              break;
            case -1301:
              result = PACKETRESULT.PR_ERR_ALREADY_RESPONSE_COMMUNITY;
              break;
            case -1302:
              result = PACKETRESULT.PR_ERR_INVITED_MEMBER_MAXIMUM_PERIOD;
              break;
            case -1303:
              result = PACKETRESULT.PR_ERR_NOTEXIST_INVITATION_INFO_CANT_DB;
              break;
            case -1400:
              result = PACKETRESULT.PR_ERR_EXCEED_MAXIMUM_OF_APPLY_LIST_CAPACITY;
              break;
            case -1401:
              result = PACKETRESULT.PR_ERR_EXCEED_MAXIMUM_APPLY_MEMBER_WRONG_BUT_MAYBE_NTIMES;
              break;
            case -1402:
              result = PACKETRESULT.PR_ERR_NOTEXIST_APPLIED_USER_WRONG;
              break;
            case -1500:
              result = PACKETRESULT.PR_ERR_GROUP_CHAT_USER_CAPACITY;
              break;
            case -1600:
              result = PACKETRESULT.PR_ERR_CHARACTER_LIMIT;
              break;
            case -1700:
              result = PACKETRESULT.PR_ERR_MESSENGER_NOT_EXIST;
              break;
            case -1701:
              result = PACKETRESULT.PR_ERR_ALREADY_APPLY_MESSENGER;
              break;
            case -1702:
              result = PACKETRESULT.PR_ERR_FULLED_NUMBER_MESSENGER;
              break;
            case -1800:
              result = PACKETRESULT.PR_ERR_MESSENGER_USER_BANK_FULL;
              break;
            case -1900:
              result = PACKETRESULT.PR_ERR_CANNOT_APPLY;
              break;
            case -1901:
              result = PACKETRESULT.PR_ERR_EXCEED_MAXIMUM_PERIOD_OF_APPLIED_MESSENGER;
              break;
            case -1902:
              result = PACKETRESULT.PR_ERR_ALREADY_INVITED_MESSENGER;
              break;
            case -2000:
              result = PACKETRESULT.PR_ERR_MESSENGER_USER_FULLED_TO_BE_JOINED;
              break;
            case -2001:
              result = PACKETRESULT.PR_ERR_EMOTICON_PACK_NOT_EXIST;
              break;
            case -2100:
              result = PACKETRESULT.PR_ERR_MESSENGER_USER_FULLED_TO_BE_OUT;
              break;
            case -2200:
              result = PACKETRESULT.PR_ERR_EMOTICON_ALLOW_MESSENGER_MEMBER_ONLY;
              break;
            case -2300:
              result = PACKETRESULT.PR_ERR_ALREADY_EXILED_MESSENGER;
              break;
            case -2400:
              result = PACKETRESULT.PR_ERR_NOTICE_LEVEL_TOO_LOW;
              break;
            case -2500:
              result = PACKETRESULT.PR_ERR_FUNCTION_RESTRCITED;
              break;
            case -2501:
              result = PACKETRESULT.PR_ERR_MUST_WAIT_1_PERIOD;
              break;
            case -2502:
              result = PACKETRESULT.PR_ERR_POINT_1_LIMITED;
              break;
            case -2503:
              result = PACKETRESULT.PR_ERR_POINT_2_LIMITED;
              break;
            case -2504:
              result = PACKETRESULT.PR_ERR_ZERO_LENGTH_MESSAGE;
              break;
            case -2505:
              result = PACKETRESULT.PR_ERR_EXCEED_MAXIMUM_LENGTH_MESSAGE;
              break;
            case -2506:
              result = PACKETRESULT.PR_ERR_NOT_ONLINE_COMMUNITY;
              break;
            case -2600:
              result = PACKETRESULT.PR_ERR_MSG_BAN;
              break;
            case -2700:
              result = PACKETRESULT.PR_ERR_ALREADY_EXIST_IN_BLACKLIST;
              break;
            case -2701:
              result = PACKETRESULT.PR_ERR_NOT_EXIST_IN_BLACKLIST;
              break;
            case -2072:
              result = PACKETRESULT.PR_ERR_MESSENGER_MAX_MEMBER;
              break;
            case -2073:
              result = PACKETRESULT.PR_ERR_MESSENGER_MUTED_MEMBER;
              break;
            case -2074:
              result = PACKETRESULT.PR_ERR_ALREADY_COMMUNITY_INVITATION;
              break;
            case -2800:
              result = PACKETRESULT.PR_ERR_FRIEND_MAX_COUNT_DAY;
              break;
            case -2900:
              result = PACKETRESULT.PR_ERR_GROUP_HAS_MEMBER;
              break;
            case -2901:
              result = PACKETRESULT.PR_ERR_GROUP_HAS_FRIEND;
              break;
            case -2902:
              result = PACKETRESULT.PR_ERR_NOT_DELETE_MESSENGER_USER;
              break;
            case -2903:
              result = PACKETRESULT.PR_ERR_PRIVACY_SIGNET_ON;
              break;
            case -2904:
              result = PACKETRESULT.PR_ERR_PRIVACY_MSG_OFF;
              break;
            case -2905:
              result = PACKETRESULT.PR_ERR_PRIVACY_ADD_FRIEND_OFF;
              break;
            case -2906:
              result = PACKETRESULT.PR_ERR_PRIVACY_MOBILE_OFF;
              break;
            case -2907:
              result = PACKETRESULT.PR_ERR_PRIVACY_MESSENGER_LISTTYPE_INVITE;
              break;
            case -2908:
              result = PACKETRESULT.PR_ERR_PRIVACY_MESSENGER_LISTTYPE_OPEN_APPLY;
              break;
            case -2909:
              result = PACKETRESULT.PR_ERR_PRIVACY_MESSENGER_OFF;
              break;
            case -2910:
              result = PACKETRESULT.PR_ERR_PRIVACY_ADD_ME_FROM_OTHER;
              break;
            case -2911:
              result = PACKETRESULT.PR_ERR_PRIVACY_ADD_ME_BY_COMMUNITY_INVITE;
              break;
            case -2912:
              result = PACKETRESULT.PR_ERR_PRIVACY_ADD_ME_FROM_SEARCH;
              break;
            case -2913:
              result = PACKETRESULT.PR_ERR_PRIVACY_ADD_ME_BY_ID_SEARCH;
              break;
            case -2914:
              result = PACKETRESULT.PR_ERR_PRIVACY_ADD_ME_BY_NICKNAME_SEARCH;
              break;
            case -2915:
              result = PACKETRESULT.PR_ERR_PRIVACY_MESSENGER_LISTTYPE_LIMITED;
              break;
            case -3000:
              result = PACKETRESULT.PR_ERR_FRIENDS_BLOCKED;
              break;
            case -3001:
              result = PACKETRESULT.PR_ERR_NOT_ENOUGH_COIN;
              break;
            case -3002:
              result = PACKETRESULT.PR_ERR_NOT_ENOUGH_IRON;
              break;
            case -3003:
              result = PACKETRESULT.PR_ERR_CANT_TERMINATE_CONQUEST;
              break;
            case -3004:
              result = PACKETRESULT.PR_ERR_ALREADY_CONQUEST;
              break;
            case -3005:
              result = PACKETRESULT.PR_ERR_GUILD_UPDATE_ANNOUNCE;
              break;
            case -3006:
              result = PACKETRESULT.PR_ERR_NOT_ENOUGH_VICE_CAPTAIN;
              break;
            case -3007:
              result = PACKETRESULT.PR_ERR_NOT_ENOUGH_MEMBER;
              break;
            case -3008:
              result = PACKETRESULT.PR_ERR_OWNERCHANGE_FAIL;
              break;
            case -3009:
              result = PACKETRESULT.PR_ERR_CANT_PROGRESS_QUEST;
              break;
            case -3100:
              result = PACKETRESULT.PR_ERR_BLOCKED_USER;
              break;
            case -3101:
              result = PACKETRESULT.PR_ERR_ALREADY_INVITE;
              break;
            case -3102:
              result = PACKETRESULT.PR_ERR_MAX_MEMBERS_EXCEEDED;
              break;
            case -3200:
              result = PACKETRESULT.PR_ERR_ALREADY_SET_MOB_SYNERGY;
              break;
            // Any number without a case ends decoding with an exception, so one unknown result
            // code rejects the whole reply.
            default:
              source.ThrowEnumException(typeof(PACKETRESULT), num);
              break;
          }
          // If field 1 appears more than once, the last value wins, as protobuf requires for
          // singular fields.
          instance.result = result;
          break;
        case 2:
          if (instance == null) ProtoReader.NoteObject(instance = new REquipSynapse(), source);
          SubItemToken token;
          // The existing inventory is passed in so that a repeated field 2 merges into it rather
          // than replacing it, following protobuf's rule for embedded messages.
          SynapseInventory current = instance.synapse_inventory;
          // StartSubItem reads the length prefix and bounds the reader to it. EndSubItem must be
          // called with the same token and checks that the sub-message was consumed exactly.
          // Skipping either call leaves the reader misaligned for the fields that follow.
          token = ProtoReader.StartSubItem(source);
          SynapseInventory inventory = Read(current, source);
          ProtoReader.EndSubItem(token, source);
          // A null result keeps whatever inventory the instance already held.
          if(inventory != null) instance.synapse_inventory = inventory;
          break;
        case 3:
          if (instance == null) ProtoReader.NoteObject(instance = new REquipSynapse(), source);
          List<dystopia.protocol.quest.Quest> quests = instance.quests;
          // An empty or missing list starts as a new list. Entries are appended, so quests
          // arriving in several groups add up rather than overwrite each other.
          if(quests == null)quests = new List<dystopia.protocol.quest.Quest>();
          // Remember this field number so that consecutive quest entries can be read in one pass
          // without going back to the outer switch.
          int field = source.FieldNumber;
          do
          {
            List<dystopia.protocol.quest.Quest> local = quests;
            token = ProtoReader.StartSubItem(source);
            // Each quest is read into a new object by passing null, so separate list entries are
            // never merged together.
            dystopia.protocol.quest.Quest add = Read((dystopia.protocol.quest.Quest) null, source);
            ProtoReader.EndSubItem(token, source);
            local.Add(add); 
          }
          while(source.TryReadFieldHeader(field));
          break;
        default:
          // Unrecognised field numbers are kept as extension data on the instance instead of being
          // skipped, so they survive for later use or re-serialisation. The instance must
          // implement IExtensible for this cast to succeed.
          if(instance == null) ProtoReader.NoteObject(instance = new REquipSynapse(), source);
          source.AppendExtensionData((IExtensible) instance);
          break;
      }
    }
    // An empty message, with no fields before the end, still produces a fresh REquipSynapse
    // instead of null.
    if (instance == null) ProtoReader.NoteObject(instance = new REquipSynapse(), source);
    return instance;
  }
}
