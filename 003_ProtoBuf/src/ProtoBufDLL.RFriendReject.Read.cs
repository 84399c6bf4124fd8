/*
 * Decodes a friend-reject response message from a protobuf stream into an RFriendReject, as one
 * part of the partial ProtoBufDLL type model. The reader walks the field headers one at a time.
 * Field 1 carries a signed integer result code, which a long switch turns into a PACKETRESULT
 * member and stores on the object. Every other field is copied into the object's extension data
 * rather than dropped. The target object is created only when the first field arrives, or after
 * the stream ends with none, and each new object is registered with the reader through NoteObject
 * before it is filled.
 */
using ProtoBuf.Meta;
using ProtoBuf;
using dystopia.protocol.packetresult;
using dystopia.protocol.friend;

public sealed partial class ProtoBufDLL : TypeModel
{
    /// <summary>
    /// Fills and returns an RFriendReject from the current message in source. The instance argument
    /// may be an existing object to merge into, or null, in which case a new one is made. Fields
    /// are handled in stream order, so a later field 1 overwrites the result set by an earlier one;
    /// for a scalar, the last value wins under protobuf merge rules. The return value is not null
    /// unless the reader throws, because the check after the loop creates an empty object for a
    /// message with no fields.
    /// </summary>
    private static RFriendReject Read(RFriendReject instance, ProtoReader source)
    {
        // Holds the decoded result between the switch and the assignment below. It is declared
        // outside the loop, so each occurrence of field 1 reassigns the same variable before its
        // value is stored.
        dystopia.protocol.packetresult.PACKETRESULT b = default(dystopia.protocol.packetresult.PACKETRESULT);
        // ReadFieldHeader moves to the next field and returns its field number, or 0 at the end of
        // the message, which ends the loop. Each pass must consume that field's payload, through
        // ReadInt32 or AppendExtensionData, or the next header read would begin in the middle of
        // the data.
        while (source.ReadFieldHeader() > 0)
        {
            // Only field number 1 is decoded by name here. Any other number, such as 2 or 15,
            // falls to the default branch and is kept as extension data, so extra fields from a
            // sender do not stop decoding.
            switch (source.FieldNumber)
            {
                // Field 1 is the result code, read as a 32-bit integer that holds the enum's wire
                // value.
                case 1:
                    // The object is created on first use rather than up front, so an instance
                    // passed in by the caller is filled in place and a new one is made only when
                    // none was given. The same null check appears in the default branch and after
                    // the loop, so whichever path runs first does the creation once.
                    if (instance == null)
                    {
                        RFriendReject local;
                        // NoteObject registers the fresh object with the reader before any field
                        // is written into it, which the library's object tracking relies on.
                        // Assigning through local keeps the registered object and the returned
                        // object the same reference.
                        ProtoReader.NoteObject(local = new RFriendReject(), source);
                        instance = local;
                    }
                    // Reads the raw signed integer. No range check happens here; the switch below
                    // is the only validation, so any value not listed there is treated as unknown.
                    int value = source.ReadInt32();
                    // Maps each accepted wire integer to its PACKETRESULT member case by case,
                    // without a cast, so only the listed codes can reach instance.result. For
                    // example, a wire value of -1300 matches the case that sets b to
                    // ALREADY_FRIEND, and 0 matches RESULT_OK. When a member is added to
                    // PACKETRESULT, a matching case must be added here as well, or that code will
                    // take the default path on read.
                    switch (value)
                    {
                        // Zero maps to RESULT_OK. The other codes are mostly negative and
                        // clustered by their hundreds, for example -1300 to -1303 and -1400 to
                        // -1402.
                        case 0:
                            b = dystopia.protocol.packetresult.PACKETRESULT.RESULT_OK;
                            break;
                        // The first group runs from -1 to -3 and then from -10 to -38. Gaps in the
                        // numbering, such as -4 through -9, have no case and so are rejected by
                        // the default branch.
                        case -1:
                            b = dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_ERROR;
                            break;
                        case -2:
                            b = dystopia.protocol.packetresult.PACKETRESULT.VERSION_IS_LOWER;
                            break;
                        case -3:
                            b = dystopia.protocol.packetresult.PACKETRESULT.GAMEDATA_VERSION_IS_NOT_MATCHED;
                            break;
                        case -10:
                            b = dystopia.protocol.packetresult.PACKETRESULT.PACKET_ERROR;
                            break;
                        case -11:
                            b = dystopia.protocol.packetresult.PACKETRESULT.INVALIDE_PLATFORM_ERROR;
                            break;
                        case -12:
                            b = dystopia.protocol.packetresult.PACKETRESULT.DB_SELECTION_FAILED;
                            break;
                        case -13:
                            b = dystopia.protocol.packetresult.PACKETRESULT.COST_NOT_ENOUGH;
                            break;
                        case -14:
                            b = dystopia.protocol.packetresult.PACKETRESULT.COST_LIMIT_OVER;
                            break;
                        case -15:
                            b = dystopia.protocol.packetresult.PACKETRESULT.COST_NOT_MATCHED;
                            break;
                        case -16:
                            b = dystopia.protocol.packetresult.PACKETRESULT.COST_TYPE_NOT_MATCHED;
                            break;
                        case -17:
                            b = dystopia.protocol.packetresult.PACKETRESULT.NOT_END_TIME;
                            break;
                        case -18:
                            b = dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_STATUS_IS_NOT_NORMAL;
                            break;
                        case -19:
                            b = dystopia.protocol.packetresult.PACKETRESULT.STATUS_NOT_ENTER;
                            break;
                        case -20:
                            b = dystopia.protocol.packetresult.PACKETRESULT.ABNORMAL_VALUES;
                            break;
                        case -21:
                            b = dystopia.protocol.packetresult.PACKETRESULT.REQUESTDATA_NOT_MATCHED;
                            break;
                        case -22:
                            b = dystopia.protocol.packetresult.PACKETRESULT.DATA_SELECTION_FAILED;
                            break;
                        case -23:
                            b = dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_REWARD_TYPE;
                            break;
                        case -24:
                            b = dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_NOT_MATCHED;
                            break;
                        case -25:
                            b = dystopia.protocol.packetresult.PACKETRESULT.ITEM_NOT_MATCHED;
                            break;
                        case -26:
                            b = dystopia.protocol.packetresult.PACKETRESULT.EXPIRE_TIME_OUT;
                            break;
                        case -27:
                            b = dystopia.protocol.packetresult.PACKETRESULT.EXCEEDING_USE_COUNT;
                            break;
                        case -28:
                            b = dystopia.protocol.packetresult.PACKETRESULT.ITEM_IS_LOCKED;
                            break;
                        case -29:
                            b = dystopia.protocol.packetresult.PACKETRESULT.ITEM_STATUS_IS_EQUIP;
                            break;
                        case -30:
                            b = dystopia.protocol.packetresult.PACKETRESULT.USE_COUNT_REMAINS;
                            break;
                        case -31:
                            b = dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_LEVEL_IS_NOT_UNLOCKED;
                            break;
                        case -32:
                            b = dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_NOT_MATCHED;
                            break;
                        case -33:
                            b = dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_IS_NOT_MATERIALTYPE;
                            break;
                        case -34:
                            b = dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_ITEM_NOT_ENOUGH;
                            break;
                        case -35:
                            b = dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_ITEM_COUNT_DIFFERENT;
                            break;
                        case -36:
                            b = dystopia.protocol.packetresult.PACKETRESULT.INVENTORY_IS_FULL;
                            break;
                        case -37:
                            b = dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_USER;
                            break;
                        case -38:
                            b = dystopia.protocol.packetresult.PACKETRESULT.ITEM_DOES_NOT_EXIST;
                            break;
                        // From here the codes jump to multiples of a hundred. A wire value between
                        // groups, such as -39 or -99, still has no case and is rejected.
                        case -100:
                            b = dystopia.protocol.packetresult.PACKETRESULT.ACCOUNT_INFO_IS_NONE;
                            break;
                        case -101:
                            b = dystopia.protocol.packetresult.PACKETRESULT.PASSWORD_NOT_MATCHED;
                            break;
                        case -200:
                            b = dystopia.protocol.packetresult.PACKETRESULT.ALEADY_GENERATED_ACCOUNT_ID;
                            break;
                        case -201:
                            b = dystopia.protocol.packetresult.PACKETRESULT.DUPLICATED_NICKNAME;
                            break;
                        case -300:
                            b = dystopia.protocol.packetresult.PACKETRESULT.CAN_TAKES_GOLD_OVER;
                            break;
                        case -301:
                            b = dystopia.protocol.packetresult.PACKETRESULT.STAGE_STATUS_IS_NOT_NORMAL;
                            break;
                        case -302:
                            b = dystopia.protocol.packetresult.PACKETRESULT.CAN_TAKES_EXP_OVER;
                            break;
                        case -303:
                            b = dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_ENEMY_DROP_ITEM;
                            break;
                        case -304:
                            b = dystopia.protocol.packetresult.PACKETRESULT.BEFORE_STAGE_NOT_CLEARED;
                            break;
                        case -305:
                            b = dystopia.protocol.packetresult.PACKETRESULT.ENEMY_DROP_ITEM_LIMIT_OVER;
                            break;
                        case -400:
                            b = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_ENTER_TRAINING;
                            break;
                        case -401:
                            b = dystopia.protocol.packetresult.PACKETRESULT.TRAINING_STATUS_IS_NOT_TRAINING;
                            break;
                        case -402:
                            b = dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_TRAINING_CHARACTER_LEVEL;
                            break;
                        case 500:
                            b = dystopia.protocol.packetresult.PACKETRESULT.SKILLPOINT_NOT_ENOUGH;
                            break;
                        case -501:
                            b = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_LEARNED_SKILL;
                            break;
                        case -502:
                            b = dystopia.protocol.packetresult.PACKETRESULT.ACTIVE_LEVEL_IS_OVER;
                            break;
                        case -503:
                            b = dystopia.protocol.packetresult.PACKETRESULT.DUPLICATED_LEADING_SKILL;
                            break;
                        case -504:
                            b = dystopia.protocol.packetresult.PACKETRESULT.NOT_LEARN_LEADINGSKILL;
                            break;
                        case -505:
                            b = dystopia.protocol.packetresult.PACKETRESULT.SKILL_POINT_NOT_MATCHED;
                            break;
                        case -506:
                            b = dystopia.protocol.packetresult.PACKETRESULT.SKILL_CATEGORY_NOT_MATCHED;
                            break;
                        case -507:
                            b = dystopia.protocol.packetresult.PACKETRESULT.SKILL_CHARACTERID_NOT_MATCHED;
                            break;
                        case -600:
                            b = dystopia.protocol.packetresult.PACKETRESULT.QUEST_STATUS_IS_NOT_STANBY;
                            break;
                        case -700:
                            b = dystopia.protocol.packetresult.PACKETRESULT.ITEM_SELL_COUNT_NOT_ENOUGH;
                            break;
                        case -800:
                            b = dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_REINFORCE_ITEM;
                            break;
                        case -801:
                            b = dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_MATERIAL_ITEM;
                            break;
                        case -802:
                            b = dystopia.protocol.packetresult.PACKETRESULT.REINFORCE_ITEM_ISLOCK;
                            break;
                        case -803:
                            b = dystopia.protocol.packetresult.PACKETRESULT.REINFORCE_ITEM_MAXIMUN_REINFORCENUM;
                            break;
                        case -804:
                            b = dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_ITEMCOLUMNTYPE;
                            break;
                        case -900:
                            b = dystopia.protocol.packetresult.PACKETRESULT.ENTERED_PRESET_IS_NOT_MATCHED;
                            break;
                        case -901:
                            b = dystopia.protocol.packetresult.PACKETRESULT.TAKEGOLD_IS_UNDER_THAN_KILLINFO;
                            break;
                        case -902:
                            b = dystopia.protocol.packetresult.PACKETRESULT.TAKEGOLD_IS_OVER_THAN_KILLINFO;
                            break;
                        case -903:
                            b = dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_TAKESEXPSUM_AND_TAKEEXP;
                            break;
                        // The step widens here. Codes from -1000 down to -3200 are matched by
                        // exact value like the earlier ones, so the grouping of the numbers has no
                        // effect on how the lookup works.
                        case -1000:
                            b = dystopia.protocol.packetresult.PACKETRESULT.LASTE_CLEARDED_STAGE_IS_NOT_UNLOCKED;
                            break;
                        case -1010:
                            b = dystopia.protocol.packetresult.PACKETRESULT.CLEAR_REWARD_INFO_IS_NONE;
                            break;
                        case -1011:
                            b = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_TAKED_CLEAR_REWARD;
                            break;
                        case -1110:
                            b = dystopia.protocol.packetresult.PACKETRESULT.SLOT_IS_NOT_EMPTY;
                            break;
                        case -1111:
                            b = dystopia.protocol.packetresult.PACKETRESULT.HAVE_SLOT_IS_EMPTY;
                            break;
                        case -1112:
                            b = dystopia.protocol.packetresult.PACKETRESULT.HAVE_SLOT_OVER;
                            break;
                        case -1113:
                            b = dystopia.protocol.packetresult.PACKETRESULT.IS_FIRST_CHARCTER_SLOT;
                            break;
                        case -1120:
                            b = dystopia.protocol.packetresult.PACKETRESULT.SLOT_IS_MAX;
                            break;
                        case -1130:
                            b = dystopia.protocol.packetresult.PACKETRESULT.SLOT_IS_EMPTY;
                            break;
                        case -1140:
                            b = dystopia.protocol.packetresult.PACKETRESULT.SELECTED_CHARACTER_CAN_NOT_DELETE;
                            break;
                        case -1141:
                            b = dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_MUST_HAVE_ONE_MORE;
                            break;
                        case -1150:
                            b = dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_REEVALUATE_ITEM;
                            break;
                        case -1160:
                            b = dystopia.protocol.packetresult.PACKETRESULT.EVOLUTION_ITEM_GRADE_IS_S;
                            break;
                        case -1161:
                            b = dystopia.protocol.packetresult.PACKETRESULT.REINFORCE_IS_NOT_FIVE;
                            break;
                        case -1162:
                            b = dystopia.protocol.packetresult.PACKETRESULT.EVOLUTION_ID_DOSE_NOT_EXISTS;
                            break;
                        case -1170:
                            b = dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_AVAILABLE_LEVEL;
                            break;
                        case -1171:
                            b = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_SYNAPSE_EQUIPPED;
                            break;
                        case -1172:
                            b = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_SYNAPSE_CLEAR;
                            break;
                        case -1173:
                            b = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_ANOTHER_SYNAPSE_EQUIPPED;
                            break;
                        case -1174:
                            b = dystopia.protocol.packetresult.PACKETRESULT.NOT_OPEN_SYNAPSE_SLOT;
                            break;
                        case -1175:
                            b = dystopia.protocol.packetresult.PACKETRESULT.NOT_MATCHED_CATEGORY;
                            break;
                        case -1176:
                            b = dystopia.protocol.packetresult.PACKETRESULT.NOT_SLOT_OPEN_LEVEL;
                            break;
                        case -1180:
                            b = dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_COUNT_NOT_ENOUGH;
                            break;
                        case -1181:
                            b = dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_ALREADY_MAX_LEVEL;
                            break;
                        case -1190:
                            b = dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_EVOLUTION_LEVEL_IS_MAX;
                            break;
                        case -1191:
                            b = dystopia.protocol.packetresult.PACKETRESULT.UNKNOW_SYNAPSE_MATERIAL;
                            break;
                        case -1200:
                            b = dystopia.protocol.packetresult.PACKETRESULT.SYNAOSESLOT_PERIOD_LEFT;
                            break;
                        case -1201:
                            b = dystopia.protocol.packetresult.PACKETRESULT.NOT_SALE_SLOT_ID;
                            break;
                        // This switch accepts every listed code whatever the message type, so a
                        // reject response can carry a code from outside the friend groups that
                        // start here.
                        case -1300:
                            b = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_FRIEND;
                            break;
                        case -1301:
                            b = dystopia.protocol.packetresult.PACKETRESULT.FRIEND_REQUESTLIST_MAX;
                            break;
                        case -1302:
                            b = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_FRIEND_REQUEST;
                            break;
                        case -1303:
                            b = dystopia.protocol.packetresult.PACKETRESULT.RECIVE_FRIEND_RECEIVELIST_MAX;
                            break;
                        case -1400:
                            b = dystopia.protocol.packetresult.PACKETRESULT.FRIEND_NOT_HAVE_RECIVELIST;
                            break;
                        case -1401:
                            b = dystopia.protocol.packetresult.PACKETRESULT.FRIEND_LIST_MAX;
                            break;
                        case -1402:
                            b = dystopia.protocol.packetresult.PACKETRESULT.ACCEPT_FRIEND_FRIENDLIST_MAX;
                            break;
                        case -1500:
                            b = dystopia.protocol.packetresult.PACKETRESULT.NOT_FRIENDS;
                            break;
                        case -1600:
                            b = dystopia.protocol.packetresult.PACKETRESULT.FRIEND_NOT_HAVE_REQUSETLIST;
                            break;
                        case -1700:
                            b = dystopia.protocol.packetresult.PACKETRESULT.DUPLICATE_ROOM_GUID;
                            break;
                        case -1701:
                            b = dystopia.protocol.packetresult.PACKETRESULT.ROOM_GUID_NOT_FOUNDED;
                            break;
                        case -1702:
                            b = dystopia.protocol.packetresult.PACKETRESULT.PLAYER_ENTER_INFO_NOT_FOUNDED;
                            break;
                        case -1800:
                            b = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_MAX_EXTENDED_INVEN;
                            break;
                        case -1900:
                            b = dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_RESEARCH_TIME;
                            break;
                        case -1901:
                            b = dystopia.protocol.packetresult.PACKETRESULT.NOT_REGISTER_BEFORE_RESEARCH;
                            break;
                        case -1902:
                            b = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_REGISTERED_RESEARCH;
                            break;
                        case -2000:
                            b = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_APPLIED_RESEARCH;
                            break;
                        case -2001:
                            b = dystopia.protocol.packetresult.PACKETRESULT.NOT_REGISTERED_RESEARCH;
                            break;
                        case -2100:
                            b = dystopia.protocol.packetresult.PACKETRESULT.SKIP_BEFORE_RESEARCH;
                            break;
                        case -2200:
                            b = dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_MOSTLATE_RESEARCH;
                            break;
                        case -2300:
                            b = dystopia.protocol.packetresult.PACKETRESULT.NOT_EQUIP_ITEM;
                            break;
                        case -2400:
                            b = dystopia.protocol.packetresult.PACKETRESULT.ATTENDANCE_NOT_TIME;
                            break;
                        case -2500:
                            b = dystopia.protocol.packetresult.PACKETRESULT.ONE_AREA_IS_NOT_ABLE_TO_TRANSFER;
                            break;
                        case -2501:
                            b = dystopia.protocol.packetresult.PACKETRESULT.IS_NO_DIFFERENCE_OF_ONEAREA;
                            break;
                        case -2502:
                            b = dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_ITEMTYPE;
                            break;
                        case -2503:
                            b = dystopia.protocol.packetresult.PACKETRESULT.ITEM_IS_NOT_TRANSFER_MATERIAL;
                            break;
                        case -2504:
                            b = dystopia.protocol.packetresult.PACKETRESULT.ITEM_IS_NOT_TOP_GRADE;
                            break;
                        case -2505:
                            b = dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_ITEM_IS_D_GRADE;
                            break;
                        case -2506:
                            b = dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_IS_NOT_MACHED;
                            break;
                        case -2600:
                            b = dystopia.protocol.packetresult.PACKETRESULT.RESEND_GIFT;
                            break;
                        case -2700:
                            b = dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_STATUS_ERROR;
                            break;
                        case -2701:
                            b = dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_RESULT_IS_NONE;
                            break;
                        case -2072:
                            b = dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_EXCEPTION;
                            break;
                        case -2073:
                            b = dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_RESULT_ERROR;
                            break;
                        case -2074:
                            b = dystopia.protocol.packetresult.PACKETRESULT.REQUEST_DATA_IS_NONE;
                            break;
                        case -2800:
                            b = dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_SAFETY_STAGE;
                            break;
                        case -2900:
                            b = dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_INVENTORY_IS_MAX;
                            break;
                        case -2901:
                            b = dystopia.protocol.packetresult.PACKETRESULT.CASH_IS_MAX;
                            break;
                        case -2902:
                            b = dystopia.protocol.packetresult.PACKETRESULT.GOLD_IS_MAX;
                            break;
                        case -2903:
                            b = dystopia.protocol.packetresult.PACKETRESULT.SOCIALPOINT_IS_MAX;
                            break;
                        case -2904:
                            b = dystopia.protocol.packetresult.PACKETRESULT.TICKE_IS_MAX;
                            break;
                        case -2905:
                            b = dystopia.protocol.packetresult.PACKETRESULT.MEDAL_IS_MAX;
                            break;
                        case -2906:
                            b = dystopia.protocol.packetresult.PACKETRESULT.COUPON_IS_MAX;
                            break;
                        case -2907:
                            b = dystopia.protocol.packetresult.PACKETRESULT.WALLET_IS_MAX;
                            break;
                        case -2908:
                            b = dystopia.protocol.packetresult.PACKETRESULT.TICKET_IS_MAXIMUM_VALUE;
                            break;
                        case -2909:
                            b = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_BUY;
                            break;
                        case -2910:
                            b = dystopia.protocol.packetresult.PACKETRESULT.IS_REWARD_PERIOD_REMAINS;
                            break;
                        case -2911:
                            b = dystopia.protocol.packetresult.PACKETRESULT.IS_OVER_BUY_LEVEL;
                            break;
                        case -2912:
                            b = dystopia.protocol.packetresult.PACKETRESULT.IS_OVER_FREE_BUY_COUNT;
                            break;
                        case -2913:
                            b = dystopia.protocol.packetresult.PACKETRESULT.UNKNOW_ORDERID;
                            break;
                        case -2914:
                            b = dystopia.protocol.packetresult.PACKETRESULT.UNKNOW_RECEIPT;
                            break;
                        case -2915:
                            b = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_COMPLETED_STATUS;
                            break;
                        // The -3000 block and the short -3100 and -3200 groups are the last
                        // ranges. Any value below -3200, such as -3300, has no case.
                        case -3000:
                            b = dystopia.protocol.packetresult.PACKETRESULT.REQUEST_PARAMETER_IS_NOT_NORMAL;
                            break;
                        case -3001:
                            b = dystopia.protocol.packetresult.PACKETRESULT.CAN_NOT_REVENGE;
                            break;
                        case -3002:
                            b = dystopia.protocol.packetresult.PACKETRESULT.DUEL_ENTER_INFO_IS_NONE;
                            break;
                        case -3003:
                            b = dystopia.protocol.packetresult.PACKETRESULT.DUEL_RESULT_IS_NOT_MATCH_ON_SERVER;
                            break;
                        case -3004:
                            b = dystopia.protocol.packetresult.PACKETRESULT.DUEL_STATUS_IS_NOT_MATCHED;
                            break;
                        case -3005:
                            b = dystopia.protocol.packetresult.PACKETRESULT.DUEL_STATUS_IS_NOT_PREPARE;
                            break;
                        case -3006:
                            b = dystopia.protocol.packetresult.PACKETRESULT.AI_MATCHING_FAIL;
                            break;
                        case -3007:
                            b = dystopia.protocol.packetresult.PACKETRESULT.REJECTED_DUEL_REVENGE;
                            break;
                        case -3008:
                            b = dystopia.protocol.packetresult.PACKETRESULT.MATCH_USERINFO_IS_NONE;
                            break;
                        case -3009:
                            b = dystopia.protocol.packetresult.PACKETRESULT.MATCH_USER_ENTER_INFO_IS_NONE;
                            break;
                        case -3100:
                            b = dystopia.protocol.packetresult.PACKETRESULT.UNKOWN_REGTYPE;
                            break;
                        case -3101:
                            b = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_INSERTED_REGID;
                            break;
                        case -3102:
                            b = dystopia.protocol.packetresult.PACKETRESULT.NOT_REGISTERED_ID;
                            break;
                        case -3200:
                            b = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_COMPLETE_TUTORIAL;
                            break;
                        // Reached for any integer with no case above, for instance -5, or a code
                        // added to the enum but not to this switch.
                        default:
                            // Passes the enum type and the unmatched integer to the reader's enum
                            // error routine, so an unknown code is reported as a decoding error
                            // instead of being stored as some other result. In protobuf-net that
                            // routine throws, so the break after it is not normally reached and
                            // instance.result keeps its previous value.
                            source.ThrowEnumException(typeof(dystopia.protocol.packetresult.PACKETRESULT), value);
                            break;
                    }
                    // Stores the mapped code on the object; reaching this line means one of the
                    // listed cases matched. If field 1 appears twice, for example first -1300 and
                    // then 0, the result ends as RESULT_OK.
                    instance.result = b;
                    break;
                // Any other field number lands here, including numbers this type does not declare.
                default:
                    // Uses the same lazy creation as field 1. The extension data needs a real
                    // object to attach to, so one is created even when the message holds only
                    // unknown fields.
                    if (instance == null)
                    {
                        RFriendReject local2;
                        ProtoReader.NoteObject(local2 = new RFriendReject(), source);
                        instance = local2;
                    }
                    // Copies the current field's raw data into the instance's extension store.
                    // This consumes the payload, so the loop can read the next header, and it
                    // keeps the field for later serialization. The call compiles only because
                    // RFriendReject is accepted as an IExtensible.
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        // An empty message leaves instance null when the caller passed none. Creating the object
        // here means callers get a fresh object with no field read into it rather than a null
        // reference.
        if (instance == null)
        {
            RFriendReject local3;
            ProtoReader.NoteObject(local3 = new RFriendReject(), source);
            instance = local3;
        }
        // Returns either the caller's object, now updated, or the one created above. In both cases
        // it is the same reference that was passed in or registered with NoteObject.
        return instance;
    }
}
