/*
 * Decodes an RShopList message from a protobuf-net ProtoReader, one field header at a time. The
 * reader's field headers drive a loop. Field 1 is a varint turned into a PACKETRESULT value
 * through an explicit wire-value table. Fields 2 and 3 are runs of length-delimited nested Shop
 * and SupportShop messages, each handed to a sibling Read overload on the same partial class. Any
 * other field is kept as extension data. The instance is created lazily on the first field and
 * noted with the reader before its content is read, and a message with no fields still yields a
 * fresh instance.
 */
using dystopia.protocol;

public sealed partial class ProtoBufDLL : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Takes an existing instance to merge into, or null to have one created, and returns the
    /// instance that was filled, so callers must use the return value rather than the argument.
    /// Reading stops when ReadFieldHeader reports no more fields. For a nested call, that point is
    /// the end of the sub-item bounded by the caller's StartSubItem, not the end of the whole
    /// stream.
    /// </summary>
    private static dystopia.protocol.shop.RShopList Read(dystopia.protocol.shop.RShopList instance, ProtoBuf.ProtoReader source)
    {
        // Holds the decoded result between the enum switch and the store into instance.result. It
        // is declared outside the loop, so each field-1 occurrence reuses it. A later occurrence
        // overwrites the earlier result, in line with protobuf's last-one-wins rule for scalar
        // fields.
        dystopia.protocol.packetresult.PACKETRESULT xx;
        int num;
        // ReadFieldHeader returns the next field number, or 0 when the current message or sub-item
        // has no more data, which ends the loop. Fields may arrive in any order and any number of
        // times, and each pass handles exactly one header.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                // Field 1 carries the result code as a varint-encoded int32.
                case 1:
                    // Each case creates the instance the first time it is needed and passes it to
                    // NoteObject, which records it with the reader. This happens before the
                    // field's value is read, so the object exists before anything is attached to
                    // it.
                    if (instance == null)
                        ProtoBuf.ProtoReader.NoteObject((object) (instance = new dystopia.protocol.shop.RShopList()), source);
                    // Negative int32 values are sign-extended to ten-byte varints on the wire, and
                    // ReadInt32 folds them back. A code sent as -13 therefore arrives here as -13,
                    // not as a large unsigned number.
                    int enumValue = source.ReadInt32();
                    // Maps each wire value to its named member through explicit cases rather than
                    // a cast, so only values listed in this table are accepted. For example, a
                    // wire value of -13 matches case -13 and sets xx to COST_NOT_ENOUGH, while 0
                    // selects RESULT_OK. Adding a member to the enum without adding a case here
                    // makes that value fail at the default.
                    switch (enumValue)
                    {
                        case 0:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.RESULT_OK;
                            break;
                        case -1:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_ERROR;
                            break;
                        case -2:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.VERSION_IS_LOWER;
                            break;
                        case -3:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.GAMEDATA_VERSION_IS_NOT_MATCHED;
                            break;
                        case -10:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.PACKET_ERROR;
                            break;
                        case -11:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.INVALIDE_PLATFORM_ERROR;
                            break;
                        case -12:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.DB_SELECTION_FAILED;
                            break;
                        case -13:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.COST_NOT_ENOUGH;
                            break;
                        case -14:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.COST_LIMIT_OVER;
                            break;
                        case -15:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.COST_NOT_MATCHED;
                            break;
                        case -16:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.COST_TYPE_NOT_MATCHED;
                            break;
                        case -17:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.NOT_END_TIME;
                            break;
                        case -18:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_STATUS_IS_NOT_NORMAL;
                            break;
                        case -19:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.STATUS_NOT_ENTER;
                            break;
                        case -20:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.ABNORMAL_VALUES;
                            break;
                        case -21:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.REQUESTDATA_NOT_MATCHED;
                            break;
                        case -22:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.DATA_SELECTION_FAILED;
                            break;
                        case -23:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_REWARD_TYPE;
                            break;
                        case -24:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_NOT_MATCHED;
                            break;
                        case -25:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.ITEM_NOT_MATCHED;
                            break;
                        case -26:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.EXPIRE_TIME_OUT;
                            break;
                        case -27:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.EXCEEDING_USE_COUNT;
                            break;
                        case -28:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.ITEM_IS_LOCKED;
                            break;
                        case -29:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.ITEM_STATUS_IS_EQUIP;
                            break;
                        case -30:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.USE_COUNT_REMAINS;
                            break;
                        case -31:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_LEVEL_IS_NOT_UNLOCKED;
                            break;
                        case -32:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_NOT_MATCHED;
                            break;
                        case -33:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_IS_NOT_MATERIALTYPE;
                            break;
                        case -34:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_ITEM_NOT_ENOUGH;
                            break;
                        case -35:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_ITEM_COUNT_DIFFERENT;
                            break;
                        case -36:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.INVENTORY_IS_FULL;
                            break;
                        case -37:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_USER;
                            break;
                        case -38:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.ITEM_DOES_NOT_EXIST;
                            break;
                        // From here the codes are spaced in blocks of hundreds, such as -100, -200
                        // and -300. Each value must still be listed exactly, because nothing in
                        // the switch accepts a range.
                        case -100:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.ACCOUNT_INFO_IS_NONE;
                            break;
                        case -101:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.PASSWORD_NOT_MATCHED;
                            break;
                        case -200:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.ALEADY_GENERATED_ACCOUNT_ID;
                            break;
                        case -201:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.DUPLICATED_NICKNAME;
                            break;
                        case -300:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.CAN_TAKES_GOLD_OVER;
                            break;
                        case -301:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.STAGE_STATUS_IS_NOT_NORMAL;
                            break;
                        case -302:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.CAN_TAKES_EXP_OVER;
                            break;
                        case -303:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_ENEMY_DROP_ITEM;
                            break;
                        case -304:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.BEFORE_STAGE_NOT_CLEARED;
                            break;
                        case -305:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.ENEMY_DROP_ITEM_LIMIT_OVER;
                            break;
                        case -400:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_ENTER_TRAINING;
                            break;
                        case -401:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.TRAINING_STATUS_IS_NOT_TRAINING;
                            break;
                        case -402:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_TRAINING_CHARACTER_LEVEL;
                            break;
                        case 500:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.SKILLPOINT_NOT_ENOUGH;
                            break;
                        case -501:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_LEARNED_SKILL;
                            break;
                        case -502:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.ACTIVE_LEVEL_IS_OVER;
                            break;
                        case -503:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.DUPLICATED_LEADING_SKILL;
                            break;
                        case -504:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.NOT_LEARN_LEADINGSKILL;
                            break;
                        case -505:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.SKILL_POINT_NOT_MATCHED;
                            break;
                        case -506:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.SKILL_CATEGORY_NOT_MATCHED;
                            break;
                        case -507:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.SKILL_CHARACTERID_NOT_MATCHED;
                            break;
                        case -600:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.QUEST_STATUS_IS_NOT_STANBY;
                            break;
                        case -700:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.ITEM_SELL_COUNT_NOT_ENOUGH;
                            break;
                        case -800:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_REINFORCE_ITEM;
                            break;
                        case -801:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_MATERIAL_ITEM;
                            break;
                        case -802:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.REINFORCE_ITEM_ISLOCK;
                            break;
                        case -803:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.REINFORCE_ITEM_MAXIMUN_REINFORCENUM;
                            break;
                        case -804:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_ITEMCOLUMNTYPE;
                            break;
                        case -900:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.ENTERED_PRESET_IS_NOT_MATCHED;
                            break;
                        case -901:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.TAKEGOLD_IS_UNDER_THAN_KILLINFO;
                            break;
                        case -902:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.TAKEGOLD_IS_OVER_THAN_KILLINFO;
                            break;
                        case -903:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_TAKESEXPSUM_AND_TAKEEXP;
                            break;
                        case -1000:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.LASTE_CLEARDED_STAGE_IS_NOT_UNLOCKED;
                            break;
                        case -1010:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.CLEAR_REWARD_INFO_IS_NONE;
                            break;
                        case -1011:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_TAKED_CLEAR_REWARD;
                            break;
                        case -1110:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.SLOT_IS_NOT_EMPTY;
                            break;
                        case -1111:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.HAVE_SLOT_IS_EMPTY;
                            break;
                        case -1112:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.HAVE_SLOT_OVER;
                            break;
                        case -1113:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.IS_FIRST_CHARCTER_SLOT;
                            break;
                        case -1120:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.SLOT_IS_MAX;
                            break;
                        case -1130:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.SLOT_IS_EMPTY;
                            break;
                        case -1140:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.SELECTED_CHARACTER_CAN_NOT_DELETE;
                            break;
                        case -1141:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_MUST_HAVE_ONE_MORE;
                            break;
                        case -1150:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_REEVALUATE_ITEM;
                            break;
                        case -1160:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.EVOLUTION_ITEM_GRADE_IS_S;
                            break;
                        case -1161:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.REINFORCE_IS_NOT_FIVE;
                            break;
                        case -1162:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.EVOLUTION_ID_DOSE_NOT_EXISTS;
                            break;
                        case -1170:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_AVAILABLE_LEVEL;
                            break;
                        case -1171:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_SYNAPSE_EQUIPPED;
                            break;
                        case -1172:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_SYNAPSE_CLEAR;
                            break;
                        case -1173:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_ANOTHER_SYNAPSE_EQUIPPED;
                            break;
                        case -1174:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.NOT_OPEN_SYNAPSE_SLOT;
                            break;
                        case -1175:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.NOT_MATCHED_CATEGORY;
                            break;
                        case -1176:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.NOT_SLOT_OPEN_LEVEL;
                            break;
                        case -1180:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_COUNT_NOT_ENOUGH;
                            break;
                        case -1181:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_ALREADY_MAX_LEVEL;
                            break;
                        case -1190:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_EVOLUTION_LEVEL_IS_MAX;
                            break;
                        case -1191:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.UNKNOW_SYNAPSE_MATERIAL;
                            break;
                        case -1200:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.SYNAOSESLOT_PERIOD_LEFT;
                            break;
                        case -1201:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.NOT_SALE_SLOT_ID;
                            break;
                        case -1300:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_FRIEND;
                            break;
                        case -1301:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.FRIEND_REQUESTLIST_MAX;
                            break;
                        case -1302:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_FRIEND_REQUEST;
                            break;
                        case -1303:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.RECIVE_FRIEND_RECEIVELIST_MAX;
                            break;
                        case -1400:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.FRIEND_NOT_HAVE_RECIVELIST;
                            break;
                        case -1401:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.FRIEND_LIST_MAX;
                            break;
                        case -1402:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.ACCEPT_FRIEND_FRIENDLIST_MAX;
                            break;
                        case -1500:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.NOT_FRIENDS;
                            break;
                        case -1600:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.FRIEND_NOT_HAVE_REQUSETLIST;
                            break;
                        case -1700:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.DUPLICATE_ROOM_GUID;
                            break;
                        case -1701:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.ROOM_GUID_NOT_FOUNDED;
                            break;
                        case -1702:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.PLAYER_ENTER_INFO_NOT_FOUNDED;
                            break;
                        case -1800:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_MAX_EXTENDED_INVEN;
                            break;
                        case -1900:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_RESEARCH_TIME;
                            break;
                        case -1901:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.NOT_REGISTER_BEFORE_RESEARCH;
                            break;
                        case -1902:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_REGISTERED_RESEARCH;
                            break;
                        case -2000:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_APPLIED_RESEARCH;
                            break;
                        case -2001:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.NOT_REGISTERED_RESEARCH;
                            break;
                        case -2100:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.SKIP_BEFORE_RESEARCH;
                            break;
                        case -2200:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_MOSTLATE_RESEARCH;
                            break;
                        case -2300:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.NOT_EQUIP_ITEM;
                            break;
                        case -2400:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.ATTENDANCE_NOT_TIME;
                            break;
                        case -2500:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.ONE_AREA_IS_NOT_ABLE_TO_TRANSFER;
                            break;
                        case -2501:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.IS_NO_DIFFERENCE_OF_ONEAREA;
                            break;
                        case -2502:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_ITEMTYPE;
                            break;
                        case -2503:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.ITEM_IS_NOT_TRANSFER_MATERIAL;
                            break;
                        case -2504:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.ITEM_IS_NOT_TOP_GRADE;
                            break;
                        case -2505:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_ITEM_IS_D_GRADE;
                            break;
                        case -2506:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_IS_NOT_MACHED;
                            break;
                        case -2600:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.RESEND_GIFT;
                            break;
                        case -2700:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_STATUS_ERROR;
                            break;
                        case -2701:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_RESULT_IS_NONE;
                            break;
                        case -2072:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_EXCEPTION;
                            break;
                        case -2073:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_RESULT_ERROR;
                            break;
                        case -2074:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.REQUEST_DATA_IS_NONE;
                            break;
                        case -2800:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_SAFETY_STAGE;
                            break;
                        case -2900:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_INVENTORY_IS_MAX;
                            break;
                        case -2901:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.CASH_IS_MAX;
                            break;
                        case -2902:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.GOLD_IS_MAX;
                            break;
                        case -2903:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.SOCIALPOINT_IS_MAX;
                            break;
                        case -2904:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.TICKE_IS_MAX;
                            break;
                        case -2905:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.MEDAL_IS_MAX;
                            break;
                        case -2906:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.COUPON_IS_MAX;
                            break;
                        case -2907:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.WALLET_IS_MAX;
                            break;
                        case -2908:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.TICKET_IS_MAXIMUM_VALUE;
                            break;
                        case -2909:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_BUY;
                            break;
                        case -2910:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.IS_REWARD_PERIOD_REMAINS;
                            break;
                        case -2911:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.IS_OVER_BUY_LEVEL;
                            break;
                        case -2912:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.IS_OVER_FREE_BUY_COUNT;
                            break;
                        case -2913:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.UNKNOW_ORDERID;
                            break;
                        case -2914:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.UNKNOW_RECEIPT;
                            break;
                        case -2915:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_COMPLETED_STATUS;
                            break;
                        case -3000:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.REQUEST_PARAMETER_IS_NOT_NORMAL;
                            break;
                        case -3001:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.CAN_NOT_REVENGE;
                            break;
                        case -3002:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.DUEL_ENTER_INFO_IS_NONE;
                            break;
                        case -3003:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.DUEL_RESULT_IS_NOT_MATCH_ON_SERVER;
                            break;
                        case -3004:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.DUEL_STATUS_IS_NOT_MATCHED;
                            break;
                        case -3005:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.DUEL_STATUS_IS_NOT_PREPARE;
                            break;
                        case -3006:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.AI_MATCHING_FAIL;
                            break;
                        case -3007:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.REJECTED_DUEL_REVENGE;
                            break;
                        case -3008:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.MATCH_USERINFO_IS_NONE;
                            break;
                        case -3009:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.MATCH_USER_ENTER_INFO_IS_NONE;
                            break;
                        case -3100:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.UNKOWN_REGTYPE;
                            break;
                        case -3101:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_INSERTED_REGID;
                            break;
                        case -3102:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.NOT_REGISTERED_ID;
                            break;
                        case -3200:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_COMPLETE_TUTORIAL;
                            break;
                        // Any value not listed goes to ThrowEnumException, which throws a
                        // ProtoException naming the enum type and the wire value, and the whole
                        // read fails. The continue after it skips the store below, so xx is never
                        // read without having been assigned.
                        default:
source.ThrowEnumException(typeof (dystopia.protocol.packetresult.PACKETRESULT), enumValue);
continue;
                    }
                    // Reached only through a matched case, so xx holds the value that case chose.
                    // Every case breaks to this single store into the instance.
                    instance.result = xx;
                    continue;
                // Field 2 is a repeated nested Shop message. A run of consecutive entries with
                // this field number is consumed together by the do-while below.
                case 2:
                    if (instance == null)
                        ProtoBuf.ProtoReader.NoteObject((object) (instance = new dystopia.protocol.shop.RShopList()), source);
// When the instance already holds a list, entries are appended to it, so merging into an existing
// object keeps the entries it had.
System.Collections.Generic.List<dystopia.protocol.shop.Shop> shop = instance.shop;
// A null list is replaced by a new local list that receives the entries read in this run.
if (shop == null)
                        shop = new System.Collections.Generic.List<dystopia.protocol.shop.Shop>();
// Records the field number of the header just read, so the loop can recognize further entries of
// the same repeated field.
int fieldNumber = source.FieldNumber;
// The do-while body runs once for the header already consumed by ReadFieldHeader. It then runs
// once more for each immediately following header with the same number. For example, three
// back-to-back field-2 headers give three passes.
do
                    {
// StartSubItem reads the entry's length prefix and limits the reader to that many bytes, so the
// nested Read sees end of data exactly at the end of this entry. EndSubItem must then be called
// with the same token to restore the outer limit. The three calls have to stay in this order.
ProtoBuf.SubItemToken subItemToken = ProtoBuf.ProtoReader.StartSubItem(source);
// Passing null means no existing Shop is merged into. The value returned by the overload is the
// one added to the list.
dystopia.protocol.shop.Shop shopRef = Read((dystopia.protocol.shop.Shop) null, source);
ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
                        // Entries are added in wire order, so the list keeps the order in which
                        // they were written.
                        shop.Add(shopRef);
                    }
while (source.TryReadFieldHeader(fieldNumber));
// Goes back to the outer loop, which reads whichever header ended the run, or finds the end of
// data.
continue;
                // Field 3 follows the same pattern as field 2, for SupportShop entries held in
                // support_shop.
                case 3:
                    if (instance == null)
                        ProtoBuf.ProtoReader.NoteObject((object) (instance = new dystopia.protocol.shop.RShopList()), source);
// Entries are appended to the existing support_shop list when there is one, which keeps earlier
// entries when merging.
System.Collections.Generic.List<dystopia.protocol.shop.SupportShop> supportShop = instance.support_shop;
// A null list is replaced by a new local list that receives the entries read in this run.
if (supportShop == null)
                        supportShop = new System.Collections.Generic.List<dystopia.protocol.shop.SupportShop>();
// Kept under a separate name from the field-2 variable because both locals share the switch's
// scope.
int fieldNumber1 = source.FieldNumber;
do
                    {
// Bounds the reader to this entry's length prefix. The matching EndSubItem below must receive this
// same token.
ProtoBuf.SubItemToken subItemToken = ProtoBuf.ProtoReader.StartSubItem(source);
// The SupportShop overload decodes one entry inside the bounded region and returns it.
dystopia.protocol.shop.SupportShop supportShopRef = Read((dystopia.protocol.shop.SupportShop) null, source);
ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
                        supportShop.Add(supportShopRef);
                    }
while (source.TryReadFieldHeader(fieldNumber1));
continue;
                // A field number other than 1, 2 or 3 is not dropped.
                default:
                    // The instance must exist before AppendExtensionData, because the unknown
                    // field is stored on it.
                    if (instance == null)
                        ProtoBuf.ProtoReader.NoteObject((object) (instance = new dystopia.protocol.shop.RShopList()), source);
// AppendExtensionData copies the raw field into the instance's IExtensible extension storage.
// Unknown data therefore survives decoding and can be written back out with the object.
source.AppendExtensionData((ProtoBuf.IExtensible) instance);
continue;
            }
        }

        // A message with no fields, such as a zero-length sub-item, produces no field headers, so
        // the loop body never runs. Creating the instance here means the method does not return
        // null, even in that case.
        if (instance == null)
            ProtoBuf.ProtoReader.NoteObject((object) (instance = new dystopia.protocol.shop.RShopList()), source);
// Returns the object passed in when one was given, otherwise the one created on the first field or
// just above.
return instance;
    }
}
