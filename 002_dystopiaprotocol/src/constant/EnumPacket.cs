/*
 * Defines the enumerations that the protocol messages carry as numbers. Each enum has a
 * ProtoContract name, and each tagged member has a ProtoEnum whose Value equals the member's own
 * C# value. The wire holds only that number, so renumbering a tagged member breaks agreement with
 * any peer built from the same contract, while the names only label it. A variable of any of these
 * types that is never assigned holds 0. That 0 is a named member in most of these enums, but not
 * in EquipPart, ItemColumnType or ItemGrade.
 */
namespace dystopia.protocol.constant {

    /// <summary>
    /// AI_None is 0, so a value of this type that was never set already means AI_None rather than
    /// one of the three behaviours.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"AiType")]
    public enum AiType
    {
        [global::ProtoBuf.ProtoEnum(Name=@"AI_None", Value=0)]
        AI_None = 0,
        [global::ProtoBuf.ProtoEnum(Name=@"AI_Melee", Value=1)]
        AI_Melee = 1,
        [global::ProtoBuf.ProtoEnum(Name=@"AI_Range", Value=2)]
        AI_Range = 2,
        [global::ProtoBuf.ProtoEnum(Name=@"AI_Explosion", Value=3)]
        AI_Explosion = 3
    }

    /// <summary>
    /// Three members, 0 through 2. NormalNPC is the zero value, so an unassigned BossType reads as
    /// NormalNPC.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"BossType")]
    public enum BossType
    {
        [global::ProtoBuf.ProtoEnum(Name=@"NormalNPC", Value=0)]
        NormalNPC = 0,
        [global::ProtoBuf.ProtoEnum(Name=@"MossNPC", Value=1)]
        MossNPC = 1,
        [global::ProtoBuf.ProtoEnum(Name=@"BossNPC", Value=2)]
        BossNPC = 2
    }

    /// <summary>
    /// No member stands for "no buff". Because BuffAP takes 0, an unassigned BuffType is BuffAP.
    /// Code that must tell "unset" from BuffAP has to track that separately.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"BuffType")]
    public enum BuffType
    {
        [global::ProtoBuf.ProtoEnum(Name=@"BuffAP", Value=0)]
        BuffAP = 0,
        [global::ProtoBuf.ProtoEnum(Name=@"BuffHP", Value=1)]
        BuffHP = 1,
        [global::ProtoBuf.ProtoEnum(Name=@"BuffDP", Value=2)]
        BuffDP = 2,
        [global::ProtoBuf.ProtoEnum(Name=@"BuffSP", Value=3)]
        BuffSP = 3,
        [global::ProtoBuf.ProtoEnum(Name=@"BuffAuto", Value=4)]
        BuffAuto = 4
    }

    /// <summary>
    /// System takes 0, so an unassigned CharacterId is System and not one of Rogue, Blade or Tank.
    /// A check for a playable character must exclude 0, not just test for a known member.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"CharacterId")]
    public enum CharacterId
    {
        [global::ProtoBuf.ProtoEnum(Name=@"System", Value=0)]
        System = 0,
        [global::ProtoBuf.ProtoEnum(Name=@"Rogue", Value=1)]
        Rogue = 1,
        [global::ProtoBuf.ProtoEnum(Name=@"Blade", Value=2)]
        Blade = 2,
        [global::ProtoBuf.ProtoEnum(Name=@"Tank", Value=3)]
        Tank = 3
    }

    [global::ProtoBuf.ProtoContract(Name=@"CharacterStatus")]
    public enum CharacterStatus
    {
        [global::ProtoBuf.ProtoEnum(Name=@"Normal", Value=0)]
        Normal = 0,
        [global::ProtoBuf.ProtoEnum(Name=@"Training", Value=1)]
        Training = 1,
        // Names the client's scripts use that the contract doesn't carry: the serializer (003,
        // precompiled) doesn't know them, so they never go on the wire.
        UnAuthenticated = 2
    }

