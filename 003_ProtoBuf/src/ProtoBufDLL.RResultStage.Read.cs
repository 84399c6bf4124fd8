/*
 * Decodes a protocol-buffer stream into an RResultStage object, as a static Read overload inside
 * the partial ProtoBufDLL type model. The loop pulls field headers from the ProtoReader until none
 * remain and dispatches on each field number. Field 1 is an integer translated into PACKETRESULT
 * through an explicit table. Fields 2 to 6 are nested messages handed to sibling Read overloads on
 * the same class, fields 7 and 8 are repeated nested messages, fields 9 and 10 are plain integers,
 * and unknown numbers are kept as extension data. The target object is created lazily on the first
 * field, or at the end if none arrived, and every nested read is bracketed by StartSubItem and
 * EndSubItem so the sibling overload sees only its own bytes.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::ProtoBuf;
using pbm = global::ProtoBuf.Meta;
using System.Collections.Generic;
using ProtoBuf;

public sealed partial class ProtoBufDLL : global::ProtoBuf.Meta.TypeModel {
      /// <summary>
      /// When the caller passes an existing instance, decoded fields are merged into it; when it
      /// passes null, a new one is built. The method never returns null, because the tail creates
      /// an instance even if the stream held no fields. The reader must be positioned at the start
      /// of this message's fields, for example just after an enclosing reader called StartSubItem.
      /// </summary>
      private static global::dystopia.protocol.stage.RResultStage Read(global::dystopia.protocol.stage.RResultStage __value, ProtoBuf.ProtoReader source)
      {
        // Holds the decoded result code between the inner switch and the assignment to
        // __value.result. It starts at the enum's default, whose underlying value is zero. It is
        // declared outside the loop, so if field 1 appears more than once, each later occurrence
        // overwrites the earlier one.
        global::dystopia.protocol.packetresult.PACKETRESULT result__enum = default(global::dystopia.protocol.packetresult.PACKETRESULT);
        // Declared outside the loop because the while condition assigns it. The list arms read the
        // current number again through source.FieldNumber instead of using this variable.
        int fieldNumber;
        // ReadFieldHeader yields the next field number and returns zero at the end of the message
        // or sub-item, which ends the loop. Fields may arrive in any order and may repeat. Each
        // arm handles one occurrence, then control comes back here for the next header.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
          // Shared by every nested-message arm. Each arm assigns it from StartSubItem and passes
          // it straight to EndSubItem, so no token value carries over from one arm to another.
          ProtoBuf.SubItemToken token;
          // Each arm must consume exactly one field's payload. An arm that read too little or too
          // much would leave the reader on the wrong bytes, and the next ReadFieldHeader would
          // misinterpret them.
          switch(fieldNumber) {
            case 1:
              // Every arm repeats this lazy creation so the object exists before any member is
              // written. NoteObject records the new instance with the reader for protobuf-net's
              // object tracking. It is called only when the instance is created here, not for one
              // the caller supplied.
              if(__value == null) { __value = new global::dystopia.protocol.stage.RResultStage(); ProtoBuf.ProtoReader.NoteObject(__value, source); }
              // Field 1 is read as a raw 32-bit integer rather than directly as the enum. The
              // switch below then translates each accepted wire value into a named PACKETRESULT
              // member.
              int result__value = source.ReadInt32();
              // Translation is an explicit lookup, not a cast, so only listed wire values are
              // accepted. For example, a wire value of -13 lands on case -13 and yields
              // COST_NOT_ENOUGH, while 0 yields RESULT_OK.
              switch (result__value)
            {
                  // Zero maps to RESULT_OK; the other cases in this table map to the named error
                  // members.
                  case 0:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_OK;
                    break;
                  case -1:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_ERROR;
                    break;
                  case -2:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.VERSION_IS_LOWER;
                    break;
                  case -3:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.GAMEDATA_VERSION_IS_NOT_MATCHED;
                    break;
                  // The listed values jump from -3 to -10. An integer in that gap, such as -5,
                  // matches no case and reaches the default arm.
                  case -10:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.PACKET_ERROR;
                    break;
                  case -11:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.INVALIDE_PLATFORM_ERROR;
                    break;
                  case -12:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.DB_SELECTION_FAILED;
                    break;
                  case -13:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.COST_NOT_ENOUGH;
                    break;
                  case -14:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.COST_LIMIT_OVER;
                    break;
                  case -15:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.COST_NOT_MATCHED;
                    break;
                  case -16:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.COST_TYPE_NOT_MATCHED;
                    break;
                  case -17:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_END_TIME;
                    break;
                  case -18:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_STATUS_IS_NOT_NORMAL;
                    break;
                  case -19:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.STATUS_NOT_ENTER;
                    break;
                  case -20:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.ABNORMAL_VALUES;
                    break;
                  case -21:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.REQUESTDATA_NOT_MATCHED;
                    break;
                  case -22:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.DATA_SELECTION_FAILED;
                    break;
                  case -23:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_REWARD_TYPE;
                    break;
                  case -24:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_NOT_MATCHED;
                    break;
                  case -25:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.ITEM_NOT_MATCHED;
                    break;
                  case -26:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.EXPIRE_TIME_OUT;
                    break;
                  case -27:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.EXCEEDING_USE_COUNT;
                    break;
                  case -28:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.ITEM_IS_LOCKED;
                    break;
                  case -29:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.ITEM_STATUS_IS_EQUIP;
                    break;
                  case -30:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.USE_COUNT_REMAINS;
                    break;
                  case -31:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_LEVEL_IS_NOT_UNLOCKED;
                    break;
                  case -32:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_NOT_MATCHED;
                    break;
                  case -33:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_IS_NOT_MATERIALTYPE;
                    break;
                  case -34:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_ITEM_NOT_ENOUGH;
                    break;
                  case -35:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_ITEM_COUNT_DIFFERENT;
                    break;
                  case -36:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.INVENTORY_IS_FULL;
                    break;
                  case -37:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_USER;
                    break;
                  case -38:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.ITEM_DOES_NOT_EXIST;
                    break;
                  // After -38 the codes move into blocks at multiples of a hundred (-100, -200,
                  // -300 and so on), each holding a few consecutive values. Any integer in a gap,
                  // for instance -50, falls through to the default arm.
                  case -100:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.ACCOUNT_INFO_IS_NONE;
                    break;
                  case -101:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.PASSWORD_NOT_MATCHED;
                    break;
                  case -200:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.ALEADY_GENERATED_ACCOUNT_ID;
                    break;
                  case -201:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.DUPLICATED_NICKNAME;
                    break;
                  case -300:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.CAN_TAKES_GOLD_OVER;
                    break;
                  case -301:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.STAGE_STATUS_IS_NOT_NORMAL;
                    break;
                  case -302:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.CAN_TAKES_EXP_OVER;
                    break;
                  case -303:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_ENEMY_DROP_ITEM;
                    break;
                  case -304:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.BEFORE_STAGE_NOT_CLEARED;
                    break;
                  case -305:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.ENEMY_DROP_ITEM_LIMIT_OVER;
                    break;
                  case -400:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_ENTER_TRAINING;
                    break;
                  case -401:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.TRAINING_STATUS_IS_NOT_TRAINING;
                    break;
                  case -402:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_TRAINING_CHARACTER_LEVEL;
                    break;
                  case 500:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.SKILLPOINT_NOT_ENOUGH;
                    break;
                  case -501:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_LEARNED_SKILL;
                    break;
                  case -502:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.ACTIVE_LEVEL_IS_OVER;
                    break;
                  case -503:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.DUPLICATED_LEADING_SKILL;
                    break;
                  case -504:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_LEARN_LEADINGSKILL;
                    break;
                  case -505:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.SKILL_POINT_NOT_MATCHED;
                    break;
                  case -506:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.SKILL_CATEGORY_NOT_MATCHED;
                    break;
                  case -507:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.SKILL_CHARACTERID_NOT_MATCHED;
                    break;
                  case -600:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.QUEST_STATUS_IS_NOT_STANBY;
                    break;
                  case -700:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.ITEM_SELL_COUNT_NOT_ENOUGH;
                    break;
                  case -800:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_REINFORCE_ITEM;
                    break;
                  case -801:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_MATERIAL_ITEM;
                    break;
                  case -802:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.REINFORCE_ITEM_ISLOCK;
                    break;
                  case -803:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.REINFORCE_ITEM_MAXIMUN_REINFORCENUM;
                    break;
                  case -804:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_ITEMCOLUMNTYPE;
                    break;
                  case -900:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.ENTERED_PRESET_IS_NOT_MATCHED;
                    break;
                  case -901:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.TAKEGOLD_IS_UNDER_THAN_KILLINFO;
                    break;
                  case -902:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.TAKEGOLD_IS_OVER_THAN_KILLINFO;
                    break;
                  case -903:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_TAKESEXPSUM_AND_TAKEEXP;
                    break;
                  // From here the blocks continue at larger magnitudes (-1000, -1010, -1110 and
                  // onward), and the same rule holds: only exact listed values are translated.
                  case -1000:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.LASTE_CLEARDED_STAGE_IS_NOT_UNLOCKED;
                    break;
                  case -1010:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.CLEAR_REWARD_INFO_IS_NONE;
                    break;
                  case -1011:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_TAKED_CLEAR_REWARD;
                    break;
                  case -1110:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.SLOT_IS_NOT_EMPTY;
                    break;
                  case -1111:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.HAVE_SLOT_IS_EMPTY;
                    break;
                  case -1112:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.HAVE_SLOT_OVER;
                    break;
                  case -1113:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.IS_FIRST_CHARCTER_SLOT;
                    break;
                  case -1120:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.SLOT_IS_MAX;
                    break;
                  case -1130:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.SLOT_IS_EMPTY;
                    break;
                  case -1140:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.SELECTED_CHARACTER_CAN_NOT_DELETE;
                    break;
                  case -1141:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_MUST_HAVE_ONE_MORE;
                    break;
                  case -1150:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_REEVALUATE_ITEM;
                    break;
                  case -1160:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.EVOLUTION_ITEM_GRADE_IS_S;
                    break;
                  case -1161:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.REINFORCE_IS_NOT_FIVE;
                    break;
                  case -1162:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.EVOLUTION_ID_DOSE_NOT_EXISTS;
                    break;
                  case -1170:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_AVAILABLE_LEVEL;
                    break;
                  case -1171:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_SYNAPSE_EQUIPPED;
                    break;
                  case -1172:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_SYNAPSE_CLEAR;
                    break;
                  case -1173:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_ANOTHER_SYNAPSE_EQUIPPED;
                    break;
                  case -1174:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_OPEN_SYNAPSE_SLOT;
                    break;
                  case -1175:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_MATCHED_CATEGORY;
                    break;
                  case -1176:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_SLOT_OPEN_LEVEL;
                    break;
                  case -1180:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_COUNT_NOT_ENOUGH;
                    break;
                  case -1181:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_ALREADY_MAX_LEVEL;
                    break;
                  case -1190:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_EVOLUTION_LEVEL_IS_MAX;
                    break;
                  case -1191:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.UNKNOW_SYNAPSE_MATERIAL;
                    break;
                  case -1200:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.SYNAOSESLOT_PERIOD_LEFT;
                    break;
                  case -1201:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_SALE_SLOT_ID;
                    break;
                  case -1300:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_FRIEND;
                    break;
                  case -1301:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.FRIEND_REQUESTLIST_MAX;
                    break;
                  case -1302:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_FRIEND_REQUEST;
                    break;
                  case -1303:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.RECIVE_FRIEND_RECEIVELIST_MAX;
                    break;
                  case -1400:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.FRIEND_NOT_HAVE_RECIVELIST;
                    break;
                  case -1401:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.FRIEND_LIST_MAX;
                    break;
                  case -1402:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.ACCEPT_FRIEND_FRIENDLIST_MAX;
                    break;
                  case -1500:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_FRIENDS;
                    break;
                  case -1600:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.FRIEND_NOT_HAVE_REQUSETLIST;
                    break;
                  case -1700:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.DUPLICATE_ROOM_GUID;
                    break;
                  case -1701:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.ROOM_GUID_NOT_FOUNDED;
                    break;
                  case -1702:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.PLAYER_ENTER_INFO_NOT_FOUNDED;
                    break;
                  case -1800:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_MAX_EXTENDED_INVEN;
                    break;
                  case -1900:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_RESEARCH_TIME;
                    break;
                  case -1901:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_REGISTER_BEFORE_RESEARCH;
                    break;
                  case -1902:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_REGISTERED_RESEARCH;
                    break;
                  case -2000:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_APPLIED_RESEARCH;
                    break;
                  case -2001:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_REGISTERED_RESEARCH;
                    break;
                  case -2100:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.SKIP_BEFORE_RESEARCH;
                    break;
                  case -2200:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_MOSTLATE_RESEARCH;
                    break;
                  case -2300:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_EQUIP_ITEM;
                    break;
                  case -2400:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.ATTENDANCE_NOT_TIME;
                    break;
                  case -2500:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.ONE_AREA_IS_NOT_ABLE_TO_TRANSFER;
                    break;
                  case -2501:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.IS_NO_DIFFERENCE_OF_ONEAREA;
                    break;
                  case -2502:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_ITEMTYPE;
                    break;
                  case -2503:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.ITEM_IS_NOT_TRANSFER_MATERIAL;
                    break;
                  case -2504:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.ITEM_IS_NOT_TOP_GRADE;
                    break;
                  case -2505:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_ITEM_IS_D_GRADE;
                    break;
                  case -2506:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_IS_NOT_MACHED;
                    break;
                  case -2600:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.RESEND_GIFT;
                    break;
                  case -2700:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_STATUS_ERROR;
                    break;
                  case -2701:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_RESULT_IS_NONE;
                    break;
                  case -2072:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_EXCEPTION;
                    break;
                  case -2073:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_RESULT_ERROR;
                    break;
                  case -2074:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.REQUEST_DATA_IS_NONE;
                    break;
                  case -2800:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_SAFETY_STAGE;
                    break;
                  case -2900:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_INVENTORY_IS_MAX;
                    break;
                  case -2901:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.CASH_IS_MAX;
                    break;
                  case -2902:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.GOLD_IS_MAX;
                    break;
                  case -2903:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.SOCIALPOINT_IS_MAX;
                    break;
                  case -2904:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.TICKE_IS_MAX;
                    break;
                  case -2905:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.MEDAL_IS_MAX;
                    break;
                  case -2906:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.COUPON_IS_MAX;
                    break;
                  case -2907:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.WALLET_IS_MAX;
                    break;
                  case -2908:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.TICKET_IS_MAXIMUM_VALUE;
                    break;
                  case -2909:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_BUY;
                    break;
                  case -2910:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.IS_REWARD_PERIOD_REMAINS;
                    break;
                  case -2911:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.IS_OVER_BUY_LEVEL;
                    break;
                  case -2912:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.IS_OVER_FREE_BUY_COUNT;
                    break;
                  case -2913:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.UNKNOW_ORDERID;
                    break;
                  case -2914:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.UNKNOW_RECEIPT;
                    break;
                  case -2915:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_COMPLETED_STATUS;
                    break;
                  // The -3000 block holds ten consecutive codes. -3200 is the largest-magnitude
                  // case in the table, so a value such as -3300 is rejected by the default arm.
                  case -3000:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.REQUEST_PARAMETER_IS_NOT_NORMAL;
                    break;
                  case -3001:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.CAN_NOT_REVENGE;
                    break;
                  case -3002:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.DUEL_ENTER_INFO_IS_NONE;
                    break;
                  case -3003:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.DUEL_RESULT_IS_NOT_MATCH_ON_SERVER;
                    break;
                  case -3004:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.DUEL_STATUS_IS_NOT_MATCHED;
                    break;
                  case -3005:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.DUEL_STATUS_IS_NOT_PREPARE;
                    break;
                  case -3006:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.AI_MATCHING_FAIL;
                    break;
                  case -3007:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.REJECTED_DUEL_REVENGE;
                    break;
                  case -3008:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.MATCH_USERINFO_IS_NONE;
                    break;
                  case -3009:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.MATCH_USER_ENTER_INFO_IS_NONE;
                    break;
                  case -3100:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.UNKOWN_REGTYPE;
                    break;
                  case -3101:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_INSERTED_REGID;
                    break;
                  case -3102:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_REGISTERED_ID;
                    break;
                  case -3200:
                    result__enum = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_COMPLETE_TUTORIAL;
                    break;
                  // Any integer missing from the table ends up here. ThrowEnumException raises an
                  // exception naming the enum type and the offending value, so decoding stops
                  // instead of storing an untranslated code.
                  default:
                    source.ThrowEnumException(typeof(global::dystopia.protocol.packetresult.PACKETRESULT), result__value);
                    break;
              }
              // Stores the translated code on the message. Because this runs once per occurrence
              // of field 1, the last occurrence in the stream determines the final value.
              __value.result = result__enum;
              break;
            // Fields 2 through 6 share one pattern: open a sub-item, let the matching sibling Read
            // decode it, close the sub-item, then store the result if it is non-null.
            case 2:
              if(__value == null) { __value = new global::dystopia.protocol.stage.RResultStage(); ProtoBuf.ProtoReader.NoteObject(__value, source); }
              // StartSubItem reads the nested message's length prefix, limits the reader to that
              // many bytes and returns a token. EndSubItem needs that token to restore the outer
              // message's bounds, so the two calls must stay paired around the nested Read.
              token = ProtoBuf.ProtoReader.StartSubItem(source);
              // The current wallet is passed in, so an existing Wallet receives the new fields by
              // merging rather than being replaced. With null, the sibling overload builds a fresh
              // instance.
              global::dystopia.protocol.constant.Wallet wallet = global::ProtoBufDLL.Read(__value.wallet, source);
              // Without EndSubItem the reader would stay limited to the nested message, and the
              // outer loop would misread every field that follows.
              ProtoBuf.ProtoReader.EndSubItem(token, source);
              // Assigns only a non-null result, so an existing wallet is kept if the nested Read
              // hands back nothing.
              if (wallet != null) __value.wallet = wallet;
              break;
            case 3:
              if(__value == null) { __value = new global::dystopia.protocol.stage.RResultStage(); ProtoBuf.ProtoReader.NoteObject(__value, source); }
              token = ProtoBuf.ProtoReader.StartSubItem(source);
              // Uses the same merge pattern as field 2: if a character is already present, the
              // nested fields are decoded into that same object.
              global::dystopia.protocol.character.Character character = global::ProtoBufDLL.Read(__value.character, source);
              ProtoBuf.ProtoReader.EndSubItem(token, source);
              if (character != null) __value.character = character;
              break;
            // Fields 4, 5 and 6 all hold Reward messages and use the same Reward overload; only
            // the field number decides which member receives the data.
            case 4:
              if(__value == null) { __value = new global::dystopia.protocol.stage.RResultStage(); ProtoBuf.ProtoReader.NoteObject(__value, source); }
              token = ProtoBuf.ProtoReader.StartSubItem(source);
              // Merges into first_clear_reward when it is already set, so a stream carrying field
              // 4 twice combines both payloads into one Reward.
              global::dystopia.protocol.reward.Reward firstClearReward = global::ProtoBufDLL.Read(__value.first_clear_reward, source);
              ProtoBuf.ProtoReader.EndSubItem(token, source);
              if (firstClearReward != null) __value.first_clear_reward = firstClearReward;
              break;
            case 5:
              if(__value == null) { __value = new global::dystopia.protocol.stage.RResultStage(); ProtoBuf.ProtoReader.NoteObject(__value, source); }
              token = ProtoBuf.ProtoReader.StartSubItem(source);
              // Field 5 follows the same rule as field 4, but for safety_reward.
              global::dystopia.protocol.reward.Reward safetyReward = global::ProtoBufDLL.Read(__value.safety_reward, source);
              ProtoBuf.ProtoReader.EndSubItem(token, source);
              if (safetyReward != null) __value.safety_reward = safetyReward;
              break;
            case 6:
              if(__value == null) { __value = new global::dystopia.protocol.stage.RResultStage(); ProtoBuf.ProtoReader.NoteObject(__value, source); }
              token = ProtoBuf.ProtoReader.StartSubItem(source);
              // Field 6 follows the same rule, but for clear_reward. Swapping the case numbers
              // among these three arms would silently route rewards into the wrong members.
              global::dystopia.protocol.reward.Reward clearReward = global::ProtoBufDLL.Read(__value.clear_reward, source);
              ProtoBuf.ProtoReader.EndSubItem(token, source);
              if (clearReward != null) __value.clear_reward = clearReward;
              break;
            // Field 7 is a repeated message. Each element is a separately length-prefixed Reward
            // carrying the same field number.
            case 7:
              if(__value == null) { __value = new global::dystopia.protocol.stage.RResultStage(); ProtoBuf.ProtoReader.NoteObject(__value, source); }
              {   List<global::dystopia.protocol.reward.Reward> dropItemReward = __value.drop_item_reward;
                  // Starts from the list already on __value, so elements read here follow any that
                  // were already present. A new list is created locally only when that member is
                  // null.
                  if (dropItemReward == null) dropItemReward = new List<global::dystopia.protocol.reward.Reward>();
                  // Remembers the number of the field just consumed (7 here), so the loop below
                  // can keep taking consecutive entries with that number without going back to the
                  // outer switch.
                  int dropItemField = source.FieldNumber;
                  // A do-while is needed because the outer loop has already consumed the header of
                  // the first element; the body must run at least once to read that element's
                  // payload.
                  do {
                    token = ProtoBuf.ProtoReader.StartSubItem(source);
                    // Passes null so each element is decoded into a new Reward instead of being
                    // merged into the previous one.
                    global::dystopia.protocol.reward.Reward dropItem = global::ProtoBufDLL.Read((global::dystopia.protocol.reward.Reward)null, source);
                    // This closes the current element's bounds before the next header is examined;
                    // otherwise TryReadFieldHeader would look inside the finished element.
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    // Elements are appended in stream order with no duplicate check.
                    // TryReadFieldHeader on the next line consumes the following header only if
                    // its number matches. Otherwise it leaves the header for the outer
                    // ReadFieldHeader, so entries of field 7 separated by other fields are handled
                    // in separate passes through this arm.
                    dropItemReward.Add(dropItem);
                  } while(source.TryReadFieldHeader(dropItemField));
              }
              break;
            // Field 8 repeats the list pattern of field 7 for Quest messages.
            case 8:
              if(__value == null) { __value = new global::dystopia.protocol.stage.RResultStage(); ProtoBuf.ProtoReader.NoteObject(__value, source); }
              {   List<global::dystopia.protocol.quest.Quest> quests = __value.quests;
                  // As with field 7, the list already on __value is extended, and a new one is
                  // made locally only if that member is null.
                  if (quests == null) quests = new List<global::dystopia.protocol.quest.Quest>();
                  // Captures 8 so the do-while below keeps reading only consecutive quest entries.
                  int questField = source.FieldNumber;
                  do {
                    token = ProtoBuf.ProtoReader.StartSubItem(source);
                    // Each quest is decoded from null into its own object, bounded by the sub-item
                    // token taken just above.
                    global::dystopia.protocol.quest.Quest quest = global::ProtoBufDLL.Read((global::dystopia.protocol.quest.Quest)null, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    // Quests keep their wire order. A quest arriving after some other field starts
                    // another pass of this arm, which reads the list from __value again.
                    quests.Add(quest);
                  } while(source.TryReadFieldHeader(questField));
              }
              break;
            // Fields 9 and 10 are scalar integers with no sub-item framing.
            case 9:
              if(__value == null) { __value = new global::dystopia.protocol.stage.RResultStage(); ProtoBuf.ProtoReader.NoteObject(__value, source); }
              // Read as a 32-bit signed integer. A repeated occurrence simply overwrites the
              // earlier value.
              __value.safety_time = source.ReadInt32();
              break;
            case 10:
              if(__value == null) { __value = new global::dystopia.protocol.stage.RResultStage(); ProtoBuf.ProtoReader.NoteObject(__value, source); }
              // Read the same way as field 9 into a separate member; the two values do not depend
              // on each other.
              __value.safety_rtime = source.ReadInt32();
              break;
            // Any field number not listed above, including numbers outside 1 to 10, arrives here
            // rather than being rejected.
            default:
              if(__value == null) { __value = new global::dystopia.protocol.stage.RResultStage(); ProtoBuf.ProtoReader.NoteObject(__value, source); }
              // AppendExtensionData consumes the unknown field's payload and keeps it on the
              // object through its IExtensible interface. Consuming the payload is what lets the
              // loop advance to the next header.
              source.AppendExtensionData((ProtoBuf.IExtensible)__value);
              break;
          }
        }
        // Reached with a null __value only when the stream held no fields and the caller passed
        // null. Creating the instance here means an empty message decodes to a default-initialized
        // RResultStage rather than null.
        if(__value == null) { __value = new global::dystopia.protocol.stage.RResultStage(); ProtoBuf.ProtoReader.NoteObject(__value, source); }
        // If the caller supplied a non-null __value, this is that same instance with the decoded
        // fields merged in.
        return __value;
      }
}

#endregion
