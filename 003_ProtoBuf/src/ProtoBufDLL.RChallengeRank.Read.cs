/*
 * Turns a protobuf-encoded RChallengeRank message into an object by reading field headers from a
 * protobuf-net ProtoReader until the current message ends. Each known field number is decoded in
 * place. Field 1 is an integer translated into a PACKETRESULT value. Fields 2 and 3 are repeated
 * lists, and field 4 is a single nested ChallengeRanker. Fields 5 and 6 are plain integers, and
 * fields 7 and 8 are nested Reward messages; every nested message goes to the matching Read
 * overload between StartSubItem and EndSubItem calls. The target object is created lazily when the
 * first field arrives, or at the end if there were none, and the reader is told of it through
 * NoteObject; field numbers the switch does not know are kept as extension data instead of being
 * dropped.
 */
using global::System;
using global::System.Collections.Generic;
using global::ProtoBuf;
using global::ProtoBuf.Meta;
public sealed partial class ProtoBufDLL : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Fills the given instance, or a new one when instance is null, and returns it. Passing an
    /// existing object merges the wire data into it: scalars are overwritten, nested single
    /// messages are merged into the objects already present, and repeated elements are added to an
    /// existing list. For a nested RChallengeRank the reader must already be inside its sub-item,
    /// because the loop ends when ReadFieldHeader reports the end of the current message.
    /// </summary>
    private static global::dystopia.protocol.rank.RChallengeRank Read(global::dystopia.protocol.rank.RChallengeRank instance, ProtoReader source)
    {
        // Holds the decoded enum only between the inner switch and the assignment to
        // instance.result; every branch of the inner switch, including the default, assigns it so
        // it is definitely assigned before use.
        dystopia.protocol.packetresult.PACKETRESULT result;
        // Field number of the header just read; zero means the reader has reached the end of the
        // current message or sub-item.
        int num;
        // Each pass consumes one field header and its payload, and every case ends with continue
        // so control returns here. Field order on the wire does not matter, and a field that
        // appears more than once is simply handled again, so for scalar fields the last value
        // wins.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            // Scratch integer reused by several cases: the raw enum number for field 1, the field
            // number the repeated fields loop on for fields 2 and 3, and the raw integer for
            // fields 5 and 6.
            int field;
            // Dispatch on the field number; each case decodes the payload with the reader call
            // that matches that field's type.
            switch (num)
            {
                // Field 1 carries the result code as a varint integer.
                case 1:
                    // Every case repeats this lazy creation so the object exists before any member
                    // is written; NoteObject registers the new object with the reader, which
                    // protobuf-net uses to track objects created during a read.
                    if (instance == null) { ProtoReader.NoteObject(instance = new global::dystopia.protocol.rank.RChallengeRank(), source); }
                    // ReadInt32 decodes the varint as a 32-bit signed value, so negative codes
                    // arrive as their negative numbers.
                    field = source.ReadInt32();
                    // Translates the wire number into an enum member through explicit cases
                    // instead of a cast, so only numbers listed here are accepted. For example, a
                    // wire value of 0 becomes RESULT_OK and -1 becomes UNKNOWN_ERROR, while any
                    // unlisted number falls to the default case.
                    switch (field)
                    {
                        case 0: result = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_OK; break;
                        case -1: result = dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_ERROR; break;
                        case -2: result = dystopia.protocol.packetresult.PACKETRESULT.VERSION_IS_LOWER; break;
                        case -3: result = dystopia.protocol.packetresult.PACKETRESULT.GAMEDATA_VERSION_IS_NOT_MATCHED; break;
                        case -10: result = dystopia.protocol.packetresult.PACKETRESULT.PACKET_ERROR; break;
                        case -11: result = dystopia.protocol.packetresult.PACKETRESULT.INVALIDE_PLATFORM_ERROR; break;
                        case -12: result = dystopia.protocol.packetresult.PACKETRESULT.DB_SELECTION_FAILED; break;
                        case -13: result = dystopia.protocol.packetresult.PACKETRESULT.COST_NOT_ENOUGH; break;
                        case -14: result = dystopia.protocol.packetresult.PACKETRESULT.COST_LIMIT_OVER; break;
                        case -15: result = dystopia.protocol.packetresult.PACKETRESULT.COST_NOT_MATCHED; break;
                        case -16: result = dystopia.protocol.packetresult.PACKETRESULT.COST_TYPE_NOT_MATCHED; break;
                        case -17: result = dystopia.protocol.packetresult.PACKETRESULT.NOT_END_TIME; break;
                        case -18: result = dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_STATUS_IS_NOT_NORMAL; break;
                        case -19: result = dystopia.protocol.packetresult.PACKETRESULT.STATUS_NOT_ENTER; break;
                        case -20: result = dystopia.protocol.packetresult.PACKETRESULT.ABNORMAL_VALUES; break;
                        case -21: result = dystopia.protocol.packetresult.PACKETRESULT.REQUESTDATA_NOT_MATCHED; break;
                        case -22: result = dystopia.protocol.packetresult.PACKETRESULT.DATA_SELECTION_FAILED; break;
                        case -23: result = dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_REWARD_TYPE; break;
                        case -24: result = dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_NOT_MATCHED; break;
                        case -25: result = dystopia.protocol.packetresult.PACKETRESULT.ITEM_NOT_MATCHED; break;
                        case -26: result = dystopia.protocol.packetresult.PACKETRESULT.EXPIRE_TIME_OUT; break;
                        case -27: result = dystopia.protocol.packetresult.PACKETRESULT.EXCEEDING_USE_COUNT; break;
                        case -28: result = dystopia.protocol.packetresult.PACKETRESULT.ITEM_IS_LOCKED; break;
                        case -29: result = dystopia.protocol.packetresult.PACKETRESULT.ITEM_STATUS_IS_EQUIP; break;
                        case -30: result = dystopia.protocol.packetresult.PACKETRESULT.USE_COUNT_REMAINS; break;
                        case -31: result = dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_LEVEL_IS_NOT_UNLOCKED; break;
                        case -32: result = dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_NOT_MATCHED; break;
                        case -33: result = dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_IS_NOT_MATERIALTYPE; break;
                        case -34: result = dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_ITEM_NOT_ENOUGH; break;
                        case -35: result = dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_ITEM_COUNT_DIFFERENT; break;
                        case -36: result = dystopia.protocol.packetresult.PACKETRESULT.INVENTORY_IS_FULL; break;
                        case -37: result = dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_USER; break;
                        case -38: result = dystopia.protocol.packetresult.PACKETRESULT.ITEM_DOES_NOT_EXIST; break;
                        case -100: result = dystopia.protocol.packetresult.PACKETRESULT.ACCOUNT_INFO_IS_NONE; break;
                        case -101: result = dystopia.protocol.packetresult.PACKETRESULT.PASSWORD_NOT_MATCHED; break;
                        case -200: result = dystopia.protocol.packetresult.PACKETRESULT.ALEADY_GENERATED_ACCOUNT_ID; break;
                        case -201: result = dystopia.protocol.packetresult.PACKETRESULT.DUPLICATED_NICKNAME; break;
                        case -300: result = dystopia.protocol.packetresult.PACKETRESULT.CAN_TAKES_GOLD_OVER; break;
                        case -301: result = dystopia.protocol.packetresult.PACKETRESULT.STAGE_STATUS_IS_NOT_NORMAL; break;
                        case -302: result = dystopia.protocol.packetresult.PACKETRESULT.CAN_TAKES_EXP_OVER; break;
                        case -303: result = dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_ENEMY_DROP_ITEM; break;
                        case -304: result = dystopia.protocol.packetresult.PACKETRESULT.BEFORE_STAGE_NOT_CLEARED; break;
                        case -305: result = dystopia.protocol.packetresult.PACKETRESULT.ENEMY_DROP_ITEM_LIMIT_OVER; break;
                        case -400: result = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_ENTER_TRAINING; break;
                        case -401: result = dystopia.protocol.packetresult.PACKETRESULT.TRAINING_STATUS_IS_NOT_TRAINING; break;
                        case -402: result = dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_TRAINING_CHARACTER_LEVEL; break;
                        case 500: result = dystopia.protocol.packetresult.PACKETRESULT.SKILLPOINT_NOT_ENOUGH; break;
                        case -501: result = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_LEARNED_SKILL; break;
                        case -502: result = dystopia.protocol.packetresult.PACKETRESULT.ACTIVE_LEVEL_IS_OVER; break;
                        case -503: result = dystopia.protocol.packetresult.PACKETRESULT.DUPLICATED_LEADING_SKILL; break;
                        case -504: result = dystopia.protocol.packetresult.PACKETRESULT.NOT_LEARN_LEADINGSKILL; break;
                        case -505: result = dystopia.protocol.packetresult.PACKETRESULT.SKILL_POINT_NOT_MATCHED; break;
                        case -506: result = dystopia.protocol.packetresult.PACKETRESULT.SKILL_CATEGORY_NOT_MATCHED; break;
                        case -507: result = dystopia.protocol.packetresult.PACKETRESULT.SKILL_CHARACTERID_NOT_MATCHED; break;
                        case -600: result = dystopia.protocol.packetresult.PACKETRESULT.QUEST_STATUS_IS_NOT_STANBY; break;
                        case -700: result = dystopia.protocol.packetresult.PACKETRESULT.ITEM_SELL_COUNT_NOT_ENOUGH; break;
                        case -800: result = dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_REINFORCE_ITEM; break;
                        case -801: result = dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_MATERIAL_ITEM; break;
                        case -802: result = dystopia.protocol.packetresult.PACKETRESULT.REINFORCE_ITEM_ISLOCK; break;
                        case -803: result = dystopia.protocol.packetresult.PACKETRESULT.REINFORCE_ITEM_MAXIMUN_REINFORCENUM; break;
                        case -804: result = dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_ITEMCOLUMNTYPE; break;
                        case -900: result = dystopia.protocol.packetresult.PACKETRESULT.ENTERED_PRESET_IS_NOT_MATCHED; break;
                        case -901: result = dystopia.protocol.packetresult.PACKETRESULT.TAKEGOLD_IS_UNDER_THAN_KILLINFO; break;
                        case -902: result = dystopia.protocol.packetresult.PACKETRESULT.TAKEGOLD_IS_OVER_THAN_KILLINFO; break;
                        case -903: result = dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_TAKESEXPSUM_AND_TAKEEXP; break;
                        case -1000: result = dystopia.protocol.packetresult.PACKETRESULT.LASTE_CLEARDED_STAGE_IS_NOT_UNLOCKED; break;
                        case -1010: result = dystopia.protocol.packetresult.PACKETRESULT.CLEAR_REWARD_INFO_IS_NONE; break;
                        case -1011: result = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_TAKED_CLEAR_REWARD; break;
                        case -1110: result = dystopia.protocol.packetresult.PACKETRESULT.SLOT_IS_NOT_EMPTY; break;
                        case -1111: result = dystopia.protocol.packetresult.PACKETRESULT.HAVE_SLOT_IS_EMPTY; break;
                        case -1112: result = dystopia.protocol.packetresult.PACKETRESULT.HAVE_SLOT_OVER; break;
                        case -1113: result = dystopia.protocol.packetresult.PACKETRESULT.IS_FIRST_CHARCTER_SLOT; break;
                        case -1120: result = dystopia.protocol.packetresult.PACKETRESULT.SLOT_IS_MAX; break;
                        case -1130: result = dystopia.protocol.packetresult.PACKETRESULT.SLOT_IS_EMPTY; break;
                        case -1140: result = dystopia.protocol.packetresult.PACKETRESULT.SELECTED_CHARACTER_CAN_NOT_DELETE; break;
                        case -1141: result = dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_MUST_HAVE_ONE_MORE; break;
                        case -1150: result = dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_REEVALUATE_ITEM; break;
                        case -1160: result = dystopia.protocol.packetresult.PACKETRESULT.EVOLUTION_ITEM_GRADE_IS_S; break;
                        case -1161: result = dystopia.protocol.packetresult.PACKETRESULT.REINFORCE_IS_NOT_FIVE; break;
                        case -1162: result = dystopia.protocol.packetresult.PACKETRESULT.EVOLUTION_ID_DOSE_NOT_EXISTS; break;
                        case -1170: result = dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_AVAILABLE_LEVEL; break;
                        case -1171: result = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_SYNAPSE_EQUIPPED; break;
                        case -1172: result = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_SYNAPSE_CLEAR; break;
                        case -1173: result = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_ANOTHER_SYNAPSE_EQUIPPED; break;
                        case -1174: result = dystopia.protocol.packetresult.PACKETRESULT.NOT_OPEN_SYNAPSE_SLOT; break;
                        case -1175: result = dystopia.protocol.packetresult.PACKETRESULT.NOT_MATCHED_CATEGORY; break;
                        case -1176: result = dystopia.protocol.packetresult.PACKETRESULT.NOT_SLOT_OPEN_LEVEL; break;
                        case -1180: result = dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_COUNT_NOT_ENOUGH; break;
                        case -1181: result = dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_ALREADY_MAX_LEVEL; break;
                        case -1190: result = dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_EVOLUTION_LEVEL_IS_MAX; break;
                        case -1191: result = dystopia.protocol.packetresult.PACKETRESULT.UNKNOW_SYNAPSE_MATERIAL; break;
                        case -1200: result = dystopia.protocol.packetresult.PACKETRESULT.SYNAOSESLOT_PERIOD_LEFT; break;
                        case -1201: result = dystopia.protocol.packetresult.PACKETRESULT.NOT_SALE_SLOT_ID; break;
                        case -1300: result = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_FRIEND; break;
                        case -1301: result = dystopia.protocol.packetresult.PACKETRESULT.FRIEND_REQUESTLIST_MAX; break;
                        case -1302: result = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_FRIEND_REQUEST; break;
                        case -1303: result = dystopia.protocol.packetresult.PACKETRESULT.RECIVE_FRIEND_RECEIVELIST_MAX; break;
                        case -1400: result = dystopia.protocol.packetresult.PACKETRESULT.FRIEND_NOT_HAVE_RECIVELIST; break;
                        case -1401: result = dystopia.protocol.packetresult.PACKETRESULT.FRIEND_LIST_MAX; break;
                        case -1402: result = dystopia.protocol.packetresult.PACKETRESULT.ACCEPT_FRIEND_FRIENDLIST_MAX; break;
                        case -1500: result = dystopia.protocol.packetresult.PACKETRESULT.NOT_FRIENDS; break;
                        case -1600: result = dystopia.protocol.packetresult.PACKETRESULT.FRIEND_NOT_HAVE_REQUSETLIST; break;
                        case -1700: result = dystopia.protocol.packetresult.PACKETRESULT.DUPLICATE_ROOM_GUID; break;
                        case -1701: result = dystopia.protocol.packetresult.PACKETRESULT.ROOM_GUID_NOT_FOUNDED; break;
                        case -1702: result = dystopia.protocol.packetresult.PACKETRESULT.PLAYER_ENTER_INFO_NOT_FOUNDED; break;
                        case -1800: result = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_MAX_EXTENDED_INVEN; break;
                        case -1900: result = dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_RESEARCH_TIME; break;
                        case -1901: result = dystopia.protocol.packetresult.PACKETRESULT.NOT_REGISTER_BEFORE_RESEARCH; break;
                        case -1902: result = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_REGISTERED_RESEARCH; break;
                        case -2000: result = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_APPLIED_RESEARCH; break;
                        case -2001: result = dystopia.protocol.packetresult.PACKETRESULT.NOT_REGISTERED_RESEARCH; break;
                        case -2100: result = dystopia.protocol.packetresult.PACKETRESULT.SKIP_BEFORE_RESEARCH; break;
                        case -2200: result = dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_MOSTLATE_RESEARCH; break;
                        case -2300: result = dystopia.protocol.packetresult.PACKETRESULT.NOT_EQUIP_ITEM; break;
                        case -2400: result = dystopia.protocol.packetresult.PACKETRESULT.ATTENDANCE_NOT_TIME; break;
                        case -2500: result = dystopia.protocol.packetresult.PACKETRESULT.ONE_AREA_IS_NOT_ABLE_TO_TRANSFER; break;
                        case -2501: result = dystopia.protocol.packetresult.PACKETRESULT.IS_NO_DIFFERENCE_OF_ONEAREA; break;
                        case -2502: result = dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_ITEMTYPE; break;
                        case -2503: result = dystopia.protocol.packetresult.PACKETRESULT.ITEM_IS_NOT_TRANSFER_MATERIAL; break;
                        case -2504: result = dystopia.protocol.packetresult.PACKETRESULT.ITEM_IS_NOT_TOP_GRADE; break;
                        case -2505: result = dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_ITEM_IS_D_GRADE; break;
                        case -2506: result = dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_IS_NOT_MACHED; break;
                        case -2600: result = dystopia.protocol.packetresult.PACKETRESULT.RESEND_GIFT; break;
                        case -2700: result = dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_STATUS_ERROR; break;
                        case -2701: result = dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_RESULT_IS_NONE; break;
                        case -2072: result = dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_EXCEPTION; break;
                        case -2073: result = dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_RESULT_ERROR; break;
                        case -2074: result = dystopia.protocol.packetresult.PACKETRESULT.REQUEST_DATA_IS_NONE; break;
                        case -2800: result = dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_SAFETY_STAGE; break;
                        case -2900: result = dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_INVENTORY_IS_MAX; break;
                        case -2901: result = dystopia.protocol.packetresult.PACKETRESULT.CASH_IS_MAX; break;
                        case -2902: result = dystopia.protocol.packetresult.PACKETRESULT.GOLD_IS_MAX; break;
                        case -2903: result = dystopia.protocol.packetresult.PACKETRESULT.SOCIALPOINT_IS_MAX; break;
                        case -2904: result = dystopia.protocol.packetresult.PACKETRESULT.TICKE_IS_MAX; break;
                        case -2905: result = dystopia.protocol.packetresult.PACKETRESULT.MEDAL_IS_MAX; break;
                        case -2906: result = dystopia.protocol.packetresult.PACKETRESULT.COUPON_IS_MAX; break;
                        case -2907: result = dystopia.protocol.packetresult.PACKETRESULT.WALLET_IS_MAX; break;
                        case -2908: result = dystopia.protocol.packetresult.PACKETRESULT.TICKET_IS_MAXIMUM_VALUE; break;
                        case -2909: result = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_BUY; break;
                        case -2910: result = dystopia.protocol.packetresult.PACKETRESULT.IS_REWARD_PERIOD_REMAINS; break;
                        case -2911: result = dystopia.protocol.packetresult.PACKETRESULT.IS_OVER_BUY_LEVEL; break;
                        case -2912: result = dystopia.protocol.packetresult.PACKETRESULT.IS_OVER_FREE_BUY_COUNT; break;
                        case -2913: result = dystopia.protocol.packetresult.PACKETRESULT.UNKNOW_ORDERID; break;
                        case -2914: result = dystopia.protocol.packetresult.PACKETRESULT.UNKNOW_RECEIPT; break;
                        case -2915: result = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_COMPLETED_STATUS; break;
                        case -3000: result = dystopia.protocol.packetresult.PACKETRESULT.REQUEST_PARAMETER_IS_NOT_NORMAL; break;
                        case -3001: result = dystopia.protocol.packetresult.PACKETRESULT.CAN_NOT_REVENGE; break;
                        case -3002: result = dystopia.protocol.packetresult.PACKETRESULT.DUEL_ENTER_INFO_IS_NONE; break;
                        case -3003: result = dystopia.protocol.packetresult.PACKETRESULT.DUEL_RESULT_IS_NOT_MATCH_ON_SERVER; break;
                        case -3004: result = dystopia.protocol.packetresult.PACKETRESULT.DUEL_STATUS_IS_NOT_MATCHED; break;
                        case -3005: result = dystopia.protocol.packetresult.PACKETRESULT.DUEL_STATUS_IS_NOT_PREPARE; break;
                        case -3006: result = dystopia.protocol.packetresult.PACKETRESULT.AI_MATCHING_FAIL; break;
                        case -3007: result = dystopia.protocol.packetresult.PACKETRESULT.REJECTED_DUEL_REVENGE; break;
                        case -3008: result = dystopia.protocol.packetresult.PACKETRESULT.MATCH_USERINFO_IS_NONE; break;
                        case -3009: result = dystopia.protocol.packetresult.PACKETRESULT.MATCH_USER_ENTER_INFO_IS_NONE; break;
                        case -3100: result = dystopia.protocol.packetresult.PACKETRESULT.UNKOWN_REGTYPE; break;
                        case -3101: result = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_INSERTED_REGID; break;
                        case -3102: result = dystopia.protocol.packetresult.PACKETRESULT.NOT_REGISTERED_ID; break;
                        case -3200: result = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_COMPLETE_TUTORIAL; break;
                        // An unlisted number makes ThrowEnumException raise an error naming
                        // PACKETRESULT and the value, so an unknown result code aborts the whole
                        // read instead of being stored. The assignment after it keeps C# definite
                        // assignment of result satisfied.
                        default: source.ThrowEnumException(typeof(global::dystopia.protocol.packetresult.PACKETRESULT), field); result = default(global::dystopia.protocol.packetresult.PACKETRESULT); break;
                    }
                    // Stored only after a successful mapping; a second field 1 later in the stream
                    // overwrites the earlier result.
                    instance.result = result;
                    // continue targets the outer while loop, so the next header is read; break
                    // would only leave the inner switch.
                    continue;
                // Field 2 is a repeated embedded ChallengeRanker message written without packing,
                // so each element carries its own header and length prefix.
                case 2:
                    if (instance == null) { ProtoReader.NoteObject(instance = new global::dystopia.protocol.rank.RChallengeRank(), source); }
                    // Starts from the list already on the object, so an instance passed in with
                    // items, or an earlier run of field 2 that left a list there, keeps its
                    // entries and gets new ones appended.
                    List<global::dystopia.protocol.rank.ChallengeRanker> all_rank = instance.all_rank;
                    // When the object has no list yet, a fresh one is built here to collect this
                    // run of elements.
                    if (all_rank == null) { all_rank = new List<global::dystopia.protocol.rank.ChallengeRanker>(); }
                    // Remembers the current field number, which is 2 here, so the do-while can
                    // recognise further elements of the same field.
                    field = source.FieldNumber;
                    // A do-while is used because the outer loop has already consumed the first
                    // element's header, so at least one element must be read before checking for
                    // more.
                    do
                    {
                        List<global::dystopia.protocol.rank.ChallengeRanker> value = all_rank;
                        // StartSubItem reads the length prefix and limits the reader to this
                        // element's bytes. The token it returns must be handed back to EndSubItem,
                        // which checks that the nested read stopped exactly at that limit before
                        // reading continues at this level.
                        SubItemToken subItemToken = ProtoReader.StartSubItem(source);
                        // Passing null makes the ChallengeRanker overload build a new object for
                        // each element instead of merging all elements into one shared object.
                        global::dystopia.protocol.rank.ChallengeRanker item = ProtoBufDLL.Read((global::dystopia.protocol.rank.ChallengeRanker)null, source); ProtoReader.EndSubItem(subItemToken, source);
                        value.Add(item);
                    } while (source.TryReadFieldHeader(field));
                    continue;
                // Field 3 is decoded exactly like field 2 but gathers ChallengeRanker elements
                // from friend_rank; the two cases follow the same steps, so they stay in step when
                // either changes.
                case 3:
                    if (instance == null) { ProtoReader.NoteObject(instance = new global::dystopia.protocol.rank.RChallengeRank(), source); }
                    // Same rule as field 2: existing entries on the object are kept and new ones
                    // are appended after them.
                    List<global::dystopia.protocol.rank.ChallengeRanker> friend_rank = instance.friend_rank;
                    if (friend_rank == null) { friend_rank = new List<global::dystopia.protocol.rank.ChallengeRanker>(); }
                    // Field number 3 is remembered so only further field-3 headers continue this
                    // loop.
                    field = source.FieldNumber;
                    do
                    {
                        List<global::dystopia.protocol.rank.ChallengeRanker> value = friend_rank;
                        SubItemToken subItemToken = ProtoReader.StartSubItem(source);
                        // A new ChallengeRanker per element, bounded by its own sub-item token.
                        global::dystopia.protocol.rank.ChallengeRanker item = ProtoBufDLL.Read((global::dystopia.protocol.rank.ChallengeRanker)null, source); ProtoReader.EndSubItem(subItemToken, source);
                        value.Add(item);
                    } while (source.TryReadFieldHeader(field));
                    continue;
                // Field 4 is a single embedded ChallengeRanker rather than a list.
                case 4:
                    if (instance == null) { ProtoReader.NoteObject(instance = new global::dystopia.protocol.rank.RChallengeRank(), source); }
                    // Limits the reader to the nested message's bytes until EndSubItem is called
                    // with this token.
                    SubItemToken subItemToken2 = ProtoReader.StartSubItem(source);
                    // Passing the current my_rank lets the nested read merge into it, so if field
                    // 4 appears twice the second occurrence updates the object produced by the
                    // first instead of replacing it.
                    global::dystopia.protocol.rank.ChallengeRanker challengeRanker = ProtoBufDLL.Read(instance.my_rank, source); ProtoReader.EndSubItem(subItemToken2, source);
                    // The guard keeps the existing my_rank whenever the nested read hands back
                    // null.
                    if (challengeRanker != null) instance.my_rank = challengeRanker;
                    continue;
                // Field 5 is a plain integer read as a signed 32-bit varint.
                case 5:
                    if (instance == null) { ProtoReader.NoteObject(instance = new global::dystopia.protocol.rank.RChallengeRank(), source); }
                    field = source.ReadInt32();
                    // Stored without any range check, so zero and negative values are kept as
                    // sent.
                    instance.renewal_time = field;
                    continue;
                // Field 6 is another plain integer handled like field 5.
                case 6:
                    if (instance == null) { ProtoReader.NoteObject(instance = new global::dystopia.protocol.rank.RChallengeRank(), source); }
                    field = source.ReadInt32();
                    // A repeated field 6 overwrites the earlier value, so the last one on the wire
                    // is the one kept.
                    instance.last_page = field;
                    continue;
                // Field 7 is an embedded Reward message.
                case 7:
                    if (instance == null) { ProtoReader.NoteObject(instance = new global::dystopia.protocol.rank.RChallengeRank(), source); }
                    SubItemToken subItemToken3 = ProtoReader.StartSubItem(source);
                    // The existing basis_reward is passed in, so repeated occurrences merge into
                    // one Reward in the same way as my_rank.
                    global::dystopia.protocol.reward.Reward reward = ProtoBufDLL.Read(instance.basis_reward, source); ProtoReader.EndSubItem(subItemToken3, source);
                    // A null result from the nested read leaves the current basis_reward
                    // untouched.
                    if (reward != null) instance.basis_reward = reward;
                    continue;
                // Field 8 is a second embedded Reward, stored in rank_reward and handled exactly
                // like field 7.
                case 8:
                    if (instance == null) { ProtoReader.NoteObject(instance = new global::dystopia.protocol.rank.RChallengeRank(), source); }
                    SubItemToken subItemToken4 = ProtoReader.StartSubItem(source);
                    // Merges into the current rank_reward, so a second field 8 updates the first
                    // one's object.
                    global::dystopia.protocol.reward.Reward reward2 = ProtoBufDLL.Read(instance.rank_reward, source); ProtoReader.EndSubItem(subItemToken4, source);
                    if (reward2 != null) instance.rank_reward = reward2;
                    continue;
                // Any other field number is not decoded into a member here.
                default:
                    if (instance == null) { ProtoReader.NoteObject(instance = new global::dystopia.protocol.rank.RChallengeRank(), source); }
                    // AppendExtensionData reads the unknown field's payload and keeps it on the
                    // object through IExtensible, so it travels with the object instead of being
                    // lost. The cast requires RChallengeRank to implement IExtensible and throws
                    // at run time if it does not.
                    source.AppendExtensionData((IExtensible)instance);
                    continue;
            }
        }
        // Reached with a null instance only when the message had no fields at all, such as a
        // zero-length sub-item; the caller still gets an empty, registered object instead of null.
        if (instance == null) { ProtoReader.NoteObject(instance = new global::dystopia.protocol.rank.RChallengeRank(), source); }
        // When an instance was passed in, this is that same object with the decoded fields merged
        // into it.
        return instance;
    }
}