    /// <summary>
    /// Only 0 and 1 are named. A cast such as (EnterType)2 still compiles and holds 2, and its
    /// ToString gives "2".
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"EnterType")]
    public enum EnterType
    {
        [global::ProtoBuf.ProtoEnum(Name=@"TicketEnter", Value=0)]
        TicketEnter = 0,
        [global::ProtoBuf.ProtoEnum(Name=@"CashEnter", Value=1)]
        CashEnter = 1
    }

    /// <summary>
    /// The values are 1, 2, 4 and 10, with no zero member. An unassigned EquipPart holds 0, for
    /// which Enum.IsDefined returns false. Likewise (EquipPart)3 holds a number that no member
    /// names.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"EquipPart")]
    public enum EquipPart
    {
        [global::ProtoBuf.ProtoEnum(Name=@"Hand", Value=1)]
        Hand = 1,
        [global::ProtoBuf.ProtoEnum(Name=@"Body", Value=2)]
        Body = 2,
        [global::ProtoBuf.ProtoEnum(Name=@"Back", Value=4)]
        Back = 4,
        [global::ProtoBuf.ProtoEnum(Name=@"SAM", Value=10)]
        SAM = 10
    }

    /// <summary>
    /// Contiguous 0 through 5, so a range test of 0 &lt;= v &amp;&amp; v &lt;= 5 matches exactly
    /// the named members.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"GiftboxCategory")]
    public enum GiftboxCategory
    {
        [global::ProtoBuf.ProtoEnum(Name=@"WalletBox", Value=0)]
        WalletBox = 0,
        [global::ProtoBuf.ProtoEnum(Name=@"ItemBox", Value=1)]
        ItemBox = 1,
        [global::ProtoBuf.ProtoEnum(Name=@"TicketBox", Value=2)]
        TicketBox = 2,
        [global::ProtoBuf.ProtoEnum(Name=@"CouponBox", Value=3)]
        CouponBox = 3,
        [global::ProtoBuf.ProtoEnum(Name=@"GachaBox", Value=4)]
        GachaBox = 4,
        [global::ProtoBuf.ProtoEnum(Name=@"SynapseBox", Value=5)]
        SynapseBox = 5
    }

    /// <summary>
    /// Starts at 1 like EquipPart, so the zero held by an unassigned ItemColumnType names no
    /// column.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"ItemColumnType")]
    public enum ItemColumnType
    {
        [global::ProtoBuf.ProtoEnum(Name=@"MainEquipmentColumn", Value=1)]
        MainEquipmentColumn = 1,
        [global::ProtoBuf.ProtoEnum(Name=@"SubEquipmentColumn", Value=2)]
        SubEquipmentColumn = 2,
        [global::ProtoBuf.ProtoEnum(Name=@"MaterialColumn", Value=3)]
        MaterialColumn = 3,
        [global::ProtoBuf.ProtoEnum(Name=@"CostumeColumn", Value=4)]
        CostumeColumn = 4
    }

    /// <summary>
    /// Grades occupy 9 through 14 and none is 0. An unassigned ItemGrade holds 0, which compares
    /// below R (9) in any numeric &lt; or &gt; test. Code that ranks by number has to rule that 0
    /// out before comparing.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"ItemGrade")]
    public enum ItemGrade
    {
        [global::ProtoBuf.ProtoEnum(Name=@"R", Value=9)]
        R = 9,
        [global::ProtoBuf.ProtoEnum(Name=@"S", Value=10)]
        S = 10,
        [global::ProtoBuf.ProtoEnum(Name=@"A", Value=11)]
        A = 11,
        [global::ProtoBuf.ProtoEnum(Name=@"B", Value=12)]
        B = 12,
        [global::ProtoBuf.ProtoEnum(Name=@"C", Value=13)]
        C = 13,
        [global::ProtoBuf.ProtoEnum(Name=@"D", Value=14)]
        D = 14,
        // Names the client's scripts use that the contract doesn't carry: the serializer (003,
        // precompiled) doesn't know them, so they never go on the wire. ITEM_GRADE_UNKNOWN is a
        // value no grade has; Max lies above every grade (a lower number is a better grade), so a
        // search for the best grade can start from it.
        ITEM_GRADE_UNKNOWN = -1,
        Max = 15
    }

    /// <summary>
    /// The tagged values fall into separate ranges: 0–1, 11–18 (Suit through Head), then 21, 31 and
    /// 41, then 100–104 (WeaponCostume through HeadCostume). For example, 11 &lt;= v &amp;&amp; v
    /// &lt;= 18 selects Suit, Spine, Neck, Chest, Arm, Leg, Shell and Head.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"ItemType")]
    public enum ItemType
    {
        [global::ProtoBuf.ProtoEnum(Name=@"NotEquipped", Value=0)]
        NotEquipped = 0,
        [global::ProtoBuf.ProtoEnum(Name=@"Weapon", Value=1)]
        Weapon = 1,
        [global::ProtoBuf.ProtoEnum(Name=@"Suit", Value=11)]
        Suit = 11,
        [global::ProtoBuf.ProtoEnum(Name=@"Spine", Value=12)]
        Spine = 12,
        [global::ProtoBuf.ProtoEnum(Name=@"Neck", Value=13)]
        Neck = 13,
        [global::ProtoBuf.ProtoEnum(Name=@"Chest", Value=14)]
        Chest = 14,
        [global::ProtoBuf.ProtoEnum(Name=@"Arm", Value=15)]
        Arm = 15,
        [global::ProtoBuf.ProtoEnum(Name=@"Leg", Value=16)]
        Leg = 16,
        [global::ProtoBuf.ProtoEnum(Name=@"Shell", Value=17)]
        Shell = 17,
        [global::ProtoBuf.ProtoEnum(Name=@"Head", Value=18)]
        Head = 18,
        [global::ProtoBuf.ProtoEnum(Name=@"Material", Value=21)]
        Material = 21,
        [global::ProtoBuf.ProtoEnum(Name=@"Chip", Value=31)]
        Chip = 31,
        [global::ProtoBuf.ProtoEnum(Name=@"Sam", Value=41)]
        Sam = 41,
        [global::ProtoBuf.ProtoEnum(Name=@"WeaponCostume", Value=100)]
        WeaponCostume = 100,
        [global::ProtoBuf.ProtoEnum(Name=@"SuitCostume", Value=101)]
        SuitCostume = 101,
        [global::ProtoBuf.ProtoEnum(Name=@"BackCostume", Value=102)]
        BackCostume = 102,
        [global::ProtoBuf.ProtoEnum(Name=@"SamCostume", Value=103)]
        SamCostume = 103,
        [global::ProtoBuf.ProtoEnum(Name=@"HeadCostume", Value=104)]
        HeadCostume = 104,
        // Names the client's scripts use that the contract doesn't carry: the serializer (003,
        // precompiled) doesn't know them, so they never go on the wire. They are numbered from 200,
        // past the contract's ranges.
        ATK_PER = 200,
        DIE_ATK = 201,
        HP_PER = 202,
        COUNTER_ATK = 203,
        DEF_PER = 204,
        REGEN = 205,
        ALLSTAT_PER = 206,
        AUTOSP = 207,
        ALLSKILLSPR = 208,
        ALLSKILLSPRCT = 209,
        GS = 210,
        GHP = 211,
        CASH_ITEM = 212,
        IT_POTION = 213,
        MOUNT = 214,
        MOUNT_COSTUME = 215,
        /// <summary>
        /// WEAPON_MAX, SUIT_MAX and Equip_Armor_MAX are plain consecutive values 216–218 like their
        /// neighbours. They are not upper bounds of the tagged ranges, since Weapon is 1 and Suit
        /// is 11.
        /// </summary>
        WEAPON_MAX = 216,
        SUIT_MAX = 217,
        Equip_Armor_MAX = 218
    }

    /// <summary>
    /// Tagged values come in groups of tens: 0–3, 10–12 and 20–22. A number inside a gap, such as 5
    /// or 13, casts to a value that Enum.IsDefined rejects.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"LimitCheckType")]
    public enum LimitCheckType
    {
        [global::ProtoBuf.ProtoEnum(Name=@"NotCheck", Value=0)]
        NotCheck = 0,
        [global::ProtoBuf.ProtoEnum(Name=@"AllCheck", Value=1)]
        AllCheck = 1,
        [global::ProtoBuf.ProtoEnum(Name=@"ItemCheck", Value=2)]
        ItemCheck = 2,
        [global::ProtoBuf.ProtoEnum(Name=@"SynapseCheck", Value=3)]
        SynapseCheck = 3,
        [global::ProtoBuf.ProtoEnum(Name=@"CashCheck", Value=10)]
        CashCheck = 10,
        [global::ProtoBuf.ProtoEnum(Name=@"GoldCheck", Value=11)]
        GoldCheck = 11,
        [global::ProtoBuf.ProtoEnum(Name=@"SPCheck", Value=12)]
        SPCheck = 12,
        [global::ProtoBuf.ProtoEnum(Name=@"TicketCheck", Value=20)]
        TicketCheck = 20,
        [global::ProtoBuf.ProtoEnum(Name=@"MedalCheck", Value=21)]
        MedalCheck = 21,
        [global::ProtoBuf.ProtoEnum(Name=@"CouponCheck", Value=22)]
        CouponCheck = 22,
        // Names the client's scripts use that the contract doesn't carry: the serializer (003,
        // precompiled) doesn't know them, so they never go on the wire. Numbered past the
        // contract's groups.
        LIMIT_CHECK_TICEKT_COUPON = 30
    }

    /// <summary>
    /// Values run 0 through 17 with no gaps, but the letter suffixes are not in alphabetical order:
    /// NPCType_E is 0 and NPCType_A is 14. Sorting by name and sorting by value give different
    /// orders.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"NPCType")]
    public enum NPCType
    {
        [global::ProtoBuf.ProtoEnum(Name=@"NPCType_E", Value=0)]
        NPCType_E = 0,
        [global::ProtoBuf.ProtoEnum(Name=@"NPCType_F", Value=1)]
        NPCType_F = 1,
        [global::ProtoBuf.ProtoEnum(Name=@"NPCType_C", Value=2)]
        NPCType_C = 2,
        [global::ProtoBuf.ProtoEnum(Name=@"NPCType_D", Value=3)]
        NPCType_D = 3,
        [global::ProtoBuf.ProtoEnum(Name=@"NPCType_W", Value=4)]
        NPCType_W = 4,
        [global::ProtoBuf.ProtoEnum(Name=@"NPCType_O", Value=5)]
        NPCType_O = 5,
        [global::ProtoBuf.ProtoEnum(Name=@"NPCType_S", Value=6)]
        NPCType_S = 6,
        [global::ProtoBuf.ProtoEnum(Name=@"NPCType_B", Value=7)]
        NPCType_B = 7,
        [global::ProtoBuf.ProtoEnum(Name=@"NPCType_H", Value=8)]
        NPCType_H = 8,
        [global::ProtoBuf.ProtoEnum(Name=@"NPCType_J", Value=9)]
        NPCType_J = 9,
        [global::ProtoBuf.ProtoEnum(Name=@"NPCType_K", Value=10)]
        NPCType_K = 10,
        [global::ProtoBuf.ProtoEnum(Name=@"NPCType_T", Value=11)]
        NPCType_T = 11,
        [global::ProtoBuf.ProtoEnum(Name=@"NPCType_N", Value=12)]
        NPCType_N = 12,
        [global::ProtoBuf.ProtoEnum(Name=@"NPCType_M", Value=13)]
        NPCType_M = 13,
        [global::ProtoBuf.ProtoEnum(Name=@"NPCType_A", Value=14)]
        NPCType_A = 14,
        [global::ProtoBuf.ProtoEnum(Name=@"NPCType_X", Value=15)]
        NPCType_X = 15,
        [global::ProtoBuf.ProtoEnum(Name=@"NPCType_R", Value=16)]
        NPCType_R = 16,
        [global::ProtoBuf.ProtoEnum(Name=@"NPCType_Y", Value=17)]
        NPCType_Y = 17
    }

    /// <summary>
    /// Two members. DYSTOPIA takes 0, so an unassigned PLATFORM is DYSTOPIA.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"PLATFORM")]
    public enum PLATFORM
    {
        [global::ProtoBuf.ProtoEnum(Name=@"DYSTOPIA", Value=0)]
        DYSTOPIA = 0,
        [global::ProtoBuf.ProtoEnum(Name=@"DYSTOPIA_BUILD", Value=1)]
        DYSTOPIA_BUILD = 1
    }

    [global::ProtoBuf.ProtoContract(Name=@"ProjectileType")]
    public enum ProjectileType
    {
        [global::ProtoBuf.ProtoEnum(Name=@"Target_Chase", Value=0)]
        Target_Chase = 0,
        [global::ProtoBuf.ProtoEnum(Name=@"Target_Direct", Value=1)]
        Target_Direct = 1,
        [global::ProtoBuf.ProtoEnum(Name=@"Non_Target_Direct", Value=2)]
        Non_Target_Direct = 2
    }

    /// <summary>
    /// Tagged members are contiguous 0 through 13. The untagged ones below continue the same count
    /// without a gap, so ordering alone does not separate tagged from untagged.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"QuestName")]
    public enum QuestName
    {
        [global::ProtoBuf.ProtoEnum(Name=@"RecaptureClear", Value=0)]
        RecaptureClear = 0,
        [global::ProtoBuf.ProtoEnum(Name=@"SafetyClear", Value=1)]
        SafetyClear = 1,
        [global::ProtoBuf.ProtoEnum(Name=@"ReinforceItem", Value=2)]
        ReinforceItem = 2,
        [global::ProtoBuf.ProtoEnum(Name=@"GetItem", Value=3)]
        GetItem = 3,
        [global::ProtoBuf.ProtoEnum(Name=@"EquipItem", Value=4)]
        EquipItem = 4,
        [global::ProtoBuf.ProtoEnum(Name=@"SimulationEnter", Value=5)]
        SimulationEnter = 5,
        [global::ProtoBuf.ProtoEnum(Name=@"LevelUp", Value=6)]
        LevelUp = 6,
        [global::ProtoBuf.ProtoEnum(Name=@"MonsterHunter", Value=7)]
        MonsterHunter = 7,
        [global::ProtoBuf.ProtoEnum(Name=@"RecaptureClearTill", Value=8)]
        RecaptureClearTill = 8,
        [global::ProtoBuf.ProtoEnum(Name=@"SafetyClearTill", Value=9)]
        SafetyClearTill = 9,
        [global::ProtoBuf.ProtoEnum(Name=@"StageClear", Value=10)]
        StageClear = 10,
        [global::ProtoBuf.ProtoEnum(Name=@"InfiltrateEnter", Value=11)]
        InfiltrateEnter = 11,
        [global::ProtoBuf.ProtoEnum(Name=@"ReinforceSynapse", Value=12)]
        ReinforceSynapse = 12,
        [global::ProtoBuf.ProtoEnum(Name=@"InfiltrateClear", Value=13)]
        InfiltrateClear = 13,
        // Names the client's scripts use that the contract doesn't carry: the serializer (003,
        // precompiled) doesn't know them, so they never go on the wire.
        QUEST_NAME_AREA_COMPLETE = 14,
        QUEST_NAME_ENHANCE_EQUIPMENT_COUNT = 15,
        QUEST_NAME_SELL_EQUIPMENT = 16,
        QUEST_NAME_USE_CONTINUTE = 17,
        QUEST_NAME_USE_SWEEP = 18
    }

    /// <summary>
    /// QuestProgress takes 0, so an unassigned QuestStatus reads as in progress. It never reads as
    /// QuestCompleted.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"QuestStatus")]
    public enum QuestStatus
    {
        [global::ProtoBuf.ProtoEnum(Name=@"QuestProgress", Value=0)]
        QuestProgress = 0,
        [global::ProtoBuf.ProtoEnum(Name=@"QuestStanby", Value=1)]
        QuestStanby = 1,
        [global::ProtoBuf.ProtoEnum(Name=@"QuestCompleted", Value=2)]
        QuestCompleted = 2
    }

    [global::ProtoBuf.ProtoContract(Name=@"QuestType")]
    public enum QuestType
    {
        [global::ProtoBuf.ProtoEnum(Name=@"ScenarioQuest", Value=0)]
        ScenarioQuest = 0,
        [global::ProtoBuf.ProtoEnum(Name=@"AchievementQuest", Value=1)]
        AchievementQuest = 1,
        [global::ProtoBuf.ProtoEnum(Name=@"PeriodQuest", Value=2)]
        PeriodQuest = 2,
        [global::ProtoBuf.ProtoEnum(Name=@"DailyQuest", Value=3)]
        DailyQuest = 3,
        [global::ProtoBuf.ProtoEnum(Name=@"WeeklyQuest", Value=4)]
        WeeklyQuest = 4,
        [global::ProtoBuf.ProtoEnum(Name=@"MonthlyQuest", Value=5)]
        MonthlyQuest = 5,
        [global::ProtoBuf.ProtoEnum(Name=@"AchievementAccrueQuest", Value=6)]
        AchievementAccrueQuest = 6,
        // Names the client's scripts use that the contract doesn't carry: the serializer (003,
        // precompiled) doesn't know them, so they never go on the wire.
        always = 7,
        inviteFriend = 8,
        reserve = 9
    }

    /// <summary>
    /// DefaultCheckType is -1, yet the zero value of this type is RandomAll, so an unassigned
    /// RandomBoxCategory is RandomAll and not DefaultCheckType. As a varint, -1 is sign-extended to
    /// 64 bits and costs ten bytes on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"RandomBoxCategory")]
    public enum RandomBoxCategory
    {
        [global::ProtoBuf.ProtoEnum(Name=@"DefaultCheckType", Value=-1)]
        DefaultCheckType = -1,
        [global::ProtoBuf.ProtoEnum(Name=@"RandomAll", Value=0)]
        RandomAll = 0,
        [global::ProtoBuf.ProtoEnum(Name=@"RandomCharacter", Value=1)]
        RandomCharacter = 1,
        [global::ProtoBuf.ProtoEnum(Name=@"RandomStage", Value=2)]
        RandomStage = 2
    }

    /// <summary>
    /// Percentage takes 0, so an unassigned ResearchAddType is Percentage.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"ResearchAddType")]
    public enum ResearchAddType
    {
        [global::ProtoBuf.ProtoEnum(Name=@"Percentage", Value=0)]
        Percentage = 0,
        [global::ProtoBuf.ProtoEnum(Name=@"Absolute", Value=1)]
        Absolute = 1
    }
}
