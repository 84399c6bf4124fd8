/*
 * Caches the game's static data tables, all read from one encrypted file. The first getter that
 * finds its field null calls LoadData, which opens the file once, decrypts it with CryptoManager
 * and parses it with JsonFx into dicJson, a map of table name to raw rows. SetData then sends the
 * rows to the matching Load method, which casts each column into typed records and fills a
 * dictionary or list. Most raw tables are removed from dicJson after conversion, so they are
 * converted only once. A few stay cached so they can be released and rebuilt, for example per
 * character or per month length. Lookups mostly log and return null on a missing key, but several
 * index directly and throw instead.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using UnityEngine;
using dystopia.protocol.constant;
using dystopia.protocol.inventory;

/// <summary>
/// Each table lives in its own field, left null until first requested. A null field is the signal
/// every getter checks before calling LoadData, so the Release methods set fields back to null
/// rather than only clearing them.
/// </summary>
public class JSonDataManager
{
    #region Member

    /// <summary>
    /// Name of the encrypted data file. GetPath joins it either to the build asset path or to the
    /// persistent data folder.
    /// </summary>
    private string fileName = "gd.unity3d";

    /// <summary>
    /// Filled from the "Version" entry, which is a plain string rather than a row table. GetVersion
    /// loads it again whenever it is still null or empty.
    /// </summary>
    private string version;

    /// <summary>
    /// Buff rows keyed by buffId. This dictionary is created once and never cleared, so it is
    /// filled a single time from the Buff table.
    /// </summary>
    private Dictionary<int, BuffData> m_BuffData;
    private Dictionary<string, NPCData> m_NPCData;
    /// <summary>
    /// Keyed by a composite NPCStatDataID that GetNPCStatData builds from an NPC type and a level.
    /// </summary>
    private Dictionary<NPCStatData.NPCStatDataID, NPCStatData> m_NPCStatData;
    /// <summary>
    /// NPC reward rows are stored as StageRewardData, the same type used for stage rewards, keyed
    /// by column 0 of the NPCReward table.
    /// </summary>
    private Dictionary<string, StageRewardData> m_NPCRewardData;

    private Dictionary<string, TrainingInfoData> m_TrainingData;
    /// <summary>
    /// Lowest level seen in the TrainingTable rows. It starts at 999 so that any lower table level
    /// replaces it during LoadTrainingData.
    /// </summary>
    private int trainingEnterLevel = 999;

    /// <summary>
    /// Lowest research level seen in column 2 of the Research table, found by the same start-at-999
    /// minimum search as trainingEnterLevel.
    /// </summary>
    private int ResearchEnterLevel = 999;

    /// <summary>
    /// The same ItemData objects are indexed twice: here by numeric id and in m_ItemDataWithKey by
    /// string key. LoadItemInfoData clears and refills both together, and loadItemData reloads when
    /// either one is null.
    /// </summary>
    private Dictionary<int, ItemData> m_ItemData;
    private Dictionary<string, ItemData> m_ItemDataWithKey;
    private Dictionary<int, ItemSubData> m_ItemSubData;
    /// <summary>
    /// Evolution, reevaluate and transfer rows are kept in table order. They are searched linearly
    /// by world, area and grade, and the first matching row wins.
    /// </summary>
    private List<EvolutionData> m_EvolutionData;
    private List<ReevaluateData> m_ReevaluateData;
    private List<TransferData> m_TransferData;

    /// <summary>
    /// Skill tree rows keyed by skillId, each carrying the CharacterId that owns it.
    /// </summary>
    private Dictionary<string, SkillTreeData> m_SkillTreeData;
    private Dictionary<int, SkillInitData> m_SkillInitData;

    /// <summary>
    /// Two lookups filled from one SkillCategory table: column 1 supplies the name locale id and
    /// column 2 the description locale id.
    /// </summary>
    private Dictionary<SkillCategory, int> m_SkillCategoryLocaleIDData;
    private Dictionary<SkillCategory, int> m_SkillCategoryDescriptionLocaleIDData;

    /// <summary>
    /// The outer key is a stat table name such as "RogueStat" and the inner key is the level.
    /// LoadCharacterStatData clears the outer dictionary first, so at most one character's table is
    /// held at a time.
    /// </summary>
    private Dictionary<string, Dictionary<int, Character_Status_Type_Basic.PlayerStatus>> m_CharactersStat;

    /// <summary>
    /// Nonstop stage rows in table order. GetNonStopData picks the last row the user's level has
    /// reached, so this order matters.
    /// </summary>
    private List<NonstopData> m_NonStopData;

    /// <summary>
    /// Golden stage rows keyed by the character level in their characterLevel field, which
    /// GetGoldenData matches exactly against the user's level.
    /// </summary>
    private Dictionary<int, GoldenData> m_GoldenData;

    private List<ChallengeData> m_ChallengeData;

    private List<DuelStageData> m_DuelStageData;

    /// <summary>
    /// Maps a cash item id to the integer in column 1 of the CashItem table.
    /// </summary>
    private Dictionary<string, int> m_CashItemData;

    /// <summary>
    /// Character rows in table order. GetCharacterData(int) indexes this list by position, and
    /// GetCharacterData(CharacterId) searches it.
    /// </summary>
    private List<CharacterData> m_CharacterData;

    private Dictionary<int, ExpData> m_ExpData;

    private Dictionary<int, ShopData> m_ShopData;
    public class productClass
    {
        public string cost { get; set; }
    }
    /// <summary>
    /// Products grouped by the shop id in column 0. Each list keeps the table order of its rows.
    /// </summary>
    private Dictionary<int, List<ShopProductData>> m_ShopProductData;
    private Dictionary<int, ShopSupportData> m_ShopSupportData;
    private Dictionary<int, NonstopShopData> m_NonstopShopData;
    private Dictionary<int, DuelShopData> m_DuelShopData;
    /// <summary>
    /// Maps a shop id to its shop_item_name locale id. It is filled in the same loop as m_ShopData,
    /// so both have identical keys.
    /// </summary>
    private Dictionary<int, int> m_ShopItemNameLocaleIDData;

    private Dictionary<int, QuestData> m_QuestData;

    /// <summary>
    /// Character skills keyed by skillID. NPC skills are held in m_NPCSkillData, an array that
    /// GetNPCSkillData searches on both skillID and NpcID.
    /// </summary>
    private Dictionary<string, SkillData> m_CharacterSkillData;
    private SkillData[] m_NPCSkillData;

    /// <summary>
    /// Synapse id to SynapseData. One entry collects every Synapse row with that id, plus its
    /// reinforce rows.
    /// </summary>
    private Dictionary<int, SynapseData> m_SynaspeData;
    private Dictionary<int, SynapseSlotData> m_SynapseSlotData;
    /// <summary>
    /// Keys are the protocol enum SynapseSlot, while values are the local SynapseSlot type of the
    /// same name. GetSynapseSlotEquipCondition hands out new instances built from these values.
    /// </summary>
    private Dictionary<dystopia.protocol.constant.SynapseSlot, SynapseSlot> m_SynapseSlotEquipCondition;
    /// <summary>
    /// Maps a synapse id to the level in column 1 of the UseLevel table.
    /// </summary>
    private Dictionary<int, int> m_SynapseUseLev;

    /// <summary>
    /// Research rows in table order, each with its own map of stat effects built from
    /// ResearchAddStat.
    /// </summary>
    private List<ResearchData> m_ResearchData;
    private List<ResearchDiscount> m_ResearchDiscountData;
    private List<ResearchUseTime> m_ResearchUseTimeData;

    private Dictionary<string, EffectData> m_EffectData;
    private Dictionary<string, ProjectileData> m_ProjectileData;

    private Dictionary<int, InventoryData> m_InventoryData;

    /// <summary>
    /// Holds one month-length table of attendance rows. List index 0 is day 1, and every load
    /// replaces the whole list.
    /// </summary>
    private List<AttendanceData> m_AttendanceData;

    /// <summary>
    /// Slot rows in table order. GetSlotData indexes by list position, not by the id in column 0.
    /// </summary>
    private List<SlotData> m_SlotData;

    /// <summary>
    /// Two ACTChain maps with the same row layout, one from the Golden table and one from the
    /// Recapture table, each keyed by column 0.
    /// </summary>
    private Dictionary<int, ACTChain> m_ACTChainData_Golden;
    private Dictionary<int, ACTChain> m_ACTChainData_Recapture;

    /// <summary>
    /// Quest scenario cut scenes, one dictionary per playable character. Each is filled from its
    /// own table whose name includes the character id.
    /// </summary>
    private Dictionary<int, QuestScenarioData> m_ScenarioData_Rogue;
    private Dictionary<int, QuestScenarioData> m_ScenarioData_Blade;
    private Dictionary<int, QuestScenarioData> m_ScenarioData_Tank;

    /// <summary>
    /// Tutorial sequences keyed by sequence id. Each collects step ids, rewards and settings from
    /// three tables.
    /// </summary>
    private Dictionary<int, TutorialSequenceData> m_TutorialSequenceData;
    private Dictionary<int, QuestScenarioData> m_TutorialData_Rogue;
    private Dictionary<int, QuestScenarioData> m_TutorialData_Blade;
    private Dictionary<int, QuestScenarioData> m_TutorialData_Tank;

    /// <summary>
    /// Lowercased slang entries from column 1 of the Slang table. CheckSlang, ChangeSlang and
    /// IsExistSlang match them as substrings.
    /// </summary>
    private List<string> m_slangList;
    #endregion Member

    #region Getter/Setter

    /// <summary>
    /// Created on first access to instance and kept for the life of the process. Every caller
    /// therefore shares the same parsed file in dicJson and the same converted tables.
    /// </summary>
    private static JSonDataManager m_instance = null;
    public static JSonDataManager instance
    {
        get
        {
            if (m_instance == null)
            {
                m_instance = new JSonDataManager();
            }
            return m_instance;
        }
    }

    public string FileName
    {
        get
        {
            return fileName;
        }
        set
        {
        }
    }

    #endregion Getter/Setter

    #region Init/Release

    public void DataLoadAll()
    {
    }
    #endregion Init/Release

    #region Set Path for Build

    /// <summary>
    /// When true, GetPath reads from buidAssetPath instead of the persistent folder.
    /// SetIsBuildProcess sets it, and SetGameDataPath should supply the folder before the first
    /// load.
    /// </summary>
    private bool inBuildProcess = false;
    /// <summary>
    /// Prefix joined to fileName by plain string concatenation, so it needs a trailing separator;
    /// for example "dir/" gives "dir/gd.unity3d".
    /// </summary>
    private string buidAssetPath = string.Empty;

    public void SetIsBuildProcess(bool isBuildProcess)
    {
        inBuildProcess = isBuildProcess;
    }

    public void SetGameDataPath(string path)
    {
        buidAssetPath = path;
    }

    /// <summary>
    /// Resolves where LoadData opens the file. It uses the build path when inBuildProcess is set,
    /// and otherwise asks PathManager for the file inside the persistent data folder.
    /// </summary>
    private string GetPath()
    {
        if (inBuildProcess)
        {
            return buidAssetPath + fileName;
        }
        else
        {
            return PathManager.GetPersistantPath(fileName);
        }
    }

    #endregion

    #region Load Data and Set Data

    /// <summary>
    /// Set to true at the end of every LoadData call and never set back to false in this class.
    /// </summary>
    public bool isLoadComplete;
    private string str_json;
    /// <summary>
    /// The whole decrypted file as table name to deserialized value. It is loaded on the first
    /// LoadData and kept for the object's lifetime, while SetData removes the tables it has
    /// converted for good.
    /// </summary>
    private Dictionary<string, object> dicJson = null;
    /// <summary>
    /// Loads one table by name. The file is read, decrypted and parsed only while dicJson is still
    /// null; later calls reuse the parsed map and go straight to SetData. tableName is used only by
    /// the CharacterStat case. A missing file surfaces as the FileStream exception, and a table
    /// name missing from dicJson throws KeyNotFoundException at the indexer in SetData.
    /// </summary>
    private void LoadData(string key, string tableName = null)
    {
        string fullpath = GetPath();
        if (dicJson == null)
        {
            // FileMode.Open requires the file to exist already. The using block disposes the
            // stream even when decryption or parsing throws, in which case dicJson stays null and
            // the next call retries.
            using (FileStream fs = new FileStream(fullpath, FileMode.Open))
            {
                // The decrypted text is parsed by JsonFx into a string-keyed dictionary. Each
                // table value keeps the array type JsonFx produced for it, which is why the Load
                // methods cast rows to object[][] or int[][].
                dicJson = JsonFx.Json.JsonReader.Deserialize<Dictionary<string, object>>(CryptoManager.instance.Decrypt(fs));
                fs.Close();
                fs.Dispose();
            }
        }
        SetData(key, tableName);
        // Set after SetData returns, so an exception during conversion leaves the flag unchanged
        // for that call.
        isLoadComplete = true;
    }

    /// <summary>
    /// Routes a table name to its Load method with the right array cast, and collects in keys the
    /// raw tables to drop afterwards. Tables listed in keys can be converted only once. Tables left
    /// out stay in dicJson so they can be converted again after a Release, or after a character or
    /// month change. A name with no case falls through the switch, converts nothing and removes
    /// nothing.
    /// </summary>
    private void SetData(string key, string tableName)
    {
        List<string> keys = new List<string>();

        switch (key)
        {
            /*************************************************
			 *	Common
			 *************************************************/
            case "Version":
                // The value is cast straight to string and written to the debug log between
                // separator lines. Version is not added to keys, so it stays in the cache.
                version = (string)dicJson["Version"];
                DebugFileLogger.Log("******************************");
                DebugFileLogger.Log("gamedata Version: " + version);
                DebugFileLogger.Log("******************************");
                break;

            /*************************************************
			 *	Stage
			 *************************************************/
            // Stage, StageReward, Area and InfiltrateStage are not added to keys: their Release
            // methods drop the converted data, and the next Get converts the table again.
            case "Stage":
                LoadStageData((object[][])dicJson[key]);
                break;

            case "StageReward":
                LoadStageRewardData((object[][])dicJson[key]);
                break;
            case "Area":
                LoadAreaData((object[][])dicJson[key]);
                break;

            case "Buff":
                LoadBuffData((object[][])dicJson[key]);
                keys.Add(key);
                break;

            case "NPC":
                LoadNPCData((object[][])dicJson[key]);
                keys.Add(key);
                break;

            case "NPCReward":
                LoadNPCRewardData((object[][])dicJson[key]);
                keys.Add(key);
                break;

            case "Training":
                // Training needs two tables: the per-training rows in "Training" and the shared
                // per-level reward grid in "TrainingTable". Both are dropped after conversion.
                LoadTrainingData((object[][])dicJson[key], (int[][])dicJson["TrainingTable"]);
                keys.Add("TrainingTable");
                keys.Add(key);
                break;

            case "Item":
                // Item rows refer to ReinforceExp groups by name, so both tables are read together
                // and both are removed once the item indexes are built.
                LoadItemInfoData((object[][])dicJson[key], (object[][])dicJson["ReinforceExp"]);
                keys.Add("ReinforceExp");
                keys.Add(key);
                break;

            case "ItemSubStat":
                LoadItemSubStatData((object[][])dicJson[key]);
                keys.Add(key);
                break;

            case "Reevaluate":
                LoadReevaluateData((object[][])dicJson[key]);
                keys.Add(key);
                break;

            case "Evolution":
                LoadEvolutionData((object[][])dicJson[key]);
                keys.Add(key);
                break;

            case "Transfer":
                LoadTransferData((object[][])dicJson[key]);
                keys.Add(key);
                break;

            /*************************************************
			 *	Character
			 *************************************************/
            case "SkillTree":
                LoadSkillTreeData((object[][])dicJson[key]);
                keys.Add(key);
                break;

            case "SkillInit":
                LoadSkillInitData((object[][])dicJson[key]);
                keys.Add(key);
                break;

            case "SkillCategory":
                LoadSkillCategoryLocaleIDData((object[][])dicJson[key]);
                keys.Add(key);
                break;

            case "CharacterStat":
                // The table is named by tableName, for example "RogueStat", not by the case key.
                // It is not added to keys, so the same table stays in the cache and can be
                // converted again when the active character changes.
                LoadCharacterStatData((object[][])dicJson[tableName], tableName);
                break;

            case "NonstopStage":
                // NonstopReward is read here but not added to keys. Only NonstopStage leaves the
                // cache, and the reward table stays behind.
                LoadNonstopData((object[][])dicJson[key], (object[][])dicJson["NonstopReward"]);
                keys.Add(key);
                break;

            case "ChallengeStage":
                // Challenge rows combine four tables. The basis and rank reward rows become two
                // lists shared by every challenge row, and all four tables are removed.
                LoadChallengeData((object[][])dicJson[key], (object[][])dicJson["ChallengePreset"], (object[][])dicJson["ChallengeRewardBasis"], (object[][])dicJson["ChallengeRewardRank"]);
                keys.Add(key);
                keys.Add("ChallengePreset");
                keys.Add("ChallengeRewardBasis");
                keys.Add("ChallengeRewardRank");
                break;

            case "GoldenStage":
                LoadGoldenData((object[][])dicJson[key]);
                keys.Add(key);
                break;

            /*************************************************
			 *	ETC
			 *************************************************/
            case "CharacterExp":
                LoadCharacterExpData((object[][])dicJson[key]);
                keys.Add(key);
                break;

            case "Shop":
                LoadShopData((object[][])dicJson[key]);
                keys.Add(key);
                break;

            case "ShopProduct":
                LoadShopProductData((object[][])dicJson[key]);
                keys.Add(key);
                break;

            case "ShopSupport":
                LoadShopSupportData((object[][])dicJson[key]);
                keys.Add(key);
                break;

            case "NonstopShop":
                LoadNonstopShopData((object[][])dicJson[key]);
                keys.Add(key);
                break;

            case "DuelShop":
                LoadDuelShopData((object[][])dicJson[key]);
                keys.Add(key);
                break;

            case "CashItem":
                LoadCashItemData((object[][])dicJson[key]);
                keys.Add(key);
                break;

            case "CharacterInfo":
                LoadCharacterData((object[][])dicJson[key]);
                keys.Add(key);
                break;

            case "Quest":
                LoadQuestData((object[][])dicJson[key]);
                keys.Add(key);
                break;

            case "InfiltrateStage":
                LoadInfiltrateStageData((object[][])dicJson[key]);
                break;
            case "DuelStage":
                // Duel stages read their own reward table plus basis and rank reward lists. All
                // four table names are removed once conversion finishes.
                LoadDuelStageData((object[][])dicJson[key], (object[][])dicJson["DuelReward"], (object[][])dicJson["DuelRewardBasis"], (object[][])dicJson["DuelRewarRank"]);
                keys.Add(key);
                keys.Add("DuelReward");
                keys.Add("DuelRewardBasis");
                keys.Add("DuelRewarRank");
                break;

            case "SkillData":
                LoadSkillData((object[][])dicJson[key]);
                keys.Add(key);
                break;

            case "NPCSkillData":
                LoadNPCSkillData((object[][])dicJson[key]);
                keys.Add(key);
                break;

            case "Research":
                // Research rows refer to ResearchAddStat by id, so both are converted together and
                // then both removed.
                LoadResearchData((object[][])dicJson[key], (object[][])dicJson["ResearchAddStat"]);
                keys.Add(key);
                keys.Add("ResearchAddStat");
                break;

            case "ResearchDiscount":
                LoadResearchDiscountData((object[][])dicJson[key]);
                keys.Add(key);
                break;

            case "ResearchUseTime":
                // This table is cast to int[][], as are UseLevel, TutorialStep, TutorialSetting
                // and the scenario tables. Every cell in those tables must therefore deserialize
                // as an integer, or the cast throws InvalidCastException.
                LoadResearchUseTimeData((int[][])dicJson[key]);
                keys.Add(key);
                break;

            case "SynapseData":
                // The case name differs from the tables it reads: "SynapseData" loads the
                // "Synapse" and "SynapseReinforceInfo" tables and removes those two.
                LoadSynapseData((object[][])dicJson["Synapse"], (object[][])dicJson["SynapseReinforceInfo"]);
                keys.Add("Synapse");
                keys.Add("SynapseReinforceInfo");
                break;

            case "SynapseSlot":
                LoadSynaspeSlotData((object[][])dicJson[key]);
                keys.Add(key);
                break;

            case "EquipCondition":
                LoadSynapseSlotEquipCondition((object[][])dicJson[key]);
                keys.Add(key);
                break;

            case "UseLevel":
                LoadSynapseUseLev((int[][])dicJson[key]);
                keys.Add(key);
                break;

            case "Effect":
                LoadEffectData((object[][])dicJson[key]);
                keys.Add(key);
                break;

            case "Projectile":
                LoadProjectileData((object[][])dicJson[key]);
                keys.Add(key);
                break;

            case "ExtendedInventory":
                LoadInventoryData((object[][])dicJson[key]);
                keys.Add(key);
                break;

            case "Slang":
                LoadSlangData((object[][])dicJson[key]);
                keys.Add(key);
                break;

            // Each month length has its own attendance table. All four share one parser and one
            // list, so the last one loaded replaces the others; they stay cached for a month change.
            case "Day28":
                // The month tables are not added to keys, so GetAttendanceList can switch to
                // another month length later.
                LoadAttendanceData((object[][])dicJson[key]);
                break;
            case "Day29":
                LoadAttendanceData((object[][])dicJson[key]);
                break;
            case "Day30":
                LoadAttendanceData((object[][])dicJson[key]);
                break;
            case "Day31":
                LoadAttendanceData((object[][])dicJson[key]);
                break;

            case "Slot":
                // Slot rows are appended to m_SlotData, and the Slot table is dropped afterwards.
                LoadSlotData((object[][])dicJson[key]);
                keys.Add(key);
                break;

            case "Golden":
                LoadACTChainGoldenData((object[][])dicJson[key]);
                keys.Add(key);
                break;

            case "Recapture":
                LoadACTChainRecaptureData((object[][])dicJson[key]);
                keys.Add(key);
                break;

            case "QuestScenario":
                // Builds a character-specific table name from the enum's ToString; for a Rogue
                // user the key becomes "QuestScenario_Rogue". The table stays cached, so another
                // character's table can still be loaded later.
                key = string.Format("{0}_{1}", key, GameGlobal.instance.userCharacter.id.ToString());
                LoadScenarioData(GameGlobal.instance.userCharacter.id, (int[][])dicJson[key]);
                break;

            case "TutorialSequence":
                // Three tables feed one dictionary, and none of them is removed from the cache.
                LoadTutorialSequenceData((int[][])dicJson["TutorialStep"], (object[][])dicJson["TutorialReward"], (int[][])dicJson["TutorialSetting"]);
                break;

            case "TutorialScenario":
                // Tutorial scenario tables are named "Scenario_" plus the character id, for
                // example "Scenario_Blade". They also stay cached, which lets
                // ReleaseTutorialScenarioData be followed by a reload.
                key = string.Format("Scenario_{0}", GameGlobal.instance.userCharacter.id.ToString());
                LoadTutorialScenarioData(GameGlobal.instance.userCharacter.id, (int[][])dicJson[key]);
                break;
        }

        // Removal runs after the switch so each Load method can still read every table it needs.
        // ContainsKey skips names already gone, for example a table that a nested load removed
        // first.
        for (int i = 0; i < keys.Count; i++)
        {
            if (dicJson.ContainsKey(keys[i]))
                dicJson.Remove(keys[i]);
        }
    }

    /// <summary>
    /// Converts Buff rows keyed by buffId. Columns 0 to 2 and 5 to 6 are ints, columns 3 and 4 are
    /// nested dictionaries, and column 7 is a string. A repeated buff id makes Dictionary.Add throw
    /// ArgumentException and stops the load partway.
    /// </summary>
    private void LoadBuffData(object[][] buff_objs)
    {
        DebugFileLogger.Log("******************************");
        DebugFileLogger.Log(" Load Buff Data");
        DebugFileLogger.Log("******************************");
        if (m_BuffData == null)
            m_BuffData = new Dictionary<int, BuffData>();

        for (int i = 0; i < buff_objs.Length; i++)
        {
            BuffData data = new BuffData((int)buff_objs[i][0], (int)buff_objs[i][1], (int)buff_objs[i][2],
                                         (Dictionary<string, object>)buff_objs[i][3], (Dictionary<string, object>)buff_objs[i][4],
                                         (int)buff_objs[i][5], (int)buff_objs[i][6], (string)buff_objs[i][7]);
            m_BuffData.Add(data.buffId, data);
        }
    }

    /// <summary>
    /// Converts NPC rows keyed by npcId. Enum columns 3 and 9 are unboxed as int and then cast to
    /// NPCType and BossType. Column 16 must deserialize as a double, because unboxing any other
    /// numeric type throws.
    /// </summary>
    private void LoadNPCData(object[][] npc_objs)
    {
        DebugFileLogger.Log("******************************");
        DebugFileLogger.Log(" Load NPC Data");
        DebugFileLogger.Log("******************************");
        if (m_NPCData == null)
            m_NPCData = new Dictionary<string, NPCData>();

        for (int i = 0; i < npc_objs.Length; i++)
        {
            List<string> list = null;

            // Column 7 is copied into a List<string> only when it deserialized as a string array.
            // Any other value, such as an empty marker, leaves the list null for NPCData.
            if (npc_objs[i][7].GetType() == typeof(string[]))
            {
                list = new List<string>();
                foreach (string value in (string[])npc_objs[i][7])
                {
                    list.Add(value);
                }
            }

            NPCData data = new NPCData((string)npc_objs[i][0], (string)npc_objs[i][1], (int)npc_objs[i][2],
                                        (NPCType)(int)npc_objs[i][3], (int)npc_objs[i][4], (string)npc_objs[i][5],
                                         (string)npc_objs[i][6], list, (int)npc_objs[i][8], (BossType)(int)npc_objs[i][9],
                                        (string)npc_objs[i][10], (int)npc_objs[i][11], (int)npc_objs[i][12], (int)npc_objs[i][13],
                                        (int)npc_objs[i][14], (int)npc_objs[i][15], (double)npc_objs[i][16]);

            m_NPCData.Add(data.npcId, data);
        }
    }

    /// <summary>
    /// Converts NPCReward rows into StageRewardData keyed by the string in column 0. The
    /// constructor receives the whole row.
    /// </summary>
    private void LoadNPCRewardData(object[][] npc_objs)
    {
        DebugFileLogger.Log("******************************");
        DebugFileLogger.Log(" Load NPCReward Data");
        DebugFileLogger.Log("******************************");
        if (m_NPCRewardData == null)
            m_NPCRewardData = new Dictionary<string, StageRewardData>();

        for (int i = 0; i < npc_objs.Length; i++)
        {
            m_NPCRewardData.Add((string)npc_objs[i][0], new StageRewardData(npc_objs[i]));
        }
    }

    /// <summary>
    /// Builds one TrainingInfoData per Training row, each with a per-level map taken from every row
    /// of TrainingTable. Each TrainingTable row holds a level followed by one reward pair per
    /// training id: TR1 reads columns 1 and 2, TR2 columns 3 and 4, and so on up to TR5 at columns
    /// 9 and 10. For example, a row [5, 100, 2, 150, 3, ...] gives TR1 at level 5 the rewards 100
    /// and 2, and TR2 the rewards 150 and 3.
    /// </summary>
    private void LoadTrainingData(object[][] Trainginginfo_objs, int[][] Tableinfo_objs)
    {
        DebugFileLogger.Log("******************************");
        DebugFileLogger.Log(" Load Training Data");
        DebugFileLogger.Log("******************************");
        if (m_TrainingData == null)
            m_TrainingData = new Dictionary<string, TrainingInfoData>();

        for (int i = 0; i < Trainginginfo_objs.Length; i++)
        {
            string trainingId = (string)Trainginginfo_objs[i][0];

            Dictionary<int, TrainingInfoByLevel> trainingInfoByletter = new Dictionary<int, TrainingInfoByLevel>();

            // These are set once per Training row and updated only inside the switch. An id other
            // than TR1 to TR5 therefore keeps 0 for both rewards at every level.
            int level = 0;
            int traningReward1 = 0;
            int traningReward2 = 0;

            for (int j = 0; j < Tableinfo_objs.Length; j++)
            {
                level = Tableinfo_objs[j][0];

                // The minimum is recomputed for every Training row over the same TrainingTable,
                // which gives the same result each time.
                if (trainingEnterLevel > level)
                    trainingEnterLevel = level;

                switch (trainingId)
                {
                    case "TR1":
                        traningReward1 = Tableinfo_objs[j][1];
                        traningReward2 = Tableinfo_objs[j][2];
                        break;

                    case "TR2":
                        traningReward1 = Tableinfo_objs[j][3];
                        traningReward2 = Tableinfo_objs[j][4];
                        break;

                    case "TR3":
                        traningReward1 = Tableinfo_objs[j][5];
                        traningReward2 = Tableinfo_objs[j][6];
                        break;

                    case "TR4":
                        traningReward1 = Tableinfo_objs[j][7];
                        traningReward2 = Tableinfo_objs[j][8];
                        break;

                    case "TR5":
                        traningReward1 = Tableinfo_objs[j][9];
                        traningReward2 = Tableinfo_objs[j][10];
                        break;
                }

                TrainingInfoByLevel data = new TrainingInfoByLevel(level, traningReward1, traningReward2);

                // Levels must be unique within TrainingTable, since Add throws on a repeated key.
                trainingInfoByletter.Add(level, data);
            }

            // Columns 0 to 4 of the Training row are the id, two ints, a nested dictionary and
            // another int. They are passed together with the level map built above.
            TrainingInfoData infodata = new TrainingInfoData((string)Trainginginfo_objs[i][0],
                                        (int)Trainginginfo_objs[i][1], (int)Trainginginfo_objs[i][2],
                                        (Dictionary<string, object>)Trainginginfo_objs[i][3], (int)Trainginginfo_objs[i][4], trainingInfoByletter);

            m_TrainingData.Add(infodata.trainingId, infodata);
        }

        DebugFileLogger.Log("training enter level : " + trainingEnterLevel);
    }

    /// <summary>
    /// Rebuilds both item indexes from the Item table, clearing them first if they already exist.
    /// Each row is wide: column 15 is an optional int array, column 29 names a ReinforceExp group,
    /// and column 30 is an optional int array of costs. Column 26 is not read, and columns 20 and
    /// 21 are passed before 16 to 19 in the constructor call.
    /// </summary>
    private void LoadItemInfoData(object[][] iteminfo_objs, object[][] reinforceExp_objs)
    {
        DebugFileLogger.Log("******************************");
        DebugFileLogger.Log(" Load Item Data");
        DebugFileLogger.Log("******************************");
        if (m_ItemData == null)
            m_ItemData = new Dictionary<int, ItemData>();
        else
            m_ItemData.Clear();

        if (m_ItemDataWithKey == null)
            m_ItemDataWithKey = new Dictionary<string, ItemData>();
        else
            m_ItemDataWithKey.Clear();

        for (int i = 0; i < iteminfo_objs.Length; i++)
        {
            List<int> list = null;

            // When column 15 is not an int array, the list stays null and ItemData receives null.
            if (iteminfo_objs[i][15].GetType() == typeof(int[]))
            {
                list = new List<int>();
                foreach (int value in (int[])iteminfo_objs[i][15])
                {
                    list.Add(value);
                }
            }

            List<int> reinforceExpList = new List<int>();

            // Gathers column 2 of every ReinforceExp row whose column 0 equals this item's group
            // name, in table order. If column 29 is not a string, the list stays empty rather than
            // null.
            if (iteminfo_objs[i][29].GetType() == typeof(string))
            {
                foreach (var reinforceExp_obj in reinforceExp_objs)
                {
                    if ((string)reinforceExp_obj[0] == (string)iteminfo_objs[i][29])
                    {
                        reinforceExpList.Add((int)reinforceExp_obj[2]);
                    }
                }
            }

            List<int> reinforceCostList = new List<int>();

            // Unlike column 15, a missing cost array leaves an empty list instead of null.
            if (iteminfo_objs[i][30].GetType() == typeof(int[]))
            {
                foreach (int value in (int[])iteminfo_objs[i][30])
                {
                    reinforceCostList.Add(value);
                }
            }

            ItemData data = new ItemData((int)iteminfo_objs[i][0], (string)iteminfo_objs[i][1], (int)iteminfo_objs[i][2],
                                            (int)iteminfo_objs[i][3], (int)iteminfo_objs[i][4], (bool)iteminfo_objs[i][5],
                                            (int)iteminfo_objs[i][6], (int)iteminfo_objs[i][7], (int)iteminfo_objs[i][8],
                                            (int)iteminfo_objs[i][9], (int)iteminfo_objs[i][10], (string)iteminfo_objs[i][11],
                                            (string)iteminfo_objs[i][12], (bool)iteminfo_objs[i][13], (int)iteminfo_objs[i][14],
                                            list, (int)iteminfo_objs[i][20], (int)iteminfo_objs[i][21], (Dictionary<string, object>)iteminfo_objs[i][16],
                                            (Dictionary<string, object>)iteminfo_objs[i][17], (Dictionary<string, object>)iteminfo_objs[i][18],
                                            (Dictionary<string, object>)iteminfo_objs[i][19], (int)iteminfo_objs[i][22], (int)iteminfo_objs[i][23],
                                            (bool)iteminfo_objs[i][24], (bool)iteminfo_objs[i][25], (int)iteminfo_objs[i][27], (int)iteminfo_objs[i][28],
                                            reinforceExpList, reinforceCostList,
                                            (int)iteminfo_objs[i][31], (int)iteminfo_objs[i][32], (int)iteminfo_objs[i][33], (int)iteminfo_objs[i][34], (int)iteminfo_objs[i][35]);

            // Both Adds must succeed. A repeated id or key throws and leaves the indexes partly
            // filled.
            m_ItemData.Add(data.itemID, data);
            m_ItemDataWithKey.Add(data.itemKey, data);
        }
    }

    private void LoadItemSubStatData(object[][] iteminfo_objs)
    {
        DebugFileLogger.Log("******************************");
        DebugFileLogger.Log(" Load ItemSubStat Data");
        DebugFileLogger.Log("******************************");
        if (m_ItemSubData == null)
            m_ItemSubData = new Dictionary<int, ItemSubData>();

        for (int i = 0; i < iteminfo_objs.Length; i++)
        {
            // Columns 2 and 3 may deserialize as int or double, so they are formatted to text and
            // parsed as float, which accepts both; for example 5 gives "5" and then 5f, and 0.25
            // gives "0.25" and then 0.25f.
            ItemSubData data = new ItemSubData((int)iteminfo_objs[i][0], (int)iteminfo_objs[i][1], float.Parse(string.Format("{0}", iteminfo_objs[i][2])), float.Parse(string.Format("{0}", iteminfo_objs[i][3])), (int)iteminfo_objs[i][4]);

            m_ItemSubData.Add(data.id, data);
        }
    }

    /// <summary>
    /// Appends evolution rows without clearing the list. The Evolution table is removed from the
    /// cache afterwards, so this runs once per process.
    /// </summary>
    private void LoadEvolutionData(object[][] evolution_objs)
    {
        DebugFileLogger.Log("******************************");
        DebugFileLogger.Log(" Load Evolution Data");
        DebugFileLogger.Log("******************************");
        if (m_EvolutionData == null)
            m_EvolutionData = new List<EvolutionData>();

        for (int i = 0; i < evolution_objs.Length; i++)
        {
            m_EvolutionData.Add(new EvolutionData(evolution_objs[i]));
        }
    }

    /// <summary>
    /// Appends reevaluate rows in table order. GetReevaluateCost and GetReevaluateInitCost scan
    /// them and use the first row whose isMatch accepts world, area and grade.
    /// </summary>
    private void LoadReevaluateData(object[][] reEvaluatedata_objs)
    {
        DebugFileLogger.Log("******************************");
        DebugFileLogger.Log(" Load ItemReevaluate Data");
        DebugFileLogger.Log("******************************");
        if (m_ReevaluateData == null)
            m_ReevaluateData = new List<ReevaluateData>();

        for (int i = 0; i < reEvaluatedata_objs.Length; i++)
        {
            m_ReevaluateData.Add(new ReevaluateData(reEvaluatedata_objs[i]));
        }
    }

    /// <summary>
    /// Appends transfer rows in table order. GetTransferData returns the first row that matches
    /// world, area and grade.
    /// </summary>
    private void LoadTransferData(object[][] transferdata_objs)
    {
        DebugFileLogger.Log("******************************");
        DebugFileLogger.Log(" Load ItemTransfer Data");
        DebugFileLogger.Log("******************************");
        if (m_TransferData == null)
            m_TransferData = new List<TransferData>();

        for (int i = 0; i < transferdata_objs.Length; i++)
        {
            m_TransferData.Add(new TransferData(transferdata_objs[i]));
        }
    }

    /// <summary>
    /// Keyed by skillId from column 0. Column 1 is the owning CharacterId, which
    /// GetCharacterSkillTreeAllData filters on, and column 3 is unboxed as int and cast to
    /// SkillCategory.
    /// </summary>
    private void LoadSkillTreeData(object[][] skilltreedata_objs)
    {
        DebugFileLogger.Log("******************************");
        DebugFileLogger.Log(" Load SkillTree Data");
        DebugFileLogger.Log("******************************");
        if (m_SkillTreeData == null)
            m_SkillTreeData = new Dictionary<string, SkillTreeData>();

        for (int i = 0; i < skilltreedata_objs.Length; i++)
        {
            SkillTreeData data = new SkillTreeData((string)skilltreedata_objs[i][0], (CharacterId)(int)skilltreedata_objs[i][1], (int)skilltreedata_objs[i][2], (SkillCategory)(int)skilltreedata_objs[i][3], (string)skilltreedata_objs[i][4], (int)skilltreedata_objs[i][5], (int)skilltreedata_objs[i][6], (int)skilltreedata_objs[i][7], (string)skilltreedata_objs[i][8]);

            m_SkillTreeData.Add(data.skillId, data);
        }
    }

    /// <summary>
    /// Each row has a level in column 0 and a currency dictionary in column 1. Only the "Gold"
    /// entry is read, so a row without Gold throws KeyNotFoundException.
    /// </summary>
    private void LoadSkillInitData(object[][] skillinitdata_objs)
    {
        DebugFileLogger.Log("******************************");
        DebugFileLogger.Log(" Load SkillInit Data");
        DebugFileLogger.Log("******************************");
        if (m_SkillInitData == null)
            m_SkillInitData = new Dictionary<int, SkillInitData>();

        for (int i = 0; i < skillinitdata_objs.Length; i++)
        {
            Dictionary<string, object> curencyObj = (Dictionary<string, object>)skillinitdata_objs[i][1];
            SkillInitData data = new SkillInitData((int)skillinitdata_objs[i][0], "Gold", (int)curencyObj["Gold"]);
            m_SkillInitData.Add((int)skillinitdata_objs[i][0], data);
        }
    }

    private void LoadSkillCategoryLocaleIDData(object[][] skillCategoryLocaleIDdata_objs)
    {
        DebugFileLogger.Log("******************************");
        DebugFileLogger.Log(" Load SkillCategoryLocaleID Data");
        DebugFileLogger.Log("******************************");
        if (m_SkillCategoryLocaleIDData == null)
            m_SkillCategoryLocaleIDData = new Dictionary<SkillCategory, int>();

        if (m_SkillCategoryDescriptionLocaleIDData == null)
            m_SkillCategoryDescriptionLocaleIDData = new Dictionary<SkillCategory, int>();

        for (int i = 0; i < skillCategoryLocaleIDdata_objs.Length; i++)
        {
            // Column 0 holds an enum member name, and Enum.Parse throws ArgumentException for a
            // name not in SkillCategory. The parsed value is already a SkillCategory, so the cast
            // through int leaves it unchanged.
            SkillCategory type = (SkillCategory)(int)Enum.Parse(typeof(SkillCategory), (string)skillCategoryLocaleIDdata_objs[i][0]);

            m_SkillCategoryLocaleIDData.Add(type, (int)skillCategoryLocaleIDdata_objs[i][1]);
            m_SkillCategoryDescriptionLocaleIDData.Add(type, (int)skillCategoryLocaleIDdata_objs[i][2]);
        }
    }

    /// <summary>
    /// Fills the stat table for one character and drops whatever table was held before. Each row is
    /// a level in column 0 followed by 34 stat columns. These map in order onto the Basic, Attack,
    /// Defence, Element, Special and SkillPowerUp sections of PlayerStatus.
    /// </summary>
    private void LoadCharacterStatData(object[][] characterStatdata_objs, string characterStatName)
    {
        DebugFileLogger.Log("******************************");
        DebugFileLogger.Log(" Load CharacterStat Data");
        DebugFileLogger.Log("******************************");
        if (m_CharactersStat == null)
            m_CharactersStat = new Dictionary<string, Dictionary<int, Character_Status_Type_Basic.PlayerStatus>>();
        else
            m_CharactersStat.Clear();

        m_CharactersStat.Add(characterStatName, new Dictionary<int, Character_Status_Type_Basic.PlayerStatus>());

        Character_Status_Type_Basic.PlayerStatus tmpPlayerStatus = new Character_Status_Type_Basic.PlayerStatus();

        for (int i = 0; i < characterStatdata_objs.Length; i++)
        {
            tmpPlayerStatus.Basic.Shield = (int)characterStatdata_objs[i][1];
            tmpPlayerStatus.Basic.PvPShld = (int)characterStatdata_objs[i][2];
            tmpPlayerStatus.Basic.ShldRegen = (int)characterStatdata_objs[i][3];
            tmpPlayerStatus.Basic.HP = (int)characterStatdata_objs[i][4];
            tmpPlayerStatus.Basic.EP = (int)characterStatdata_objs[i][5];
            // Columns 6, 11, 12, 28 and 30 to 34 may hold fractions, so they go through text to
            // float. Every other stat column is unboxed straight to int and must deserialize as an
            // integer.
            tmpPlayerStatus.Basic.EPConReduce = float.Parse(string.Format("{0}", characterStatdata_objs[i][6]));
            tmpPlayerStatus.Basic.EPAtkRegen = (int)characterStatdata_objs[i][7];
            tmpPlayerStatus.Basic.EPRegen = (int)characterStatdata_objs[i][8];
            tmpPlayerStatus.Attack.Attack = (int)characterStatdata_objs[i][9];
            tmpPlayerStatus.Attack.PvPAtk = (int)characterStatdata_objs[i][10];
            tmpPlayerStatus.Attack.CritProb = float.Parse(string.Format("{0}", characterStatdata_objs[i][11]));
            tmpPlayerStatus.Attack.CritDmg = float.Parse(string.Format("{0}", characterStatdata_objs[i][12]));
            tmpPlayerStatus.Attack.BossDmg = (int)characterStatdata_objs[i][13];
            tmpPlayerStatus.Attack.CommonDmg = (int)characterStatdata_objs[i][14];
            tmpPlayerStatus.Attack.DefThru = (int)characterStatdata_objs[i][15];
            tmpPlayerStatus.Attack.FixedDmg = (int)characterStatdata_objs[i][16];
            tmpPlayerStatus.Defence.Defence = (int)characterStatdata_objs[i][17];
            tmpPlayerStatus.Defence.PvPDef = (int)characterStatdata_objs[i][18];
            tmpPlayerStatus.Defence.Block = (int)characterStatdata_objs[i][19];
            tmpPlayerStatus.Defence.RangeDmg = (int)characterStatdata_objs[i][20];
            tmpPlayerStatus.Defence.ReduceDmg = (int)characterStatdata_objs[i][21];
            tmpPlayerStatus.Element.AlphaPower = (int)characterStatdata_objs[i][22];
            tmpPlayerStatus.Element.BetaPower = (int)characterStatdata_objs[i][23];
            tmpPlayerStatus.Element.GammaPower = (int)characterStatdata_objs[i][24];
            tmpPlayerStatus.Element.AlphaResist = (int)characterStatdata_objs[i][25];
            tmpPlayerStatus.Element.BetaResist = (int)characterStatdata_objs[i][26];
            tmpPlayerStatus.Element.GammaResist = (int)characterStatdata_objs[i][27];
            tmpPlayerStatus.Special.Speed = float.Parse(string.Format("{0}", characterStatdata_objs[i][28]));
            tmpPlayerStatus.Special.Cooldown = (int)characterStatdata_objs[i][29];
            tmpPlayerStatus.Special.GoldUp = float.Parse(string.Format("{0}", characterStatdata_objs[i][30]));
            tmpPlayerStatus.Special.ExpUp = float.Parse(string.Format("{0}", characterStatdata_objs[i][31]));
            tmpPlayerStatus.SkillPowerUp.StunAdd = float.Parse(string.Format("{0}", characterStatdata_objs[i][32]));
            tmpPlayerStatus.SkillPowerUp.KnockDownAdd = float.Parse(string.Format("{0}", characterStatdata_objs[i][33]));
            tmpPlayerStatus.SkillPowerUp.KnockUpAdd = float.Parse(string.Format("{0}", characterStatdata_objs[i][34]));

            // The row's level in column 0 is the inner key, so a repeated level throws on Add.
            m_CharactersStat[characterStatName].Add((int)characterStatdata_objs[i][0], tmpPlayerStatus);
        }
    }

    /// <summary>
    /// Builds each NonstopData with the reward bands of its id. Each matching NonstopReward row
    /// gives an upper bound in column 1, and the lower bound is one past the previous band,
    /// restarting at 1 for a new id. For example, rows (2, 10) and (2, 25) for id 2 give the bands
    /// 1 to 10 and 11 to 25. This needs all rows of one id to sit next to each other, ordered by
    /// upper bound.
    /// </summary>
    private void LoadNonstopData(object[][] nonstopData, object[][] nonstopRewardInfos)
    {
        DebugFileLogger.Log("******************************");
        DebugFileLogger.Log(" LoadNonstop Data");
        DebugFileLogger.Log("******************************");
        if (m_NonStopData == null)
            m_NonStopData = new List<NonstopData>();

        int startCount = 1;
        int beforeID = 1;
        for (int i = 0; i < nonstopData.Length; i++)
        {
            var tempModelList = new List<SpecialModeRewardData>();

            for (int j = 0; j < nonstopRewardInfos.Length; j++)
            {
                if ((int)nonstopRewardInfos[j][0] == (int)nonstopData[i][0])
                {
                    // beforeID is the id of the reward row scanned just before this one, matching
                    // or not. A different id means this row starts a new group, so its band begins
                    // at 1.
                    if (beforeID != (int)nonstopRewardInfos[j][0])
                    {
                        startCount = 1;
                    }
                    tempModelList.Add(new SpecialModeRewardData((int)nonstopRewardInfos[j][0], (int)nonstopRewardInfos[j][1], startCount, (Dictionary<string, object>)nonstopRewardInfos[j][2]));
                    // The next band of the same id starts one past this row's upper bound.
                    startCount = (int)nonstopRewardInfos[j][1] + 1;
                }
                beforeID = (int)nonstopRewardInfos[j][0];
            }
            NonstopData lastdata = new NonstopData(nonstopData[i], tempModelList);
            m_NonStopData.Add(lastdata);
        }
    }

    /// <summary>
    /// Builds one ChallengeData per row, all sharing the same basis and rank reward lists. Each
    /// challenge's zoneMax is then raised to the largest value in column 0 of the preset table.
    /// </summary>
    private void LoadChallengeData(object[][] challengeDatas, object[][] challengeZoneInfos, object[][] basisRewardInfos, object[][] RankRewardInfos)
    {
        DebugFileLogger.Log("******************************");
        DebugFileLogger.Log(" LoadChallenge Data");
        DebugFileLogger.Log("******************************");

        // count advances with i, so m_ChallengeData[count] is the entry just added, provided the
        // list started empty.
        int count = 0;
        if (m_ChallengeData == null)
            m_ChallengeData = new List<ChallengeData>();

        var basisModelList = new List<SpecialModeRewardData>();
        var RankModelList = new List<SpecialModeRewardData>();

        for (int i = 0; i < basisRewardInfos.Length; i++)
        {
            basisModelList.Add(new SpecialModeRewardData(basisRewardInfos[i]));
        }
        for (int i = 0; i < RankRewardInfos.Length; i++)
        {
            RankModelList.Add(new SpecialModeRewardData(RankRewardInfos[i]));
        }

        for (int i = 0; i < challengeDatas.Length; i++)
        {
            ChallengeData lastdata = new ChallengeData((string)challengeDatas[i][0], (Dictionary<string, object>)challengeDatas[i][1], (Dictionary<string, object>)challengeDatas[i][2], (int)challengeDatas[i][3], (int[])challengeDatas[i][4], (int[])challengeDatas[i][5], (int)challengeDatas[i][6], basisModelList, RankModelList);
            m_ChallengeData.Add(lastdata);


            int zoneCount = 0;
            for (int j = 0; j < challengeZoneInfos.Length; j++)
            {

                // The preset table is not filtered by challenge, so every challenge row ends with
                // the same largest column 0 value, unless its constructor already set a larger
                // zoneMax.
                zoneCount = (int)challengeZoneInfos[j][0];

                if (zoneCount >= m_ChallengeData[count].zoneMax)
                {

                    m_ChallengeData[count].zoneMax = zoneCount;
                }
            }
            DebugFileLogger.Log(" ChallengeData zone Count : " + m_ChallengeData[count].zoneMax);

            count++;
        }
    }

    /// <summary>
    /// Golden rows are keyed by characterLevel from the constructed GoldenData. Column 6 is not
    /// read, and columns 7 and 8 must be int arrays.
    /// </summary>
    private void LoadGoldenData(object[][] goldenData)
    {
        DebugFileLogger.Log("******************************");
        DebugFileLogger.Log(" LoadGolden Data");
        DebugFileLogger.Log("******************************");
        if (m_GoldenData == null)
            m_GoldenData = new Dictionary<int, GoldenData>();

        for (int i = 0; i < goldenData.Length; i++)
        {
            GoldenData lastdata = new GoldenData((int)goldenData[i][0], (int)goldenData[i][1], (string)goldenData[i][2],
                                                (Dictionary<string, object>)goldenData[i][3], (Dictionary<string, object>)goldenData[i][4],
                                                (int)goldenData[i][5], (int[])goldenData[i][7], (int[])goldenData[i][8], (int)goldenData[i][9]);

            m_GoldenData.Add(lastdata.characterLevel, lastdata);
        }
    }

    /// <summary>
    /// Rebuilds the level to ExpData map. Columns 0 to 3 are the level, the total exp, the exp
    /// needed and a thumbnail string.
    /// </summary>
    private void LoadCharacterExpData(object[][] characterExpData)
    {
        DebugFileLogger.Log("******************************");
        DebugFileLogger.Log(" Load CharacterExp Data");
        DebugFileLogger.Log("******************************");
        if (m_ExpData == null)
            m_ExpData = new Dictionary<int, ExpData>();
        else
            m_ExpData.Clear();

        for (int i = 0; i < characterExpData.Length; i++)
        {
            ExpData tempData = new ExpData();
            tempData.level = (int)characterExpData[i][0];
            tempData.totalExp = (int)characterExpData[i][1];
            tempData.needExp = (int)characterExpData[i][2];
            tempData.Thumnail = (string)characterExpData[i][3];
            m_ExpData.Add(tempData.level, tempData);
        }
    }

    /// <summary>
    /// Rebuilds the shop map and the locale id map together, clearing both first if they exist.
    /// Each row is keyed by its id in column 0.
    /// </summary>
    private void LoadShopData(object[][] shopDatas)
    {
        DebugFileLogger.Log("******************************");
        DebugFileLogger.Log(" Load Shop Data");
        DebugFileLogger.Log("******************************");
        if (m_ShopData == null)
            m_ShopData = new Dictionary<int, ShopData>();
        else
            m_ShopData.Clear();

        if (m_ShopItemNameLocaleIDData == null)
            m_ShopItemNameLocaleIDData = new Dictionary<int, int>();
        else
            m_ShopItemNameLocaleIDData.Clear();

        for (int i = 0; i < shopDatas.Length; i++)
        {
            m_ShopData.Add((int)shopDatas[i][0], new ShopData(shopDatas[i]));
            // The locale id is read back from the ShopData just added, so a repeated shop id
            // throws on the first Add before reaching this line.
            m_ShopItemNameLocaleIDData.Add((int)shopDatas[i][0], m_ShopData[(int)shopDatas[i][0]].shop_item_name);
        }
    }

    /// <summary>
    /// Groups product rows by the shop id in column 0. The first row of an id creates its list, and
    /// later rows append to it, keeping table order.
    /// </summary>
    private void LoadShopProductData(object[][] shopDatas)
    {
        DebugFileLogger.Log("******************************");
        DebugFileLogger.Log(" Load Shop Product Data");
        DebugFileLogger.Log("******************************");
        if (m_ShopProductData == null)
            m_ShopProductData = new Dictionary<int, List<ShopProductData>>();
        else
            m_ShopProductData.Clear();

        for (int i = 0; i < shopDatas.Length; i++)
        {
            if (m_ShopProductData.ContainsKey((int)shopDatas[i][0]) == false)
            {
                List<ShopProductData> spd = new List<ShopProductData>();

                spd.Add(new ShopProductData(shopDatas[i]));

                m_ShopProductData.Add((int)shopDatas[i][0], spd);
            }
            else
            {
                m_ShopProductData[(int)shopDatas[i][0]].Add(new ShopProductData(shopDatas[i]));
            }
        }
    }

    /// <summary>
    /// Rebuilds shop support rows keyed by column 0. The constructor receives the whole row.
    /// </summary>
    private void LoadShopSupportData(object[][] shopDatas)
    {
        DebugFileLogger.Log("******************************");
        DebugFileLogger.Log(" Load Shop Support Data");
        DebugFileLogger.Log("******************************");
        if (m_ShopSupportData == null)
            m_ShopSupportData = new Dictionary<int, ShopSupportData>();
        else
            m_ShopSupportData.Clear();

        for (int i = 0; i < shopDatas.Length; i++)
        {
            m_ShopSupportData.Add((int)shopDatas[i][0], new ShopSupportData(shopDatas[i]));
        }
    }

    /// <summary>
    /// Rebuilds nonstop shop rows keyed by column 0.
    /// </summary>
    private void LoadNonstopShopData(object[][] shopDatas)
    {
        DebugFileLogger.Log("******************************");
        DebugFileLogger.Log(" Load NonstopShop Data");
        DebugFileLogger.Log("******************************");
        if (m_NonstopShopData == null)
            m_NonstopShopData = new Dictionary<int, NonstopShopData>();
        else
            m_NonstopShopData.Clear();

        for (int i = 0; i < shopDatas.Length; i++)
        {
            m_NonstopShopData.Add((int)shopDatas[i][0], new NonstopShopData(shopDatas[i]));
        }
    }

    /// <summary>
    /// Rebuilds duel shop rows keyed by column 0.
    /// </summary>
    private void LoadDuelShopData(object[][] shopDatas)
    {
        DebugFileLogger.Log("******************************");
        DebugFileLogger.Log(" Load DuelShop Data");
        DebugFileLogger.Log("******************************");
        if (m_DuelShopData == null)
            m_DuelShopData = new Dictionary<int, DuelShopData>();
        else
            m_DuelShopData.Clear();

        for (int i = 0; i < shopDatas.Length; i++)
        {
            m_DuelShopData.Add((int)shopDatas[i][0], new DuelShopData(shopDatas[i]));
        }
    }

    /// <summary>
    /// Rebuilds the cash item map from string keys in column 0 and int values in column 1.
    /// </summary>
    private void LoadCashItemData(object[][] CashItemDatas)
    {
        DebugFileLogger.Log("******************************");
        DebugFileLogger.Log(" Load CashItem Data");
        DebugFileLogger.Log("******************************");
        if (m_CashItemData == null)
            m_CashItemData = new Dictionary<string, int>();
        else
            m_CashItemData.Clear();

        for (int i = 0; i < CashItemDatas.Length; i++)
        {
            m_CashItemData.Add((string)CashItemDatas[i][0], (int)CashItemDatas[i][1]);
        }
    }

    /// <summary>
    /// Rebuilds the character list in table order. Columns 2 to 4 are optional int arrays of slot
    /// ids, and columns 6 to 9 are double arrays narrowed to float. Columns 0, 1, 5 and 10 are
    /// ints, and column 11 is a string array.
    /// </summary>
    private void LoadCharacterData(object[][] characterDatas)
    {
        DebugFileLogger.Log("******************************");
        DebugFileLogger.Log(" Load Character Data");
        DebugFileLogger.Log("******************************");
        if (m_CharacterData == null)
            m_CharacterData = new List<CharacterData>();
        else
            m_CharacterData.Clear();

        for (int i = 0; i < characterDatas.Length; i++)
        {
            List<int> twoSkillSlots = null;
            // Each slot column becomes a list only when it deserialized as an int array; otherwise
            // CharacterData receives null for it.
            if (characterDatas[i][2].GetType() == typeof(int[]))
            {
                twoSkillSlots = new List<int>();
                foreach (int value in (int[])characterDatas[i][2])
                {
                    twoSkillSlots.Add(value);
                }
            }

            List<int> passiveSlots = null;
            if (characterDatas[i][3].GetType() == typeof(int[]))
            {
                passiveSlots = new List<int>();
                foreach (int value in (int[])characterDatas[i][3])
                {
                    passiveSlots.Add(value);
                }
            }

            List<int> synapseSlots = null;
            if (characterDatas[i][4].GetType() == typeof(int[]))
            {
                synapseSlots = new List<int>();
                foreach (int value in (int[])characterDatas[i][4])
                {
                    synapseSlots.Add(value);
                }
            }

            // 등장 위치
            List<float> posData = null;
            if (characterDatas[i][6].GetType() == typeof(double[]))
            {
                posData = new List<float>();
                foreach (double value in (double[])characterDatas[i][6])
                {
                    posData.Add((float)value);
                }
            }

            // 퇴장 위치
            List<float> outPosData = null;
            if (characterDatas[i][7].GetType() == typeof(double[]))
            {
                outPosData = new List<float>();
                foreach (double value in (double[])characterDatas[i][7])
                {
                    outPosData.Add((float)value);
                }
            }

            // 등장 각도
            List<float> rotData = null;
            if (characterDatas[i][8].GetType() == typeof(double[]))
            {
                rotData = new List<float>();
                foreach (double value in (double[])characterDatas[i][8])
                {
                    rotData.Add((float)value);
                }
            }

            // 테크스쳐 정보
            List<float> synpseMatLightPow = null;
            if (characterDatas[i][9].GetType() == typeof(double[]))
            {
                synpseMatLightPow = new List<float>();
                foreach (double value in (double[])characterDatas[i][9])
                {
                    synpseMatLightPow.Add((float)value);
                }
            }

            // The Vector3 and Quaternion arguments index the float lists directly. Columns 6 to 8
            // therefore need at least three numbers each, and column 9 at least four, carried in
            // the Quaternion as x, y, z and w.
            m_CharacterData.Add(new CharacterData((int)characterDatas[i][0], (int)characterDatas[i][1],
                                                    (int)characterDatas[i][5], twoSkillSlots, passiveSlots,
                                                    synapseSlots, new Vector3(posData[0], posData[1], posData[2]),
                                                     new Vector3(outPosData[0], outPosData[1], outPosData[2]),
                                                     new Vector3(rotData[0], rotData[1], rotData[2]), new Quaternion(synpseMatLightPow[0], synpseMatLightPow[1], synpseMatLightPow[2], synpseMatLightPow[3]),
                                                     (int)characterDatas[i][10], (string[])characterDatas[i][11]));
        }
    }

    /// <summary>
    /// Rebuilds quests keyed by QuestId as read by the QuestData constructor.
    /// </summary>
    private void LoadQuestData(object[][] questDatas)
    {
        DebugFileLogger.Log("******************************");
        DebugFileLogger.Log(" Load Quest Data");
        DebugFileLogger.Log("******************************");
        if (m_QuestData == null)
            m_QuestData = new Dictionary<int, QuestData>();
        else
            m_QuestData.Clear();

        QuestData tempdata;
        for (int i = 0; i < questDatas.Length; i++)
        {
            tempdata = new QuestData(questDatas[i]);
            m_QuestData.Add(tempdata.QuestId, tempdata);
        }
    }

    /// <summary>
    /// Rebuilds character skills keyed by skillID. The second constructor argument is true here and
    /// false in LoadNPCSkillData; what it changes happens inside SkillData.
    /// </summary>
    private void LoadSkillData(object[][] skillDatas)
    {
        DebugFileLogger.Log("******************************");
        DebugFileLogger.Log(" Load Skill Data");
        DebugFileLogger.Log("******************************");
        if (m_CharacterSkillData == null)
            m_CharacterSkillData = new Dictionary<string, SkillData>();
        else
            m_CharacterSkillData.Clear();

        SkillData tempdata;
        for (int i = 0; i < skillDatas.Length; i++)
        {
            tempdata = new SkillData(skillDatas[i], true);
            m_CharacterSkillData.Add(tempdata.skillID, tempdata);
        }
    }

    /// <summary>
    /// Fills an array sized to the row count on first load. The counter i always equals j, so row j
    /// lands at index j.
    /// </summary>
    private void LoadNPCSkillData(object[][] skillDatas)
    {
        DebugFileLogger.Log("******************************");
        DebugFileLogger.Log(" Load NPCSkill Data");
        DebugFileLogger.Log("******************************");
        if (m_NPCSkillData == null)
            m_NPCSkillData = new SkillData[skillDatas.Length];

        SkillData tempdata;
        int i = 0;
        for (int j = 0; j < skillDatas.Length; j++)
        {
            tempdata = new SkillData(skillDatas[j], false);
            m_NPCSkillData[i] = tempdata;
            i++;
        }
    }

    /// <summary>
    /// Rebuilds research rows and tracks the lowest level in column 2. Column 7 lists add-stat ids,
    /// and each id is looked up in ResearchAddStat to give a stat name, an amount and an add type.
    /// The loop over column 7 reads its Count, so that column must be an int array.
    /// </summary>
    private void LoadResearchData(object[][] researchDatas, object[][] Researchaddstat)
    {
        DebugFileLogger.Log("******************************");
        DebugFileLogger.Log(" Load Research Data");
        DebugFileLogger.Log("******************************");
        if (m_ResearchData == null)
            m_ResearchData = new List<ResearchData>();
        else
            m_ResearchData.Clear();

        for (int i = 0; i < researchDatas.Length; i++)
        {
            int researchLevel = (int)researchDatas[i][2];
            if (ResearchEnterLevel > researchLevel)
                ResearchEnterLevel = researchLevel;

            List<int> effectmax = null;

            if (researchDatas[i][7].GetType() == typeof(int[]))
            {
                effectmax = new List<int>();
                foreach (int value in (int[])researchDatas[i][7])
                {
                    effectmax.Add(value);
                }
            }

            Dictionary<int, ResearchInfoByStat> effectstat = new Dictionary<int, ResearchInfoByStat>();

            StatName stattype = StatName.NotItemStat;
            float addstat = 0.0f;
            ResearchAddType addtype = ResearchAddType.Absolute;

            // For each listed id, the last matching ResearchAddStat row wins. With no match, the
            // values from the previous id carry over, because they are declared outside this loop.
            for (int j = 0; j < effectmax.Count; j++)
            {
                for (int k = 0; k < Researchaddstat.Length; k++)
                {
                    if (effectmax[j] == (int)Researchaddstat[k][0])
                    {
                        stattype = (StatName)(int)Researchaddstat[k][1];
                        // The amount may deserialize as int or double, so it goes through text to
                        // float the same way as other fractional columns.
                        addstat = float.Parse(string.Format("{0}", Researchaddstat[k][2]));
                        addtype = (ResearchAddType)(int)Researchaddstat[k][3];
                    }
                }

                ResearchInfoByStat tempData = new ResearchInfoByStat(stattype, addstat, addtype);
                // Keys are shifted down by one, so ids 1, 2 and 3 become keys 0, 1 and 2. An id
                // repeated in column 7 throws on Add.
                effectstat.Add((effectmax[j] - 1), tempData);
            }

            ResearchData lastdata = new ResearchData((ResearchGroup)(int)researchDatas[i][0],
                                    (int)researchDatas[i][1], (int)researchDatas[i][2],
                                    (int)researchDatas[i][3], (string)researchDatas[i][4],
                                    (int)researchDatas[i][5], (int)researchDatas[i][6], effectmax, (int)researchDatas[i][8],
                                    (Dictionary<string, object>)researchDatas[i][9], effectstat, (int)researchDatas[i][10]);

            m_ResearchData.Add(lastdata);
        }
    }

    private void LoadResearchDiscountData(object[][] researchDiscount_objs)
    {
        DebugFileLogger.Log("******************************");
        DebugFileLogger.Log(" Load Research Discount Data");
        DebugFileLogger.Log("******************************");
        if (m_ResearchDiscountData == null)
            m_ResearchDiscountData = new List<ResearchDiscount>();

        for (int i = 0; i < researchDiscount_objs.Length; i++)
        {
            // Column 1 is the discount and may be int or double, hence the text-to-float
            // conversion.
            ResearchDiscount data = new ResearchDiscount((int)researchDiscount_objs[i][0], float.Parse(string.Format("{0}", researchDiscount_objs[i][1])));

            m_ResearchDiscountData.Add(data);
        }
    }

    private void LoadResearchUseTimeData(int[][] researchUseTime_objs)
    {
        DebugFileLogger.Log("******************************");
        DebugFileLogger.Log(" Load Research UseTime Data");
        DebugFileLogger.Log("******************************");
        if (m_ResearchUseTimeData == null)
            m_ResearchUseTimeData = new List<ResearchUseTime>();

        for (int i = 0; i < researchUseTime_objs.Length; i++)
        {
            // Each row is a pair of ints passed as they stand to ResearchUseTime.
            ResearchUseTime data = new ResearchUseTime(researchUseTime_objs[i][0], researchUseTime_objs[i][1]);

            m_ResearchUseTimeData.Add(data);
        }
    }

    /// <summary>
    /// Rows of the Synapse table may share an id. The first row of an id creates the SynapseData,
    /// and every row, the first included, goes to SetSynapseEvolutionData. Reinforce rows are then
    /// attached by id, so one whose id never appeared in Synapse throws KeyNotFoundException.
    /// </summary>
    private void LoadSynapseData(object[][] synapseData, object[][] synapseReinforceInfo)
    {
        DebugFileLogger.Log("******************************");
        DebugFileLogger.Log(" Load Synaspe Data");
        DebugFileLogger.Log("******************************");
        if (m_SynaspeData == null)
            m_SynaspeData = new Dictionary<int, SynapseData>();
        else
            m_SynaspeData.Clear();

        for (int i = 0; i < synapseData.Length; i++)
        {
            if (m_SynaspeData.ContainsKey((int)synapseData[i][0]) == false)
            {
                m_SynaspeData.Add((int)synapseData[i][0], new SynapseData((int)synapseData[i][0]));
            }

            m_SynaspeData[(int)synapseData[i][0]].SetSynapseEvolutionData(synapseData[i]);
        }

        for (int i = 0; i < synapseReinforceInfo.Length; i++)
        {
            m_SynaspeData[(int)synapseReinforceInfo[i][0]].SetSynapseReinforceInfo(synapseReinforceInfo[i]);
        }
    }

    /// <summary>
    /// Rebuilds synapse slot rows keyed by the id in column 0.
    /// </summary>
    private void LoadSynaspeSlotData(object[][] synapseSlotData)
    {
        DebugFileLogger.Log("******************************");
        DebugFileLogger.Log(" Load LoadSynaspeSlot Data");
        DebugFileLogger.Log("******************************");
        if (m_SynapseSlotData == null)
            m_SynapseSlotData = new Dictionary<int, SynapseSlotData>();
        else
            m_SynapseSlotData.Clear();

        for (int i = 0; i < synapseSlotData.Length; i++)
        {
            m_SynapseSlotData.Add((int)synapseSlotData[i][0], new SynapseSlotData(synapseSlotData[i]));
        }
    }

    private void LoadSynapseSlotEquipCondition(object[][] synapseslot)
    {
        DebugFileLogger.Log("******************************");
        DebugFileLogger.Log(" Load SynapseSlotEquipCondition Data");
        DebugFileLogger.Log("******************************");
        if (m_SynapseSlotEquipCondition == null)
            m_SynapseSlotEquipCondition = new Dictionary<dystopia.protocol.constant.SynapseSlot, SynapseSlot>();
        else
            m_SynapseSlotEquipCondition.Clear();

        for (int i = 0; i < synapseslot.Length; i++)
        {
            // Column 0 is unboxed as int and cast to the protocol SynapseSlot enum, which becomes
            // the key for the local SynapseSlot built from the row.
            m_SynapseSlotEquipCondition.Add((dystopia.protocol.constant.SynapseSlot)(int)synapseslot[i][0], new SynapseSlot(synapseslot[i]));
        }
    }

    private void LoadSynapseUseLev(int[][] synapse)
    {
        DebugFileLogger.Log("******************************");
        DebugFileLogger.Log(" Load LoadSynapseUseLev Data");
        DebugFileLogger.Log("******************************");
        if (m_SynapseUseLev == null)
            m_SynapseUseLev = new Dictionary<int, int>();
        else
            m_SynapseUseLev.Clear();

        for (int i = 0; i < synapse.Length; i++)
        {
            // Column 0 is the synapse id and column 1 the level; a repeated id throws on Add.
            m_SynapseUseLev.Add(synapse[i][0], synapse[i][1]);
        }
    }

    /// <summary>
    /// Rebuilds effects keyed by the name string in column 0, which GetEffectData looks up.
    /// </summary>
    private void LoadEffectData(object[][] effectData)
    {
        DebugFileLogger.Log("******************************");
        DebugFileLogger.Log(" Load Effect Data");
        DebugFileLogger.Log("******************************");
        if (m_EffectData == null)
            m_EffectData = new Dictionary<string, EffectData>();
        else
            m_EffectData.Clear();

        for (int i = 0; i < effectData.Length; i++)
        {
            m_EffectData.Add((string)effectData[i][0], new EffectData(effectData[i]));
        }
    }

    /// <summary>
    /// Rebuilds projectiles keyed by the name string in column 0.
    /// </summary>
    private void LoadProjectileData(object[][] projectileData)
    {
        DebugFileLogger.Log("******************************");
        DebugFileLogger.Log(" Load Projectile Data");
        DebugFileLogger.Log("******************************");
        if (m_ProjectileData == null)
            m_ProjectileData = new Dictionary<string, ProjectileData>();
        else
            m_ProjectileData.Clear();

        for (int i = 0; i < projectileData.Length; i++)
        {
            m_ProjectileData.Add((string)projectileData[i][0], new ProjectileData(projectileData[i]));
        }
    }

    /// <summary>
    /// Rebuilds inventory extension rows keyed by the id in column 0. GetInvenMaxExtenedCount later
    /// scans their ExtendId values.
    /// </summary>
    private void LoadInventoryData(object[][] invenData)
    {
        DebugFileLogger.Log("******************************");
        DebugFileLogger.Log(" Load Projectile Data");
        DebugFileLogger.Log("******************************");
        if (m_InventoryData == null)
            m_InventoryData = new Dictionary<int, InventoryData>();
        else
            m_InventoryData.Clear();

        for (int i = 0; i < invenData.Length; i++)
        {
            m_InventoryData.Add((int)invenData[i][0], new InventoryData(invenData[i]));
        }
    }

    private void LoadSlangData(object[][] slangData)
    {
        DebugFileLogger.Log("******************************");
        DebugFileLogger.Log(" Load Slang Data");
        DebugFileLogger.Log("******************************");
        if (m_slangList == null)
            m_slangList = new List<string>();
        else
            m_slangList.Clear();

        string tempSlang = null;

        for (int i = 0; i < slangData.Length; i++)
        {
            // Entries are lowercased at load time, so the slang checks compare them with
            // lowercased input.
            tempSlang = ((string)slangData[i][1]).ToLower();
            m_slangList.Add(tempSlang);
        }
    }

    /// <summary>
    /// Replaces the attendance list with one month-length table. Each row becomes day index,
    /// reward, item and substats, with days counted from 1 in row order. Columns 1 to 3 are reward
    /// dictionaries, column 4 an item reference, and column 5 optional substats.
    /// </summary>
    private void LoadAttendanceData(object[][] attendanceObjs)
    {
        DebugFileLogger.Log("******************************");
        DebugFileLogger.Log(" Load Attendance Data");
        DebugFileLogger.Log("******************************");
        if (m_AttendanceData == null)
            m_AttendanceData = new List<AttendanceData>();
        else
            m_AttendanceData.Clear();

        int index = 1;

        RewardData gold = null;
        Item dia = null;
        ItemData data = null;
        Dictionary<string, string> substat = null;

        for (int i = 0; i < attendanceObjs.Length; i++)
        {
            gold = null;
            data = null;
            dia = null;

            // Columns 1, 2 and 3 are checked in that order, and each non-empty one replaces gold.
            // When several are filled, only the last non-empty one is kept.
            if (((Dictionary<string, object>)attendanceObjs[i][1]).Count > 0)
            {
                gold = new RewardData(0, (Dictionary<string, object>)attendanceObjs[i][1]);
            }

            if (((Dictionary<string, object>)attendanceObjs[i][2]).Count > 0)
            {
                gold = new RewardData(0, (Dictionary<string, object>)attendanceObjs[i][2]);
            }

            if (((Dictionary<string, object>)attendanceObjs[i][3]).Count > 0)
            {
                gold = new RewardData(0, (Dictionary<string, object>)attendanceObjs[i][3]);
            }

            if (((Dictionary<string, object>)attendanceObjs[i][4]).Count > 0)
            {
                // Column 4 names an item by "ItemKey" with "Count" and "Reinforce".
                // GetItemDataWithKey may load the Item table first through a nested LoadData call,
                // which is possible because dicJson is already parsed.
                Dictionary<string, object> itemData = (Dictionary<string, object>)attendanceObjs[i][4];
                data = GetItemDataWithKey((string)itemData["ItemKey"]);
                dia = new Item(0, data.itemID, data.type, data.statType, 0, (int)itemData["Count"], (int)itemData["Reinforce"],
                                0, 0, 0, 0, ItemOpenType.OPEN);
            }

            if (substat == null)
                substat = new Dictionary<string, string>();
            else
                substat.Clear();

            // Column 5 may be null. When present, every value must be a string, since each is cast
            // to string.
            if ((Dictionary<string, object>)attendanceObjs[i][5] != null)
            {
                foreach (var value in (Dictionary<string, object>)attendanceObjs[i][5])
                {
                    substat.Add(value.Key, (string)value.Value);
                }
            }

            // index starts at 1, so the first row is day 1.
            m_AttendanceData.Add(new AttendanceData(index, gold, dia, data, substat));

            index++;
        }
    }

    /// <summary>
    /// Rebuilds duel stages. Basis and rank rewards become two lists shared by every stage, and
    /// each stage gets its reward dictionary from the DuelReward row with the same id in column 0.
    /// </summary>
    private void LoadDuelStageData(object[][] duelStageObjs, object[][] duelRewards, object[][] basisRewardInfos, object[][] RankRewardInfos)
    {
        DebugFileLogger.Log("******************************");
        DebugFileLogger.Log(" Load DuelStage Data");
        DebugFileLogger.Log("******************************");
        if (m_DuelStageData == null)
            m_DuelStageData = new List<DuelStageData>();
        else
            m_DuelStageData.Clear();

        var basisModelList = new List<SpecialModeRewardData>();
        var RankModelList = new List<SpecialModeRewardData>();

        for (int i = 0; i < basisRewardInfos.Length; i++)
        {
            basisModelList.Add(new SpecialModeRewardData(basisRewardInfos[i]));
        }
        for (int i = 0; i < RankRewardInfos.Length; i++)
        {
            RankModelList.Add(new SpecialModeRewardData(RankRewardInfos[i]));
        }

        int id = 0;
        for (int i = 0; i < duelStageObjs.Length; i++)
        {
            Dictionary<string, object> reawrdData = new Dictionary<string, object>();
            // Every DuelReward row is scanned for the stage id. The last match wins, and no match
            // leaves an empty dictionary.
            foreach (var reward in duelRewards)
            {
                id = (int)reward[0];
                if (id == (int)duelStageObjs[i][0])
                {
                    reawrdData = (Dictionary<string, object>)reward[1];
                }
            }

            m_DuelStageData.Add(new DuelStageData(duelStageObjs[i], reawrdData, basisModelList, RankModelList));
        }
    }

    /// <summary>
    /// Appends slot rows: column 0 is an int and column 1 a dictionary. GetSlotData reads them by
    /// list position.
    /// </summary>
    private void LoadSlotData(object[][] slot_objs)
    {
        DebugFileLogger.Log("******************************");
        DebugFileLogger.Log(" Load Slot Data");
        DebugFileLogger.Log("******************************");
        if (m_SlotData == null)
            m_SlotData = new List<SlotData>();

        for (int i = 0; i < slot_objs.Length; i++)
        {
            SlotData data = new SlotData((int)slot_objs[i][0], (Dictionary<string, object>)slot_objs[i][1]);

            m_SlotData.Add(data);
        }
    }

    /// <summary>
    /// Fills the Golden chain map keyed by column 0. Column 2 is unboxed as double before
    /// narrowing, so it must deserialize as a double; an integer there throws InvalidCastException.
    /// </summary>
    private void LoadACTChainGoldenData(object[][] actChainData_objs)
    {
        DebugFileLogger.Log("******************************");
        DebugFileLogger.Log(" Load ACTChain Golden Data");
        DebugFileLogger.Log("******************************");
        if (m_ACTChainData_Golden == null)
        {
            m_ACTChainData_Golden = new Dictionary<int, ACTChain>();
            m_ACTChainData_Golden.Clear();
        }

        for (int i = 0; i < actChainData_objs.Length; i++)
        {
            ACTChain data = new ACTChain((int)actChainData_objs[i][0], (int)actChainData_objs[i][1],
                                            (float)(double)actChainData_objs[i][2]);

            m_ACTChainData_Golden.Add((int)actChainData_objs[i][0], data);
        }
    }

    /// <summary>
    /// Same layout and rules as LoadACTChainGoldenData, but fills the Recapture map.
    /// </summary>
    private void LoadACTChainRecaptureData(object[][] actChainData_objs)
    {
        DebugFileLogger.Log("******************************");
        DebugFileLogger.Log(" Load ACTChain Recapture Data");
        DebugFileLogger.Log("******************************");
        if (m_ACTChainData_Recapture == null)
        {
            m_ACTChainData_Recapture = new Dictionary<int, ACTChain>();
            m_ACTChainData_Recapture.Clear();
        }

        for (int i = 0; i < actChainData_objs.Length; i++)
        {
            ACTChain data = new ACTChain((int)actChainData_objs[i][0], (int)actChainData_objs[i][1],
                                            (float)(double)actChainData_objs[i][2]);

            m_ACTChainData_Recapture.Add((int)actChainData_objs[i][0], data);
        }
    }

    /// <summary>
    /// Picks the dictionary of the given character, creating it on first use, and groups rows by
    /// the quest id in column 0. Each row adds one cut scene from columns 1 to 3, so a quest with
    /// three rows gets three cut scenes in table order. Only Rogue, Blade and Tank are handled.
    /// </summary>
    private void LoadScenarioData(CharacterId id, int[][] scenario_objs)
    {
        DebugFileLogger.Log("******************************");
        DebugFileLogger.Log(" Load Scenario Data");
        DebugFileLogger.Log("******************************");
        Dictionary<int, QuestScenarioData> data = null;
        switch (id)
        {
            case CharacterId.Rogue:
                if (m_ScenarioData_Rogue == null)
                {
                    m_ScenarioData_Rogue = new Dictionary<int, QuestScenarioData>();
                }
                data = m_ScenarioData_Rogue;
                break;
            case CharacterId.Blade:
                if (m_ScenarioData_Blade == null)
                {
                    m_ScenarioData_Blade = new Dictionary<int, QuestScenarioData>();
                }
                data = m_ScenarioData_Blade;
                break;

            case CharacterId.Tank:
                if (m_ScenarioData_Tank == null)
                {
                    m_ScenarioData_Tank = new Dictionary<int, QuestScenarioData>();
                }
                data = m_ScenarioData_Tank;
                break;
        }

        for (int i = 0; i < scenario_objs.Length; i++)
        {
            if (data.ContainsKey(scenario_objs[i][0]))
            {
                data[scenario_objs[i][0]].AddCutSenceTexture(scenario_objs[i][1], scenario_objs[i][2], scenario_objs[i][3]);
            }
            else
            {
                QuestScenarioData temp = new QuestScenarioData(scenario_objs[i][0]);
                temp.AddCutSenceTexture(scenario_objs[i][1], scenario_objs[i][2], scenario_objs[i][3]);
                data.Add(scenario_objs[i][0], temp);
            }
        }
    }

    /// <summary>
    /// Groups step rows by sequence id in column 0, adding the step id from column 1. Reward and
    /// setting rows are then attached to an existing sequence by id, and rows naming an unknown
    /// sequence are only logged.
    /// </summary>
    private void LoadTutorialSequenceData(int[][] step_objs, object[][] reward_objs, int[][] setting)
    {
        DebugFileLogger.Log("******************************");
        DebugFileLogger.Log(" Load TutorialSequence Data");
        DebugFileLogger.Log("******************************");
        if (m_TutorialSequenceData == null)
        {
            m_TutorialSequenceData = new Dictionary<int, TutorialSequenceData>();
        }

        for (int i = 0; i < step_objs.Length; i++)
        {
            if (m_TutorialSequenceData.ContainsKey(step_objs[i][0]) == false)
            {
                m_TutorialSequenceData.Add(step_objs[i][0], new TutorialSequenceData(step_objs[i][0]));
            }

            m_TutorialSequenceData[(int)step_objs[i][0]].AddStepId(step_objs[i][1]);
        }

        for (int i = 0; i < reward_objs.Length; i++)
        {
            if (m_TutorialSequenceData.ContainsKey((int)reward_objs[i][0]))
            {
                m_TutorialSequenceData[(int)reward_objs[i][0]].AddRewardData(new TutorialRewardData(reward_objs[i]));
            }
            else
            {
                DebugFileLogger.Log("This Key Invailid Tutorial Reward ID : " + (int)reward_objs[i][0]);
            }
        }

        for (int i = 0; i < setting.Length; i++)
        {
            if (m_TutorialSequenceData.ContainsKey(setting[i][0]))
            {
                m_TutorialSequenceData[(int)setting[i][0]].AddSettingData(new TutorialSettingData(setting[i]));
            }
            else
            {
                DebugFileLogger.Log("This Key Invailid Tutorial Setting ID : " + setting[i][0]);
            }
        }
    }

    /// <summary>
    /// Like LoadScenarioData, but rows are grouped by column 1, column 0 is not read, and every cut
    /// scene is added with a fixed first argument of 1.
    /// </summary>
    private void LoadTutorialScenarioData(CharacterId id, int[][] objs)
    {
        DebugFileLogger.Log("******************************");
        DebugFileLogger.Log(" Load Scenario Data");
        DebugFileLogger.Log("******************************");
        Dictionary<int, QuestScenarioData> data = null;
        switch (id)
        {
            case CharacterId.Rogue:
                if (m_TutorialData_Rogue == null)
                {
                    m_TutorialData_Rogue = new Dictionary<int, QuestScenarioData>();
                }
                data = m_TutorialData_Rogue;
                break;
            case CharacterId.Blade:
                if (m_TutorialData_Blade == null)
                {
                    m_TutorialData_Blade = new Dictionary<int, QuestScenarioData>();
                }
                data = m_TutorialData_Blade;
                break;

            case CharacterId.Tank:
                if (m_TutorialData_Tank == null)
                {
                    m_TutorialData_Tank = new Dictionary<int, QuestScenarioData>();
                }
                data = m_TutorialData_Tank;
                break;
        }

        for (int i = 0; i < objs.Length; i++)
        {
            if (data.ContainsKey(objs[i][1]))
            {
                data[objs[i][1]].AddCutSenceTexture(1, objs[i][2], objs[i][3]);
            }
            else
            {
                QuestScenarioData temp = new QuestScenarioData(objs[i][1]);
                temp.AddCutSenceTexture(1, objs[i][2], objs[i][3]);
                data.Add(objs[i][1], temp);
            }
        }
    }

    #endregion Load Data and Set Data

    #region Release Data

    public void ReleaseAll()
    {
    }

    /// <summary>
    /// Setting the field to null makes the next GetCharactersStat reload. This works because
    /// CharacterStat tables are never removed from the cache.
    /// </summary>
    public void ReleaseCharactersStatData()
    {
        if (m_CharactersStat != null)
        {
            m_CharactersStat.Clear();
            m_CharactersStat = null;
        }
    }

    /// <summary>
    /// Drops all three characters' tutorial scenario maps. GetTutorialScenarioData then rebuilds
    /// only the current character's map from its cached table.
    /// </summary>
    public void ReleaseTutorialScenarioData()
    {
        if (m_TutorialData_Rogue != null)
        {
            m_TutorialData_Rogue.Clear();
            m_TutorialData_Rogue = null;
        }

        if (m_TutorialData_Blade != null)
        {
            m_TutorialData_Blade.Clear();
            m_TutorialData_Blade = null;
        }

        if (m_TutorialData_Tank != null)
        {
            m_TutorialData_Tank.Clear();
            m_TutorialData_Tank = null;
        }
    }

    #endregion Release Data

    #region Etc


    #region Etc

    /// <summary>
    /// Loads the Version entry on the first call, or again while the stored value is still null or
    /// empty.
    /// </summary>
    public string GetVersion()
    {
        if (string.IsNullOrEmpty(version))
        {
            LoadData("Version");
        }
        return version;
    }

    /// <summary>
    /// Returns "***" for the whole word if it contains any slang entry, and otherwise the word
    /// unchanged. Matching ignores case and spaces, since both sides are lowercased and spaces are
    /// stripped from the input; for example "B A D word" is checked as "badword". Null or empty
    /// input returns an empty string.
    /// </summary>
    public string CheckSlang(string word)
    {
        if (m_slangList == null)
        {
            LoadData("Slang");
        }

        if (string.IsNullOrEmpty(word))
        {
            return string.Empty;
        }

        string originWord = word.ToLower();
        originWord = originWord.Replace(" ", string.Empty);

        for (int i = 0; i < m_slangList.Count; i++)
        {
            if (originWord.Contains(m_slangList[i]))
            {
                return "***";
            }
        }

        return word;
    }

    /// <summary>
    /// Masks each slang entry found in the normalized text. The result is the lowercased,
    /// space-stripped text with matches replaced by "***"; for example "Hello World" with the entry
    /// "low" gives "hel***orld". With no match the original word comes back unchanged. Entries are
    /// applied in list order to the text already masked by earlier ones.
    /// </summary>
    public string ChangeSlang(string word)
    {
        if (m_slangList == null)
        {
            LoadData("Slang");
        }

        if (string.IsNullOrEmpty(word))
        {
            return string.Empty;
        }

        bool isChanged = false;

        string originWord = word.ToLower();
        originWord = originWord.Replace(" ", string.Empty);

        for (int i = 0; i < m_slangList.Count; i++)
        {
            if (originWord.Contains(m_slangList[i]))
            {
                originWord = originWord.Replace(m_slangList[i], "***");
                isChanged = true;
            }
        }

        if (isChanged)
        {
            return originWord;
        }

        return word;
    }

    /// <summary>
    /// Lowercases the input but, unlike CheckSlang and ChangeSlang, keeps its spaces, so "b ad"
    /// does not match "bad" here. Null or empty input returns false.
    /// </summary>
    public bool IsExistSlang(string word)
    {
        if (m_slangList == null)
        {
            LoadData("Slang");
        }

        if (string.IsNullOrEmpty(word))
        {
            return false;
        }

        string originWord = word.ToLower();

        for (int i = 0; i < m_slangList.Count; i++)
        {
            if (originWord.Contains(m_slangList[i]))
            {
                return true;
            }
        }

        return false;
    }


    /// <summary>
    /// Most getters follow this shape: load the table when the field is null, then log an error and
    /// return null for an unknown id.
    /// </summary>
    public BuffData GetBuffData(int buffId)
    {
        if (m_BuffData == null)
        {
            LoadData("Buff");
        }

        if (m_BuffData.ContainsKey(buffId) == false)
        {
            DebugFileLogger.LogError("m_BuffData.ContainsKey (buffId) == false // buffId : " + buffId);
            return null;
        }

        return m_BuffData[buffId];
    }

    public NPCData GetNPCData(string npcId)
    {
        if (m_NPCData == null)
        {
            LoadData("NPC");
        }

        if (m_NPCData.ContainsKey(npcId) == false)
        {
            DebugFileLogger.LogError("m_NPCData.ContainsKey (npcId) == false : " + npcId);
            return null;
        }

        return m_NPCData[npcId];
    }

    /// <summary>
    /// Builds the key "world_area_stage", for example (1, 2, 3) gives "1_2_3". All NPCs are scanned
    /// for an editKey equal to it, so the result may be empty but is never null.
    /// </summary>
    public List<NPCData> GetNpcDatas(int world, int area, int stage)
    {
        if (m_NPCData == null)
        {
            LoadData("NPC");
        }

        string key = string.Format("{0}_{1}_{2}", world, area, stage);

        List<NPCData> value = new List<global::NPCData>();

        using (var enumerator = m_NPCData.GetEnumerator())
        {
            while (enumerator.MoveNext())
            {
                if (enumerator.Current.Value.editKey == key)
                {
                    value.Add(enumerator.Current.Value);
                }
            }
        }

        return value;
    }

    /// <summary>
    /// Builds the composite lookup key from type and level before the ContainsKey check.
    /// </summary>
    public NPCStatData GetNPCStatData(NPCType type, int level)
    {
        if (m_NPCStatData == null)
        {
            LoadData("NPCStat");
        }

        NPCStatData.NPCStatDataID cid = new global::NPCStatData.NPCStatDataID();
        cid.type = type;
        cid.level = level;
        if (m_NPCStatData.ContainsKey(cid) == false)
        {
            DebugFileLogger.LogError("m_NPCStatData.ContainsKey (npcId) == false : " + type + level);
            return null;
        }

        return m_NPCStatData[cid];
    }

    public StageRewardData GetNPCRewardData(string id)
    {
        if (m_NPCRewardData == null)
        {
            LoadData("NPCReward");
        }

        if (m_NPCRewardData.ContainsKey(id) == false)
        {
            DebugFileLogger.LogError("m_NPCRewardData.ContainsKey (id) == false : " + id);
            return null;
        }

        return m_NPCRewardData[id];
    }

    /// <summary>
    /// Returns a fixed 20 regardless of the loaded tables.
    /// </summary>
    public int GetTrainingEnterLevel()
    {
        return 20;

    }

    /// <summary>
    /// Turns a number into a training id, for example 3 becomes "TR3", then looks it up like the
    /// string overload.
    /// </summary>
    public TrainingInfoData GetTrainingInfoData(int id)
    {
        string tid = string.Format("TR{0}", id);

        if (m_TrainingData == null)
        {
            LoadData("Training");
        }

        if (m_TrainingData.ContainsKey(tid) == false)
        {
            DebugFileLogger.LogError("m_TrainingData.ContainsKey (trainingID) == false // trainingID : " + tid);
            return null;
        }

        return m_TrainingData[tid];
    }

    public TrainingInfoData GetTrainingInfoData(string trainingID)
    {
        if (m_TrainingData == null)
        {
            LoadData("Training");
        }

        if (m_TrainingData.ContainsKey(trainingID) == false)
        {
            DebugFileLogger.LogError("m_TrainingData.ContainsKey (trainingID) == false // trainingID : " + trainingID);
            return null;
        }

        return m_TrainingData[trainingID];
    }

    /// <summary>
    /// Returns the cached dictionary itself, so changes made by a caller affect every later lookup.
    /// </summary>
    public Dictionary<string, TrainingInfoData> GetTraingDataList()
    {
        if (m_TrainingData == null)
        {
            LoadData("Training");
        }

        return m_TrainingData;
    }

    /// <summary>
    /// Either index being null triggers a reload. LoadItemInfoData clears and refills both, so they
    /// stay in step.
    /// </summary>
    private void loadItemData()
    {
        if (m_ItemData == null || m_ItemDataWithKey == null)
            LoadData("Item");
    }

    public ItemData GetItemData(int id)
    {
        loadItemData();

        if (m_ItemData.ContainsKey(id) == false)
        {
            DebugFileLogger.LogError("m_ItemData.ContainsKey (id) == false // id : " + id);
            return null;
        }

        return m_ItemData[id];
    }

    public ItemData GetItemDataWithKey(string key)
    {
        loadItemData();

        if (m_ItemDataWithKey.ContainsKey(key) == false)
        {
            DebugFileLogger.LogError("m_ItemDataWithKey.ContainsKey (key) == false // key : " + key);
            return null;
        }

        return m_ItemDataWithKey[key];
    }

    /// <summary>
    /// Scans items in dictionary enumeration order and returns the first whose prefabName equals
    /// itemName, or null when none does.
    /// </summary>
    public ItemData GetItemDataWithPrefabName(string itemName)
    {
        loadItemData();

        for (int i = 0; i < m_ItemDataWithKey.Count; i++)
        {
            if (m_ItemDataWithKey.ElementAt(i).Value.prefabName == itemName)
            {
                ItemData data = m_ItemDataWithKey.ElementAt(i).Value;
                return data;
            }
        }

        return null;
    }

    public ItemSubData GetItemSubStatData(int id)
    {
        if (m_ItemSubData == null)
        {
            LoadData("ItemSubStat");
        }

        if (m_ItemSubData.ContainsKey(id) == false)
        {
            DebugFileLogger.LogError("m_ItemSubData.ContainsKey (id) == false // id : " + id);
            return null;
        }

        return m_ItemSubData[id];
    }

    /// <summary>
    /// Returns the evolution cost of the first row whose isMatch accepts world, area and grade.
    /// With no match it throws ArgumentNullException with a fixed message rather than returning a
    /// default.
    /// </summary>
    public int GetEvloutionCost(int world, int area, ItemGrade grade)
    {
        if (m_EvolutionData == null)
        {
            LoadData("Evolution");
        }

        for (int i = 0; i < m_EvolutionData.Count; i++)
        {
            if (m_EvolutionData[i].isMatch(world, area, grade))
            {
                return m_EvolutionData[i].GetEvolutionCost();
            }
        }
        throw new ArgumentNullException("World, Area and Grade Not Match Data");
    }

    /// <summary>
    /// Unpacks world_id, area_id and rarity from the item and delegates to the private overload.
    /// </summary>
    public int GetReevaluateCost(ItemData itemData, ReevaluateType type)
    {
        return GetReevaluateCost(itemData.world_id, itemData.area_id, itemData.rarity, type);
    }

    private int GetReevaluateCost(int world, int area, ItemGrade grade, ReevaluateType type)
    {
        if (m_ReevaluateData == null)
        {
            LoadData("Reevaluate");
        }

        for (int i = 0; i < m_ReevaluateData.Count; i++)
        {
            if (m_ReevaluateData[i].isMatch(world, area, grade))
            {
                // REEVALUATE selects the change cost; any other type selects the reinforce cost.
                if (type.Equals(ReevaluateType.REEVALUATE))
                {
                    return m_ReevaluateData[i].GetReEvaluateChangeCost();
                }
                else
                {
                    return m_ReevaluateData[i].GetReEvaluateReinforceCost();
                }
            }
        }

        throw new ArgumentNullException("World, Area and Grade Not Match Data");
    }

    /// <summary>
    /// Same unpacking as GetReevaluateCost, but the private overload returns the initial costs.
    /// </summary>
    public int GetReevaluateInitCost(ItemData itemData, ReevaluateType type)
    {
        return GetReevaluateInitCost(itemData.world_id, itemData.area_id, itemData.rarity, type);
    }

    private int GetReevaluateInitCost(int world, int area, ItemGrade grade, ReevaluateType type)
    {
        if (m_ReevaluateData == null)
        {
            LoadData("Reevaluate");
        }

        for (int i = 0; i < m_ReevaluateData.Count; i++)
        {
            if (m_ReevaluateData[i].isMatch(world, area, grade))
            {
                // REEVALUATE selects the initial change cost; any other type selects the initial
                // reinforce cost. No match throws.
                if (type.Equals(ReevaluateType.REEVALUATE))
                {
                    return m_ReevaluateData[i].GetChangeInitCost();
                }
                else
                {
                    return m_ReevaluateData[i].GetReinforceInitCost();
                }
            }
        }

        throw new ArgumentNullException("World, Area and Grade Not Match Data");
    }

    /// <summary>
    /// Returns the first matching transfer row itself, or throws ArgumentNullException when none
    /// matches.
    /// </summary>
    public TransferData GetTransferData(int world, int area, ItemGrade grade)
    {
        if (m_TransferData == null)
        {
            LoadData("Transfer");
        }

        for (int i = 0; i < m_TransferData.Count; i++)
        {
            if (m_TransferData[i].isMatch(world, area, grade))
            {
                return m_TransferData[i];
            }
        }

        throw new ArgumentNullException("World, Area and Grade Not Match Data");
    }

    /// <summary>
    /// Starts from ItemGrade.Max and keeps the lower of the current value and each matching item's
    /// rarity. The result is the lowest rarity among items of that area and type, or Max when none
    /// match.
    /// </summary>
    public ItemGrade GetItemMaxGradeByArea(int areaId, ItemType itemtype)
    {
        loadItemData();
        ItemGrade temp = ItemGrade.Max;

        foreach (var value in m_ItemData)
        {
            if (value.Value.area_id == areaId && value.Value.type.Equals(itemtype))
            {
                temp = (temp) <= (value.Value.rarity) ? temp : value.Value.rarity;
            }
        }

        return temp;
    }

    /// <summary>
    /// Copies the tree entries of one character into a new dictionary, so callers can change the
    /// result without touching the cache.
    /// </summary>
    public Dictionary<string, SkillTreeData> GetCharacterSkillTreeAllData(CharacterId characterID)
    {
        if (m_SkillTreeData == null)
        {
            LoadData("SkillTree");
        }

        Dictionary<string, SkillTreeData> data = new Dictionary<string, SkillTreeData>();

        foreach (var value in m_SkillTreeData)
        {
            if (value.Value.characterId == characterID)
            {
                data.Add(value.Key, value.Value);
            }
        }

        return data;
    }


    #endregion Etc


    #region NonstopData



    public List<NonstopData> GetNonStopStageData()
    {
        if (m_NonStopData == null)
        {
            LoadData("NonstopStage");
        }
        return m_NonStopData;
    }

    /// <summary>
    /// Returns the last row in table order whose openLevel the user's level has reached. For
    /// example, with openLevels 1, 10 and 20 and a user at level 15, it returns the row with 10. It
    /// returns null when the user is below every openLevel.
    /// </summary>
    public NonstopData GetNonStopData()
    {
        if (m_NonStopData == null)
        {
            LoadData("NonstopStage");
        }
        return m_NonStopData.LastOrDefault(IsCurNonstopData);
    }


    /// <summary>
    /// A row counts as current once the user character's level is at least its openLevel.
    /// </summary>
    public bool IsCurNonstopData(NonstopData nonStopData)
    {
        if (GameGlobal.instance.userCharacter.level < nonStopData.openLevel)
        {
            return false;
        }
        return true;
    }

    /// <summary>
    /// Falls back to 0 when no nonstop row is open yet.
    /// </summary>
    public int GetNonstopStageId()
    {
        var curNonstopData = GetNonStopData();
        if (curNonstopData != null)
            return curNonstopData.nonstopId;
        return 0;
    }

    public int[] GetNonStopModeDescriptionIdList()
    {
        var curNonstopData = GetNonStopData();
        if (curNonstopData != null)
            return curNonstopData.modeDescriptionIdList;

        return null;
    }
    #endregion NonstopData


    #region Golden Data

    public Dictionary<int, GoldenData> GetGoldenStageData()
    {
        if (m_GoldenData == null)
        {
            LoadData("GoldenStage");
        }

        return m_GoldenData;
    }

    /// <summary>
    /// Looks up the row whose key equals the user's exact level. It returns null when no user
    /// character is set or that level has no row.
    /// </summary>
    public GoldenData GetGoldenData()
    {
        if (m_GoldenData == null)
        {
            LoadData("GoldenStage");
        }

        if (GameGlobal.instance.userCharacter == null)
        {
            return null;
        }

        if (!m_GoldenData.ContainsKey(GameGlobal.instance.userCharacter.level))
        {
            return null;
        }

        return m_GoldenData[GameGlobal.instance.userCharacter.level];
    }

    /// <summary>
    /// Falls back to 0 when GetGoldenData finds no row.
    /// </summary>
    public int GetGoldenStageLevel()
    {
        var curGoldenData = GetGoldenData();
        if (curGoldenData != null)
            return curGoldenData.stageLevel;
        return 0;
    }

    public int[] GetGoldenModeDescriptionIdList()
    {
        var curGoldenData = GetGoldenData();
        if (curGoldenData != null)
            return curGoldenData.modeDescriptionIdList;

        return null;
    }
    #endregion


    #region Challenge Data

    public List<ChallengeData> GetChallengeStateData()
    {
        if (m_ChallengeData == null)
        {
            LoadData("ChallengeStage");
        }

        return m_ChallengeData;
    }
    /// <summary>
    /// Always returns the first challenge row; an empty table throws ArgumentOutOfRangeException at
    /// the index.
    /// </summary>
    public ChallengeData GetChallengeData()
    {
        if (m_ChallengeData == null)
        {
            LoadData("ChallengeStage");
        }

        return m_ChallengeData[0];
    }

    public int[] GetChallengeModeDescriptionIdList()
    {
        var curChallengeData = GetChallengeData();

        if (curChallengeData != null)
            return curChallengeData.modeDescriptionIdList;

        return null;
    }

    #endregion

    #region Duel Data

    public List<DuelStageData> GetDuelStageData()
    {
        if (m_DuelStageData == null)
        {
            LoadData("DuelStage");
        }
        return m_DuelStageData;
    }

    /// <summary>
    /// Always returns the first duel stage row, and throws when the list is empty.
    /// </summary>
    public DuelStageData GetDuelData()
    {
        if (m_DuelStageData == null)
        {
            LoadData("DuelStage");
        }

        return m_DuelStageData[0];

    }

    public int[] GetDuelModeDescriptionIdList()
    {
        var curDuelData = GetDuelData();

        if (curDuelData != null)
            return curDuelData.modeDescriptionIdList;

        return null;
    }
    #endregion



    /// <summary>
    /// Scans for the entry whose Level equals the argument and returns -1 when none does.
    /// </summary>
    public int GetSkillInitPrice(int level)
    {
        if (m_SkillInitData == null)
        {
            LoadData("SkillInit");
        }

        foreach (var value in m_SkillInitData)
        {
            if (value.Value.Level == level)
            {
                return value.Value.InitCost;
            }
        }
        return -1;
    }

    /// <summary>
    /// Indexes directly, so a category missing from the table throws KeyNotFoundException.
    /// </summary>
    public int GetSkillCategoryLocaleID(SkillCategory category)
    {
        if (m_SkillCategoryLocaleIDData == null)
        {
            LoadData("SkillCategory");
        }

        return m_SkillCategoryLocaleIDData[category];
    }

    public int GetSkillCategoryDescriptionLocaleID(SkillCategory category)
    {
        if (m_SkillCategoryDescriptionLocaleIDData == null)
        {
            LoadData("SkillCategory");
        }

        return m_SkillCategoryDescriptionLocaleIDData[category];
    }


    /// <summary>
    /// Builds the stat table name from the character name, for example "Rogue" gives "RogueStat".
    /// Only one table is held, so its single key is compared, and a different name releases it and
    /// loads the new one. A level missing from the table throws KeyNotFoundException.
    /// </summary>
    public Character_Status_Type_Basic.PlayerStatus GetCharactersStat(string characterName, int level)
    {
        string key = string.Format("{0}Stat", characterName);
        if (m_CharactersStat == null)
        {
            LoadData("CharacterStat", key);
        }
        else if (m_CharactersStat.LastOrDefault().Key != key)
        {
            ReleaseCharactersStatData();
            LoadData("CharacterStat", key);
        }

        Dictionary<int, Character_Status_Type_Basic.PlayerStatus> data = m_CharactersStat[key];
        
        return data[level];
    }

    public ExpData GetCharacterExpdata(int level)
    {
        // Rejects levels outside 1 to 99 with an error log and null before touching the table.
        if (level <= 0 || level > 99)
        {
            DebugFileLogger.LogError("level muste be 1 ~ 99 plz");
            return null;
        }

        if (m_ExpData == null)
        {
            LoadData("CharacterExp");
        }

        return m_ExpData[level];
    }

    /// <summary>
    /// Does not load the table, so CharacterExp must already be loaded, for example by
    /// GetCharacterExpdata. It returns the key of the last entry in enumeration order with totalExp
    /// at or below exp; with totals 0, 100 and 250 for levels 1 to 3, exp 180 gives level 2. It
    /// returns 0 when no entry qualifies.
    /// </summary>
    public int GetCharacterLevel(int exp)
    {
        return m_ExpData.LastOrDefault(x => x.Value.totalExp <= exp).Key;
    }

    /// <summary>
    /// Indexes directly, so an unknown shop id throws KeyNotFoundException.
    /// </summary>
    public int GetShopItemNameDataLocaleID(int id)
    {
        if (m_ShopItemNameLocaleIDData == null)
        {
            LoadData("Shop");
        }

        return m_ShopItemNameLocaleIDData[id];
    }

    /// <summary>
    /// An empty id returns null at once. Otherwise the shops are scanned for a matching item_id,
    /// returning null when none matches.
    /// </summary>
    public ShopData GetShopDataByAppStoreId(string itemId)
    {
        if (itemId == string.Empty)
        {
            return null;
        }

        if (m_ShopData == null)
        {
            LoadData("Shop");
        }

        foreach (var value in m_ShopData)
        {
            if (value.Value.item_id == itemId)
            {
                return value.Value;
            }
        }

        return null;
    }

    /// <summary>
    /// The direct index here and in the shop getters below throws KeyNotFoundException for an
    /// unknown id.
    /// </summary>
    public ShopData GetShopData(int id)
    {
        if (m_ShopData == null)
        {
            LoadData("Shop");
        }

        return m_ShopData[id];
    }

    public Dictionary<int, ShopData> GetShopDataDics()
    {
        if (m_ShopData == null)
        {
            LoadData("Shop");
        }

        return m_ShopData;
    }

    public List<ShopProductData> GetShopProductData(int id)
    {
        if (m_ShopProductData == null)
        {
            LoadData("ShopProduct");
        }

        return m_ShopProductData[id];
    }

    public Dictionary<int, List<ShopProductData>> GetShopProductDataDics()
    {
        if (m_ShopProductData == null)
        {
            LoadData("ShopProduct");
        }

        return m_ShopProductData;
    }

    public ShopSupportData GetShopSupportData(int id)
    {
        if (m_ShopSupportData == null)
        {
            LoadData("ShopSupport");
        }

        return m_ShopSupportData[id];
    }

    public Dictionary<int, ShopSupportData> GetShopSupportDataDics()
    {
        if (m_ShopSupportData == null)
        {
            LoadData("ShopSupport");
        }

        return m_ShopSupportData;
    }

    public NonstopShopData GetNonstopShopData(int id)
    {
        if (m_NonstopShopData == null)
        {
            LoadData("NonstopShop");
        }

        return m_NonstopShopData[id];
    }

    public DuelShopData GetDuelShopData(int id)
    {
        if (m_DuelShopData == null)
        {
            LoadData("DuelShop");
        }

        return m_DuelShopData[id];
    }

    public int GetCashItemData(string cashId)
    {
        if (m_CashItemData == null)
        {
            LoadData("CashItem");
        }

        return m_CashItemData[cashId];
    }

    // 기본정보(WORD등)로 참조할때에는 데해당 주인공 캐릭터 정보 모델이 필요함.
    // index는 단지 참조 순번일 뿐임을 인지하야할함.
    public CharacterData GetCharacterData(int index)
    {
        if (m_CharacterData == null)
        {
            LoadData("CharacterInfo");
        }

        // Only the upper bound is checked, so a negative index throws ArgumentOutOfRangeException.
        if (index >= m_CharacterData.Count)
        {
            return null;
        }

        return m_CharacterData[index];
    }

    // 캐릭터 목록 참조에 적합함.
    public List<CharacterData> GetCharacterData()
    {
        if (m_CharacterData == null)
        {
            LoadData("CharacterInfo");
        }

        return m_CharacterData;
    }

    public CharacterData GetCharacterData(CharacterId char_id)
    {
        if (m_CharacterData == null)
        {
            LoadData("CharacterInfo");
        }

        // Returns the first character row with this character_id, or null when none has it.
        for (int i = 0; i < m_CharacterData.Count; i++)
        {
            if (m_CharacterData[i].character_id == char_id)
            {
                return m_CharacterData[i];
            }
        }

        return null;
    }

    public Dictionary<int, QuestData> GetQuestDic()
    {
        if (m_QuestData == null)
        {
            LoadData("Quest");
        }

        return m_QuestData;
    }

    public QuestData GetQuestData(int questId)
    {
        if (m_QuestData == null)
        {
            LoadData("Quest");
        }

        if (m_QuestData.ContainsKey(questId))
        {
            return m_QuestData[questId];
        }

        return null;
    }

    public SkillData GetSkillData(string skillId)
    {
        if (m_CharacterSkillData == null)
        {
            LoadData("SkillData");
        }

        if (m_CharacterSkillData.ContainsKey(skillId))
        {
            return m_CharacterSkillData[skillId];
        }

        return null;
    }

    /// <summary>
    /// Both skillID and NpcID must match, because the same skill id may appear for several NPCs. It
    /// returns null when no pair matches.
    /// </summary>
    public SkillData GetNPCSkillData(string skillId, string characterID)
    {
        if (m_NPCSkillData == null)
        {
            LoadData("NPCSkillData");
        }

        for (int i = 0; i < m_NPCSkillData.Length; i++)
        {
            if (m_NPCSkillData[i].skillID.Equals(skillId))
            {
                if (m_NPCSkillData[i].NpcID.Equals(characterID))
                {
                    return m_NPCSkillData[i];
                }
            }
        }

        return null;
    }

    public List<ResearchData> GetResearchList()
    {
        if (m_ResearchData == null)
        {
            LoadData("Research");
        }

        return m_ResearchData;
    }

    public List<ResearchDiscount> GetResearchDiscountList()
    {
        if (m_ResearchDiscountData == null)
        {
            LoadData("ResearchDiscount");
        }

        return m_ResearchDiscountData;
    }

    public List<ResearchUseTime> GetResearchUseTimeList()
    {
        if (m_ResearchUseTimeData == null)
        {
            LoadData("ResearchUseTime");
        }

        return m_ResearchUseTimeData;
    }

    /// <summary>
    /// Returns a fixed 3 regardless of the loaded research table.
    /// </summary>
    public int GetResearchEnterLevel()
    {
        return 3;
    }

    public SynapseData GetSynapseData(int synapseId)
    {
        if (m_SynaspeData == null)
        {
            LoadData("SynapseData");
        }

        if (m_SynaspeData.ContainsKey(synapseId))
        {
            return m_SynaspeData[synapseId];
        }

        return null;
    }

    public SynapseSlotData GetSynapseSlotData(int synapseSlotId)
    {
        if (m_SynapseSlotData == null)
        {
            LoadData("SynapseSlot");
        }

        if (m_SynapseSlotData.ContainsKey(synapseSlotId))
        {
            return m_SynapseSlotData[synapseSlotId];
        }

        return null;
    }
    /// <summary>
    /// Returns a new SynapseSlot built from the cached entry, not the cached instance. An unknown
    /// slot throws KeyNotFoundException.
    /// </summary>
    public SynapseSlot GetSynapseSlotEquipCondition(dystopia.protocol.constant.SynapseSlot SlotId)
    {
        if (m_SynapseSlotEquipCondition == null)
        {
            LoadData("EquipCondition");
        }

        return new SynapseSlot(m_SynapseSlotEquipCondition[SlotId]);
    }

    public int GetSynapseUseLev(int SynapseId)
    {
        if (m_SynapseUseLev == null)
        {
            LoadData("UseLevel");
        }

        // Indexes directly, so a synapse id without a UseLevel row throws KeyNotFoundException.
        return m_SynapseUseLev[SynapseId];
    }

    public EffectData GetEffectData(string effectName)
    {
        if (m_EffectData == null)
        {
            LoadData("Effect");
        }

        if (m_EffectData.ContainsKey(effectName))
        {
            return m_EffectData[effectName];
        }

        return null;
    }

    public ProjectileData GetProjectileData(string projectileName)
    {
        if (m_ProjectileData == null)
        {
            LoadData("Projectile");
        }

        if (m_ProjectileData.ContainsKey(projectileName))
        {
            return m_ProjectileData[projectileName];
        }

        return null;
    }

    public InventoryData GetInvenExtendData(int extendeId)
    {
        if (m_InventoryData == null)
        {
            LoadData("ExtendedInventory");
        }

        if (m_InventoryData.ContainsKey(extendeId))
        {
            return m_InventoryData[extendeId];
        }

        return null;
    }

    /// <summary>
    /// Returns the largest ExtendId among inventory rows, or 0 when the table is empty.
    /// </summary>
    public int GetInvenMaxExtenedCount()
    {
        if (m_InventoryData == null)
        {
            LoadData("ExtendedInventory");
        }

        int maxCount = 0;

        using (var enumerator = m_InventoryData.GetEnumerator())
        {
            while (enumerator.MoveNext())
            {
                maxCount = Mathf.Max(maxCount, enumerator.Current.Value.ExtendId);
            }
        }

        return maxCount;
    }

    /// <summary>
    /// With no arguments and nothing loaded yet, the 30-day table is used.
    /// </summary>
    public List<AttendanceData> GetAttendanceList(int dayCount = 30, bool MonthChange = false)
    {
        // MonthChange forces the table for dayCount to load, for example 31 gives "Day31". The
        // list is replaced.
        if (m_AttendanceData == null || MonthChange == true)
        {
            LoadData(string.Format("Day{0}", dayCount));
        }

        return m_AttendanceData;
    }

    public SlotData GetSlotData(int slotIndex)
    {
        if (m_SlotData == null)
        {
            LoadData("Slot");
        }

        // Reads by list position, so slotIndex must be within the loaded row count.
        return m_SlotData[slotIndex];
    }

    public ACTChain GetACTChainRecaptureData(int chainID)
    {
        if (m_ACTChainData_Recapture == null)
        {
            LoadData("Recapture");
        }

        if (m_ACTChainData_Recapture.ContainsKey(chainID))
        {
            return m_ACTChainData_Recapture[chainID];
        }

        return null;
    }

    public ACTChain GetACTChainGoldenData(int chainID)
    {
        if (m_ACTChainData_Golden == null)
        {
            LoadData("Golden");
        }

        if (m_ACTChainData_Golden.ContainsKey(chainID))
        {
            return m_ACTChainData_Golden[chainID];
        }

        return null;
    }

    /// <summary>
    /// The first switch only decides whether the current character's map needs loading. After
    /// LoadData creates it, the second switch reads the field again, because the local still holds
    /// the earlier null. It returns null when the quest has no cut scenes.
    /// </summary>
    public QuestScenarioData GetScenarioData(int questId)
    {
        Dictionary<int, QuestScenarioData> data = null;
        switch (GameGlobal.instance.userCharacter.id)
        {
            case CharacterId.Rogue:
                data = m_ScenarioData_Rogue;
                break;
            case CharacterId.Blade:
                data = m_ScenarioData_Blade;
                break;
            case CharacterId.Tank:
                data = m_ScenarioData_Tank;
                break;
        }

        if (data == null)
        {
            LoadData("QuestScenario");
        }

        switch (GameGlobal.instance.userCharacter.id)
        {
            case CharacterId.Rogue:
                data = m_ScenarioData_Rogue;
                break;
            case CharacterId.Blade:
                data = m_ScenarioData_Blade;
                break;
            case CharacterId.Tank:
                data = m_ScenarioData_Tank;
                break;
        }

        if (!data.ContainsKey(questId))
        {
            return null;
        }

        return (data[questId]);
    }

    public List<TutorialSequenceData> GetTutorialSequenceData()
    {
        if (m_TutorialSequenceData == null)
        {
            LoadData("TutorialSequence");
        }

        // Returns a new list of the sequence values, so changing the list leaves the cached
        // dictionary untouched.
        return m_TutorialSequenceData.Values.ToList<TutorialSequenceData>();
    }

    /// <summary>
    /// Same two-step pattern as GetScenarioData, using the tutorial maps and the "TutorialScenario"
    /// load.
    /// </summary>
    public QuestScenarioData GetTutorialScenarioData(int questId)
    {
        Dictionary<int, QuestScenarioData> data = null;
        switch (GameGlobal.instance.userCharacter.id)
        {
            case CharacterId.Rogue:
                data = m_TutorialData_Rogue;
                break;
            case CharacterId.Blade:
                data = m_TutorialData_Blade;
                break;
            case CharacterId.Tank:
                data = m_TutorialData_Tank;
                break;
        }

        if (data == null)
        {
            LoadData("TutorialScenario");
        }

        switch (GameGlobal.instance.userCharacter.id)
        {
            case CharacterId.Rogue:
                data = m_TutorialData_Rogue;
                break;
            case CharacterId.Blade:
                data = m_TutorialData_Blade;
                break;
            case CharacterId.Tank:
                data = m_TutorialData_Tank;
                break;
        }

        if (!data.ContainsKey(questId))
        {
            return null;
        }

        return (data[questId]);
    }
    #endregion Etc


    #region Load For Player Recapture Data
    public void DataLoadForRecapture()
    {
    }
    #endregion Load For Player Recapture Data

    #region local Stage Data
    /// <summary>
    /// Stage rows keyed by their key field. The Stage table stays cached, so ReleaseStageData can
    /// be followed by a reload.
    /// </summary>
    private Dictionary<string, StageData> m_StageData = null;
    /// <summary>
    /// Appends stage rows keyed by data.key. A repeated key throws on Add.
    /// </summary>
    private void LoadStageData(object[][] stage_objs)
    {
        DebugFileLogger.Log("******************************");
        DebugFileLogger.Log(" Load Stage Data");
        DebugFileLogger.Log("******************************");
        if (m_StageData == null) m_StageData = new Dictionary<string, StageData>();
        foreach (var arData in stage_objs)
        {
            StageData data = new StageData(arData);
            m_StageData.Add(data.key, data);
        }
    }

    /// <summary>
    /// Setting the field to null makes the next GetStageData convert the cached Stage table again.
    /// </summary>
    public void ReleaseStageData()
    {
        if (m_StageData != null)
        {
            m_StageData.Clear();
            m_StageData = null;
        }
    }

    public StageData GetStageData(string stageId)
    {
        if (m_StageData == null) LoadData("Stage");
        if (m_StageData.ContainsKey(stageId) == false)
        {
            DebugFileLogger.LogError("m_StageData.ContainsKey (stageId) == false // stageId : " + stageId);
            return null;
        }

        return m_StageData[stageId];
    }

    /// <summary>
    /// Returns the cached dictionary itself, loading it first if needed.
    /// </summary>
    public Dictionary<string, StageData> GetStageData()
    {
        if (m_StageData == null) LoadData("Stage");
        return m_StageData;
    }
    #endregion Local Stage Data

    #region local StageReward Data
    /// <summary>
    /// Stage reward rows keyed by rewardId; the StageReward table stays cached for reloads after
    /// release.
    /// </summary>
    private Dictionary<string, StageRewardData> m_StageRewardData = null;
    private void LoadStageRewardData(object[][] reward_objs)
    {
        DebugFileLogger.Log("******************************");
        DebugFileLogger.Log(" Load StageReward Data");
        DebugFileLogger.Log("******************************");
        if (m_StageRewardData == null) m_StageRewardData = new Dictionary<string, StageRewardData>();
        foreach (var arData in reward_objs)
        {
            StageRewardData data = new StageRewardData(arData);
            m_StageRewardData.Add(data.rewardId, data);
        }
    }

    /// <summary>
    /// Dropping the map lets GetStageRewardData rebuild it from the cached table.
    /// </summary>
    public void ReleaseStageRewardData()
    {
        if (m_StageRewardData != null)
        {
            m_StageRewardData.Clear();
            m_StageRewardData = null;
        }
    }

    public StageRewardData GetStageRewardData(string rewardID)
    {
        if (m_StageRewardData == null) LoadData("StageReward");
        if (m_StageRewardData.ContainsKey(rewardID) == false)
        {
            DebugFileLogger.LogError("m_StageRewardData.ContainsKey (rewardID) == false // rewardID : " + rewardID);
            return null;
        }

        return m_StageRewardData[rewardID];
    }
    #endregion

    #region local Area Data
    /// <summary>
    /// Area rows keyed by their key field; the Area table stays cached for reloads after release.
    /// </summary>
    private Dictionary<string, AreaData> m_AreaData = null;
    private void LoadAreaData(object[][] area_objs)
    {
        DebugFileLogger.Log("******************************");
        DebugFileLogger.Log(" Load Area Data");
        DebugFileLogger.Log("******************************");
        if (m_AreaData == null) m_AreaData = new Dictionary<string, AreaData>();
        foreach (var arData in area_objs)
        {
            AreaData data = new AreaData(arData);
            m_AreaData.Add(data.key, data);
        }
    }

    /// <summary>
    /// Dropping the map lets GetAreaData and GetAllAreaData rebuild it from the cached table.
    /// </summary>
    public void ReleaseAreaData()
    {
        if (m_AreaData != null)
        {
            m_AreaData.Clear();
            m_AreaData = null;
        }
    }

    public AreaData GetAreaData(string id)
    {
        if (m_AreaData == null) LoadData("Area");
        if (m_AreaData.ContainsKey(id) == false)
        {
            DebugFileLogger.LogError("m_AreaData.ContainsKey (id) == false // id : " + id.ToString());
            return null;
        }

        return m_AreaData[id];
    }

    public Dictionary<string, AreaData> GetAllAreaData()
    {
        if (m_AreaData == null) LoadData("Area");
        return m_AreaData;
    }
    #endregion

    #region local Stage Data
    /// <summary>
    /// Infiltrate stage rows keyed by their key field; the InfiltrateStage table stays cached for
    /// reloads after release.
    /// </summary>
    private Dictionary<string, InfiltrateStageData> m_InfiltrateStageData = null;
    private void LoadInfiltrateStageData(object[][] stage_objs)
    {
        DebugFileLogger.Log("******************************");
        DebugFileLogger.Log(" Load Stage Data");
        DebugFileLogger.Log("******************************");
        if (m_InfiltrateStageData == null) m_InfiltrateStageData = new Dictionary<string, InfiltrateStageData>();
        foreach (var arData in stage_objs)
        {
            InfiltrateStageData data = new InfiltrateStageData(arData);
            m_InfiltrateStageData.Add(data.key, data);
        }
    }

    /// <summary>
    /// Dropping the map lets GetInfiltrateStageData rebuild it from the cached table.
    /// </summary>
    public void ReleaseInfiltrateStageData()
    {
        if (m_InfiltrateStageData != null)
        {
            m_InfiltrateStageData.Clear();
            m_InfiltrateStageData = null;
        }
    }

    public InfiltrateStageData GetInfiltrateStageData(string stageId)
    {
        if (m_InfiltrateStageData == null) LoadData("InfiltrateStage");
        if (m_InfiltrateStageData.ContainsKey(stageId) == false)
        {
            DebugFileLogger.LogError("m_InfiltrateStageData.ContainsKey (stageId) == false // stageId : " + stageId);
            return null;
        }

        return m_InfiltrateStageData[stageId];
    }
    #endregion
}
