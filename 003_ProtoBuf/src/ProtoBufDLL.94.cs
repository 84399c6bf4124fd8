using global::System;
using global::System.Collections.Generic;
using global::ProtoBuf;
using global::ProtoBuf.Meta;
public sealed partial class ProtoBufDLL : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Reads one RChallengeRank message from the reader's current position, field by field, until
    /// the message ends. The instance passed in may be null. One is then created the first time any
    /// field is seen, or at the end if no field is seen, so the return value is never null.
    /// </summary>
    private static global::dystopia.protocol.rank.RChallengeRank Read(global::dystopia.protocol.rank.RChallengeRank instance, ProtoReader source)
    {
        dystopia.protocol.packetresult.PACKETRESULT result;
        int num;
        // ReadFieldHeader returns 0 at the end of the input or at the end of the current sub-item,
        // which ends the loop. Fields may arrive in any order and may repeat.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            int field;
            switch (num)
            {
                case 1:
                    // The instance is created lazily and registered with NoteObject before its
                    // field is read. Each branch repeats this check because any field may be the
                    // first one on the wire.
                    if (instance == null) { ProtoReader.NoteObject(instance = new global::dystopia.protocol.rank.RChallengeRank(), source); }
                    // The result code travels as a plain int32 and is mapped to PACKETRESULT value
                    // by value, not by cast. So only the numbers listed below are accepted.
                    field = source.ReadInt32();
                    switch (field)
                    {
                        case 0: result = global::dystopia.protocol.packetresult.PACKETRESULT.NONE; break;
                        case -1: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_DB; break;
                        case -2: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_TIME_OUT; break;
                        case -3: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_BLOCK; break;
                        case -10: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_PARAMETER; break;
                        case -11: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_SESSION_READ; break;
                        case -12: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_SESSION_NOT_FIND; break;
                        case -13: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_ALRAEDY_BUY; break;
                        case -14: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_SHOP_ID; break;
                        case -15: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_SHOP_LIMITS; break;
                        case -16: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_PARTS_CHECK; break;
                        case -17: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_ALERADY_USING; break;
                        case -18: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_SHOP_SODA; break;
                        case -19: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_SHOP_JELLYPOP; break;
                        case -20: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_SHOP_GOLD; break;
                        case -21: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_SHOP_CASH; break;
                        case -22: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_SHOP_GIFTBOX; break;
                        case -23: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_GRADE_OVER_5; break;
                        case -24: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_GRADE_OVER_10; break;
                        case -25: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_EXPIRE; break;
                        case -26: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_MAX_COUNT; break;
                        case -27: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_NOT_YET_PRE_RESERVE; break;
                        case -28: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_ALRAEDY_EVENT; break;
                        case -29: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_EVENTDATA_NOT_FIND; break;
                        case -30: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_ENTER_EVENTDATA_NOT_FIND; break;
                        case -31: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_EVENTLOG_NOT_FIND; break;
                        case -32: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_ALRAEDY_REWARD; break;
                        case -33: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_NOT_YET_CLOSE; break;
                        case -34: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_NOT_FOUND_INVENTORY; break;
                        case -35: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_NOT_ENOUGH_CASH; break;
                        case -36: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_ITEM_CAN_USE_ONE_TIME_ONLY; break;
                        case -37: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_NOT_ENOUGH_ITEM_COUNT; break;
                        case -38: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_NOT_FOUND_ITEM_INVETORY; break;
                        case -100: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_ID; break;
                        case -101: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_PASS; break;
                        case -200: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_DATA; break;
                        case -201: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_CONNECT; break;
                        case -300: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_LOGIN_ALREADY_LOGIN; break;
                        case -301: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_LOGIN_MAINTENACE; break;
                        case -302: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_LOGIN_WRONG_PASSWORD; break;
                        case -303: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_LOGIN_ID_UPDATE_FAIL; break;
                        case -304: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_LOGIN_WRONG_AUTO_PASS; break;
                        case -305: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_LOGIN_SHUTDOWNTIME; break;
                        case -400: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_JOIN_NOT_SAME_PASS; break;
                        case -401: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_JOIN_ALRADY_USE_ID; break;
                        case -402: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_JOIN_NICK_NAME_CHECK; break;
                        case 500: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_ACCOUNT_DB; break;
                        case -501: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_ACCOUNT_DB_QUERY_INSERT_USER; break;
                        case -502: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_ACCOUNT_DB_QUERY_ID_CHECK; break;
                        case -503: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_ACCOUNT_DB_QUERY_GET_USER_INFO; break;
                        case -504: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_ACCOUNT_DB_QUERY_UPDATE_PASS; break;
                        case -505: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_ACCOUNT_DB_QUERY_TAKE_USER_ID; break;
                        case -506: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_ACCOUNT_DB_QUERY_TAKE_USER_ID_FROM_ID; break;
                        case -507: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_ACCOUNT_DB_QUERY_EXIT_AND_TAKE_LOGIN_TIME; break;
                        case -600: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_IN_GAME; break;
                        case -700: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_INVALID_MISSIONID; break;
                        case -800: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_GAMEDATA_CANT_NOT_LOAD; break;
                        case -801: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_GAMEDATA_SHOP_DB_READ; break;
                        case -802: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_GAMEDATA_MISSION; break;
                        case -803: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_GAMEDATA_ITEM; break;
                        case -804: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_GAMEDATA_STRING; break;
                        case -900: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_INVALIDATA_PARAMETER; break;
                        case -901: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_INVALIDATA_PARAMETER_EVENT; break;
                        case -902: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_INVALIDATA_PARAMETER_EVENT_ENTER; break;
                        case -903: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_INVALIDATA_PARAMETER_GROW; break;
                        case -1000: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_INVALIDATA_USER; break;
                        case -1010: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_MONEY_LACK; break;
                        case -1011: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_ITEM_DUPLEX; break;
                        case -1110: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_DISPATCH_SLOT_NOT_EMPTY; break;
                        case -1111: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_NOT_ENOUGH_SODA; break;
                        case -1112: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_NOT_ENOUGH_JELLYPOP; break;
                        case -1113: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_REQUEST; break;
                        case -1120: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_ALREADY_USE_ITEM; break;
                        case -1130: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_FRIEND_NOT_IN_LATELY_PLAYER; break;
                        case -1140: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_EXIST_ALREADY_REQUEST; break;
                        case -1141: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_EXIST_ALREADY_FRIEND; break;
                        case -1150: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_CHECK_IN_FIND_FRIEND; break;
                        case -1160: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_ALREDAY_RECEIVE_CONGRATULATIONS_TODAY; break;
                        case -1161: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_CHANGE_NICKNAME_ALREADY_EXISTS_NICKNAME; break;
                        case -1162: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_JOIN_ALREADY_USE_NICKNAME; break;
                        case -1170: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_COPY_RENEWAL_TIME; break;
                        case -1171: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_COPY_CREATION_TIME; break;
                        case -1172: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_CLEARANCE_FAIL; break;
                        case -1173: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_MONTHLY_COPY_RENEWAL_TIME; break;
                        case -1174: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_MONTHLY_COPY_CLEAR_TIME; break;
                        case -1175: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_MONTHLY_REWARD_OVER_USER_SCORE; break;
                        case -1176: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_MONTHLY_SCORE_CLOSED; break;
                        case -1180: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_MISSION_IN_CYCLE; break;
                        case -1181: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_MACHINE_STATUS_ERROR; break;
                        case -1190: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_DEAD_TIME_ALREADY; break;
                        case -1191: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_UPGRADE_PARTS_ALREADY; break;
                        case -1200: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_REJECT_FRIEND_REQUEST_CASE; break;
                        case -1201: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_SOMEONE_ALREADY_FRIEND; break;
                        case -1300: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_UNKNOWN; break;
                        case -1301: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_LEVEL_OVER; break;
                        case -1302: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_LEVEL_UNDER; break;
                        case -1303: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_DO_NOT_HAVE_ITEM; break;
                        case -1400: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_NO_HERO_CHIP_COUNT; break;
                        case -1401: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_NOT_FIND_CONTENTS; break;
                        case -1402: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_NOT_FIND_RESERVE_TIME; break;
                        case -1500: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_MONTHLY_REWARD_CHECK; break;
                        case -1600: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_NOT_ENOUGH_MC; break;
                        case -1700: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_SKILL_RESET; break;
                        case -1701: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_SKILL_LEVEL_UP; break;
                        case -1702: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_SKILL_USE; break;
                        case -1800: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_LEAGUE_CARDPICK; break;
                        case -1900: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_INVALID_LEAGUE_RANK; break;
                        case -1901: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_INVALID_LILGAMES_RANK; break;
                        case -1902: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_INVALID_ARENA_RANK; break;
                        case -2000: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_CHALLENGE_EXIST_TICKET_LIMIT; break;
                        case -2001: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_CHALLENGE_NOT_FOUND_INFO; break;
                        case -2100: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_COSTUMEBOOK_ALREADY_GET_REWARD; break;
                        case -2200: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_OPTION_TYPE; break;
                        case -2300: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_TUTORIAL_DONE; break;
                        case -2400: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_NOT_VALID_ENTER_CODE; break;
                        case -2500: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_RECRUIT_ALREADY_GOTTEN; break;
                        case -2501: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_RECRUIT_MAX_COUNT; break;
                        case -2502: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_RECRUIT_NOT_FOUND; break;
                        case -2503: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_RECRUIT_KIND; break;
                        case -2504: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_RECRUIT_STAGE_COUNT; break;
                        case -2505: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_RECRUITING_ALREADY_EXISTS; break;
                        case -2506: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_RECRUITING_USED; break;
                        case -2600: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_ONEWAY_SELL_FULLQT_COUNT_LIMIT; break;
                        case -2700: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_GEM_NOT_FOUND; break;
                        case -2701: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_GEM_ENABLE_ONE_CNT; break;
                        case -2072: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_PET_ALREADY_LOCKED; break;
                        case -2073: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_PET_ALREADY_HAVE; break;
                        case -2074: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_PET_MAX_COUNT; break;
                        case -2800: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_REINFORCEMENTS_MAX_COUNT; break;
                        case -2900: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_PAYMENT_NOT_LOG_DATA; break;
                        case -2901: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_PAYMENT_ALREADY_GOOGLE_RECEIPT; break;
                        case -2902: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_PAYMENT_NOT_MATCH_PURCASE_TOKEN; break;
                        case -2903: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_PAYMENT_EXIST_PRODUCT_METAID; break;
                        case -2904: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_PAYMENT_ALREADY_TRANSACTION_ID; break;
                        case -2905: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_PAYMENT_WRONG_PACKAGE_NAME; break;
                        case -2906: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_PAYMENT_EXIST_SN; break;
                        case -2907: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_PAYMENT_PACKAGE_IS_EQUAL; break;
                        case -2908: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_PAYMENT_NOT_ENOUGH_PACKAGE; break;
                        case -2909: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_ARTIFACT_FLOOR_LOW; break;
                        case -2910: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_ARTIFACT_ALREADY_ACTIVATED; break;
                        case -2911: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_ARTIFACT_NOT_HAVE; break;
                        case -2912: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_ARTIFACT_NOT_ACTIVATED; break;
                        case -2913: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_ARTIFACT_UPGRADE_MAX; break;
                        case -2914: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_ARTIFACT_NOT_ENOUGH_UPGRADE_LV; break;
                        case -2915: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_ARTIFACT_WRONG_KEY; break;
                        case -3000: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_GAMECONFIG_NOT_FIND; break;
                        case -3001: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_DATA_NORMAL_EVENT_NOT_FIND; break;
                        case -3002: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_DATA_BIG_EVENT_NOT_FIND; break;
                        case -3003: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_DATA_EVENT_NOT_FIND; break;
                        case -3004: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_DATA_STAGE_NOT_FIND; break;
                        case -3005: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_DATA_PART_NOT_FIND; break;
                        case -3006: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_DATA_PART_TYPE_NOT_FIND; break;
                        case -3007: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_DATA_SLOT_NOT_FIND; break;
                        case -3008: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_DATA_COSTUMEBOOK_NOT_FIND; break;
                        case -3009: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_DATA_HERO_NOT_FIND; break;
                        case -3100: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_COST_COMPARE_FALSE; break;
                        case -3101: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_USE_COST_TYPE_NOTHING; break;
                        case -3102: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_GOLD_COMPARE_FALSE; break;
                        case -3200: result = dystopia.protocol.packetresult.PACKETRESULT.ERROR_UNKNOWN_PACKET; break;
                        // Any number without a case makes ThrowEnumException raise, which aborts
                        // the whole read. The assignment after it is there only so the compiler
                        // sees result as definitely assigned.
                        default: source.ThrowEnumException(typeof(global::dystopia.protocol.packetresult.PACKETRESULT), field); result = default(global::dystopia.protocol.packetresult.PACKETRESULT); break;
                    }
                    // If field 1 appears more than once, the last value read is kept.
                    instance.result = result;
                    continue;
                case 2:
                    if (instance == null) { ProtoReader.NoteObject(instance = new global::dystopia.protocol.rank.RChallengeRank(), source); }
                    List<global::dystopia.protocol.rank.ChallengeRanker> all_rank = instance.all_rank;
                    if (all_rank == null) { all_rank = new List<global::dystopia.protocol.rank.ChallengeRanker>(); }
                    // The field number is kept so that the do/while below keeps reading while the
                    // next header carries the same tag. This consumes a run of consecutive
                    // repeated entries in one pass. If another field comes between them, a later
                    // field 2 comes back into this case and appends again.
                    field = source.FieldNumber;
                    do
                    {
                        List<global::dystopia.protocol.rank.ChallengeRanker> value = all_rank;
                        // Each list entry is a length-delimited sub-message. The token from
                        // StartSubItem must be handed back to EndSubItem for that same entry, or
                        // the reader's position and limits for the rest of the message go wrong.
                        SubItemToken subItemToken = ProtoReader.StartSubItem(source);
                        // Passing null makes the nested Read build a new ChallengeRanker for every
                        // entry, so entries never share an object.
                        global::dystopia.protocol.rank.ChallengeRanker item = ProtoBufDLL.Read((global::dystopia.protocol.rank.ChallengeRanker)null, source); ProtoReader.EndSubItem(subItemToken, source);
                        value.Add(item);
                    } while (source.TryReadFieldHeader(field));
                    continue;
                case 3:
                    if (instance == null) { ProtoReader.NoteObject(instance = new global::dystopia.protocol.rank.RChallengeRank(), source); }
                    List<global::dystopia.protocol.rank.ChallengeRanker> friend_rank = instance.friend_rank;
                    if (friend_rank == null) { friend_rank = new List<global::dystopia.protocol.rank.ChallengeRanker>(); }
                    // Same pattern as field 2: consecutive entries with tag 3 are read in one
                    // loop, and a later non-adjacent entry appends again.
                    field = source.FieldNumber;
                    do
                    {
                        List<global::dystopia.protocol.rank.ChallengeRanker> value = friend_rank;
                        SubItemToken subItemToken = ProtoReader.StartSubItem(source);
                        // A fresh ChallengeRanker is built for each friend entry, as with the
                        // overall list.
                        global::dystopia.protocol.rank.ChallengeRanker item = ProtoBufDLL.Read((global::dystopia.protocol.rank.ChallengeRanker)null, source); ProtoReader.EndSubItem(subItemToken, source);
                        value.Add(item);
                    } while (source.TryReadFieldHeader(field));
                    continue;
                case 4:
                    if (instance == null) { ProtoReader.NoteObject(instance = new global::dystopia.protocol.rank.RChallengeRank(), source); }
                    SubItemToken subItemToken2 = ProtoReader.StartSubItem(source);
                    // The current my_rank is passed in, so a repeated field 4 merges into the
                    // object already held rather than replacing it, following protobuf's rule of
                    // merging repeated sub-messages.
                    global::dystopia.protocol.rank.ChallengeRanker challengeRanker = ProtoBufDLL.Read(instance.my_rank, source); ProtoReader.EndSubItem(subItemToken2, source);
                    // my_rank is reassigned only when the nested read returns an object, so an
                    // existing value is not overwritten with null.
                    if (challengeRanker != null) instance.my_rank = challengeRanker;
                    continue;
                case 5:
                    if (instance == null) { ProtoReader.NoteObject(instance = new global::dystopia.protocol.rank.RChallengeRank(), source); }
                    field = source.ReadInt32();
                    // renewal_time is stored exactly as read, with no change of unit or offset.
                    instance.renewal_time = field;
                    continue;
                case 6:
                    if (instance == null) { ProtoReader.NoteObject(instance = new global::dystopia.protocol.rank.RChallengeRank(), source); }
                    // last_page is stored as read. Its range is not checked here, so zero or a
                    // negative value passes through unchanged.
                    field = source.ReadInt32();
                    instance.last_page = field;
                    continue;
                case 7:
                    if (instance == null) { ProtoReader.NoteObject(instance = new global::dystopia.protocol.rank.RChallengeRank(), source); }
                    SubItemToken subItemToken3 = ProtoReader.StartSubItem(source);
                    // The basis reward merges into any Reward already held, in the same way as
                    // my_rank. A second field 7 adds to the first instead of starting over.
                    global::dystopia.protocol.reward.Reward reward = ProtoBufDLL.Read(instance.basis_reward, source); ProtoReader.EndSubItem(subItemToken3, source);
                    // The reference is kept unless the nested read yields null.
                    if (reward != null) instance.basis_reward = reward;
                    continue;
                case 8:
                    if (instance == null) { ProtoReader.NoteObject(instance = new global::dystopia.protocol.rank.RChallengeRank(), source); }
                    SubItemToken subItemToken4 = ProtoReader.StartSubItem(source);
                    // The rank reward follows the same merge-then-assign rule as the basis reward.
                    global::dystopia.protocol.reward.Reward reward2 = ProtoBufDLL.Read(instance.rank_reward, source); ProtoReader.EndSubItem(subItemToken4, source);
                    if (reward2 != null) instance.rank_reward = reward2;
                    continue;
                default:
                    if (instance == null) { ProtoReader.NoteObject(instance = new global::dystopia.protocol.rank.RChallengeRank(), source); }
                    // Any field number not handled above is copied into the instance's extension
                    // data instead of being dropped, so it survives a later re-serialization. The
                    // cast requires RChallengeRank to implement IExtensible.
                    source.AppendExtensionData((IExtensible)instance);
                    continue;
            }
        }
        // This path is reached when the message has no fields at all, for example an empty
        // payload. A default instance is still created and registered, so callers always get an
        // object back.
        if (instance == null) { ProtoReader.NoteObject(instance = new global::dystopia.protocol.rank.RChallengeRank(), source); }
        return instance;
    }
}
