/*
 * Decodes a protobuf-net stream into an RReinforceSynapse, and encodes a SynapseInventory, as part
 * of a custom TypeModel. Read loops over field headers and creates the target object lazily on the
 * first field. Field 1 is turned from a raw int into a PACKETRESULT member. Fields 2 and 3 are
 * nested messages handed to other Read overloads inside a sub-item window, field 4 is a repeated
 * Quest message, and unknown fields are stored as extension data. Write emits every element of the
 * two SynapseInventory lists as its own length-delimited field and then appends any stored
 * extension data.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;


public sealed partial class ProtoBufDLL : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Builds or fills an RReinforceSynapse from the reader. If value is non-null, fields are
    /// merged into it; if it is null, an instance is made on the first field or at the end. The
    /// reader must be positioned at the start of this message's fields, either at the top level or
    /// inside a sub-item opened by the caller.
    /// </summary>
    private static dystopia.protocol.synapseinventory.RReinforceSynapse Read(dystopia.protocol.synapseinventory.RReinforceSynapse value, ProtoBuf.ProtoReader source)
    {
        // Holds the decoded result until the field 1 switch finishes, and starts at the enum's
        // default. It is assigned to value.result only after a match, so an unknown code never
        // reaches the object.
        dystopia.protocol.packetresult.PACKETRESULT nrResult = default;
        int num;
        // ReadFieldHeader returns 0 at the end of the stream or of the current sub-item window,
        // which ends the loop. Fields may arrive in any order and may repeat.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            // Each case handles one field number. Any field number not listed falls through to the
            // extension-data branch instead of failing.
            switch(num)
            {
                case 1:
                    {
                        // The object is created only when the first field is seen, so a
                        // caller-supplied instance is kept and merged into. NoteObject registers
                        // the new instance with the reader before its contents are read, which
                        // keeps reference tracking consistent.
                        if(value == null)
                        {
                        value = new dystopia.protocol.synapseinventory.RReinforceSynapse();
                        ProtoReader.NoteObject(value, source);
                        }
                        // The result code travels as a plain int32 varint. The switch below
                        // translates it explicitly rather than casting, so the wire numbers do not
                        // have to equal the enum's own underlying values.
                        int x = source.ReadInt32();
                        // This is a lookup table from wire value to enum member. For example, a
                        // wire value of -13 yields COST_NOT_ENOUGH and -1180 yields
                        // SYNAPSE_COUNT_NOT_ENOUGH. The values are grouped in bands such as -1170
                        // to -1176 and -1180 to -1191 for synapse-related results.
                        switch (x)
                        {
                            case 0:
                            // A wire value of 0 is the one entry mapped to RESULT_OK. Every other
                            // listed value selects another named member.
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.RESULT_OK;
            break;
                            case -1:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_ERROR;
            break;
                            case -2:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.VERSION_IS_LOWER;
            break;
                            case -3:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.GAMEDATA_VERSION_IS_NOT_MATCHED;
            break;
                            case -10:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PACKET_ERROR;
            break;
                            case -11:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.INVALIDE_PLATFORM_ERROR;
            break;
                            case -12:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.DB_SELECTION_FAILED;
            break;
                            case -13:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.COST_NOT_ENOUGH;
            break;
                            case -14:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.COST_LIMIT_OVER;
            break;
                            case -15:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.COST_NOT_MATCHED;
            break;
                            case -16:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.COST_TYPE_NOT_MATCHED;
            break;
                            case -17:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.NOT_END_TIME;
            break;
                            case -18:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_STATUS_IS_NOT_NORMAL;
            break;
                            case -19:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.STATUS_NOT_ENTER;
            break;
                            case -20:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.ABNORMAL_VALUES;
            break;
                            case -21:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.REQUESTDATA_NOT_MATCHED;
            break;
                            case -22:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.DATA_SELECTION_FAILED;
            break;
                            case -23:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_REWARD_TYPE;
            break;
                            case -24:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_NOT_MATCHED;
            break;
                            case -25:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.ITEM_NOT_MATCHED;
            break;
                            case -26:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.EXPIRE_TIME_OUT;
            break;
                            case -27:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.EXCEEDING_USE_COUNT;
            break;
                            case -28:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.ITEM_IS_LOCKED;
            break;
                            case -29:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.ITEM_STATUS_IS_EQUIP;
            break;
                            case -30:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.USE_COUNT_REMAINS;
            break;
                            case -31:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_LEVEL_IS_NOT_UNLOCKED;
            break;
                            case -32:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_NOT_MATCHED;
            break;
                            case -33:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_IS_NOT_MATERIALTYPE;
            break;
                            case -34:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_ITEM_NOT_ENOUGH;
            break;
                            case -35:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_ITEM_COUNT_DIFFERENT;
            break;
                            case -36:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.INVENTORY_IS_FULL;
            break;
                            case -37:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_USER;
            break;
                            case -38:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.ITEM_DOES_NOT_EXIST;
            break;
                            // The codes from here on jump in steps of hundreds, so each band can
                            // add codes without renumbering the others. Any value between the
                            // listed bands, such as -39 or -99, hits the default branch.
                            case -100:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.ACCOUNT_INFO_IS_NONE;
            break;
                            case -101:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PASSWORD_NOT_MATCHED;
            break;
                            case -200:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.ALEADY_GENERATED_ACCOUNT_ID;
            break;
                            case -201:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.DUPLICATED_NICKNAME;
            break;
                            case -300:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.CAN_TAKES_GOLD_OVER;
            break;
                            case -301:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.STAGE_STATUS_IS_NOT_NORMAL;
            break;
                            case -302:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.CAN_TAKES_EXP_OVER;
            break;
                            case -303:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_ENEMY_DROP_ITEM;
            break;
                            case -304:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.BEFORE_STAGE_NOT_CLEARED;
            break;
                            case -305:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.ENEMY_DROP_ITEM_LIMIT_OVER;
            break;
                            case -400:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_ENTER_TRAINING;
            break;
                            case -401:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.TRAINING_STATUS_IS_NOT_TRAINING;
            break;
                            case -402:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_TRAINING_CHARACTER_LEVEL;
            break;
                            case 500:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.SKILLPOINT_NOT_ENOUGH;
            break;
                            case -501:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_LEARNED_SKILL;
            break;
                            case -502:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.ACTIVE_LEVEL_IS_OVER;
            break;
                            case -503:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.DUPLICATED_LEADING_SKILL;
            break;
                            case -504:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.NOT_LEARN_LEADINGSKILL;
            break;
                            case -505:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.SKILL_POINT_NOT_MATCHED;
            break;
                            case -506:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.SKILL_CATEGORY_NOT_MATCHED;
            break;
                            case -507:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.SKILL_CHARACTERID_NOT_MATCHED;
            break;
                            case -600:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.QUEST_STATUS_IS_NOT_STANBY;
            break;
                            case -700:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.ITEM_SELL_COUNT_NOT_ENOUGH;
            break;
                            case -800:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_REINFORCE_ITEM;
            break;
                            case -801:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_MATERIAL_ITEM;
            break;
                            case -802:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.REINFORCE_ITEM_ISLOCK;
            break;
                            case -803:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.REINFORCE_ITEM_MAXIMUN_REINFORCENUM;
            break;
                            case -804:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_ITEMCOLUMNTYPE;
            break;
                            case -900:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.ENTERED_PRESET_IS_NOT_MATCHED;
            break;
                            case -901:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.TAKEGOLD_IS_UNDER_THAN_KILLINFO;
            break;
                            case -902:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.TAKEGOLD_IS_OVER_THAN_KILLINFO;
            break;
                            case -903:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_TAKESEXPSUM_AND_TAKEEXP;
            break;
                            case -1000:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.LASTE_CLEARDED_STAGE_IS_NOT_UNLOCKED;
            break;
                            case -1010:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.CLEAR_REWARD_INFO_IS_NONE;
            break;
                            case -1011:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_TAKED_CLEAR_REWARD;
            break;
                            case -1110:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.SLOT_IS_NOT_EMPTY;
            break;
                            case -1111:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.HAVE_SLOT_IS_EMPTY;
            break;
                            case -1112:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.HAVE_SLOT_OVER;
            break;
                            case -1113:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.IS_FIRST_CHARCTER_SLOT;
            break;
                            case -1120:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.SLOT_IS_MAX;
            break;
                            case -1130:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.SLOT_IS_EMPTY;
            break;
                            case -1140:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.SELECTED_CHARACTER_CAN_NOT_DELETE;
            break;
                            case -1141:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_MUST_HAVE_ONE_MORE;
            break;
                            case -1150:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_REEVALUATE_ITEM;
            break;
                            case -1160:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.EVOLUTION_ITEM_GRADE_IS_S;
            break;
                            case -1161:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.REINFORCE_IS_NOT_FIVE;
            break;
                            case -1162:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.EVOLUTION_ID_DOSE_NOT_EXISTS;
            break;
                            case -1170:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_AVAILABLE_LEVEL;
            break;
                            case -1171:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_SYNAPSE_EQUIPPED;
            break;
                            case -1172:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_SYNAPSE_CLEAR;
            break;
                            case -1173:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_ANOTHER_SYNAPSE_EQUIPPED;
            break;
                            case -1174:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.NOT_OPEN_SYNAPSE_SLOT;
            break;
                            case -1175:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.NOT_MATCHED_CATEGORY;
            break;
                            case -1176:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.NOT_SLOT_OPEN_LEVEL;
            break;
                            case -1180:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_COUNT_NOT_ENOUGH;
            break;
                            case -1181:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_ALREADY_MAX_LEVEL;
            break;
                            case -1190:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_EVOLUTION_LEVEL_IS_MAX;
            break;
                            case -1191:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.UNKNOW_SYNAPSE_MATERIAL;
            break;
                            // The -1200 band and the -1300 to -1600 bands follow. Each wire number
                            // maps to exactly one member, so adding a new result means adding one
                            // case here and a member in the enum.
                            case -1200:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.SYNAOSESLOT_PERIOD_LEFT;
            break;
                            case -1201:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.NOT_SALE_SLOT_ID;
            break;
                            case -1300:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_FRIEND;
            break;
                            case -1301:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.FRIEND_REQUESTLIST_MAX;
            break;
                            case -1302:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_FRIEND_REQUEST;
            break;
                            case -1303:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.RECIVE_FRIEND_RECEIVELIST_MAX;
            break;
                            case -1400:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.FRIEND_NOT_HAVE_RECIVELIST;
            break;
                            case -1401:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.FRIEND_LIST_MAX;
            break;
                            case -1402:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.ACCEPT_FRIEND_FRIENDLIST_MAX;
            break;
                            case -1500:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.NOT_FRIENDS;
            break;
                            case -1600:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.FRIEND_NOT_HAVE_REQUSETLIST;
            break;
                            case -1700:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.DUPLICATE_ROOM_GUID;
            break;
                            case -1701:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.ROOM_GUID_NOT_FOUNDED;
            break;
                            case -1702:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PLAYER_ENTER_INFO_NOT_FOUNDED;
            break;
                            case -1800:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_MAX_EXTENDED_INVEN;
            break;
                            case -1900:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_RESEARCH_TIME;
            break;
                            case -1901:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.NOT_REGISTER_BEFORE_RESEARCH;
            break;
                            case -1902:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_REGISTERED_RESEARCH;
            break;
                            case -2000:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_APPLIED_RESEARCH;
            break;
                            case -2001:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.NOT_REGISTERED_RESEARCH;
            break;
                            case -2100:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.SKIP_BEFORE_RESEARCH;
            break;
                            case -2200:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_MOSTLATE_RESEARCH;
            break;
                            case -2300:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.NOT_EQUIP_ITEM;
            break;
                            case -2400:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.ATTENDANCE_NOT_TIME;
            break;
                            case -2500:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.ONE_AREA_IS_NOT_ABLE_TO_TRANSFER;
            break;
                            case -2501:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.IS_NO_DIFFERENCE_OF_ONEAREA;
            break;
                            case -2502:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_ITEMTYPE;
            break;
                            case -2503:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.ITEM_IS_NOT_TRANSFER_MATERIAL;
            break;
                            case -2504:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.ITEM_IS_NOT_TOP_GRADE;
            break;
                            case -2505:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_ITEM_IS_D_GRADE;
            break;
                            case -2506:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_IS_NOT_MACHED;
            break;
                            case -2600:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.RESEND_GIFT;
            break;
                            case -2700:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_STATUS_ERROR;
            break;
                            case -2701:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_RESULT_IS_NONE;
            break;
                            case -2072:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_EXCEPTION;
            break;
                            case -2073:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_RESULT_ERROR;
            break;
                            case -2074:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.REQUEST_DATA_IS_NONE;
            break;
                            case -2800:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_SAFETY_STAGE;
            break;
                            // The -2900 to -2915 band holds the limit and purchase results. As
                            // with the others, any unlisted number in the band, such as -2916, is
                            // rejected by the default branch.
                            case -2900:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_INVENTORY_IS_MAX;
            break;
                            case -2901:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.CASH_IS_MAX;
            break;
                            case -2902:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.GOLD_IS_MAX;
            break;
                            case -2903:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.SOCIALPOINT_IS_MAX;
            break;
                            case -2904:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.TICKE_IS_MAX;
            break;
                            case -2905:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.MEDAL_IS_MAX;
            break;
                            case -2906:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.COUPON_IS_MAX;
            break;
                            case -2907:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.WALLET_IS_MAX;
            break;
                            case -2908:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.TICKET_IS_MAXIMUM_VALUE;
            break;
                            case -2909:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_BUY;
            break;
                            case -2910:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.IS_REWARD_PERIOD_REMAINS;
            break;
                            case -2911:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.IS_OVER_BUY_LEVEL;
            break;
                            case -2912:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.IS_OVER_FREE_BUY_COUNT;
            break;
                            case -2913:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.UNKNOW_ORDERID;
            break;
                            case -2914:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.UNKNOW_RECEIPT;
            break;
                            case -2915:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_COMPLETED_STATUS;
            break;
                            case -3000:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.REQUEST_PARAMETER_IS_NOT_NORMAL;
            break;
                            case -3001:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.CAN_NOT_REVENGE;
            break;
                            case -3002:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.DUEL_ENTER_INFO_IS_NONE;
            break;
                            case -3003:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.DUEL_RESULT_IS_NOT_MATCH_ON_SERVER;
            break;
                            case -3004:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.DUEL_STATUS_IS_NOT_MATCHED;
            break;
                            case -3005:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.DUEL_STATUS_IS_NOT_PREPARE;
            break;
                            case -3006:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.AI_MATCHING_FAIL;
            break;
                            case -3007:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.REJECTED_DUEL_REVENGE;
            break;
                            case -3008:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.MATCH_USERINFO_IS_NONE;
            break;
                            case -3009:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.MATCH_USER_ENTER_INFO_IS_NONE;
            break;
                            case -3100:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.UNKOWN_REGTYPE;
            break;
                            case -3101:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_INSERTED_REGID;
            break;
                            case -3102:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.NOT_REGISTERED_ID;
            break;
                            case -3200:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_COMPLETE_TUTORIAL;
            break;
                            default:
                            // An unlisted number raises an enum error from the reader, so the
                            // whole deserialization fails. No default result is stored in that
                            // case.
                            source.ThrowEnumException(typeof(dystopia.protocol.packetresult.PACKETRESULT), x);
            break;
                        }
                    }
                    // Reached only after a successful match. If field 1 appears twice in one
                    // message, the later value overwrites the earlier one; for example, 0 followed
                    // by -36 leaves INVENTORY_IS_FULL.
                    value.result = nrResult;
                    break;
                case 2:
                    {
                        // Same lazy creation as in field 1, repeated in every case because any
                        // field can be the first one in the stream.
                        if(value == null)
                        {
                        value = new dystopia.protocol.synapseinventory.RReinforceSynapse();
                        ProtoReader.NoteObject(value, source);
                        }
                        // The existing nested object is passed in so that repeated occurrences of
                        // field 2 merge into the same instance, following protobuf's rule for
                        // singular message fields. If it is null, the nested Read creates a new
                        // one.
                        dystopia.protocol.synapseinventory.SynapseInventory old = value.synapse_inventory;
                            // StartSubItem reads the length prefix and limits the reader to that
                            // many bytes, so the nested Read stops at the sub-message boundary.
                            // EndSubItem then restores the outer limit. The two calls must stay
                            // paired and in this order.
                            SubItemToken subItemToken = ProtoReader.StartSubItem(source);
                            // The overload is picked by old's static type, SynapseInventory, which
                            // dispatches to that message's reader rather than recursing into this
                            // method.
                            var nrValue = Read(old, source);
                            ProtoReader.EndSubItem(subItemToken, source);
                            dystopia.protocol.synapseinventory.SynapseInventory newValue = nrValue;
                            // The property is replaced only when the nested read produced an
                            // object. A null result leaves the previous value in place.
                            if(newValue != null)
                            {
                            value.synapse_inventory = newValue;
                            }
                    }
                    break;
                case 3:
                    {
                        if(value == null)
                        {
                        value = new dystopia.protocol.synapseinventory.RReinforceSynapse();
                        ProtoReader.NoteObject(value, source);
                        }
                        // Field 3 follows the same merge-into-existing pattern as field 2, using
                        // the Wallet reader and its own sub-item window.
                        dystopia.protocol.constant.Wallet old = value.wallet;
                            SubItemToken subItemToken = ProtoReader.StartSubItem(source);
                            var nrValue = Read(old, source);
                            // Closes the Wallet window before the result is stored. Without this,
                            // the outer loop would keep reading inside the nested message's
                            // bounds.
                            ProtoReader.EndSubItem(subItemToken, source);
                            dystopia.protocol.constant.Wallet newValue = nrValue;
                            if(newValue != null)
                            {
                            value.wallet = newValue;
                            }
                    }
                    break;
                case 4:
                    {
                        if(value == null)
                        {
                        value = new dystopia.protocol.synapseinventory.RReinforceSynapse();
                        ProtoReader.NoteObject(value, source);
                        }
                        // Starts from the current quests list so that new items are added after
                        // any items already there. A fresh list is used when the property is null.
                        List<dystopia.protocol.quest.Quest> list = value.quests;
                        if(list == null)
                        {
                        list = new List<dystopia.protocol.quest.Quest>();
                        }
                        // Remembers the current field number so that consecutive entries of field
                        // 4 can be consumed in this inner loop without returning to the outer
                        // switch.
                        int field = source.FieldNumber;
                        // A do-while is used because the header for the first element has already
                        // been read by the outer loop. Each further element needs
                        // TryReadFieldHeader to match field 4 again.
                        do
                         {
                            List<dystopia.protocol.quest.Quest> obj = list;
                                SubItemToken subItemToken = ProtoReader.StartSubItem(source);
                                // Each element is read from null, so every repeated entry becomes
                                // a separate Quest. Entries never merge into each other, unlike
                                // fields 2 and 3.
                                var nrValue = Read((dystopia.protocol.quest.Quest)null, source);
                                ProtoReader.EndSubItem(subItemToken, source);
                                dystopia.protocol.quest.Quest item = nrValue;
                                // Items are appended in wire order. For example, three adjacent
                                // field-4 entries add three Quest objects in that sequence.
                                obj.Add(item);
                        }
                         while (source.TryReadFieldHeader(field));
                    }
                    break;
                // Unknown field numbers are kept rather than dropped, so data from a newer schema
                // is kept with the object.
                default:
                {
                    if(value == null)
                    {
                    value = new dystopia.protocol.synapseinventory.RReinforceSynapse();
                    ProtoReader.NoteObject(value, source);
                    }
                    // AppendExtensionData reads the current unknown field and stores its bytes on
                    // value, which advances the reader past it. The next ReadFieldHeader then
                    // starts at the following field.
                    source.AppendExtensionData(value); }
                    break;


            }
        }
        // An empty message, or an empty sub-item window, contains no fields, so nothing above
        // created the object. This step still returns a registered, default-initialized instance
        // rather than null.
        if(value == null)

        {
        value = new dystopia.protocol.synapseinventory.RReinforceSynapse();
        ProtoReader.NoteObject(value, source);
        }
        return value;
    }
/// <summary>
/// Serializes a SynapseInventory body, meaning its fields only. Any length prefix is the caller's
/// job, done through StartSubItem around this call. The two lists are written in field-number
/// order, followed by extension data.
/// </summary>
private static void Write(dystopia.protocol.synapseinventory.SynapseInventory value, ProtoWriter dest)
{
    // Only the exact SynapseInventory type is accepted, because this writer knows only this type's
    // field layout. A derived instance throws rather than being written with its extra members
    // silently lost.
    if((object)value.GetType() != (object)typeof(dystopia.protocol.synapseinventory.SynapseInventory)) { ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dystopia.protocol.synapseinventory.SynapseInventory), value.GetType()); }

        {
        // A null list and an empty list both produce no bytes for field 1. On reading, the two
        // cases cannot be told apart.
        List<dystopia.protocol.synapse.Synapse> list = value.synapses;
        if(list != null)
        {
            {
            var list2 = list;
            // Repeated message fields are written unpacked: each element carries its own field
            // header rather than sharing one length block.
            foreach (dystopia.protocol.synapse.Synapse x in list2) {
                    // Field 1 with WireType.String marks a length-delimited entry, which is how
                    // protobuf encodes embedded messages.
                    ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                    // StartSubItem reserves room for the element's length, and EndSubItem fills it
                    // in once the body is written. Every element therefore needs its own token
                    // pair.
                    SubItemToken subItemToken = ProtoWriter.StartSubItem(x, dest);
                        // Overload resolution on x's static type picks the Synapse writer, so this
                        // call does not recurse into the SynapseInventory writer.
                        Write(x, dest);
                        ProtoWriter.EndSubItem(subItemToken, dest);
                    }
            }
            }
        // The buy_slots list is written the same way as synapses, under field number 2. It is
        // likewise skipped when null.
        List<dystopia.protocol.synapse.BuySynapseSlot> list3 = value.buy_slots;
        if(list3 != null)
        {
            {
            var list4 = list3;
            foreach (dystopia.protocol.synapse.BuySynapseSlot x in list4) {
                    // Each slot gets its own field-2 header, so a reader sees repeated entries of
                    // field 2 in list order.
                    ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                    SubItemToken subItemToken = ProtoWriter.StartSubItem(x, dest);
                        // This dispatches to the BuySynapseSlot writer, which writes only the
                        // element body inside the window opened just above.
                        Write(x, dest);
                        ProtoWriter.EndSubItem(subItemToken, dest);
                    }
            }
            }
        // Extension data captured during a read is appended after the known fields. Unknown fields
        // therefore come back out when the object is serialized again.
        ProtoWriter.AppendExtensionData(value, dest); }
    }
}
