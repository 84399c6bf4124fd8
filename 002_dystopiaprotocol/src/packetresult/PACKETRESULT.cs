/*
 * Defines the integer result codes that protocol responses report. The protobuf-net attributes
 * make a status travel as a plain enum number between client and server. Zero means success, and
 * failures are negative numbers laid out in blocks by the feature their names mention: accounts
 * near -100, stages near -300, friends near -1300, duels near -3000. Each ProtoEnum attribute
 * repeats its member's name and its number exactly, so both ends map a received number to the same
 * member. Once a number has been used by any peer, it is part of the wire contract and must keep
 * its meaning.
 */
using ProtoBuf;

namespace dystopia.protocol.packetresult
{
    /// <summary>
    /// The Name argument fixes the enum's name in any schema protobuf-net builds from it. Renaming
    /// the C# type leaves that schema name at PACKETRESULT, while changing the argument changes the
    /// schema name even if the C# type is left alone.
    /// </summary>
    [ProtoContract(Name = "PACKETRESULT")]
    public enum PACKETRESULT
    {
        /// <summary>
        /// Zero is also C#'s default for any enum, so a result field that is never assigned reads
        /// as RESULT_OK. A failing handler has to set its code explicitly, or the caller sees
        /// success.
        /// </summary>
        [ProtoEnum(Name = "RESULT_OK", Value = 0)]
        RESULT_OK = 0,
        /// <summary>
        /// Protobuf writes an enum as an int32 varint and sign-extends negatives to 64 bits. So
        /// this member and every other negative one costs ten bytes on the wire, where RESULT_OK
        /// takes one.
        /// </summary>
        [ProtoEnum(Name = "UNKNOWN_ERROR", Value = -1)]
        UNKNOWN_ERROR = -1,
        /// <summary>
        /// The version codes take -2 and -3. No member uses -4 through -9, so related codes could
        /// go there without colliding with the -10 block.
        /// </summary>
        [ProtoEnum(Name = "VERSION_IS_LOWER", Value = -2)]
        VERSION_IS_LOWER = -2,
        [ProtoEnum(Name = "GAMEDATA_VERSION_IS_NOT_MATCHED", Value = -3)]
        GAMEDATA_VERSION_IS_NOT_MATCHED = -3,
        /// <summary>
        /// The run from -10 to -38 covers packet, cost, item, character and inventory checks. It is
        /// numbered one apart with no gaps, so the next free number in it is -39.
        /// </summary>
        [ProtoEnum(Name = "PACKET_ERROR", Value = -10)]
        PACKET_ERROR = -10,
        [ProtoEnum(Name = "INVALIDE_PLATFORM_ERROR", Value = -11)]
        INVALIDE_PLATFORM_ERROR = -11,
        [ProtoEnum(Name = "DB_SELECTION_FAILED", Value = -12)]
        DB_SELECTION_FAILED = -12,
        [ProtoEnum(Name = "COST_NOT_ENOUGH", Value = -13)]
        COST_NOT_ENOUGH = -13,
        [ProtoEnum(Name = "COST_LIMIT_OVER", Value = -14)]
        COST_LIMIT_OVER = -14,
        [ProtoEnum(Name = "COST_NOT_MATCHED", Value = -15)]
        COST_NOT_MATCHED = -15,
        [ProtoEnum(Name = "COST_TYPE_NOT_MATCHED", Value = -16)]
        COST_TYPE_NOT_MATCHED = -16,
        [ProtoEnum(Name = "NOT_END_TIME", Value = -17)]
        NOT_END_TIME = -17,
        [ProtoEnum(Name = "CHARACTER_STATUS_IS_NOT_NORMAL", Value = -18)]
        CHARACTER_STATUS_IS_NOT_NORMAL = -18,
        [ProtoEnum(Name = "STATUS_NOT_ENTER", Value = -19)]
        STATUS_NOT_ENTER = -19,
        [ProtoEnum(Name = "ABNORMAL_VALUES", Value = -20)]
        ABNORMAL_VALUES = -20,
        [ProtoEnum(Name = "REQUESTDATA_NOT_MATCHED", Value = -21)]
        REQUESTDATA_NOT_MATCHED = -21,
        [ProtoEnum(Name = "DATA_SELECTION_FAILED", Value = -22)]
        DATA_SELECTION_FAILED = -22,
        [ProtoEnum(Name = "UNKNOWN_REWARD_TYPE", Value = -23)]
        UNKNOWN_REWARD_TYPE = -23,
        [ProtoEnum(Name = "CHARACTER_NOT_MATCHED", Value = -24)]
        CHARACTER_NOT_MATCHED = -24,
        [ProtoEnum(Name = "ITEM_NOT_MATCHED", Value = -25)]
        ITEM_NOT_MATCHED = -25,
        [ProtoEnum(Name = "EXPIRE_TIME_OUT", Value = -26)]
        EXPIRE_TIME_OUT = -26,
        [ProtoEnum(Name = "EXCEEDING_USE_COUNT", Value = -27)]
        EXCEEDING_USE_COUNT = -27,
        [ProtoEnum(Name = "ITEM_IS_LOCKED", Value = -28)]
        ITEM_IS_LOCKED = -28,
        [ProtoEnum(Name = "ITEM_STATUS_IS_EQUIP", Value = -29)]
        ITEM_STATUS_IS_EQUIP = -29,
        [ProtoEnum(Name = "USE_COUNT_REMAINS", Value = -30)]
        USE_COUNT_REMAINS = -30,
        [ProtoEnum(Name = "CHARACTER_LEVEL_IS_NOT_UNLOCKED", Value = -31)]
        CHARACTER_LEVEL_IS_NOT_UNLOCKED = -31,
        [ProtoEnum(Name = "SYNAPSE_NOT_MATCHED", Value = -32)]
        SYNAPSE_NOT_MATCHED = -32,
        [ProtoEnum(Name = "MATERIAL_IS_NOT_MATERIALTYPE", Value = -33)]
        MATERIAL_IS_NOT_MATERIALTYPE = -33,
        [ProtoEnum(Name = "MATERIAL_ITEM_NOT_ENOUGH", Value = -34)]
        MATERIAL_ITEM_NOT_ENOUGH = -34,
        [ProtoEnum(Name = "MATERIAL_ITEM_COUNT_DIFFERENT", Value = -35)]
        MATERIAL_ITEM_COUNT_DIFFERENT = -35,
        [ProtoEnum(Name = "INVENTORY_IS_FULL", Value = -36)]
        INVENTORY_IS_FULL = -36,
        [ProtoEnum(Name = "UNKNOWN_USER", Value = -37)]
        UNKNOWN_USER = -37,
        [ProtoEnum(Name = "ITEM_DOES_NOT_EXIST", Value = -38)]
        ITEM_DOES_NOT_EXIST = -38,
        /// <summary>
        /// Codes named for account lookup and password checks start the -100 block.
        /// </summary>
        [ProtoEnum(Name = "ACCOUNT_INFO_IS_NONE", Value = -100)]
        ACCOUNT_INFO_IS_NONE = -100,
        [ProtoEnum(Name = "PASSWORD_NOT_MATCHED", Value = -101)]
        PASSWORD_NOT_MATCHED = -101,
        /// <summary>
        /// The -200 block holds the codes named for account creation and nickname clashes.
        /// </summary>
        [ProtoEnum(Name = "ALEADY_GENERATED_ACCOUNT_ID", Value = -200)]
        ALEADY_GENERATED_ACCOUNT_ID = -200,
        [ProtoEnum(Name = "DUPLICATED_NICKNAME", Value = -201)]
        DUPLICATED_NICKNAME = -201,
        /// <summary>
        /// The -300 run up to -305 holds checks whose names compare a stage result's gold,
        /// experience and enemy drops against limits.
        /// </summary>
        [ProtoEnum(Name = "CAN_TAKES_GOLD_OVER", Value = -300)]
        CAN_TAKES_GOLD_OVER = -300,
        [ProtoEnum(Name = "STAGE_STATUS_IS_NOT_NORMAL", Value = -301)]
        STAGE_STATUS_IS_NOT_NORMAL = -301,
        [ProtoEnum(Name = "CAN_TAKES_EXP_OVER", Value = -302)]
        CAN_TAKES_EXP_OVER = -302,
        [ProtoEnum(Name = "UNKNOWN_ENEMY_DROP_ITEM", Value = -303)]
        UNKNOWN_ENEMY_DROP_ITEM = -303,
        [ProtoEnum(Name = "BEFORE_STAGE_NOT_CLEARED", Value = -304)]
        BEFORE_STAGE_NOT_CLEARED = -304,
        [ProtoEnum(Name = "ENEMY_DROP_ITEM_LIMIT_OVER", Value = -305)]
        ENEMY_DROP_ITEM_LIMIT_OVER = -305,
        /// <summary>
        /// Training codes occupy -400 through -402.
        /// </summary>
        [ProtoEnum(Name = "ALREADY_ENTER_TRAINING", Value = -400)]
        ALREADY_ENTER_TRAINING = -400,
        [ProtoEnum(Name = "TRAINING_STATUS_IS_NOT_TRAINING", Value = -401)]
        TRAINING_STATUS_IS_NOT_TRAINING = -401,
        [ProtoEnum(Name = "IMPOSSIBLE_TRAINING_CHARACTER_LEVEL", Value = -402)]
        IMPOSSIBLE_TRAINING_CHARACTER_LEVEL = -402,
        [ProtoEnum(Name = "SKILLPOINT_NOT_ENOUGH", Value = 500)]
        SKILLPOINT_NOT_ENOUGH = 500,
        /// <summary>
        /// The skill codes continue one apart down to -507. By their names they cover learning,
        /// leading skills, skill points, category and character id.
        /// </summary>
        [ProtoEnum(Name = "ALREADY_LEARNED_SKILL", Value = -501)]
        ALREADY_LEARNED_SKILL = -501,
        [ProtoEnum(Name = "ACTIVE_LEVEL_IS_OVER", Value = -502)]
        ACTIVE_LEVEL_IS_OVER = -502,
        [ProtoEnum(Name = "DUPLICATED_LEADING_SKILL", Value = -503)]
        DUPLICATED_LEADING_SKILL = -503,
        [ProtoEnum(Name = "NOT_LEARN_LEADINGSKILL", Value = -504)]
        NOT_LEARN_LEADINGSKILL = -504,
        [ProtoEnum(Name = "SKILL_POINT_NOT_MATCHED", Value = -505)]
        SKILL_POINT_NOT_MATCHED = -505,
        [ProtoEnum(Name = "SKILL_CATEGORY_NOT_MATCHED", Value = -506)]
        SKILL_CATEGORY_NOT_MATCHED = -506,
        [ProtoEnum(Name = "SKILL_CHARACTERID_NOT_MATCHED", Value = -507)]
        SKILL_CHARACTERID_NOT_MATCHED = -507,
        /// <summary>
        /// The quest block at -600 and the sell block at -700 each hold a single code. Further
        /// codes for those features would take -601 or -701 onward.
        /// </summary>
        [ProtoEnum(Name = "QUEST_STATUS_IS_NOT_STANBY", Value = -600)]
        QUEST_STATUS_IS_NOT_STANBY = -600,
        [ProtoEnum(Name = "ITEM_SELL_COUNT_NOT_ENOUGH", Value = -700)]
        ITEM_SELL_COUNT_NOT_ENOUGH = -700,
        /// <summary>
        /// Reinforcement and material checks run -800 through -804, one apart.
        /// </summary>
        [ProtoEnum(Name = "IMPOSSIBLE_REINFORCE_ITEM", Value = -800)]
        IMPOSSIBLE_REINFORCE_ITEM = -800,
        [ProtoEnum(Name = "IMPOSSIBLE_MATERIAL_ITEM", Value = -801)]
        IMPOSSIBLE_MATERIAL_ITEM = -801,
        [ProtoEnum(Name = "REINFORCE_ITEM_ISLOCK", Value = -802)]
        REINFORCE_ITEM_ISLOCK = -802,
        [ProtoEnum(Name = "REINFORCE_ITEM_MAXIMUN_REINFORCENUM", Value = -803)]
        REINFORCE_ITEM_MAXIMUN_REINFORCENUM = -803,
        [ProtoEnum(Name = "DIFFERENT_ITEMCOLUMNTYPE", Value = -804)]
        DIFFERENT_ITEMCOLUMNTYPE = -804,
        /// <summary>
        /// The -900 run compares a reported preset and the gold and experience totals against the
        /// values their names cite, such as kill info.
        /// </summary>
        [ProtoEnum(Name = "ENTERED_PRESET_IS_NOT_MATCHED", Value = -900)]
        ENTERED_PRESET_IS_NOT_MATCHED = -900,
        [ProtoEnum(Name = "TAKEGOLD_IS_UNDER_THAN_KILLINFO", Value = -901)]
        TAKEGOLD_IS_UNDER_THAN_KILLINFO = -901,
        [ProtoEnum(Name = "TAKEGOLD_IS_OVER_THAN_KILLINFO", Value = -902)]
        TAKEGOLD_IS_OVER_THAN_KILLINFO = -902,
        [ProtoEnum(Name = "DIFFERENT_TAKESEXPSUM_AND_TAKEEXP", Value = -903)]
        DIFFERENT_TAKESEXPSUM_AND_TAKEEXP = -903,
        /// <summary>
        /// From here the blocks step by ten, not by a hundred: -1000, then -1010 for clear rewards,
        /// then -1110 and onward for slots.
        /// </summary>
        [ProtoEnum(Name = "LASTE_CLEARDED_STAGE_IS_NOT_UNLOCKED", Value = -1000)]
        LASTE_CLEARDED_STAGE_IS_NOT_UNLOCKED = -1000,
        [ProtoEnum(Name = "CLEAR_REWARD_INFO_IS_NONE", Value = -1010)]
        CLEAR_REWARD_INFO_IS_NONE = -1010,
        [ProtoEnum(Name = "ALREADY_TAKED_CLEAR_REWARD", Value = -1011)]
        ALREADY_TAKED_CLEAR_REWARD = -1011,
        /// <summary>
        /// Slot codes are spread over sub-blocks -1110 to -1113, -1120, -1130 and -1140 to -1141,
        /// each starting at a multiple of ten.
        /// </summary>
        [ProtoEnum(Name = "SLOT_IS_NOT_EMPTY", Value = -1110)]
        SLOT_IS_NOT_EMPTY = -1110,
        [ProtoEnum(Name = "HAVE_SLOT_IS_EMPTY", Value = -1111)]
        HAVE_SLOT_IS_EMPTY = -1111,
        [ProtoEnum(Name = "HAVE_SLOT_OVER", Value = -1112)]
        HAVE_SLOT_OVER = -1112,
        [ProtoEnum(Name = "IS_FIRST_CHARCTER_SLOT", Value = -1113)]
        IS_FIRST_CHARCTER_SLOT = -1113,
        [ProtoEnum(Name = "SLOT_IS_MAX", Value = -1120)]
        SLOT_IS_MAX = -1120,
        [ProtoEnum(Name = "SLOT_IS_EMPTY", Value = -1130)]
        SLOT_IS_EMPTY = -1130,
        [ProtoEnum(Name = "SELECTED_CHARACTER_CAN_NOT_DELETE", Value = -1140)]
        SELECTED_CHARACTER_CAN_NOT_DELETE = -1140,
        [ProtoEnum(Name = "CHARACTER_MUST_HAVE_ONE_MORE", Value = -1141)]
        CHARACTER_MUST_HAVE_ONE_MORE = -1141,
        /// <summary>
        /// Reevaluation takes -1150, and evolution codes take -1160 to -1162.
        /// </summary>
        [ProtoEnum(Name = "IMPOSSIBLE_REEVALUATE_ITEM", Value = -1150)]
        IMPOSSIBLE_REEVALUATE_ITEM = -1150,
        [ProtoEnum(Name = "EVOLUTION_ITEM_GRADE_IS_S", Value = -1160)]
        EVOLUTION_ITEM_GRADE_IS_S = -1160,
        [ProtoEnum(Name = "REINFORCE_IS_NOT_FIVE", Value = -1161)]
        REINFORCE_IS_NOT_FIVE = -1161,
        [ProtoEnum(Name = "EVOLUTION_ID_DOSE_NOT_EXISTS", Value = -1162)]
        EVOLUTION_ID_DOSE_NOT_EXISTS = -1162,
        /// <summary>
        /// Synapse equip and slot codes run -1170 to -1176, then level and material codes take
        /// -1180, -1181, -1190 and -1191.
        /// </summary>
        [ProtoEnum(Name = "IS_NOT_AVAILABLE_LEVEL", Value = -1170)]
        IS_NOT_AVAILABLE_LEVEL = -1170,
        [ProtoEnum(Name = "ALREADY_SYNAPSE_EQUIPPED", Value = -1171)]
        ALREADY_SYNAPSE_EQUIPPED = -1171,
        [ProtoEnum(Name = "ALREADY_SYNAPSE_CLEAR", Value = -1172)]
        ALREADY_SYNAPSE_CLEAR = -1172,
        [ProtoEnum(Name = "ALREADY_ANOTHER_SYNAPSE_EQUIPPED", Value = -1173)]
        ALREADY_ANOTHER_SYNAPSE_EQUIPPED = -1173,
        [ProtoEnum(Name = "NOT_OPEN_SYNAPSE_SLOT", Value = -1174)]
        NOT_OPEN_SYNAPSE_SLOT = -1174,
        [ProtoEnum(Name = "NOT_MATCHED_CATEGORY", Value = -1175)]
        NOT_MATCHED_CATEGORY = -1175,
        [ProtoEnum(Name = "NOT_SLOT_OPEN_LEVEL", Value = -1176)]
        NOT_SLOT_OPEN_LEVEL = -1176,
        [ProtoEnum(Name = "SYNAPSE_COUNT_NOT_ENOUGH", Value = -1180)]
        SYNAPSE_COUNT_NOT_ENOUGH = -1180,
        [ProtoEnum(Name = "SYNAPSE_ALREADY_MAX_LEVEL", Value = -1181)]
        SYNAPSE_ALREADY_MAX_LEVEL = -1181,
        [ProtoEnum(Name = "SYNAPSE_EVOLUTION_LEVEL_IS_MAX", Value = -1190)]
        SYNAPSE_EVOLUTION_LEVEL_IS_MAX = -1190,
        [ProtoEnum(Name = "UNKNOW_SYNAPSE_MATERIAL", Value = -1191)]
        UNKNOW_SYNAPSE_MATERIAL = -1191,
        /// <summary>
        /// The -1200 pair covers synapse slot periods and slot sales. It is the last block spaced
        /// by tens.
        /// </summary>
        [ProtoEnum(Name = "SYNAOSESLOT_PERIOD_LEFT", Value = -1200)]
        SYNAOSESLOT_PERIOD_LEFT = -1200,
        [ProtoEnum(Name = "NOT_SALE_SLOT_ID", Value = -1201)]
        NOT_SALE_SLOT_ID = -1201,
        /// <summary>
        /// From -1300 the spacing returns to a hundred per block. Friend codes run through -1600,
        /// with request and list-limit codes one apart inside each block.
        /// </summary>
        [ProtoEnum(Name = "ALREADY_FRIEND", Value = -1300)]
        ALREADY_FRIEND = -1300,
        [ProtoEnum(Name = "FRIEND_REQUESTLIST_MAX", Value = -1301)]
        FRIEND_REQUESTLIST_MAX = -1301,
        [ProtoEnum(Name = "ALREADY_FRIEND_REQUEST", Value = -1302)]
        ALREADY_FRIEND_REQUEST = -1302,
        [ProtoEnum(Name = "RECIVE_FRIEND_RECEIVELIST_MAX", Value = -1303)]
        RECIVE_FRIEND_RECEIVELIST_MAX = -1303,
        [ProtoEnum(Name = "FRIEND_NOT_HAVE_RECIVELIST", Value = -1400)]
        FRIEND_NOT_HAVE_RECIVELIST = -1400,
        [ProtoEnum(Name = "FRIEND_LIST_MAX", Value = -1401)]
        FRIEND_LIST_MAX = -1401,
        [ProtoEnum(Name = "ACCEPT_FRIEND_FRIENDLIST_MAX", Value = -1402)]
        ACCEPT_FRIEND_FRIENDLIST_MAX = -1402,
        [ProtoEnum(Name = "NOT_FRIENDS", Value = -1500)]
        NOT_FRIENDS = -1500,
        [ProtoEnum(Name = "FRIEND_NOT_HAVE_REQUSETLIST", Value = -1600)]
        FRIEND_NOT_HAVE_REQUSETLIST = -1600,
        /// <summary>
        /// Room codes at -1700 to -1702 are named for duplicate and missing room guids and player
        /// entry info.
        /// </summary>
        [ProtoEnum(Name = "DUPLICATE_ROOM_GUID", Value = -1700)]
        DUPLICATE_ROOM_GUID = -1700,
        [ProtoEnum(Name = "ROOM_GUID_NOT_FOUNDED", Value = -1701)]
        ROOM_GUID_NOT_FOUNDED = -1701,
        [ProtoEnum(Name = "PLAYER_ENTER_INFO_NOT_FOUNDED", Value = -1702)]
        PLAYER_ENTER_INFO_NOT_FOUNDED = -1702,
        /// <summary>
        /// Inventory extension takes -1800 on its own.
        /// </summary>
        [ProtoEnum(Name = "ALREADY_MAX_EXTENDED_INVEN", Value = -1800)]
        ALREADY_MAX_EXTENDED_INVEN = -1800,
        /// <summary>
        /// Research codes span -1900 through -2200, split across four blocks by the step their
        /// names describe.
        /// </summary>
        [ProtoEnum(Name = "NOT_ENOUGH_RESEARCH_TIME", Value = -1900)]
        NOT_ENOUGH_RESEARCH_TIME = -1900,
        [ProtoEnum(Name = "NOT_REGISTER_BEFORE_RESEARCH", Value = -1901)]
        NOT_REGISTER_BEFORE_RESEARCH = -1901,
        [ProtoEnum(Name = "ALREADY_REGISTERED_RESEARCH", Value = -1902)]
        ALREADY_REGISTERED_RESEARCH = -1902,
        [ProtoEnum(Name = "ALREADY_APPLIED_RESEARCH", Value = -2000)]
        ALREADY_APPLIED_RESEARCH = -2000,
        [ProtoEnum(Name = "NOT_REGISTERED_RESEARCH", Value = -2001)]
        NOT_REGISTERED_RESEARCH = -2001,
        [ProtoEnum(Name = "SKIP_BEFORE_RESEARCH", Value = -2100)]
        SKIP_BEFORE_RESEARCH = -2100,
        [ProtoEnum(Name = "IS_NOT_MOSTLATE_RESEARCH", Value = -2200)]
        IS_NOT_MOSTLATE_RESEARCH = -2200,
        /// <summary>
        /// Equip at -2300 and attendance at -2400 are single-code blocks.
        /// </summary>
        [ProtoEnum(Name = "NOT_EQUIP_ITEM", Value = -2300)]
        NOT_EQUIP_ITEM = -2300,
        [ProtoEnum(Name = "ATTENDANCE_NOT_TIME", Value = -2400)]
        ATTENDANCE_NOT_TIME = -2400,
        /// <summary>
        /// The -2500 run to -2506 holds checks named for item transfer: area, item type, grade and
        /// material matching.
        /// </summary>
        [ProtoEnum(Name = "ONE_AREA_IS_NOT_ABLE_TO_TRANSFER", Value = -2500)]
        ONE_AREA_IS_NOT_ABLE_TO_TRANSFER = -2500,
        [ProtoEnum(Name = "IS_NO_DIFFERENCE_OF_ONEAREA", Value = -2501)]
        IS_NO_DIFFERENCE_OF_ONEAREA = -2501,
        [ProtoEnum(Name = "DIFFERENT_ITEMTYPE", Value = -2502)]
        DIFFERENT_ITEMTYPE = -2502,
        [ProtoEnum(Name = "ITEM_IS_NOT_TRANSFER_MATERIAL", Value = -2503)]
        ITEM_IS_NOT_TRANSFER_MATERIAL = -2503,
        [ProtoEnum(Name = "ITEM_IS_NOT_TOP_GRADE", Value = -2504)]
        ITEM_IS_NOT_TOP_GRADE = -2504,
        [ProtoEnum(Name = "MATERIAL_ITEM_IS_D_GRADE", Value = -2505)]
        MATERIAL_ITEM_IS_D_GRADE = -2505,
        [ProtoEnum(Name = "MATERIAL_IS_NOT_MACHED", Value = -2506)]
        MATERIAL_IS_NOT_MACHED = -2506,
        /// <summary>
        /// Gift resending takes -2600.
        /// </summary>
        [ProtoEnum(Name = "RESEND_GIFT", Value = -2600)]
        RESEND_GIFT = -2600,
        /// <summary>
        /// Response and request-data codes use -2700 and -2701, together with -2072 through -2074
        /// below.
        /// </summary>
        [ProtoEnum(Name = "RESPONSE_STATUS_ERROR", Value = -2700)]
        RESPONSE_STATUS_ERROR = -2700,
        [ProtoEnum(Name = "RESPONSE_RESULT_IS_NONE", Value = -2701)]
        RESPONSE_RESULT_IS_NONE = -2701,
        [ProtoEnum(Name = "RESPONSE_EXCEPTION", Value = -2072)]
        RESPONSE_EXCEPTION = -2072,
        [ProtoEnum(Name = "RESPONSE_RESULT_ERROR", Value = -2073)]
        RESPONSE_RESULT_ERROR = -2073,
        [ProtoEnum(Name = "REQUEST_DATA_IS_NONE", Value = -2074)]
        REQUEST_DATA_IS_NONE = -2074,
        /// <summary>
        /// The safety-stage check takes -2800.
        /// </summary>
        [ProtoEnum(Name = "IS_NOT_SAFETY_STAGE", Value = -2800)]
        IS_NOT_SAFETY_STAGE = -2800,
        /// <summary>
        /// The -2900 run to -2915 holds the caps on each wallet currency, then purchase, reward
        /// period, order id and receipt checks, all one apart.
        /// </summary>
        [ProtoEnum(Name = "SYNAPSE_INVENTORY_IS_MAX", Value = -2900)]
        SYNAPSE_INVENTORY_IS_MAX = -2900,
        [ProtoEnum(Name = "CASH_IS_MAX", Value = -2901)]
        CASH_IS_MAX = -2901,
        [ProtoEnum(Name = "GOLD_IS_MAX", Value = -2902)]
        GOLD_IS_MAX = -2902,
        [ProtoEnum(Name = "SOCIALPOINT_IS_MAX", Value = -2903)]
        SOCIALPOINT_IS_MAX = -2903,
        [ProtoEnum(Name = "TICKE_IS_MAX", Value = -2904)]
        TICKE_IS_MAX = -2904,
        [ProtoEnum(Name = "MEDAL_IS_MAX", Value = -2905)]
        MEDAL_IS_MAX = -2905,
        [ProtoEnum(Name = "COUPON_IS_MAX", Value = -2906)]
        COUPON_IS_MAX = -2906,
        [ProtoEnum(Name = "WALLET_IS_MAX", Value = -2907)]
        WALLET_IS_MAX = -2907,
        [ProtoEnum(Name = "TICKET_IS_MAXIMUM_VALUE", Value = -2908)]
        TICKET_IS_MAXIMUM_VALUE = -2908,
        [ProtoEnum(Name = "ALREADY_BUY", Value = -2909)]
        ALREADY_BUY = -2909,
        [ProtoEnum(Name = "IS_REWARD_PERIOD_REMAINS", Value = -2910)]
        IS_REWARD_PERIOD_REMAINS = -2910,
        [ProtoEnum(Name = "IS_OVER_BUY_LEVEL", Value = -2911)]
        IS_OVER_BUY_LEVEL = -2911,
        [ProtoEnum(Name = "IS_OVER_FREE_BUY_COUNT", Value = -2912)]
        IS_OVER_FREE_BUY_COUNT = -2912,
        [ProtoEnum(Name = "UNKNOW_ORDERID", Value = -2913)]
        UNKNOW_ORDERID = -2913,
        [ProtoEnum(Name = "UNKNOW_RECEIPT", Value = -2914)]
        UNKNOW_RECEIPT = -2914,
        [ProtoEnum(Name = "ALREADY_COMPLETED_STATUS", Value = -2915)]
        ALREADY_COMPLETED_STATUS = -2915,
        /// <summary>
        /// Duel and matching codes run -3000 through -3009 with no gaps.
        /// </summary>
        [ProtoEnum(Name = "REQUEST_PARAMETER_IS_NOT_NORMAL", Value = -3000)]
        REQUEST_PARAMETER_IS_NOT_NORMAL = -3000,
        [ProtoEnum(Name = "CAN_NOT_REVENGE", Value = -3001)]
        CAN_NOT_REVENGE = -3001,
        [ProtoEnum(Name = "DUEL_ENTER_INFO_IS_NONE", Value = -3002)]
        DUEL_ENTER_INFO_IS_NONE = -3002,
        [ProtoEnum(Name = "DUEL_RESULT_IS_NOT_MATCH_ON_SERVER", Value = -3003)]
        DUEL_RESULT_IS_NOT_MATCH_ON_SERVER = -3003,
        [ProtoEnum(Name = "DUEL_STATUS_IS_NOT_MATCHED", Value = -3004)]
        DUEL_STATUS_IS_NOT_MATCHED = -3004,
        [ProtoEnum(Name = "DUEL_STATUS_IS_NOT_PREPARE", Value = -3005)]
        DUEL_STATUS_IS_NOT_PREPARE = -3005,
        [ProtoEnum(Name = "AI_MATCHING_FAIL", Value = -3006)]
        AI_MATCHING_FAIL = -3006,
        [ProtoEnum(Name = "REJECTED_DUEL_REVENGE", Value = -3007)]
        REJECTED_DUEL_REVENGE = -3007,
        [ProtoEnum(Name = "MATCH_USERINFO_IS_NONE", Value = -3008)]
        MATCH_USERINFO_IS_NONE = -3008,
        [ProtoEnum(Name = "MATCH_USER_ENTER_INFO_IS_NONE", Value = -3009)]
        MATCH_USER_ENTER_INFO_IS_NONE = -3009,
        /// <summary>
        /// Registration id codes take -3100 to -3102.
        /// </summary>
        [ProtoEnum(Name = "UNKOWN_REGTYPE", Value = -3100)]
        UNKOWN_REGTYPE = -3100,
        [ProtoEnum(Name = "ALREADY_INSERTED_REGID", Value = -3101)]
        ALREADY_INSERTED_REGID = -3101,
        [ProtoEnum(Name = "NOT_REGISTERED_ID", Value = -3102)]
        NOT_REGISTERED_ID = -3102,
        /// <summary>
        /// This is the lowest value in the enum, so a new block at -3300 or below cannot clash with
        /// any member. C# accepts two members with the same number, but on the wire they could not
        /// be told apart, so every new number must be checked against all the values above.
        /// </summary>
        [ProtoEnum(Name = "ALREADY_COMPLETE_TUTORIAL", Value = -3200)]
        ALREADY_COMPLETE_TUTORIAL = -3200,
    }
}
