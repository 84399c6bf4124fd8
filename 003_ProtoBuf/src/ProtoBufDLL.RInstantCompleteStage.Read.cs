/*
 * Builds or fills an RInstantCompleteStage from a protobuf-net ProtoReader by reading field
 * headers until the current message ends and handling each field number in its own case. Whichever
 * field arrives first creates the instance and registers it with the reader, so later cases always
 * write into that same object. Field 1 is a wire integer turned into PACKETRESULT through an
 * explicit table. Wallet, character and reward or quest messages are read by the matching Read
 * overloads between StartSubItem and EndSubItem. Unknown fields go into extension data, and the
 * method returns a non-null instance unless the reader throws.
 */
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
  public sealed partial class ProtoBufDLL : TypeModel {
    
    /// <summary>
    /// Reads one RInstantCompleteStage message from source. The instance may be null or an object
    /// to merge into. Fields on the wire overwrite the matching members. Nested single messages are
    /// read into the object already held. Repeated fields add their elements to the existing list.
    /// The returned reference is the passed instance when it was non-null, and otherwise a new
    /// object.
    /// </summary>
    private static global::dystopia.protocol.stage.RInstantCompleteStage Read(global::dystopia.protocol.stage.RInstantCompleteStage instance, ProtoReader source) {
      // Declared outside the loop so one variable serves every occurrence of field 1. Each read of
      // field 1 gives it a fresh value before it is stored, so the default here is never what gets
      // written for a mapped number.
      global::dystopia.protocol.packetresult.PACKETRESULT resultValue = default(global::dystopia.protocol.packetresult.PACKETRESULT);
      // Holds the field number of the current header. The wire type stays inside the reader and is
      // used by the ReadInt32 and sub-item calls that follow.
      int header;
      // ReadFieldHeader returns 0 once the reader reaches the end of the current message, which
      // ends the loop. When this Read runs as a nested call, that end is the sub-item limit set by
      // the caller's StartSubItem. Any positive number enters the switch, including field numbers
      // this message does not define.
      while ((header = source.ReadFieldHeader()) > 0) {
        // Every case ends with continue, which goes back to the while condition for the next
        // header. Fields may therefore arrive in any order or more than once.
        switch (header) {
            // Field 1: the packet result code, sent as a plain Int32 and mapped to the
            // PACKETRESULT enum below.
            case 1:
                {
                    // Because wire order is not fixed, this null check is repeated in every case.
                    // Whichever field appears first creates the object, and every later case finds
                    // instance already set. If the caller passed an object, no case creates a new
                    // one.
                    if (instance == null) {
                      global::dystopia.protocol.stage.RInstantCompleteStage created = new global::dystopia.protocol.stage.RInstantCompleteStage();
                      // Registers the new object with the reader before any of its members are
                      // read. Any reference-tracking bookkeeping in protobuf-net then knows the
                      // object while nested sub-items are still being decoded.
                      ProtoBuf.ProtoReader.NoteObject(created, source);
                      instance = created;
                    }
                    // Reads the raw signed number as written. Negative codes, such as -13, come
                    // back as negative ints here.
                    int rawValue = source.ReadInt32();
                    // Only the numbers listed below are accepted, each mapped to one named
                    // PACKETRESULT member. For example, a raw value of -13 sets resultValue to
                    // COST_NOT_ENOUGH, and -1011 sets it to ALREADY_TAKED_CLEAR_REWARD. A number
                    // with no case goes to the default branch rather than being cast into the
                    // enum.
                    switch (rawValue) {
                        // Zero maps to RESULT_OK. Each other listed case maps one specific wire
                        // number to one enum member.
                        case 0:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_OK;
                            break;
                        // Negative wire numbers are matched exactly as read. For example, -1
                        // selects UNKNOWN_ERROR and -2 selects VERSION_IS_LOWER, with no
                        // arithmetic on the raw value.
                        case -1:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_ERROR;
                            break;
                        case -2:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.VERSION_IS_LOWER;
                            break;
                        case -3:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.GAMEDATA_VERSION_IS_NOT_MATCHED;
                            break;
                        case -10:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.PACKET_ERROR;
                            break;
                        case -11:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.INVALIDE_PLATFORM_ERROR;
                            break;
                        case -12:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.DB_SELECTION_FAILED;
                            break;
                        case -13:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.COST_NOT_ENOUGH;
                            break;
                        case -14:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.COST_LIMIT_OVER;
                            break;
                        case -15:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.COST_NOT_MATCHED;
                            break;
                        case -16:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.COST_TYPE_NOT_MATCHED;
                            break;
                        case -17:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_END_TIME;
                            break;
                        case -18:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_STATUS_IS_NOT_NORMAL;
                            break;
                        case -19:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.STATUS_NOT_ENTER;
                            break;
                        case -20:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.ABNORMAL_VALUES;
                            break;
                        case -21:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.REQUESTDATA_NOT_MATCHED;
                            break;
                        case -22:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.DATA_SELECTION_FAILED;
                            break;
                        case -23:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_REWARD_TYPE;
                            break;
                        case -24:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_NOT_MATCHED;
                            break;
                        case -25:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.ITEM_NOT_MATCHED;
                            break;
                        case -26:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.EXPIRE_TIME_OUT;
                            break;
                        case -27:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.EXCEEDING_USE_COUNT;
                            break;
                        case -28:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.ITEM_IS_LOCKED;
                            break;
                        case -29:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.ITEM_STATUS_IS_EQUIP;
                            break;
                        case -30:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.USE_COUNT_REMAINS;
                            break;
                        case -31:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_LEVEL_IS_NOT_UNLOCKED;
                            break;
                        case -32:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_NOT_MATCHED;
                            break;
                        case -33:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_IS_NOT_MATERIALTYPE;
                            break;
                        case -34:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_ITEM_NOT_ENOUGH;
                            break;
                        case -35:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_ITEM_COUNT_DIFFERENT;
                            break;
                        case -36:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.INVENTORY_IS_FULL;
                            break;
                        case -37:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_USER;
                            break;
                        case -38:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.ITEM_DOES_NOT_EXIST;
                            break;
                        // From here on, the case labels jump between wider numeric blocks, such as
                        // -100, -200 and -300. Values between the listed labels, such as -39 or
                        // -150, have no case and fall to default.
                        case -100:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.ACCOUNT_INFO_IS_NONE;
                            break;
                        case -101:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.PASSWORD_NOT_MATCHED;
                            break;
                        case -200:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.ALEADY_GENERATED_ACCOUNT_ID;
                            break;
                        case -201:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.DUPLICATED_NICKNAME;
                            break;
                        case -300:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.CAN_TAKES_GOLD_OVER;
                            break;
                        case -301:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.STAGE_STATUS_IS_NOT_NORMAL;
                            break;
                        case -302:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.CAN_TAKES_EXP_OVER;
                            break;
                        case -303:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_ENEMY_DROP_ITEM;
                            break;
                        case -304:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.BEFORE_STAGE_NOT_CLEARED;
                            break;
                        case -305:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.ENEMY_DROP_ITEM_LIMIT_OVER;
                            break;
                        case -400:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_ENTER_TRAINING;
                            break;
                        case -401:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.TRAINING_STATUS_IS_NOT_TRAINING;
                            break;
                        case -402:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_TRAINING_CHARACTER_LEVEL;
                            break;
                        case 500:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.SKILLPOINT_NOT_ENOUGH;
                            break;
                        case -501:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_LEARNED_SKILL;
                            break;
                        case -502:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.ACTIVE_LEVEL_IS_OVER;
                            break;
                        case -503:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.DUPLICATED_LEADING_SKILL;
                            break;
                        case -504:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_LEARN_LEADINGSKILL;
                            break;
                        case -505:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.SKILL_POINT_NOT_MATCHED;
                            break;
                        case -506:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.SKILL_CATEGORY_NOT_MATCHED;
                            break;
                        case -507:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.SKILL_CHARACTERID_NOT_MATCHED;
                            break;
                        case -600:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.QUEST_STATUS_IS_NOT_STANBY;
                            break;
                        case -700:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.ITEM_SELL_COUNT_NOT_ENOUGH;
                            break;
                        case -800:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_REINFORCE_ITEM;
                            break;
                        case -801:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_MATERIAL_ITEM;
                            break;
                        case -802:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.REINFORCE_ITEM_ISLOCK;
                            break;
                        case -803:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.REINFORCE_ITEM_MAXIMUN_REINFORCENUM;
                            break;
                        case -804:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_ITEMCOLUMNTYPE;
                            break;
                        case -900:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.ENTERED_PRESET_IS_NOT_MATCHED;
                            break;
                        case -901:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.TAKEGOLD_IS_UNDER_THAN_KILLINFO;
                            break;
                        case -902:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.TAKEGOLD_IS_OVER_THAN_KILLINFO;
                            break;
                        case -903:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_TAKESEXPSUM_AND_TAKEEXP;
                            break;
                        case -1000:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.LASTE_CLEARDED_STAGE_IS_NOT_UNLOCKED;
                            break;
                        case -1010:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.CLEAR_REWARD_INFO_IS_NONE;
                            break;
                        case -1011:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_TAKED_CLEAR_REWARD;
                            break;
                        case -1110:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.SLOT_IS_NOT_EMPTY;
                            break;
                        case -1111:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.HAVE_SLOT_IS_EMPTY;
                            break;
                        case -1112:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.HAVE_SLOT_OVER;
                            break;
                        case -1113:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.IS_FIRST_CHARCTER_SLOT;
                            break;
                        case -1120:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.SLOT_IS_MAX;
                            break;
                        case -1130:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.SLOT_IS_EMPTY;
                            break;
                        case -1140:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.SELECTED_CHARACTER_CAN_NOT_DELETE;
                            break;
                        case -1141:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_MUST_HAVE_ONE_MORE;
                            break;
                        case -1150:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_REEVALUATE_ITEM;
                            break;
                        case -1160:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.EVOLUTION_ITEM_GRADE_IS_S;
                            break;
                        case -1161:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.REINFORCE_IS_NOT_FIVE;
                            break;
                        case -1162:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.EVOLUTION_ID_DOSE_NOT_EXISTS;
                            break;
                        case -1170:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_AVAILABLE_LEVEL;
                            break;
                        case -1171:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_SYNAPSE_EQUIPPED;
                            break;
                        case -1172:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_SYNAPSE_CLEAR;
                            break;
                        case -1173:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_ANOTHER_SYNAPSE_EQUIPPED;
                            break;
                        case -1174:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_OPEN_SYNAPSE_SLOT;
                            break;
                        case -1175:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_MATCHED_CATEGORY;
                            break;
                        case -1176:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_SLOT_OPEN_LEVEL;
                            break;
                        case -1180:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_COUNT_NOT_ENOUGH;
                            break;
                        case -1181:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_ALREADY_MAX_LEVEL;
                            break;
                        case -1190:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_EVOLUTION_LEVEL_IS_MAX;
                            break;
                        case -1191:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.UNKNOW_SYNAPSE_MATERIAL;
                            break;
                        case -1200:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.SYNAOSESLOT_PERIOD_LEFT;
                            break;
                        case -1201:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_SALE_SLOT_ID;
                            break;
                        case -1300:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_FRIEND;
                            break;
                        case -1301:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.FRIEND_REQUESTLIST_MAX;
                            break;
                        case -1302:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_FRIEND_REQUEST;
                            break;
                        case -1303:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.RECIVE_FRIEND_RECEIVELIST_MAX;
                            break;
                        case -1400:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.FRIEND_NOT_HAVE_RECIVELIST;
                            break;
                        case -1401:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.FRIEND_LIST_MAX;
                            break;
                        case -1402:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.ACCEPT_FRIEND_FRIENDLIST_MAX;
                            break;
                        case -1500:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_FRIENDS;
                            break;
                        case -1600:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.FRIEND_NOT_HAVE_REQUSETLIST;
                            break;
                        case -1700:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.DUPLICATE_ROOM_GUID;
                            break;
                        case -1701:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.ROOM_GUID_NOT_FOUNDED;
                            break;
                        case -1702:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.PLAYER_ENTER_INFO_NOT_FOUNDED;
                            break;
                        case -1800:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_MAX_EXTENDED_INVEN;
                            break;
                        case -1900:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_RESEARCH_TIME;
                            break;
                        case -1901:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_REGISTER_BEFORE_RESEARCH;
                            break;
                        case -1902:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_REGISTERED_RESEARCH;
                            break;
                        case -2000:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_APPLIED_RESEARCH;
                            break;
                        case -2001:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_REGISTERED_RESEARCH;
                            break;
                        case -2100:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.SKIP_BEFORE_RESEARCH;
                            break;
                        case -2200:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_MOSTLATE_RESEARCH;
                            break;
                        case -2300:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_EQUIP_ITEM;
                            break;
                        case -2400:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.ATTENDANCE_NOT_TIME;
                            break;
                        case -2500:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.ONE_AREA_IS_NOT_ABLE_TO_TRANSFER;
                            break;
                        case -2501:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.IS_NO_DIFFERENCE_OF_ONEAREA;
                            break;
                        case -2502:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_ITEMTYPE;
                            break;
                        case -2503:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.ITEM_IS_NOT_TRANSFER_MATERIAL;
                            break;
                        case -2504:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.ITEM_IS_NOT_TOP_GRADE;
                            break;
                        case -2505:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_ITEM_IS_D_GRADE;
                            break;
                        case -2506:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_IS_NOT_MACHED;
                            break;
                        case -2600:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.RESEND_GIFT;
                            break;
                        case -2700:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_STATUS_ERROR;
                            break;
                        case -2701:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_RESULT_IS_NONE;
                            break;
                        case -2072:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_EXCEPTION;
                            break;
                        case -2073:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_RESULT_ERROR;
                            break;
                        case -2074:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.REQUEST_DATA_IS_NONE;
                            break;
                        case -2800:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_SAFETY_STAGE;
                            break;
                        case -2900:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_INVENTORY_IS_MAX;
                            break;
                        case -2901:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.CASH_IS_MAX;
                            break;
                        case -2902:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.GOLD_IS_MAX;
                            break;
                        case -2903:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.SOCIALPOINT_IS_MAX;
                            break;
                        case -2904:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.TICKE_IS_MAX;
                            break;
                        case -2905:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.MEDAL_IS_MAX;
                            break;
                        case -2906:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.COUPON_IS_MAX;
                            break;
                        case -2907:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.WALLET_IS_MAX;
                            break;
                        case -2908:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.TICKET_IS_MAXIMUM_VALUE;
                            break;
                        case -2909:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_BUY;
                            break;
                        case -2910:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.IS_REWARD_PERIOD_REMAINS;
                            break;
                        case -2911:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.IS_OVER_BUY_LEVEL;
                            break;
                        case -2912:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.IS_OVER_FREE_BUY_COUNT;
                            break;
                        case -2913:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.UNKNOW_ORDERID;
                            break;
                        case -2914:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.UNKNOW_RECEIPT;
                            break;
                        case -2915:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_COMPLETED_STATUS;
                            break;
                        case -3000:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.REQUEST_PARAMETER_IS_NOT_NORMAL;
                            break;
                        case -3001:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.CAN_NOT_REVENGE;
                            break;
                        case -3002:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.DUEL_ENTER_INFO_IS_NONE;
                            break;
                        case -3003:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.DUEL_RESULT_IS_NOT_MATCH_ON_SERVER;
                            break;
                        case -3004:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.DUEL_STATUS_IS_NOT_MATCHED;
                            break;
                        case -3005:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.DUEL_STATUS_IS_NOT_PREPARE;
                            break;
                        case -3006:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.AI_MATCHING_FAIL;
                            break;
                        case -3007:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.REJECTED_DUEL_REVENGE;
                            break;
                        case -3008:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.MATCH_USERINFO_IS_NONE;
                            break;
                        case -3009:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.MATCH_USER_ENTER_INFO_IS_NONE;
                            break;
                        case -3100:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.UNKOWN_REGTYPE;
                            break;
                        case -3101:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_INSERTED_REGID;
                            break;
                        case -3102:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_REGISTERED_ID;
                            break;
                        case -3200:
                            resultValue = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_COMPLETE_TUTORIAL;
                            break;
                        // Reached for any raw value not listed above, such as 1 or -39. It passes
                        // the enum type and the offending number to the reader's enum error path,
                        // so the unmapped code is reported instead of being stored.
                        default:
                            // ThrowEnumException is the protobuf-net helper for an unmapped enum
                            // value, and it raises an error. The assignment after the switch then
                            // does not run for that read.
                            source.ThrowEnumException(typeof(global::dystopia.protocol.packetresult.PACKETRESULT), rawValue);
                            break;
                    }
                    // Stored after the switch so all mapped cases share one assignment. If field 1
                    // appears twice, the second mapped value replaces the first.
                    instance.result = resultValue;
                    // Goes back to the while condition to read the next field header.
                    continue;
                }
            // Field 2: a nested wallet message, length-delimited on the wire.
            case 2:
                {
                    // Same lazy creation as field 1, needed here because instance.wallet is read
                    // on the next line.
                    if (instance == null) {
                      global::dystopia.protocol.stage.RInstantCompleteStage created = new global::dystopia.protocol.stage.RInstantCompleteStage();
                      ProtoBuf.ProtoReader.NoteObject(created, source);
                      instance = created;
                    }
                    // The wallet already on the instance is passed into the nested read. Its
                    // members are merged with the incoming data instead of being discarded, and
                    // when it is null the nested read supplies a new object.
                    global::dystopia.protocol.constant.Wallet currentWallet = instance.wallet;
                    // Confines the reader to the nested message's bytes and returns a token
                    // describing the outer position. The token must reach EndSubItem after the
                    // nested Read. Calls must keep this order: StartSubItem, Read, then
                    // EndSubItem.
                    SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                    // Calls the Read overload chosen by the Wallet argument type. It runs its own
                    // header loop and stops when ReadFieldHeader hits the sub-item limit set just
                    // above.
                    global::dystopia.protocol.constant.Wallet readWallet = Read(currentWallet, source);
                    // Gives back the outer message's limit using the token. Without it, the outer
                    // loop would still be bounded by the wallet's end and would stop early or
                    // misread the following fields.
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    global::dystopia.protocol.constant.Wallet wallet = readWallet;
                    // The nested result is assigned only when non-null, so a null result cannot
                    // clear a wallet already held by the instance.
                    if (wallet != null) {
                      instance.wallet = wallet;
                    }
                    continue;
                }
            // Field 3: a nested character message, read with the same merge pattern as the wallet.
            case 3:
                {
                    if (instance == null) {
                      global::dystopia.protocol.stage.RInstantCompleteStage created = new global::dystopia.protocol.stage.RInstantCompleteStage();
                      ProtoBuf.ProtoReader.NoteObject(created, source);
                      instance = created;
                    }
                    // Passing the current character lets the Character overload of Read update it
                    // in place. Fields absent from this sub-message keep their existing values.
                    global::dystopia.protocol.character.Character currentCharacter = instance.character;
                    SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                    // Overload resolution on the Character argument selects the matching Read,
                    // bounded by the token from StartSubItem above.
                    global::dystopia.protocol.character.Character readCharacter = Read(currentCharacter, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    global::dystopia.protocol.character.Character character = readCharacter;
                    // Only a non-null result replaces instance.character.
                    if (character != null) {
                      instance.character = character;
                    }
                    continue;
                }
            // Field 4: the safety_reward nested message.
            case 4:
                {
                    if (instance == null) {
                      global::dystopia.protocol.stage.RInstantCompleteStage created = new global::dystopia.protocol.stage.RInstantCompleteStage();
                      ProtoBuf.ProtoReader.NoteObject(created, source);
                      instance = created;
                    }
                    // Fields 4 and 5 both hold a Reward and use the same Reward overload of Read.
                    // Only the field number decides whether the data lands in safety_reward or
                    // clear_reward.
                    global::dystopia.protocol.reward.Reward currentReward = instance.safety_reward;
                    SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                    global::dystopia.protocol.reward.Reward readReward = Read(currentReward, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    global::dystopia.protocol.reward.Reward reward = readReward;
                    // A non-null result replaces safety_reward. A null one leaves the previous
                    // value alone.
                    if (reward != null) {
                      instance.safety_reward = reward;
                    }
                    continue;
                }
            // Field 5: the clear_reward nested message, handled exactly like field 4 but stored in
            // a different member.
            case 5:
                {
                    if (instance == null) {
                      global::dystopia.protocol.stage.RInstantCompleteStage created = new global::dystopia.protocol.stage.RInstantCompleteStage();
                      ProtoBuf.ProtoReader.NoteObject(created, source);
                      instance = created;
                    }
                    // Starts from the existing clear_reward, so a second occurrence of field 5
                    // merges into the object produced by the first.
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
            // Field 6: gold amount as a plain Int32.
            case 6:
                {
                    if (instance == null) {
                      global::dystopia.protocol.stage.RInstantCompleteStage created = new global::dystopia.protocol.stage.RInstantCompleteStage();
                      ProtoBuf.ProtoReader.NoteObject(created, source);
                      instance = created;
                    }
                    // Read straight into the member with no range check. Negative or zero values
                    // are stored as read, and a later field 6 overwrites this one.
                    int dropGold = source.ReadInt32();
                    instance.drop_gold = dropGold;
                    continue;
                }
            // Field 7: repeated drop_item_reward entries, each a separate nested Reward message.
            case 7:
                {
                    if (instance == null) {
                      global::dystopia.protocol.stage.RInstantCompleteStage created = new global::dystopia.protocol.stage.RInstantCompleteStage();
                      ProtoBuf.ProtoReader.NoteObject(created, source);
                      instance = created;
                    }
                    // Elements are appended to the list the instance already holds, so merging a
                    // message adds rewards instead of replacing the list.
                    List<global::dystopia.protocol.reward.Reward> rewards = instance.drop_item_reward;
                    if (rewards == null) {
                      rewards = new List<global::dystopia.protocol.reward.Reward>();
                    }
                    // Saves the field number, which is 7 here, so the loop below can tell whether
                    // the next header repeats this same field.
                    int repeatedField = source.FieldNumber;
                    // A do/while is used because the header already read belongs to the first
                    // element. At least one element is always read on entering this case.
                    do {
                      List<global::dystopia.protocol.reward.Reward> target = rewards;
                      SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                      // Each element starts from default(Reward), which is null, so the Reward
                      // overload creates a fresh object per entry instead of merging consecutive
                      // entries into one.
                      global::dystopia.protocol.reward.Reward readReward = Read(default(global::dystopia.protocol.reward.Reward), source);
                      ProtoBuf.ProtoReader.EndSubItem(token, source);
                      global::dystopia.protocol.reward.Reward item = readReward;
                      // Each decoded reward is added in wire order.
                      target.Add(item);
                    } while (source.TryReadFieldHeader(repeatedField));
                    continue;
                }
            // Field 8: repeated quest entries, read with the same pattern as field 7.
            case 8:
                {
                    if (instance == null) {
                      global::dystopia.protocol.stage.RInstantCompleteStage created = new global::dystopia.protocol.stage.RInstantCompleteStage();
                      ProtoBuf.ProtoReader.NoteObject(created, source);
                      instance = created;
                    }
                    // New quests are appended after any already in instance.quests.
                    List<global::dystopia.protocol.quest.Quest> quests = instance.quests;
                    if (quests == null) {
                      quests = new List<global::dystopia.protocol.quest.Quest>();
                    }
                    // Captures 8 so only consecutive quest headers are consumed by the do/while
                    // below.
                    int repeatedField = source.FieldNumber;
                    do {
                      List<global::dystopia.protocol.quest.Quest> target = quests;
                      SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                      // The Quest overload of Read is given null, so every element is a new Quest
                      // object.
                      global::dystopia.protocol.quest.Quest readQuest = Read(default(global::dystopia.protocol.quest.Quest), source);
                      ProtoBuf.ProtoReader.EndSubItem(token, source);
                      global::dystopia.protocol.quest.Quest item = readQuest;
                      target.Add(item);
                    } while (source.TryReadFieldHeader(repeatedField));
                    continue;
                }
            // Field 9: kill count as a plain Int32.
            case 9:
                {
                    if (instance == null) {
                      global::dystopia.protocol.stage.RInstantCompleteStage created = new global::dystopia.protocol.stage.RInstantCompleteStage();
                      ProtoBuf.ProtoReader.NoteObject(created, source);
                      instance = created;
                    }
                    // Stored as read, and a later occurrence overwrites it.
                    int killMonsterCount = source.ReadInt32();
                    instance.kill_monster_count = killMonsterCount;
                    continue;
                }
            // Field 10: safety_time as a plain Int32.
            case 10:
                {
                    if (instance == null) {
                      global::dystopia.protocol.stage.RInstantCompleteStage created = new global::dystopia.protocol.stage.RInstantCompleteStage();
                      ProtoBuf.ProtoReader.NoteObject(created, source);
                      instance = created;
                    }
                    // No unit conversion or validation is done, and the raw integer goes straight
                    // into the member.
                    int safetyTime = source.ReadInt32();
                    instance.safety_time = safetyTime;
                    continue;
                }
            // Field 11: safety_rtime as a plain Int32.
            case 11:
                {
                    if (instance == null) {
                      global::dystopia.protocol.stage.RInstantCompleteStage created = new global::dystopia.protocol.stage.RInstantCompleteStage();
                      ProtoBuf.ProtoReader.NoteObject(created, source);
                      instance = created;
                    }
                    // Read and stored the same way as field 10, but into a separate member.
                    int safetyRtime = source.ReadInt32();
                    instance.safety_rtime = safetyRtime;
                    continue;
                }
            // Any field number not listed above, such as 12, lands here instead of causing an
            // error.
            default:
                {
                    // An unknown field can be the first one on the wire, so the instance may still
                    // need creating before extension data can be attached.
                    if (instance == null) {
                      global::dystopia.protocol.stage.RInstantCompleteStage created = new global::dystopia.protocol.stage.RInstantCompleteStage();
                      ProtoBuf.ProtoReader.NoteObject(created, source);
                      instance = created;
                    }
                    // Copies the unrecognised field's raw data into the instance's extension data
                    // rather than dropping it, which also advances the reader past that field.
                    source.AppendExtensionData(instance);
                    // Goes back to the while condition for the next header.
                    continue;
                }
        }
      }
      // Reached when the loop ends. If the message had no fields at all and the caller passed
      // null, no case ran, so an object with default members is created here and the caller never
      // gets null.
      if (instance == null) {
        global::dystopia.protocol.stage.RInstantCompleteStage created = new global::dystopia.protocol.stage.RInstantCompleteStage();
        ProtoBuf.ProtoReader.NoteObject(created, source);
        instance = created;
      }
      // This is the caller's object when one was passed, updated in place, and otherwise the one
      // created by the first field or by the check above.
      return instance;
    }
  }
