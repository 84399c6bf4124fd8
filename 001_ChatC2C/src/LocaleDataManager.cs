/*
 * Loads localized game text on demand from an encrypted JSON locale file and serves it by numeric
 * id, enum value or composite string key through a lazily created singleton. Each Get method
 * checks whether its dictionary is still null and, if so, calls LoadData with a section name.
 * LoadData decrypts and parses the whole file into dicJson once, hands the named section's rows to
 * a matching Load method that fills the dictionary, and for most sections then removes that
 * section from dicJson. Most string lookups write into the shared result field and pass through
 * GetResultLocale, which replaces a missing or empty text with a placeholder showing the id. The
 * Release methods clear and null dictionaries, and ReleaseAll also drops the parsed cache so a
 * later Get re-reads and decrypts the file. The NonPatchText section is read from a separate
 * encrypted resource instead of the persistent-path file.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using JsonFx.Json;
using dystopia.protocol.constant;
using dystopia.protocol.packetresult;

//데이터에 접근하는 것은 이곳에서만 가능..
public class LocaleDataManager
{
    /// <summary>
    /// Name of the encrypted locale file that LoadData resolves through
    /// PathManager.GetPersistantPath; every section except NonPatchText is parsed from this one
    /// file.
    /// </summary>
    private string   fileName = "ld_eng.unity3d";

    // 언어별 아토믹 데이터.
    private Dictionary<int,    string> m_StageNameData;
    /// <summary>
    /// Golden, challenge and nonstop stage names are picked by GetSimulationStageNameLocale from
    /// the GamePlayMode it receives, while infiltration and duel names have their own getters;
    /// ReleaseStageName empties all six stage dictionaries together.
    /// </summary>
    private Dictionary<int,    string> m_GoldenStageNameData;
    private Dictionary<int,    string> m_ChallengeStageNameData;
    private Dictionary<int,    string> m_NonstopStageNameData;
    private Dictionary<int,    string> m_InfiltrationStageNameData;
    private Dictionary<int,    string> m_DuelStageNameData;
    private Dictionary<int,    string> m_AreaNameData;
    private Dictionary<int,    string> m_ModeDescriptionData;
    private Dictionary<int,    string> m_StageStoryData;
    private Dictionary<int,    string> m_HeadlineData;
    private Dictionary<int,    string> m_NPCNameData;
    private Dictionary<int,    string> m_TrainingNameData;
    private Dictionary<int,    string> m_ItemNameData;
    private Dictionary<int,    string> m_RewardItemNameData;
    private Dictionary<int,    string> m_ItemDescription;
    /// <summary>
    /// Keyed by the ItemType enum rather than int; LoadItemTypeName casts the int cell of each row
    /// to ItemType before adding it.
    /// </summary>
    private Dictionary<ItemType,    string> m_ItemTypeName;
    /// <summary>
    /// Keyed by the StatName enum; GetStatName looks up by the enum and prints its numeric value in
    /// the placeholder when the text is missing.
    /// </summary>
    private Dictionary<StatName, string> m_StatNameData;
    private Dictionary<int,    string> m_SkillTreeSkillNameData;
    private Dictionary<int,    string> m_SkillTreeSkillMainDescriptionData;
    private Dictionary<int,    string> m_SkillTreeCategoryNameData;
    private Dictionary<int,    string> m_SkillTreeCategoryDescriptionData;
    private Dictionary<int,    string> m_SkillTreeEtcNameData;
    private Dictionary<int,    string> m_SkillCountNameData;
    private Dictionary<int,    string> m_BuffNameData;
    private Dictionary<int,    string> m_BuffDescriptionData;
    private Dictionary<int,    string> m_ShopItemNameData;
    private Dictionary<int,    string> m_ShopEtcTextData;
    private Dictionary<int,    string> m_NonstopShopItemNameData;
    private Dictionary<int,    string> m_DuelShopItemNameData;
    private Dictionary<int,    string> m_CharacterNameData;
    private Dictionary<int,    string> m_CharacterDescriptionData;
    private Dictionary<int,    string> m_CharacterStatDescData;
    private Dictionary<int,    string> m_LabelTextData;
    private Dictionary<int,    string> m_UICommonData;
    private Dictionary<int,    string> m_UIPopupTextData;
    private Dictionary<int,    string> m_CenterTextData;
    private Dictionary<int,    string> m_QuestName;
    private Dictionary<int,    string> m_QuestDescription;
    private Dictionary<int,    string> m_QuestEtcText;
    private Dictionary<int,    string> m_ResearchTitle;
    private Dictionary<int,    string> m_ResearchContent;
    private Dictionary<int,    string> m_MailText;
    private Dictionary<int,    string> m_ChattingText;
    private Dictionary<int,    string> m_TipText;
    private Dictionary<int,    string> m_FriendText;
    private Dictionary<int,    string> m_OptionText;
    private Dictionary<int,    string> m_SynapseName;
    private Dictionary<int,    string> m_SynapseFunc;
    private Dictionary<int,    string> m_SynapseShortFunc;
    /// <summary>
    /// One TutorialDescription per tutorial id, built up from several rows of the "Tutorial"
    /// section rather than one row per entry.
    /// </summary>
    private Dictionary<int,    TutorialDescription>                  m_TutorialDescription;
    /// <summary>
    /// Keyed by a string of the form "a_b" built from two int columns in LoadTutorialFocusText, so
    /// callers of GetTutorialFocusText must pass the same combined form.
    /// </summary>
    private Dictionary<string, string>                               m_TutorialFucusText;       
    private Dictionary<int,    string>                               m_TutorialTitle;      
    /// <summary>
    /// One dictionary per playable character; LoadData fills only the one for the current user
    /// character (Rogue when none is set), so the other two stay null until that character is
    /// active.
    /// </summary>
    private Dictionary<int,    QuestScenarioDescriptionData>         m_ScenarioDescritption_Rogue;
    private Dictionary<int,    QuestScenarioDescriptionData>         m_ScenarioDescritption_Blade;
    private Dictionary<int,    QuestScenarioDescriptionData>         m_ScenarioDescritption_Tank;
    /// <summary>
    /// Illustration entries keyed by illust id, filled from the "QuestIllustName" section and
    /// returned whole by GetIllustData.
    /// </summary>
    private Dictionary<int,    IllustData>                           m_IllustData;
    /// <summary>
    /// Per-character tutorial scenario dictionaries, filled from sections named "Scenario_" plus
    /// the character name and keyed by a sub-cutscene id rather than by the row's first column.
    /// </summary>
    private Dictionary<int,    QuestScenarioDescriptionData>         m_TutorialDescritption_Rogue;
    private Dictionary<int,    QuestScenarioDescriptionData>         m_TutorialDescritption_Blade;
    private Dictionary<int,    QuestScenarioDescriptionData>         m_TutorialDescritption_Tank;
    
    /// <summary>
    /// Text that LoadData reads from a resource bundled in the app instead of the persistent-path
    /// locale file.
    /// </summary>
    private Dictionary<int, string> m_NonpatchText;
    /// <summary>
    /// Resource name appended to "Locale/" and passed to Resources.Load, so the asset must sit
    /// under a Resources/Locale folder.
    /// </summary>
    private string NonPatchfileName = "np_eng";

    /// <summary>
    /// Set to true at the end of each LoadData run that reaches its end, including the NonPatchText
    /// branch; nothing in this class sets it back to false.
    /// </summary>
    public bool isLoadComplete = false;

    private string str_json;
    /// <summary>
    /// Filled only when LoadData handles the "Version" key; GetVersion uses null or empty as the
    /// signal to load it.
    /// </summary>
    private string version           = null;
    // Json Data를 불러오기 위한 변수
    private Dictionary<string, System.Object> dicJson = null;

    public LocaleDataManager()
    {
    }

    /// <summary>
    /// Backing field for the singleton; the public constructor still allows separate instances with
    /// their own empty caches.
    /// </summary>
    static LocaleDataManager m_instance = null;

    //싱글턴으로 설정
    public static LocaleDataManager instance
    {
        // Creates the instance on first access and returns the same object afterwards, so all
        // callers share the loaded dictionaries and the parsed cache.
        get
        {
            if (m_instance == null)
                m_instance = new LocaleDataManager();

            return m_instance;
        }
    }

    // PACKETRESULT 처리 
    public string GetErrorPopupMessage(PACKETRESULT res)
    {
        // These seven result codes get fixed Korean messages written here, not text from the
        // locale file; any other code falls to default, which returns the enum member's name
        // through ToString.
        switch (res)
        {
            case PACKETRESULT.EXCEEDING_USE_COUNT:               return "사용 한도 초과.";
            case PACKETRESULT.ACCOUNT_INFO_IS_NONE:                 return "없는 계정.";
            case PACKETRESULT.PASSWORD_NOT_MATCHED:             return "비밀번호가 틀렸습니다.";
            case PACKETRESULT.PACKET_ERROR:               return "패킷 전송 에러.";
            case PACKETRESULT.COST_NOT_ENOUGH:       return "티켓 수량이 부족.";
            case PACKETRESULT.INVALIDE_PLATFORM_ERROR:      return "플랫폼 에러.";
            case PACKETRESULT.UNKNOWN_ERROR:                             return "알수없는 에러.";
            default:                                            return res.ToString();
        }
    }

    /// <summary>
    /// Fills the popup text table from the "PopUpText" section: column 0 is the boxed int id and
    /// column 1 the text. Add throws on a repeated id, and a cell of another type fails its cast.
    /// </summary>
    private void LoadPopupText(object[][] data_objs)
    {
        // The banner in the debug log names the section being parsed, which helps trace which
        // first lookup triggered each lazy load.
        DebugFileLogger.Log("******************************");
        DebugFileLogger.Log(" Load Locale PopupText Data");
        DebugFileLogger.Log("******************************");

        // The null check lets this method add into an existing dictionary, but GetPopupTextLocale
        // calls LoadData only while the field is null, so through that path it starts empty.
        if (m_UIPopupTextData == null)
            m_UIPopupTextData = new Dictionary<int, string>();

        for (int i = 0; i < data_objs.Length; i++)
            m_UIPopupTextData.Add((int)data_objs[i][0], (string)data_objs[i][1]);
    }

    /// <summary>
    /// Reads the "CharacterDescription" section as id in column 0 and text in column 1; a duplicate
    /// id makes Add throw and aborts the rest of the load.
    /// </summary>
    private void LoadCharacterDescription(object[][] data_objs)
    {
        DebugFileLogger.Log("******************************");
        DebugFileLogger.Log(" Load Locale CharacterDescription Data");
        DebugFileLogger.Log("******************************");

        if (m_CharacterDescriptionData == null)
            m_CharacterDescriptionData = new Dictionary<int, string>();

        for (int i = 0; i < data_objs.Length; i++)
            m_CharacterDescriptionData.Add((int)data_objs[i][0], (string)data_objs[i][1]);
    }

    /// <summary>
    /// Parses the "CharacterStatsDesc" section, whose key differs from the dictionary name;
    /// GetCharacterStatDescLocale passes that exact key to LoadData.
    /// </summary>
    private void LoadCharacterStatsDesc(object[][] data_objs)
    {
        DebugFileLogger.Log("******************************");
        DebugFileLogger.Log(" Load Locale CharacterStatsDesc Data");
        DebugFileLogger.Log("******************************");

        if (m_CharacterStatDescData == null)
            m_CharacterStatDescData = new Dictionary<int, string>();

        for (int i = 0; i < data_objs.Length; i++)
            m_CharacterStatDescData.Add((int)data_objs[i][0], (string)data_objs[i][1]);
    }

    /// <summary>
    /// Builds the character name table from "CharacterName" rows of id then text; the int cast
    /// requires the parser to have produced a boxed int in column 0.
    /// </summary>
    private void LoadCharacterName(object[][] characterName_objs)
    {
        DebugFileLogger.Log("******************************");
        DebugFileLogger.Log(" Load Locale CharacterName Data");
        DebugFileLogger.Log("******************************");

        if (m_CharacterNameData == null)
            m_CharacterNameData = new Dictionary<int, string>();

        for (int i = 0; i < characterName_objs.Length; i++)
            m_CharacterNameData.Add((int)characterName_objs[i][0], (string)characterName_objs[i][1]);
    }

    /// <summary>
    /// Loaded when LoadData receives "UICommonName", the key GetUICommonLocale uses; rows are id
    /// then text, and a duplicate id throws.
    /// </summary>
    private void LoadUICommon(object[][] uiCommon_objs)
    {
        DebugFileLogger.Log("******************************");
        DebugFileLogger.Log(" Load Locale UICommon Data");
        DebugFileLogger.Log("******************************");

        if (m_UICommonData == null)
            m_UICommonData = new Dictionary<int, string>();

        for (int i = 0; i < uiCommon_objs.Length; i++)
            m_UICommonData.Add((int)uiCommon_objs[i][0], (string)uiCommon_objs[i][1]);
    }

    /// <summary>
    /// Fills the general stage name table from "StageName"; each row supplies a stage id in column
    /// 0 and its display name in column 1.
    /// </summary>
    private void LoadStageName(object[][] stage_objs)
    {
        DebugFileLogger.Log("******************************");
        DebugFileLogger.Log(" Load Locale StageName Data");
        DebugFileLogger.Log("******************************");

        if (m_StageNameData == null)
            m_StageNameData = new Dictionary<int, string>();

        for (int i = 0; i < stage_objs.Length; i++)
            m_StageNameData.Add((int)stage_objs[i][0], (string)stage_objs[i][1]);
    }

    /// <summary>
    /// Used for GamePlayMode.Gold through GetSimulationStageNameLocale; the section is
    /// "GoldenStageName" with id and text columns.
    /// </summary>
    private void LoadGoldenStageName(object[][] stage_objs)
    {
        DebugFileLogger.Log("******************************");
        DebugFileLogger.Log(" Load Locale GoldenStageName Data");
        DebugFileLogger.Log("******************************");

        if (m_GoldenStageNameData == null)
            m_GoldenStageNameData = new Dictionary<int, string>();

        for (int i = 0; i < stage_objs.Length; i++)
            m_GoldenStageNameData.Add((int)stage_objs[i][0], (string)stage_objs[i][1]);
    }

    /// <summary>
    /// Serves GamePlayMode.Nonstop lookups in GetSimulationStageNameLocale; the rows come from
    /// "NonstopStageName".
    /// </summary>
    private void LoadNonstopStageName(object[][] stage_objs)
    {
        DebugFileLogger.Log("******************************");
        DebugFileLogger.Log(" Load Locale NonstopStageName Data");
        DebugFileLogger.Log("******************************");

        if (m_NonstopStageNameData == null)
            m_NonstopStageNameData = new Dictionary<int, string>();

        for (int i = 0; i < stage_objs.Length; i++)
            m_NonstopStageNameData.Add((int)stage_objs[i][0], (string)stage_objs[i][1]);
    }

    /// <summary>
    /// Loaded from the "ChallengeStageName" section for GamePlayMode.Challenge; the method name
    /// spelling differs from the section key, which is the string LoadData switches on.
    /// </summary>
    private void LoadChallegneStageName(object[][] stage_objs)
    {
        DebugFileLogger.Log("******************************");
        DebugFileLogger.Log(" Load Locale LoadChallegneStageName Data");
        DebugFileLogger.Log("******************************");

        if (m_ChallengeStageNameData == null)
            m_ChallengeStageNameData = new Dictionary<int, string>();

        for (int i = 0; i < stage_objs.Length; i++)
            m_ChallengeStageNameData.Add((int)stage_objs[i][0], (string)stage_objs[i][1]);
    }

    /// <summary>
    /// Reads "InfiltrationStageName" rows into their own table, looked up only by
    /// GetInfiltrationStageNameLocale.
    /// </summary>
    private void LoadInfiltrationStageName(object[][] stage_objs)
    {
        DebugFileLogger.Log("******************************");
        DebugFileLogger.Log(" Load Locale LoadInfiltrationStageName Data");
        DebugFileLogger.Log("******************************");

        if (m_InfiltrationStageNameData == null)
            m_InfiltrationStageNameData = new Dictionary<int, string>();

        for (int i = 0; i < stage_objs.Length; i++)
            m_InfiltrationStageNameData.Add((int)stage_objs[i][0], (string)stage_objs[i][1]);
    }

    /// <summary>
    /// Reads "DuelStageName" rows; GetDuelStageNameLocale is the only getter that triggers this
    /// load.
    /// </summary>
    private void LoadDuelStageName(object[][] stage_objs)
    {
        DebugFileLogger.Log("******************************");
        DebugFileLogger.Log(" Load Locale LoadDuelStageName Data");
        DebugFileLogger.Log("******************************");

        if (m_DuelStageNameData == null)
            m_DuelStageNameData = new Dictionary<int, string>();

        for (int i = 0; i < stage_objs.Length; i++)
            m_DuelStageNameData.Add((int)stage_objs[i][0], (string)stage_objs[i][1]);
    }

    /// <summary>
    /// Area names come from the "AreaName" section with the area id in column 0; a repeated area id
    /// throws from Add.
    /// </summary>
    private void LoadAreaName(object[][] area_objs)
    {
        DebugFileLogger.Log("******************************");
        DebugFileLogger.Log(" Load Locale AreaName Data");
        DebugFileLogger.Log("******************************");

        if (m_AreaNameData == null)
            m_AreaNameData = new Dictionary<int, string>();

        for (int i = 0; i < area_objs.Length; i++)
            m_AreaNameData.Add((int)area_objs[i][0], (string)area_objs[i][1]);
    }

    /// <summary>
    /// Fills mode descriptions from "ModeDescription"; ReleaseAll has no call that empties this
    /// table.
    /// </summary>
    private void LoadModeDescription(object[][] modeDescription_objs)
    {
        DebugFileLogger.Log("******************************");
        DebugFileLogger.Log(" Load Locale ModeDescription Data");
        DebugFileLogger.Log("******************************");

        if (m_ModeDescriptionData == null)
            m_ModeDescriptionData = new Dictionary<int, string>();

        for (int i = 0; i < modeDescription_objs.Length; i++)
            m_ModeDescriptionData.Add((int)modeDescription_objs[i][0], (string)modeDescription_objs[i][1]);
    }

    /// <summary>
    /// Stage story text keyed by stage id, read from the "StageStory" section.
    /// </summary>
    private void LoadStageStory(object[][] stage_objs)
    {
        DebugFileLogger.Log("******************************");
        DebugFileLogger.Log(" Load Locale StageStory Data");
        DebugFileLogger.Log("******************************");

        if (m_StageStoryData == null)
            m_StageStoryData = new Dictionary<int, string>();

        for (int i = 0; i < stage_objs.Length; i++)
            m_StageStoryData.Add((int)stage_objs[i][0], (string)stage_objs[i][1]);
    }

    /// <summary>
    /// Reads the "Headline" section; its log banner reuses the StageStory title, so the log line
    /// alone does not identify which section was loaded here.
    /// </summary>
    private void LoadHeadLine(object[][] headline_objs)
    {
        DebugFileLogger.Log("******************************");
        DebugFileLogger.Log(" Load Locale StageStory Data");
        DebugFileLogger.Log("******************************");

        if (m_HeadlineData == null)
            m_HeadlineData = new Dictionary<int, string>();

        for (int i = 0; i < headline_objs.Length; i++)
            m_HeadlineData.Add((int)headline_objs[i][0], (string)headline_objs[i][1]);
    }

    /// <summary>
    /// NPC names come from the "NPCName" section, one row per NPC id.
    /// </summary>
    private void LoadNPCName(object[][] NPCName_objs)
    {
        DebugFileLogger.Log("******************************");
        DebugFileLogger.Log(" Load Locale StageStory Data");
        DebugFileLogger.Log("******************************");

        if(m_NPCNameData == null)
            m_NPCNameData = new Dictionary<int, string>();

        for (int i = 0; i < NPCName_objs.Length; i++)
            m_NPCNameData.Add((int)NPCName_objs[i][0], (string)NPCName_objs[i][1]);
    }

    /// <summary>
    /// Training names come from "TrainingName" rows of id then text.
    /// </summary>
    private void LoadTrainingName(object[][] training_objs)
    {
        DebugFileLogger.Log("******************************");
        DebugFileLogger.Log(" Load Locale StageStory Data");
        DebugFileLogger.Log("******************************");

        if (m_TrainingNameData == null)
            m_TrainingNameData = new Dictionary<int, string>();

        for (int i = 0; i < training_objs.Length; i++)
            m_TrainingNameData.Add((int)training_objs[i][0], (string)training_objs[i][1]);
    }

    /// <summary>
    /// Item names come from "ItemName"; column 0 must hold the item id that GetItemNameLocale is
    /// later called with.
    /// </summary>
    private void LoadItemName(object[][] itemName_objs)
    {
        DebugFileLogger.Log("******************************");
        DebugFileLogger.Log(" Load Locale LoadItemName Data");
        DebugFileLogger.Log("******************************");

        if (m_ItemNameData == null)
            m_ItemNameData = new Dictionary<int, string>();

        for (int i = 0; i < itemName_objs.Length; i++)
            m_ItemNameData.Add((int)itemName_objs[i][0], (string)itemName_objs[i][1]);
    }


    /// <summary>
    /// Unlike the other simple tables, the key is taken from column 1 and the text from column 2;
    /// column 0 of each "RewardItemName" row is not read.
    /// </summary>
    private void LoadRewardItemName(object[][] rewarditemName_objs)
    {
        DebugFileLogger.Log("******************************");
        DebugFileLogger.Log(" Load Locale LoadRewardItemName Data");
        DebugFileLogger.Log("******************************");

        if (m_RewardItemNameData == null)
            m_RewardItemNameData = new Dictionary<int, string>();

        // For a row such as [x, 500, "text"], the entry stored is 500 mapped to "text".
        for (int i = 0; i < rewarditemName_objs.Length; i++)
            m_RewardItemNameData.Add((int)rewarditemName_objs[i][1], (string)rewarditemName_objs[i][2]);
    }

    /// <summary>
    /// Item descriptions from "ItemDescription", keyed by the same kind of id column as item names.
    /// </summary>
    private void LoadItemDescription(object[][] itemDesc_objs)
    {
        DebugFileLogger.Log("******************************");
        DebugFileLogger.Log(" Load Locale LoadItemDescription Data");
        DebugFileLogger.Log("******************************");

        if (m_ItemDescription == null)
            m_ItemDescription = new Dictionary<int, string>();

        for (int i = 0; i < itemDesc_objs.Length; i++)
            m_ItemDescription.Add((int)itemDesc_objs[i][0], (string)itemDesc_objs[i][1]);
    }

    /// <summary>
    /// Rows of "ItemTypeName" hold an int in column 0 that is cast to ItemType; the enum cast is
    /// unchecked, so an int with no named member still becomes a key.
    /// </summary>
    private void LoadItemTypeName(object[][] itemTypeName_objs)
    {
        DebugFileLogger.Log("******************************");
        DebugFileLogger.Log(" Load Locale LoadItemTypeName Data");
        DebugFileLogger.Log("******************************");

        if (m_ItemTypeName == null)
            m_ItemTypeName = new Dictionary<ItemType, string>();

        for (int i = 0; i < itemTypeName_objs.Length; i++)
            m_ItemTypeName.Add((ItemType)((int)itemTypeName_objs[i][0]), (string)itemTypeName_objs[i][1]);
    }

    /// <summary>
    /// Builds the StatName-keyed table from "StatName"; as with item types, any int converts to a
    /// StatName key without validation.
    /// </summary>
    private void LoadStatName(object[][] statName_objs)
    {
        DebugFileLogger.Log("******************************");
        DebugFileLogger.Log(" Load Locale StatName Data");
        DebugFileLogger.Log("******************************");

        if (m_StatNameData == null)
            m_StatNameData = new Dictionary<StatName, string>();

        for (int i = 0; i < statName_objs.Length; i++)
            m_StatNameData.Add((StatName)((int)statName_objs[i][0]), (string)statName_objs[i][1]);
    }

    /// <summary>
    /// Skill tree skill names from "SkillTreeSkillName", id then text.
    /// </summary>
    private void LoadSkillTreeSkillName(object[][] stage_objs)
    {
        DebugFileLogger.Log("******************************");
        DebugFileLogger.Log(" Load Locale SkillTreeSkillName Data");
        DebugFileLogger.Log("******************************");

        if (m_SkillTreeSkillNameData == null)
            m_SkillTreeSkillNameData = new Dictionary<int, string>();

        for (int i = 0; i < stage_objs.Length; i++)
            m_SkillTreeSkillNameData.Add((int)stage_objs[i][0], (string)stage_objs[i][1]);
    }

    /// <summary>
    /// Main descriptions of skill tree skills, read from "SkillTreeSkillMainDescription".
    /// </summary>
    private void LoadSkillTreeSkillMainDescription(object[][] stage_objs)
    {
        DebugFileLogger.Log("******************************");
        DebugFileLogger.Log(" Load Locale SkillTreeSkillMainDescription Data");
        DebugFileLogger.Log("******************************");

        if (m_SkillTreeSkillMainDescriptionData == null)
            m_SkillTreeSkillMainDescriptionData = new Dictionary<int, string>();

        for (int i = 0; i < stage_objs.Length; i++)
            m_SkillTreeSkillMainDescriptionData.Add((int)stage_objs[i][0], (string)stage_objs[i][1]);
    }

    /// <summary>
    /// Skill tree category names from "SkillTreeCategoryName".
    /// </summary>
    private void LoadSkillTreeCategoryName(object[][] stage_objs)
    {
        DebugFileLogger.Log("******************************");
        DebugFileLogger.Log(" Load Locale SkillTreeCategoryName Data");
        DebugFileLogger.Log("******************************");

        if (m_SkillTreeCategoryNameData == null)
            m_SkillTreeCategoryNameData = new Dictionary<int, string>();

        for (int i = 0; i < stage_objs.Length; i++)
            m_SkillTreeCategoryNameData.Add((int)stage_objs[i][0], (string)stage_objs[i][1]);
    }

    /// <summary>
    /// Skill tree category descriptions from "SkillTreeCategoryDescription".
    /// </summary>
    private void LoadSkillTreeCategoryDescription(object[][] stage_objs)
    {
        DebugFileLogger.Log("******************************");
        DebugFileLogger.Log(" Load Locale SkillTreeCategoryDescription Data");
        DebugFileLogger.Log("******************************");

        if (m_SkillTreeCategoryDescriptionData == null)
            m_SkillTreeCategoryDescriptionData = new Dictionary<int, string>();

        for (int i = 0; i < stage_objs.Length; i++)
            m_SkillTreeCategoryDescriptionData.Add((int)stage_objs[i][0], (string)stage_objs[i][1]);
    }

    /// <summary>
    /// Miscellaneous skill tree labels from "SkillTreeEtcName".
    /// </summary>
    private void LoadSkillTreeEtcName(object[][] stage_objs)
    {
        DebugFileLogger.Log("******************************");
        DebugFileLogger.Log(" Load Locale SkillTreeEtcName Data");
        DebugFileLogger.Log("******************************");

        if (m_SkillTreeEtcNameData == null)
            m_SkillTreeEtcNameData = new Dictionary<int, string>();

        for (int i = 0; i < stage_objs.Length; i++)
            m_SkillTreeEtcNameData.Add((int)stage_objs[i][0], (string)stage_objs[i][1]);
    }

    /// <summary>
    /// Reads "SkillCountName" rows of id then text.
    /// </summary>
    private void LoadSkillCountName(object[][] stage_objs)
    {
        DebugFileLogger.Log("******************************");
        DebugFileLogger.Log(" Load Locale SkillCountName Data");
        DebugFileLogger.Log("******************************");

        if (m_SkillCountNameData == null)
            m_SkillCountNameData = new Dictionary<int, string>();

        for (int i = 0; i < stage_objs.Length; i++)
            m_SkillCountNameData.Add((int)stage_objs[i][0], (string)stage_objs[i][1]);
    }

    /// <summary>
    /// Buff names from "BuffName", looked up by GetBuffNameLocale.
    /// </summary>
    private void LoadBuffName(object[][] buff_objs)
    {
        DebugFileLogger.Log("******************************");
        DebugFileLogger.Log(" Load Locale BuffName Data");
        DebugFileLogger.Log("******************************");

        if (m_BuffNameData == null)
            m_BuffNameData = new Dictionary<int, string>();

        for (int i = 0; i < buff_objs.Length; i++)
            m_BuffNameData.Add((int)buff_objs[i][0], (string)buff_objs[i][1]);
    }

    /// <summary>
    /// Buff descriptions from "BuffDescription", id in column 0.
    /// </summary>
    private void LoadBuffDescription(object[][] buffDesc_objs)
    {
        DebugFileLogger.Log("******************************");
        DebugFileLogger.Log(" Load Locale BuffDescription Data");
        DebugFileLogger.Log("******************************");

        if (m_BuffDescriptionData == null)
            m_BuffDescriptionData = new Dictionary<int, string>();

        for (int i = 0; i < buffDesc_objs.Length; i++)
            m_BuffDescriptionData.Add((int)buffDesc_objs[i][0], (string)buffDesc_objs[i][1]);
    }

    /// <summary>
    /// General shop item names from "ShopItemName"; ReleaseShopItemName also drops the nonstop and
    /// duel shop tables with this one.
    /// </summary>
    private void LoadShopItemName(object[][] buffShopItemName_objs)
    {
        DebugFileLogger.Log("******************************");
        DebugFileLogger.Log(" Load Locale LoadShopItemName Data");
        DebugFileLogger.Log("******************************");

        if (m_ShopItemNameData == null)
            m_ShopItemNameData = new Dictionary<int, string>();

        for (int i = 0; i < buffShopItemName_objs.Length; i++)
            m_ShopItemNameData.Add((int)buffShopItemName_objs[i][0], (string)buffShopItemName_objs[i][1]);
    }

    /// <summary>
    /// Other shop texts from "ShopEtcText".
    /// </summary>
    private void LoadShopEtcText(object[][] buffShopEtcText_objs)
    {
        DebugFileLogger.Log("******************************");
        DebugFileLogger.Log(" Load Locale LoadShopEtcText Data");
        DebugFileLogger.Log("******************************");

        if (m_ShopEtcTextData == null)
            m_ShopEtcTextData = new Dictionary<int, string>();

        for (int i = 0; i < buffShopEtcText_objs.Length; i++)
            m_ShopEtcTextData.Add((int)buffShopEtcText_objs[i][0], (string)buffShopEtcText_objs[i][1]);
    }

    /// <summary>
    /// Shop item names for the nonstop shop, section "NonstopShopItemName".
    /// </summary>
    private void LoadNonstopShopItemName(object[][] ShopItemName_objs)
    {
        DebugFileLogger.Log("******************************");
        DebugFileLogger.Log(" Load Locale LoadNonstopShopItemName Data");
        DebugFileLogger.Log("******************************");

        if (m_NonstopShopItemNameData == null)
            m_NonstopShopItemNameData = new Dictionary<int, string>();

        for (int i = 0; i < ShopItemName_objs.Length; i++)
            m_NonstopShopItemNameData.Add((int)ShopItemName_objs[i][0], (string)ShopItemName_objs[i][1]);
    }

    /// <summary>
    /// Shop item names for the duel shop, section "DuelShopItemName".
    /// </summary>
    private void LoadDuelShopItemName(object[][] ShopItemName_objs)
    {
        DebugFileLogger.Log("******************************");
        DebugFileLogger.Log(" Load Locale LoadDuelShopItemName Data");
        DebugFileLogger.Log("******************************");

        if (m_DuelShopItemNameData == null)
            m_DuelShopItemNameData = new Dictionary<int, string>();

        for (int i = 0; i < ShopItemName_objs.Length; i++)
            m_DuelShopItemNameData.Add((int)ShopItemName_objs[i][0], (string)ShopItemName_objs[i][1]);
    }

    /// <summary>
    /// Label texts from "LabelText"; GetLabelTextLocale converts its LABEL_LOCALE argument to int
    /// to match these keys.
    /// </summary>
    private void LoadLabelText(object[][] labelText_objs)
    {
        DebugFileLogger.Log("******************************");
        DebugFileLogger.Log(" Load Locale LoadLabelText Data");
        DebugFileLogger.Log("******************************");

        if (m_LabelTextData == null)
            m_LabelTextData = new Dictionary<int, string>();

        for (int i = 0; i < labelText_objs.Length; i++)
            m_LabelTextData.Add((int)labelText_objs[i][0], (string)labelText_objs[i][1]);
    }

    /// <summary>
    /// Center texts from "CenterText".
    /// </summary>
    private void LoadCenterText(object[][] centerText_objs)
    {
        DebugFileLogger.Log("******************************");
        DebugFileLogger.Log(" Load Locale LoadCenterText Data");
        DebugFileLogger.Log("******************************");

        if (m_CenterTextData == null)
            m_CenterTextData = new Dictionary<int, string>();

        for (int i = 0; i < centerText_objs.Length; i++)
            m_CenterTextData.Add((int)centerText_objs[i][0], (string)centerText_objs[i][1]);
    }

    /// <summary>
    /// Quest names from "QuestName", keyed by quest id.
    /// </summary>
    private void LoadQuestName(object[][] questNameText_objs)
    {
        DebugFileLogger.Log("******************************");
        DebugFileLogger.Log(" Load Locale QuestName Data");
        DebugFileLogger.Log("******************************");

        if (m_QuestName == null)
            m_QuestName = new Dictionary<int, string>();

        for (int i = 0; i < questNameText_objs.Length; i++)
            m_QuestName.Add((int)questNameText_objs[i][0], (string)questNameText_objs[i][1]);
    }

    /// <summary>
    /// Quest descriptions from "QuestDescription".
    /// </summary>
    private void LoadQuestDescription(object[][] questDesText_objs)
    {
        DebugFileLogger.Log("******************************");
        DebugFileLogger.Log(" Load Locale QuestDescription Data");
        DebugFileLogger.Log("******************************");

        if (m_QuestDescription == null)
            m_QuestDescription = new Dictionary<int, string>();

        for (int i = 0; i < questDesText_objs.Length; i++)
            m_QuestDescription.Add((int)questDesText_objs[i][0], (string)questDesText_objs[i][1]);
    }

    /// <summary>
    /// Quest misc texts from "QuestEtcText"; LoadData leaves this section in dicJson after the load
    /// instead of queuing it for removal.
    /// </summary>
    private void LoadQuestEtc(object[][] questEtcText_objs)
    {
        DebugFileLogger.Log("******************************");
        DebugFileLogger.Log(" Load Locale QuestEtcText Data");
        DebugFileLogger.Log("******************************");

        if (m_QuestEtcText == null)
            m_QuestEtcText = new Dictionary<int, string>();

        for(int i = 0; i < questEtcText_objs.Length; i++)
            m_QuestEtcText.Add((int)questEtcText_objs[i][0], (string)questEtcText_objs[i][1]);
    }

    /// <summary>
    /// Research titles from "ResearchTitle"; that section also stays in dicJson after loading.
    /// </summary>
    private void LoadResearchTitle(object[][] researchtitle_objs)
    {
        DebugFileLogger.Log("******************************");
        DebugFileLogger.Log(" Load Locale ResearchTitle Data");
        DebugFileLogger.Log("******************************");

        if(m_ResearchTitle == null)
            m_ResearchTitle = new Dictionary<int, string>();

        for(int i = 0;i < researchtitle_objs.Length; i++)
            m_ResearchTitle.Add((int)researchtitle_objs[i][0], (string)researchtitle_objs[i][1]);
    }

    /// <summary>
    /// Research content from "ResearchContent"; the log banner repeats the QuestEtcText title, so
    /// it does not name this section.
    /// </summary>
    private void LoadResearchContent(object[][] researchcontent_objs)
    {
        DebugFileLogger.Log("******************************");
        DebugFileLogger.Log(" Load Locale QuestEtcText Data");
        DebugFileLogger.Log("******************************");

        if (m_ResearchContent == null)
            m_ResearchContent = new Dictionary<int, string>();

        for(int i = 0; i < researchcontent_objs.Length; i++)
            m_ResearchContent.Add((int)researchcontent_objs[i][0], (string)researchcontent_objs[i][1]);
    }

    /// <summary>
    /// Synapse names from the "SynapseName" section.
    /// </summary>
    private void LoadSynapseName(object[][] synapseName_objs)
    {
        DebugFileLogger.Log("******************************");
        DebugFileLogger.Log(" Load Locale SynapseName Data");
        DebugFileLogger.Log("******************************");

        if (m_SynapseName == null)
            m_SynapseName = new Dictionary<int, string>();

        for (int i = 0; i < synapseName_objs.Length; i++)
            m_SynapseName.Add((int)synapseName_objs[i][0], (string)synapseName_objs[i][1]);
    }

    /// <summary>
    /// Synapse function texts from "SynapseFunc".
    /// </summary>
    private void LoadSynapseFunc(object[][] synapseFunc_objs)
    {
        DebugFileLogger.Log("******************************");
        DebugFileLogger.Log(" Load Locale SynapseFunc Data");
        DebugFileLogger.Log("******************************");

        if (m_SynapseFunc == null)
            m_SynapseFunc = new Dictionary<int, string>();

        for (int i = 0; i < synapseFunc_objs.Length; i++)
            m_SynapseFunc.Add((int)synapseFunc_objs[i][0], (string)synapseFunc_objs[i][1]);
    }

    /// <summary>
    /// Short synapse function texts from "SynapseShortFunc".
    /// </summary>
    private void LoadSynapseShortFunc(object[][] synapseShortFunc_objs)
    {
        DebugFileLogger.Log("******************************");
        DebugFileLogger.Log(" Load Locale SynapseShortFunc Data");
        DebugFileLogger.Log("******************************");

        if (m_SynapseShortFunc == null)
            m_SynapseShortFunc = new Dictionary<int, string>();

        for (int i = 0; i < synapseShortFunc_objs.Length; i++)
            m_SynapseShortFunc.Add((int)synapseShortFunc_objs[i][0], (string)synapseShortFunc_objs[i][1]);
    }

    /// <summary>
    /// Mail texts from "MailText".
    /// </summary>
    private void LoadMailText(object[][] MailText_objs)
    {
        DebugFileLogger.Log("******************************");
        DebugFileLogger.Log(" Load Locale MailText Data");
        DebugFileLogger.Log("******************************");

        if (m_MailText == null)
            m_MailText = new Dictionary<int, string>();

        for (int i = 0; i < MailText_objs.Length; i++)
            m_MailText.Add((int)MailText_objs[i][0], (string)MailText_objs[i][1]);
    }

    /// <summary>
    /// Chat texts from "ChattingText"; GetChattingText looks them up by the int value of a
    /// CHAT_LOCALE.
    /// </summary>
    private void LoadChattingText(object[][] ChattingText_objs)
    {
        DebugFileLogger.Log("******************************");
        DebugFileLogger.Log(" Load Locale ChattingText Data");
        DebugFileLogger.Log("******************************");

        if (m_ChattingText == null)
            m_ChattingText = new Dictionary<int, string>();

        for (int i = 0; i < ChattingText_objs.Length; i++)
            m_ChattingText.Add((int)ChattingText_objs[i][0], (string)ChattingText_objs[i][1]);
    }

    /// <summary>
    /// Tip texts, loaded when LoadData receives the "TipLocale" key that GetTipText passes.
    /// </summary>
    private void LoadTipText(object[][] TipText_objs)
    {
        DebugFileLogger.Log("******************************");
        DebugFileLogger.Log(" Load Locale TipText Data");
        DebugFileLogger.Log("******************************");

        if (m_TipText == null)
            m_TipText = new Dictionary<int, string>();

        for (int i = 0; i < TipText_objs.Length; i++)
            m_TipText.Add((int)TipText_objs[i][0], (string)TipText_objs[i][1]);
    }

    /// <summary>
    /// Friend texts from "FriendText", keyed by CONTENTS_FRIENDTEXT values cast to int.
    /// </summary>
    private void LoadFriendText(object[][] friends_objs)
    {
        DebugFileLogger.Log("******************************");
        DebugFileLogger.Log(" Load Locale Friends Data");
        DebugFileLogger.Log("******************************");

        if (m_FriendText == null)
            m_FriendText = new Dictionary<int, string>();

        for(int i = 0; i < friends_objs.Length; i++)
            m_FriendText.Add((int)friends_objs[i][0], (string)friends_objs[i][1]);
    }

    /// <summary>
    /// Option texts from "OptionText", keyed by CONTENTS_OPTIONTEXT values cast to int.
    /// </summary>
    private void LoadOptionText(object[][] option_objs)
    {
        DebugFileLogger.Log("******************************");
        DebugFileLogger.Log(" Load Locale OptionText Data");
        DebugFileLogger.Log("******************************");

        if(m_OptionText == null)
            m_OptionText = new Dictionary<int, string>();
        
        for(int i =0; i < option_objs.Length; i++)
            m_OptionText.Add((int)option_objs[i][0], (string)option_objs[i][1]);
    }
        
    /// <summary>
    /// Called only from the NonPatchText branch of LoadData with rows parsed from the bundled
    /// resource; rows are id then text.
    /// </summary>
    private void LoadNonPatchText(object[][] nonpatch_objs)
    {
        DebugFileLogger.Log("******************************");
        DebugFileLogger.Log(" Load Locale LoadNonPatchText Data");
        DebugFileLogger.Log("******************************");

        if (m_NonpatchText == null)
            m_NonpatchText = new Dictionary<int, string>();

        for (int i = 0; i < nonpatch_objs.Length; i++)
            m_NonpatchText.Add((int)nonpatch_objs[i][0], (string)nonpatch_objs[i][1]);
    }

    /// <summary>
    /// Groups the "Tutorial" section by tutorial id: column 0 is the id, columns 1 and 2 are ints
    /// and column 3 the text, all handed to AddCutSceneText. Rows sharing an id land in one
    /// TutorialDescription, so a repeated id adds text instead of throwing.
    /// </summary>
    private void LoadTutorialDescription(object[][] tutorialCut_objs)
    {
        DebugFileLogger.Log("******************************");
        DebugFileLogger.Log(" Load Locale LoadTutorialCutText Data");
        DebugFileLogger.Log("******************************");

        if (m_TutorialDescription == null)
            m_TutorialDescription = new Dictionary<int, TutorialDescription>();

        for (int i = 0; i < tutorialCut_objs.Length; i++)
        {
            var tutorialId = (int)tutorialCut_objs[i][0];
            // The object is created only on the first row seen for an id; for rows (5, …) and (5,
            // …) one TutorialDescription for 5 is created and then receives both texts.
            if (!m_TutorialDescription.ContainsKey(tutorialId))
                m_TutorialDescription.Add(tutorialId, new TutorialDescription(tutorialId));

            m_TutorialDescription[tutorialId].AddCutSceneText((int)tutorialCut_objs[i][1], (int)tutorialCut_objs[i][2], (string)tutorialCut_objs[i][3]);
        }
    }

    /// <summary>
    /// Stores each focus text under a string built from the first two int columns, with the text in
    /// column 2.
    /// </summary>
    private void LoadTutorialFocusText(object[][] tutorialFocus_objs)
    {
        DebugFileLogger.Log("******************************");
        DebugFileLogger.Log(" Load Locale LoadTutorialFocusText Data");
        DebugFileLogger.Log("******************************");

        if (m_TutorialFucusText == null)
            m_TutorialFucusText = new Dictionary<string, string>();

        // Format template for the composite key; keystring is rebuilt for each row.
        string key = "{0}_{1}";
        string keystring = string.Empty;
        for (int i = 0; i < tutorialFocus_objs.Length; i++)
        {
            // A row starting 3, 7 yields key "3_7"; the same pair appearing twice makes Add throw.
            keystring = string.Format(key, (int)tutorialFocus_objs[i][0], (int)tutorialFocus_objs[i][1]);
            m_TutorialFucusText.Add(keystring, (string)tutorialFocus_objs[i][2]);
        }
    }

    private void LoadTutorialTitleText(object[][] tutorialTitle_objs)
    {
        DebugFileLogger.Log("******************************");
        DebugFileLogger.Log(" Load Locale LoadTutorialTitleText Data");
        DebugFileLogger.Log("******************************");

        if (m_TutorialTitle == null)
            m_TutorialTitle = new Dictionary<int, string>();

        for (int i = 0; i < tutorialTitle_objs.Length; i++)
            m_TutorialTitle.Add((int)tutorialTitle_objs[i][0], (string)tutorialTitle_objs[i][1]);
    } 

    /// <summary>
    /// Fills the scenario dictionary of one character from five-column rows: column 0 groups
    /// entries into one QuestScenarioDescriptionData, columns 1 to 3 are ints and column 4 the
    /// text.
    /// </summary>
    private void LoadScenarioDescription(CharacterId id, object[][] scenarioDescription_objs)
    {
        DebugFileLogger.Log("******************************");
        DebugFileLogger.Log(" Load Locale ScenarioDescription Data");
        DebugFileLogger.Log("******************************");

        Dictionary<int, QuestScenarioDescriptionData> curDic = null;

        // Selects the character's dictionary, creating it on first use so the loop below can add
        // into it.
        switch (id)
        {
            case CharacterId.Rogue :
                if (m_ScenarioDescritption_Rogue == null)
                    m_ScenarioDescritption_Rogue = new Dictionary<int, QuestScenarioDescriptionData>();
                curDic = m_ScenarioDescritption_Rogue;
                break;
            case CharacterId.Blade :
                if (m_ScenarioDescritption_Blade == null)
                    m_ScenarioDescritption_Blade = new Dictionary<int, QuestScenarioDescriptionData>();
                curDic = m_ScenarioDescritption_Blade;
                break;
            case CharacterId.Tank :
                if (m_ScenarioDescritption_Tank == null)
                    m_ScenarioDescritption_Tank = new Dictionary<int, QuestScenarioDescriptionData>();
                curDic = m_ScenarioDescritption_Tank;
                break;
        }

        // Rows sharing a column 0 id are merged into one object, so the section can list many
        // cut-scene texts for the same scenario.
        for (int i = 0; i < scenarioDescription_objs.Length; i++)
        {
            // 키값이 이미 존재하면 CutSceneText만 추가
            if (curDic.ContainsKey((int)scenarioDescription_objs[i][0]))
            {
                // The existing object receives the row's three ints and text without replacing
                // earlier texts.
                curDic[(int)scenarioDescription_objs[i][0]].AddCutSceneText((int)scenarioDescription_objs[i][1],
                                                                            (int)scenarioDescription_objs[i][2],
                                                                            (int)scenarioDescription_objs[i][3],
                                                                            (string)scenarioDescription_objs[i][4]);
            }
            // 신규
            else
            {
                // First row for this id: the object is created with the id, given this row's text,
                // then stored.
                QuestScenarioDescriptionData data = new QuestScenarioDescriptionData((int)scenarioDescription_objs[i][0]);
                data.AddCutSceneText((int)scenarioDescription_objs[i][1], (int)scenarioDescription_objs[i][2], (int)scenarioDescription_objs[i][3], (string)scenarioDescription_objs[i][4]);
                curDic.Add((int)scenarioDescription_objs[i][0], data);
            }
        }
    }

    /// <summary>
    /// Column 0 serves both as dictionary key and as the id passed into IllustData, with the two
    /// strings from columns 1 and 2; a repeated id throws from Add.
    /// </summary>
    private void LoadQuestIllustName(object[][] illust_objs)
    {
        DebugFileLogger.Log("******************************");
        DebugFileLogger.Log(" Load Locale LoadQuestIllustName Data");
        DebugFileLogger.Log("******************************");

        if (m_IllustData == null)
            m_IllustData = new Dictionary<int, IllustData>();

        for (int i = 0; i < illust_objs.Length; i++)
            m_IllustData.Add((int)illust_objs[i][0], new IllustData((int)illust_objs[i][0], (string)illust_objs[i][1], (string)illust_objs[i][2]));
    }

    /// <summary>
    /// Same shape as LoadScenarioDescription, but entries are grouped by column 1 and the first
    /// AddCutSceneText argument is always 1 instead of a value from the row.
    /// </summary>
    private void LoadTutorialScenarioDescription(CharacterId id, object[][] tutorialScenarioDescription_objs)
    {
        DebugFileLogger.Log("******************************");
        DebugFileLogger.Log(" Load Locale ScenarioDescription Data");
        DebugFileLogger.Log("******************************");

        Dictionary<int, QuestScenarioDescriptionData> curDic = null;

        switch (id)
        {
            case CharacterId.Rogue:
                if (m_TutorialDescritption_Rogue == null)
                    m_TutorialDescritption_Rogue = new Dictionary<int, QuestScenarioDescriptionData>();
                curDic = m_TutorialDescritption_Rogue;
                break;
            case CharacterId.Blade:
                if (m_TutorialDescritption_Blade == null)
                    m_TutorialDescritption_Blade = new Dictionary<int, QuestScenarioDescriptionData>();
                curDic = m_TutorialDescritption_Blade;
                break;
            case CharacterId.Tank:
                if (m_TutorialDescritption_Tank == null)
                    m_TutorialDescritption_Tank = new Dictionary<int, QuestScenarioDescriptionData>();
                curDic = m_TutorialDescritption_Tank;
                break;
        }

        for (int i = 0; i < tutorialScenarioDescription_objs.Length; i++)
        {
            // Column 1 is the grouping key, columns 2 and 3 are forwarded as the second and third
            // AddCutSceneText arguments, and column 4 is the text.
            int subCutscenenId = (int)tutorialScenarioDescription_objs[i][1];
            int keyScriptId = (int)tutorialScenarioDescription_objs[i][2];
            int cutsceneId = (int)tutorialScenarioDescription_objs[i][3];

            // 키값이 이미 존재하면 CutSceneText만 추가
            if (curDic.ContainsKey(subCutscenenId))
            {
                // A repeated sub-cutscene id appends another text to the existing entry.
                curDic[(int)subCutscenenId].AddCutSceneText(1,
                                                            keyScriptId,
                                                            cutsceneId,
                                                            (string)tutorialScenarioDescription_objs[i][4]);
            }
            // 신규
            else
            {
                QuestScenarioDescriptionData data = new QuestScenarioDescriptionData(subCutscenenId);
                data.AddCutSceneText(1, keyScriptId, cutsceneId, (string)tutorialScenarioDescription_objs[i][4]);
                // Column 1 read again here is the same value as subCutscenenId, so the key matches
                // the id given to the constructor.
                curDic.Add((int)tutorialScenarioDescription_objs[i][1], data);
            }
        }
    }

    /// <summary>
    /// Reading the version still makes LoadData decrypt and parse the whole file into dicJson on
    /// the first call, so later section lookups reuse that parse. The "Version" entry is not
    /// removed from dicJson.
    /// </summary>
    public string GetVersion()
    {
        // Version을 그전에는 무슨 상황으로 안불러왔는지는 모르겠지만
        // Version GET을 할려는 함수면 Version load는 첫 부분에 해줘야한다.
        // 불필요한 Locale Data를 로드할 이유가 없다.
        if (string.IsNullOrEmpty(version))
            LoadData("Version");

        return version;
    }

#region GET LocaleDataMethod
    //에러팝업 관련
    public string GetPopupTextLocale(POPUP_LOCALE localeID)
    {
        // Lazy load: the dictionary is null before the first lookup and after ReleasePopupText or
        // ReleaseAll.
        if (m_UIPopupTextData == null)
            LoadData("PopUpText");

        // TryGetValue always assigns result, writing null when the id is absent, and
        // GetResultLocale turns that null into placeholder text naming the id.
        result = string.Empty;

        // The POPUP_LOCALE value is cast to int to match the keys LoadPopupText stored.
        m_UIPopupTextData.TryGetValue((int)localeID, out result);
        return GetResultLocale((int)localeID,result);
    }
    
    //캐릭터 설명
    public string GetCharacterDescriptionLocale(int localeID)
    {
        // Loads the "CharacterDescription" section on first use, then looks up by id.
        if (m_CharacterDescriptionData == null)
            LoadData("CharacterDescription");

        result = string.Empty;

        m_CharacterDescriptionData.TryGetValue(localeID, out result);
        return GetResultLocale(localeID, result);
    }

    //캐릭터 스텟관련 설명
    public string GetCharacterStatDescLocale(int localeID)
    {
        // The LoadData key here is "CharacterStatsDesc", which must match the section name in the
        // file.
        if (m_CharacterStatDescData == null)
            LoadData("CharacterStatsDesc");

        result = string.Empty;

        m_CharacterStatDescData.TryGetValue(localeID, out result);
        return GetResultLocale(localeID, result);
    }

    //캐릭터 이름
    public string GetCharacterNameLocale(int localeID)
    {
        // First call loads "CharacterName"; a missing id returns "Not Exsit LocaleData! id:[n]"
        // instead of null.
        if (m_CharacterNameData == null)
            LoadData("CharacterName");

        result = string.Empty;

        m_CharacterNameData.TryGetValue(localeID, out result);
        return GetResultLocale(localeID,result);
    }

    //공용 문구
    public string GetUICommonLocale(int localeID)
    {
        // The LoadData key is "UICommonName", not the dictionary's name.
        if (m_UICommonData == null)
            LoadData("UICommonName");

        result = string.Empty;

        m_UICommonData.TryGetValue(localeID, out result);
        return GetResultLocale(localeID, result);
    }

    /// <summary>
    /// Looks up mode descriptions by id, loading "ModeDescription" on first use.
    /// </summary>
    public string GetModeDescriptionLocale(int descriptionId)
    {
        if (m_ModeDescriptionData == null)
            LoadData("ModeDescription");

        result = string.Empty;

        m_ModeDescriptionData.TryGetValue(descriptionId, out result);
        return GetResultLocale(descriptionId, result);
    }

    /// <summary>
    /// Looks up the general stage name table, loading "StageName" on first use.
    /// </summary>
    public string GetStageNameLocale(int stageID)
    {
        if (m_StageNameData == null)
            LoadData("StageName");

        result = string.Empty;

        m_StageNameData.TryGetValue(stageID, out result);
        return GetResultLocale(stageID, result);
    }

    /// <summary>
    /// Looks up infiltration stage names, loading "InfiltrationStageName" on first use.
    /// </summary>
    public string GetInfiltrationStageNameLocale(int stageID)
    {
        if (m_InfiltrationStageNameData == null)
            LoadData("InfiltrationStageName");

        result = string.Empty;

        m_InfiltrationStageNameData.TryGetValue(stageID, out result);
        return GetResultLocale(stageID, result);
    }

    /// <summary>
    /// Looks up duel stage names, loading "DuelStageName" on first use.
    /// </summary>
    public string GetDuelStageNameLocale(int stageID)
    {
        if (m_DuelStageNameData == null)
            LoadData("DuelStageName");

        result = string.Empty;

        m_DuelStageNameData.TryGetValue(stageID, out result);
        return GetResultLocale(stageID, result);
    }

    /// <summary>
    /// Lookup is by the enum, but the placeholder shows its int value, so a missing entry prints,
    /// for example, "id:[3]".
    /// </summary>
    public string GetStatName(StatName statName)
    {
        if (m_StatNameData == null)
            LoadData("StatName");

        result = string.Empty;

        m_StatNameData.TryGetValue(statName, out result);
        return GetResultLocale((int)statName, result);
    }

    /// <summary>
    /// Each of the three handled modes loads its own section on first use and writes its match into
    /// result; simulationId is the key in whichever table is chosen.
    /// </summary>
    public string GetSimulationStageNameLocale(int simulationId, GamePlayMode simulationType)
    {
        switch (simulationType)
        {
            case GamePlayMode.Nonstop:
                if (m_NonstopStageNameData == null)
                    LoadData("NonstopStageName");

                result = string.Empty;

                m_NonstopStageNameData.TryGetValue(simulationId, out result);
                break;
            case GamePlayMode.Gold:
                if (m_GoldenStageNameData == null)
                    LoadData("GoldenStageName");

                result = string.Empty;

                m_GoldenStageNameData.TryGetValue(simulationId, out result);
                break;
            case GamePlayMode.Challenge:
                if (m_ChallengeStageNameData == null)
                    LoadData("ChallengeStageName");

                result = string.Empty;

                m_ChallengeStageNameData.TryGetValue(simulationId, out result);
                break;
        }

        return GetResultLocale(simulationId, result);
    }

    /// <summary>
    /// Area lookup; loads "AreaName" on first use.
    /// </summary>
    public string GetAreaNameLocale(int areaID)
    {
        if (m_AreaNameData == null)
            LoadData("AreaName");

        result = string.Empty;

        m_AreaNameData.TryGetValue(areaID, out result);
        return GetResultLocale(areaID, result);
    }

    /// <summary>
    /// Stage story lookup by stage id; loads "StageStory" on first use.
    /// </summary>
    public string GetStageStoryLocale(int stageID)
    {
        if (m_StageStoryData == null)
            LoadData("StageStory");

        result = string.Empty;

        m_StageStoryData.TryGetValue(stageID, out result);
        return GetResultLocale(stageID, result);
    }

    /// <summary>
    /// Headline lookup; loads "Headline" on first use.
    /// </summary>
    public string GetHeadlingLocale(int id)
    {
        if (m_HeadlineData == null)
            LoadData("Headline");

        result = string.Empty;

        m_HeadlineData.TryGetValue(id, out result);
        return GetResultLocale(id, result);
    }

    /// <summary>
    /// NPC name lookup; loads "NPCName" on first use.
    /// </summary>
    public string GetNPCNameLocale(int id)
    {
        if (m_NPCNameData == null)
            LoadData("NPCName");

        result = string.Empty;

        m_NPCNameData.TryGetValue(id, out result);
        return GetResultLocale(id, result);
    }

    /// <summary>
    /// Training name lookup; loads "TrainingName" on first use.
    /// </summary>
    public string GetTrainingNameLocale(int id)
    {
        if (m_TrainingNameData == null)
            LoadData("TrainingName");

        result = string.Empty;

        m_TrainingNameData.TryGetValue(id, out result);
        return GetResultLocale(id, result);
    }

    /// <summary>
    /// Item name lookup; for a missing id 42 the caller receives "Not Exsit LocaleData! id:[42]".
    /// </summary>
    public string GetItemNameLocale(int id)
    {
        if (m_ItemNameData == null)
            LoadData("ItemName");

        result = string.Empty;

        m_ItemNameData.TryGetValue(id, out result);
        return GetResultLocale(id, result);
    }

    /// <summary>
    /// Looks up by the id that LoadRewardItemName took from column 1 of each row.
    /// </summary>
    public string GetRewardItemNameLocale(int id)
    {
        if (m_RewardItemNameData == null)
            LoadData("RewardItemName");

        result = string.Empty;

        m_RewardItemNameData.TryGetValue(id, out result);
        return GetResultLocale(id, result);
    }

    /// <summary>
    /// Item description lookup; loads "ItemDescription" on first use.
    /// </summary>
    public string GetItemDescriptionLocale(int id)
    {
        if (m_ItemDescription == null)
            LoadData("ItemDescription");

        result = string.Empty;

        m_ItemDescription.TryGetValue(id, out result);
        return GetResultLocale(id, result);
    }

    /// <summary>
    /// Looked up by ItemType; the placeholder prints the enum's int value.
    /// </summary>
    public string GetItemTypeNameLocale(ItemType type)
    {
        if (m_ItemTypeName == null)
            LoadData("ItemTypeName");

        result = string.Empty;

        m_ItemTypeName.TryGetValue(type, out result);
        return GetResultLocale((int)type, result);
    }

    /// <summary>
    /// Skill tree skill name lookup; loads its section on first use.
    /// </summary>
    public string GetSkillTreeSkillNameLocale(int id)
    {
        if (m_SkillTreeSkillNameData == null)
            LoadData("SkillTreeSkillName");

        result = string.Empty;

        m_SkillTreeSkillNameData.TryGetValue(id, out result);
        return GetResultLocale(id, result);
    }

    /// <summary>
    /// Main skill description lookup; loads "SkillTreeSkillMainDescription" on first use.
    /// </summary>
    public string GetSkillTreeSkillMainDescriptionLocale(int id)
    {
        if (m_SkillTreeSkillMainDescriptionData == null)
            LoadData("SkillTreeSkillMainDescription");

        result = string.Empty;

        m_SkillTreeSkillMainDescriptionData.TryGetValue(id, out result);
        return GetResultLocale(id, result);
    }

    /// <summary>
    /// Skill tree category name lookup.
    /// </summary>
    public string GetSkillTreeCategoryNameLocale(int id)
    {
        if (m_SkillTreeCategoryNameData == null)
            LoadData("SkillTreeCategoryName");

        result = string.Empty;

        m_SkillTreeCategoryNameData.TryGetValue(id, out result);
        return GetResultLocale(id, result);
    }

    /// <summary>
    /// Skill tree category description lookup.
    /// </summary>
    public string GetSkillTreeCategoryDescriptionLocale(int id)
    {
        if (m_SkillTreeCategoryDescriptionData == null)
            LoadData("SkillTreeCategoryDescription");

        result = string.Empty;

        m_SkillTreeCategoryDescriptionData.TryGetValue(id, out result);
        return GetResultLocale(id, result);
    }

    /// <summary>
    /// Skill tree misc label lookup.
    /// </summary>
    public string GetSkillTreeEtcNameLocale(int id)
    {
        if (m_SkillTreeEtcNameData == null)
            LoadData("SkillTreeEtcName");

        result = string.Empty;

        m_SkillTreeEtcNameData.TryGetValue(id, out result);
        return GetResultLocale(id , result);
    }

    /// <summary>
    /// Skill count name lookup.
    /// </summary>
    public string GetSkillCountNameLocale(int id)
    {
        if (m_SkillCountNameData == null)
            LoadData("SkillCountName");

        result = string.Empty;

        m_SkillCountNameData.TryGetValue(id, out result);
        return GetResultLocale(id, result);
    }

    /// <summary>
    /// Buff name lookup; loads "BuffName" on first use.
    /// </summary>
    public string GetBuffNameLocale(int id)
    {
        if (m_BuffNameData == null)
            LoadData("BuffName");

        result = string.Empty;

        m_BuffNameData.TryGetValue(id, out result);
        return GetResultLocale(id, result);
    }

    /// <summary>
    /// Buff description lookup; loads "BuffDescription" on first use.
    /// </summary>
    public string GetBuffDescriptionLocale(int id)
    {
        if (m_BuffDescriptionData == null)
            LoadData("BuffDescription");

        result = string.Empty;

        m_BuffDescriptionData.TryGetValue(id, out result);
        return GetResultLocale(id, result);
    }

    /// <summary>
    /// General shop item names; loading this section does not load the nonstop or duel shop tables.
    /// </summary>
    public string GetShopItemNameLocale(int id)
    {
        if (m_ShopItemNameData == null)
            LoadData("ShopItemName");

        result = string.Empty;

        m_ShopItemNameData.TryGetValue(id, out result);
        return GetResultLocale(id, result);
    }

    /// <summary>
    /// Nonstop shop item names, loaded separately from the general shop table.
    /// </summary>
    public string GetNonstopShopItemNameLocale(int id)
    {
        if (m_NonstopShopItemNameData == null)
            LoadData("NonstopShopItemName");

        result = string.Empty;

        m_NonstopShopItemNameData.TryGetValue(id, out result);
        return GetResultLocale(id, result);
    }

    /// <summary>
    /// Duel shop item names, loaded separately from the general shop table.
    /// </summary>
    public string GetDuelShopItemNameLocale(int id)
    {
        if (m_DuelShopItemNameData == null)
            LoadData("DuelShopItemName");

        result = string.Empty;

        m_DuelShopItemNameData.TryGetValue(id, out result);
        return GetResultLocale(id, result);
    }

    /// <summary>
    /// The LABEL_LOCALE argument is converted to int for both the lookup and the placeholder id.
    /// </summary>
    public string GetLabelTextLocale(LABEL_LOCALE id)
    {
        if (m_LabelTextData == null)
            LoadData("LabelText");

        result = string.Empty;

        m_LabelTextData.TryGetValue((int)id, out result);

        return GetResultLocale((int)id, result);
    }

    /// <summary>
    /// Shop misc text lookup; loads "ShopEtcText" on first use.
    /// </summary>
    public string GetShopEtcTextLocale(int id)
    {
        if (m_ShopEtcTextData == null)
            LoadData("ShopEtcText");

        result = string.Empty;

        m_ShopEtcTextData.TryGetValue(id, out result);

        return GetResultLocale(id, result);
    }

    /// <summary>
    /// Center text lookup; loads "CenterText" on first use.
    /// </summary>
    public string GetCenterTextLocale(int id)
    {
        if (m_CenterTextData == null)
            LoadData("CenterText");

        result = string.Empty;

        m_CenterTextData.TryGetValue(id, out result);
        return GetResultLocale(id, result);
    }

    /// <summary>
    /// Quest name lookup by quest id.
    /// </summary>
    public string GetQuestNameLocale(int id)
    {
        if (m_QuestName == null)
            LoadData("QuestName");

        result = string.Empty;

        m_QuestName.TryGetValue(id, out result);
        return GetResultLocale(id, result);
    }


    /// <summary>
    /// Quest description lookup by quest id.
    /// </summary>
    public string GetQuestDescriptionLocale(int id)
    {
        if (m_QuestDescription == null)
            LoadData("QuestDescription");

        result = string.Empty;

        m_QuestDescription.TryGetValue(id, out result);
        return GetResultLocale(id, result);
    }

    /// <summary>
    /// Quest misc text lookup; its section stays in dicJson after loading.
    /// </summary>
    public string GetQuestEtcTextLocale(int id)
    {
        if (m_QuestEtcText == null)
            LoadData("QuestEtcText");

        result = string.Empty;

        m_QuestEtcText.TryGetValue(id, out result);
        return GetResultLocale(id, result);
    }

    /// <summary>
    /// Research title lookup; loads "ResearchTitle" on first use.
    /// </summary>
    public string GetResearchTitleLocale(int id)
    {
        if(m_ResearchTitle == null)
            LoadData("ResearchTitle");

        result = string.Empty;

        m_ResearchTitle.TryGetValue(id, out result);
        return GetResultLocale(id, result);
    }

    /// <summary>
    /// Research content lookup; loads "ResearchContent" on first use.
    /// </summary>
    public string GetResearchContentLocale(int id)
    {
        if(m_ResearchContent == null)
            LoadData("ResearchContent");

        result = string.Empty;

        m_ResearchContent.TryGetValue(id,out result);
        return GetResultLocale(id, result);
    }

    /// <summary>
    /// Synapse name lookup.
    /// </summary>
    public string GetSynapseName(int id)
    {
        if (m_SynapseName == null)
            LoadData("SynapseName");

        result = string.Empty;

        m_SynapseName.TryGetValue(id, out result);
        return GetResultLocale(id, result);
    }

    /// <summary>
    /// Synapse function text lookup.
    /// </summary>
    public string GetSynapseFunc(int id)
    {
        if (m_SynapseFunc == null)
            LoadData("SynapseFunc");

        result = string.Empty;

        m_SynapseFunc.TryGetValue(id, out result);
        return GetResultLocale(id, result);
    }

    /// <summary>
    /// Short synapse function text lookup.
    /// </summary>
    public string GetSynapseShortFunc(int id)
    {
        if (m_SynapseShortFunc == null)
            LoadData("SynapseShortFunc");

        result = string.Empty;

        m_SynapseShortFunc.TryGetValue(id, out result);

        return GetResultLocale(id, result);
    }

    /// <summary>
    /// Mail text lookup.
    /// </summary>
    public string GetMailText(int id)
    {
        if (m_MailText == null)
            LoadData("MailText");

        result = string.Empty;

        m_MailText.TryGetValue(id, out result);
        return GetResultLocale(id, result);
    }

    /// <summary>
    /// Chat text lookup by CHAT_LOCALE, converted to int.
    /// </summary>
    public string GetChattingText(CHAT_LOCALE id)
    {
        if (m_ChattingText == null)
            LoadData("ChattingText");

        result = string.Empty;

        m_ChattingText.TryGetValue((int)id, out result);

        return GetResultLocale((int)id, result);
    }

    /// <summary>
    /// Tip text lookup; the LoadData key "TipLocale" differs from the dictionary name.
    /// </summary>
    public string GetTipText(int id)
    {
        if (m_TipText == null)
            LoadData("TipLocale");

        result = string.Empty;

        m_TipText.TryGetValue(id, out result);
        return GetResultLocale(id, result);
    }

    /// <summary>
    /// Friend text lookup by CONTENTS_FRIENDTEXT, converted to int.
    /// </summary>
    public string GetFriendText(CONTENTS_FRIENDTEXT id)
    {
        if(m_FriendText == null)
            LoadData("FriendText");

        result = string.Empty;

        m_FriendText.TryGetValue((int)id, out result);

        return GetResultLocale((int)id, result);
    }

    /// <summary>
    /// Option text lookup by CONTENTS_OPTIONTEXT, converted to int.
    /// </summary>
    public string GetOptionText(CONTENTS_OPTIONTEXT id)
    {
        if(m_OptionText == null)
            LoadData("OptionText");

        result = string.Empty;

        m_OptionText.TryGetValue((int)id, out result);

        return GetResultLocale((int)id, result);
    }

    /// <summary>
    /// This section comes from the bundled resource through the NonPatchText branch of LoadData,
    /// not from the persistent-path file.
    /// </summary>
    public string GetNonpatchText(CONTENTS_NONPATCHTEXT id)
    {
        if (m_NonpatchText == null)
            LoadData("NonPatchText");

        result = string.Empty;

        m_NonpatchText.TryGetValue((int)id, out result);

        return GetResultLocale((int)id, result);
    }

    /// <summary>
    /// Unlike the string getters, this skips GetResultLocale: an unknown tutorial id returns an
    /// empty string, and a known one returns whatever GetSceneText gives for stepId.
    /// </summary>
    public string GetTutorialDescription(int tutorialId, int stepId)
    {
        if (m_TutorialDescription == null)
            LoadData("Tutorial");

        TutorialDescription data = null;
        m_TutorialDescription.TryGetValue(tutorialId, out data);

        result = string.Empty;
        if (data != null)
            result = data.GetSceneText(stepId);

        return result;
    }  

    /// <summary>
    /// The key must be the "a_b" form built by LoadTutorialFocusText, for example "3_7".
    /// </summary>
    public string GetTutorialFocusText(string key)
    {
        if (m_TutorialFucusText == null)
            LoadData("TutorialFocus");

        result= string.Empty;

        m_TutorialFucusText.TryGetValue(key,out result);

         // The key is a string, so the placeholder always shows id 0 rather than the requested
         // key.
         return GetResultLocale(0, result);
    }

    /// <summary>
    /// Tutorial title lookup; loads "TutorialTitle" on first use.
    /// </summary>
    public string GetTutorialTitleText(int id)
    {
        if (m_TutorialTitle == null)
            LoadData("TutorialTitle");

        result = string.Empty;

        m_TutorialTitle.TryGetValue(id, out result);

        return GetResultLocale(id, result);
    }

    /// <summary>
    /// Returns the scenario entry for the current user character, or null when the id is absent;
    /// this getter does not produce placeholder text.
    /// </summary>
    public QuestScenarioDescriptionData GetScenarioDescription(int id)
    {
        Dictionary<int, QuestScenarioDescriptionData> curDic = null;

        // Picks the character's dictionary only to test whether it has been loaded; without a game
        // instance or user character, Rogue is assumed, matching the choice LoadData makes.
        if(GameGlobal.instance != null && GameGlobal.instance.userCharacter != null)
        {
            switch(GameGlobal.instance.userCharacter.id)
            {
                case CharacterId.Rogue :   
                    curDic = m_ScenarioDescritption_Rogue;
                    break;
                case CharacterId.Blade:
                    curDic = m_ScenarioDescritption_Blade;
                    break;
                case CharacterId.Tank:
                 curDic = m_ScenarioDescritption_Tank;
                 break;
            }
        }
        else
        {
            curDic = m_ScenarioDescritption_Rogue;
        }


        // LoadData reads the same character's section and assigns a new dictionary to the field,
        // but the local curDic still holds the old null.
        if(curDic == null)
            LoadData("QuestScenarioDescription");

        // Selecting again picks up the dictionary LoadData just created.
        if (GameGlobal.instance != null && GameGlobal.instance.userCharacter != null)
        {
            switch (GameGlobal.instance.userCharacter.id)
            {
                case CharacterId.Rogue:
                    curDic = m_ScenarioDescritption_Rogue;
                    break;
                case CharacterId.Blade:
                    curDic = m_ScenarioDescritption_Blade;
                    break;
                case CharacterId.Tank:
                    curDic = m_ScenarioDescritption_Tank;
                    break;
            }
        }
        else
        {
            curDic = m_ScenarioDescritption_Rogue;
        }

        // A missing id yields null, so callers must check the result.
        if (!curDic.ContainsKey(id))
            return null;

        return curDic[id];
    }

    /// <summary>
    /// Returns null for an unknown illust id; the first call loads "QuestIllustName".
    /// </summary>
    public IllustData GetIllustData(int illustId)
    {
        if(m_IllustData == null)
            LoadData("QuestIllustName");

        if(m_IllustData.ContainsKey(illustId))
            return m_IllustData[illustId];

        return null;
    }

    /// <summary>
    /// Same two-step selection as GetScenarioDescription, using the tutorial dictionaries and the
    /// "Scenario_" sections.
    /// </summary>
    public QuestScenarioDescriptionData GetTutorialScenarioDescription(int id)
    {
        Dictionary<int, QuestScenarioDescriptionData> curDic = null;

        // The first selection only tests whether the current character's tutorial dictionary
        // exists yet.
        if (GameGlobal.instance != null && GameGlobal.instance.userCharacter != null)
        {
            switch (GameGlobal.instance.userCharacter.id)
            {
                case CharacterId.Rogue:
                    curDic = m_TutorialDescritption_Rogue;
                    break;
                case CharacterId.Blade:
                    curDic = m_TutorialDescritption_Blade;
                    break;
                case CharacterId.Tank:
                    curDic = m_TutorialDescritption_Tank;
                    break;
            }
        }
        else
        {
            curDic = m_TutorialDescritption_Rogue;
        }


        // LoadData fills only the current character's dictionary, the same one chosen above.
        if (curDic == null)
            LoadData("TutorialScenarioDescription");

        // Re-selects because the local still held null before LoadData assigned the field.
        if (GameGlobal.instance != null && GameGlobal.instance.userCharacter != null)
        {
            switch (GameGlobal.instance.userCharacter.id)
            {
                case CharacterId.Rogue:
                    curDic = m_TutorialDescritption_Rogue;
                    break;
                case CharacterId.Blade:
                    curDic = m_TutorialDescritption_Blade;
                    break;
                case CharacterId.Tank:
                    curDic = m_TutorialDescritption_Tank;
                    break;
            }
        }
        else
        {
            curDic = m_TutorialDescritption_Rogue;
        }

        // Returns null when the id is not a known sub-cutscene id.
        if (!curDic.ContainsKey(id))
            return null;

        return curDic[id];
    }
#endregion

#region RELEASE FUNCTION
    /// <summary>
    /// Releases the dictionaries listed below and then drops the parsed file, so the next LoadData
    /// call reopens and decrypts the locale file. The mode description, label, option and non-patch
    /// tables are not released by this call.
    /// </summary>
    public void ReleaseAll()
    {
        ReleaseStageName();
        ReleaseAreaName();
        ReleaseStageStory();
        ReleaseHeadline();
        ReleaseNPCName();
        ReleaseTrainingName();
        ReleaseItemName();
        ReleaseRewardItemName();
        ReleaseItemDescription();
        ReleaseItemTypeName();
        ReleaseSkillTreeSkillName();
        ReleaseSkillTreeSkillMainDescription();
        ReleaseSkillTreeCategoryName();
        ReleaseSkillTreeCategoryDescription();
        ReleaseSkillTreeEtcName();
        ReleaseSkillCountName();
        ReleaseBuffName();
        ReleaseBuffDescription();
        ReleaseShopItemName();
        ReleaseShopEtcText();
        ReleaseCharacterName();
        ReleaseCharacterDescription();
        ReleaseCharacterStatDesc();
        ReleasePopupText();
        ReleaseCenterText();
        ReleaseSynapseName();
        ReleaseSynapseFunc();
        ReleaseSynapseShortFunc();
        ReleaseMailText();
        ReleaseChattingText();
        ReleaseTipText();
        ReleaseFriendText();
        ReleaseTutorialDescription();
        ReleaseTutorialFocusText();
        ReleaseTutorialTitleText();
        ReleaseScenarioDescription();
        ReleaseIllustName();
        ReleaseTutorialScenarioDescription();
        // Resets str_json along with the other cached data.
        str_json = string.Empty;

        // Nulling dicJson is what forces the next LoadData to read and decrypt the file again.
        if (dicJson != null) {
            dicJson.Clear();
            dicJson = null;
        }
    }

    /// <summary>
    /// Clear and then null; the getter reloads only when the field is null, so nulling is what
    /// triggers the next load.
    /// </summary>
    public void ReleasePopupText()
    {
        if (m_UIPopupTextData != null)
        {
            m_UIPopupTextData.Clear();
            m_UIPopupTextData = null;
        }
    }

    /// <summary>
    /// Empties the character description table so the next lookup reloads it.
    /// </summary>
    public void ReleaseCharacterDescription()
    {
        if (m_CharacterDescriptionData != null)
        {
            m_CharacterDescriptionData.Clear();
            m_CharacterDescriptionData = null;
        }
    }

    /// <summary>
    /// Empties the character stat description table.
    /// </summary>
    public void ReleaseCharacterStatDesc()
    {
        if (m_CharacterStatDescData != null)
        {
            m_CharacterStatDescData.Clear();
            m_CharacterStatDescData = null;
        }
    }

    /// <summary>
    /// Empties the character name table.
    /// </summary>
    public void ReleaseCharacterName()
    {
        if (m_CharacterNameData != null)
        {
            m_CharacterNameData.Clear();
            m_CharacterNameData = null;
        }
    }

    /// <summary>
    /// Releases six stage tables together: general, golden, nonstop, challenge, infiltration and
    /// duel.
    /// </summary>
    public void ReleaseStageName()
    {
        if (m_StageNameData != null)
        {
            m_StageNameData.Clear();
            m_StageNameData = null;
        }

        if (m_GoldenStageNameData != null)
        {
            m_GoldenStageNameData.Clear();
            m_GoldenStageNameData = null;
        }

        if (m_NonstopStageNameData != null)
        {
            m_NonstopStageNameData.Clear();
            m_NonstopStageNameData = null;
        }

        if (m_ChallengeStageNameData != null)
        {
            m_ChallengeStageNameData.Clear();
            m_ChallengeStageNameData = null;
        }

        if (m_InfiltrationStageNameData != null)
        {
            m_InfiltrationStageNameData.Clear();
            m_InfiltrationStageNameData = null;
        }

        if (m_DuelStageNameData != null)
        {
            m_DuelStageNameData.Clear();
            m_DuelStageNameData = null;
        }
    }

    /// <summary>
    /// Empties the area name table.
    /// </summary>
    public void ReleaseAreaName()
    {
        if (m_AreaNameData != null)
        {
            m_AreaNameData.Clear();
            m_AreaNameData = null;
        }
    }

    /// <summary>
    /// Empties the stage story table.
    /// </summary>
    public void ReleaseStageStory()
    {
        if (m_StageStoryData != null)
        {
            m_StageStoryData.Clear();
            m_StageStoryData = null;
        }
    }

    /// <summary>
    /// Empties the headline table.
    /// </summary>
    public void ReleaseHeadline()
    {
        if(m_HeadlineData != null)
        {
            m_HeadlineData.Clear();
            m_HeadlineData = null;
        }
    }

    /// <summary>
    /// Empties the NPC name table.
    /// </summary>
    public void ReleaseNPCName()
    {
        if(m_NPCNameData != null)
        {
            m_NPCNameData.Clear();
            m_NPCNameData = null;
        }
    }

    /// <summary>
    /// Empties the training name table.
    /// </summary>
    public void ReleaseTrainingName()
    {
        if(m_TrainingNameData != null)
        {
            m_TrainingNameData.Clear();
            m_TrainingNameData = null;
        }
    }

    /// <summary>
    /// Empties the item name table.
    /// </summary>
    public void ReleaseItemName()
    {
        if (m_ItemNameData != null)
        {
            m_ItemNameData.Clear();
            m_ItemNameData = null;
        }
    }

    /// <summary>
    /// Empties the reward item name table.
    /// </summary>
    public void ReleaseRewardItemName()
    {
        if (m_RewardItemNameData != null)
        {
            m_RewardItemNameData.Clear();
            m_RewardItemNameData = null;
        }
    }

    /// <summary>
    /// Empties the item description table.
    /// </summary>
    public void ReleaseItemDescription()
    {
        if (m_ItemDescription != null)
        {
            m_ItemDescription.Clear();
            m_ItemDescription = null;
        }
    }

    /// <summary>
    /// Empties the ItemType-keyed name table.
    /// </summary>
    public void ReleaseItemTypeName()
    {
        if (m_ItemTypeName != null)
        {
            m_ItemTypeName.Clear();
            m_ItemTypeName = null;
        }
    }

    /// <summary>
    /// Empties the skill tree skill name table.
    /// </summary>
    public void ReleaseSkillTreeSkillName()
    {
        if (m_SkillTreeSkillNameData != null)
        {
            m_SkillTreeSkillNameData.Clear();
            m_SkillTreeSkillNameData = null;
        }
    }

    /// <summary>
    /// Empties the main skill description table.
    /// </summary>
    public void ReleaseSkillTreeSkillMainDescription()
    {
        if (m_SkillTreeSkillMainDescriptionData != null)
        {
            m_SkillTreeSkillMainDescriptionData.Clear();
            m_SkillTreeSkillMainDescriptionData = null;
        }
    }

    /// <summary>
    /// Empties the skill tree category name table.
    /// </summary>
    public void ReleaseSkillTreeCategoryName()
    {
        if (m_SkillTreeCategoryNameData != null)
        {
            m_SkillTreeCategoryNameData.Clear();
            m_SkillTreeCategoryNameData = null;
        }
    }

    /// <summary>
    /// Empties the skill tree category description table.
    /// </summary>
    public void ReleaseSkillTreeCategoryDescription()
    {
        if (m_SkillTreeCategoryDescriptionData != null)
        {
            m_SkillTreeCategoryDescriptionData.Clear();
            m_SkillTreeCategoryDescriptionData = null;
        }
    }

    /// <summary>
    /// Empties the skill tree misc label table.
    /// </summary>
    public void ReleaseSkillTreeEtcName()
    {
        if (m_SkillTreeEtcNameData != null)
        {
            m_SkillTreeEtcNameData.Clear();
            m_SkillTreeEtcNameData = null;
        }
    }

    /// <summary>
    /// Empties the skill count name table.
    /// </summary>
    public void ReleaseSkillCountName()
    {
        if (m_SkillCountNameData != null)
        {
            m_SkillCountNameData.Clear();
            m_SkillCountNameData = null;
        }
    }

    /// <summary>
    /// Empties the buff name table.
    /// </summary>
    public void ReleaseBuffName()
    {
        if (m_BuffNameData != null)
        {
            m_BuffNameData.Clear();
            m_BuffNameData = null;
        }
    }

    /// <summary>
    /// Empties the buff description table.
    /// </summary>
    public void ReleaseBuffDescription()
    {
        if (m_BuffDescriptionData != null)
        {
            m_BuffDescriptionData.Clear();
            m_BuffDescriptionData = null;
        }
    }

    /// <summary>
    /// Releases the general, nonstop and duel shop item name tables in one call.
    /// </summary>
    public void ReleaseShopItemName()
    {
        if (m_ShopItemNameData != null)
        {
            m_ShopItemNameData.Clear();
            m_ShopItemNameData = null;
        }

        if (m_NonstopShopItemNameData != null)
        {
            m_NonstopShopItemNameData.Clear();
            m_NonstopShopItemNameData = null;
        }

        if (m_DuelShopItemNameData != null)
        {
            m_DuelShopItemNameData.Clear();
            m_DuelShopItemNameData = null;
        }
    }

    /// <summary>
    /// Empties the shop misc text table.
    /// </summary>
    public void ReleaseShopEtcText()
    {
        if (m_ShopEtcTextData != null)
        {
            m_ShopEtcTextData.Clear();
            m_ShopEtcTextData = null;
        }
    }

    /// <summary>
    /// Empties the center text table.
    /// </summary>
    public void ReleaseCenterText()
    {
        if (m_CenterTextData != null)
        {
            m_CenterTextData.Clear();
            m_CenterTextData = null;
        }
    }

    /// <summary>
    /// Empties the synapse name table.
    /// </summary>
    public void ReleaseSynapseName()
    {
        if (m_SynapseName != null)
        {
            m_SynapseName.Clear();
            m_SynapseName = null;
        }
    }
    /// <summary>
    /// Empties the synapse function text table.
    /// </summary>
    public void ReleaseSynapseFunc()
    {
        if (m_SynapseFunc != null)
        {
            m_SynapseFunc.Clear();
            m_SynapseFunc = null;
        }
    }

    /// <summary>
    /// Empties the short synapse function text table.
    /// </summary>
    public void ReleaseSynapseShortFunc()
    {
        if (m_SynapseShortFunc != null)
        {
            m_SynapseShortFunc.Clear();
            m_SynapseShortFunc = null;
        }
    }
    /// <summary>
    /// Empties the mail text table.
    /// </summary>
    public void ReleaseMailText()
    {
        if (m_MailText != null)
        {
            m_MailText.Clear();
            m_MailText = null;
        }
    }

    /// <summary>
    /// Empties the chat text table.
    /// </summary>
    public void ReleaseChattingText()
    {
        if (m_ChattingText != null)
        {
            m_ChattingText.Clear();
            m_ChattingText = null;
        }
    }

    /// <summary>
    /// Empties the tip text table.
    /// </summary>
    public void ReleaseTipText()
    {
        if (m_TipText != null)
        {
            m_TipText.Clear();
            m_TipText = null;
        }
    }

    /// <summary>
    /// Empties the friend text table.
    /// </summary>
    public void ReleaseFriendText()
    {
        if (m_FriendText != null)
        {
            m_FriendText.Clear();
            m_FriendText = null;
        }
    }

    /// <summary>
    /// ReleaseAll does not call this; callers invoke it directly to drop option texts.
    /// </summary>
    public void ReleaseOptionText()
    {
        if (m_OptionText != null)
        {
            m_OptionText.Clear();
            m_OptionText = null;
        }
    }

    /// <summary>
    /// ReleaseAll does not call this either; a later GetNonpatchText parses the bundled resource
    /// again, since that branch of LoadData does not go through dicJson.
    /// </summary>
    public void ReleaseNonPatchText()
    {
        if (m_NonpatchText != null)
        {
            m_NonpatchText.Clear();
            m_NonpatchText = null;
        }
    }

    /// <summary>
    /// Drops every TutorialDescription object collected per tutorial id.
    /// </summary>
    public void ReleaseTutorialDescription()
    {
        if (m_TutorialDescription != null)
        {
            m_TutorialDescription.Clear();
            m_TutorialDescription = null;
        }
    }

    /// <summary>
    /// Empties the composite-key focus text table.
    /// </summary>
    public void ReleaseTutorialFocusText()
    {
        if (m_TutorialFucusText != null)
        {
            m_TutorialFucusText.Clear();
            m_TutorialFucusText = null;
        }
    }

    /// <summary>
    /// Empties the tutorial title table.
    /// </summary>
    public void ReleaseTutorialTitleText()
    {
        if (m_TutorialTitle != null)
        {
            m_TutorialTitle.Clear();
            m_TutorialTitle = null;
        }
    }
    /// <summary>
    /// Releases all three character scenario dictionaries, including ones never loaded, which are
    /// already null and skipped.
    /// </summary>
    public void ReleaseScenarioDescription()
    {
        if(m_ScenarioDescritption_Rogue != null)
        {
            m_ScenarioDescritption_Rogue.Clear();
            m_ScenarioDescritption_Rogue = null;
        }

        if(m_ScenarioDescritption_Blade != null)
        {
            m_ScenarioDescritption_Blade.Clear();
            m_ScenarioDescritption_Blade = null;
        }

        if(m_ScenarioDescritption_Tank!= null)
        {
            m_ScenarioDescritption_Tank.Clear();
            m_ScenarioDescritption_Tank = null;
        }
    }
    /// <summary>
    /// Empties the illustration table.
    /// </summary>
    public void ReleaseIllustName()
    {
        if(m_IllustData != null)
        {
            m_IllustData.Clear();
            m_IllustData = null;
        }
    }
    /// <summary>
    /// Releases the three character tutorial scenario dictionaries.
    /// </summary>
    public void ReleaseTutorialScenarioDescription()
    {
        if (m_TutorialDescritption_Rogue != null)
        {
            m_TutorialDescritption_Rogue.Clear();
            m_TutorialDescritption_Rogue = null;
        }

        if (m_TutorialDescritption_Blade != null)
        {
            m_TutorialDescritption_Blade.Clear();
            m_TutorialDescritption_Blade = null;
        }

        if (m_TutorialDescritption_Tank != null)
        {
            m_TutorialDescritption_Tank.Clear();
            m_TutorialDescritption_Tank = null;
        }
    }
#endregion

    public void DataLoadAll()
    {
    }

    /// <summary>
    /// Central loader behind every lazy getter: key names the section to parse. Except for
    /// NonPatchText, the file is decrypted and parsed once into dicJson, the matching Load method
    /// fills its dictionary, and most sections are then removed from dicJson to free memory.
    /// </summary>
    private void LoadData(string key)
    {
        // 비패치 텍스트는 다른 파일로 불러옵니다.
        if (key == "NonPatchText")
        {
            // Loads the bundled "Locale/np_eng" asset through Resources, independent of the
            // persistent-path file.
            TextAsset nonpatchAsset = Resources.Load(String.Format("Locale/{0}", NonPatchfileName)) as TextAsset;
            // Without the asset the method logs and returns early, leaving m_NonpatchText unfilled
            // and isLoadComplete unchanged.
            if (nonpatchAsset == null)
            {
                DebugFileLogger.LogError("TextAsset is null");
                return;
            }

            // The asset bytes are wrapped in a stream because CryptoManager.Decrypt is given a
            // stream here, as in the file branch below.
            using (System.IO.MemoryStream stream = new System.IO.MemoryStream(nonpatchAsset.bytes))
            {
                // This parse is local and not stored in dicJson, so every NonPatchText load
                // decrypts and parses the asset again.
                Dictionary<string, System.Object> nonpatchJson = JsonReader.Deserialize<Dictionary<string, System.Object>>(CryptoManager.instance.Decrypt(stream));

                // The section key inside the resource is also "NonPatchText", the same string as
                // key.
                LoadNonPatchText((object[][])nonpatchJson[key]);

                // Dispose Resources
                nonpatchJson.Clear();
                // Only the local parse is discarded; the filled m_NonpatchText keeps its entries.
                nonpatchJson = null;
                isLoadComplete = true;
                stream.Close();
            }
            nonpatchAsset = null;

            // Returns so the persistent-path locale file is never opened for this key.
            return;
        }

        // The locale file is expected under the persistent data path, where PathManager resolves
        // fileName.
        string path = PathManager.GetPersistantPath(fileName);

        // The file is read only when no parsed copy exists, on the first call or after ReleaseAll.
        if(dicJson == null)
        {
            // FileMode.Open throws if the file does not exist at the resolved path.
            using (System.IO.FileStream fs = new System.IO.FileStream(path, System.IO.FileMode.Open))
            {
                // The whole file is decrypted and parsed at once; each top-level entry is one
                // section, an array of rows of cells.
                dicJson = JsonReader.Deserialize<Dictionary<string, System.Object>>(CryptoManager.instance.Decrypt(fs));
                fs.Close();
                fs.Dispose();
            }
        }

        // Sections handled here are queued and removed from dicJson after the switch, so their
        // memory is held only by the filled dictionary.
        List<string> removeQueue = new List<string>();

        // A key that matches no case loads nothing, yet still reaches the removal loop and sets
        // isLoadComplete.
        switch (key)
        {
            // The version string stays in dicJson, so repeated GetVersion calls after ReleaseAll
            // re-read it from a fresh parse.
            case "Version":
                version = (string)dicJson["Version"];
                DebugFileLogger.Log("******************************");
                DebugFileLogger.Log("localedata Version: " + version);
                DebugFileLogger.Log("******************************");
                break;
            // Each case reads the section named by key, fills its dictionary and queues the
            // section for removal.
            case "StageName":
                LoadStageName((object[][])dicJson["StageName"]);
                removeQueue.Add(key);
                break;
            case "GoldenStageName":
                LoadGoldenStageName((object[][])dicJson["GoldenStageName"]);
                removeQueue.Add(key);
                break;
            case "NonstopStageName":
                LoadNonstopStageName((object[][])dicJson["NonstopStageName"]);
                removeQueue.Add(key);
                break;
            case "ChallengeStageName":
                LoadChallegneStageName((object[][])dicJson["ChallengeStageName"]);
                removeQueue.Add(key);
                break;
            case "InfiltrationStageName":
                LoadInfiltrationStageName((object[][])dicJson["InfiltrationStageName"]);
                removeQueue.Add(key);
                break;
            case "DuelStageName":
                LoadDuelStageName((object[][])dicJson["DuelStageName"]);
                removeQueue.Add(key);
                break;
            case "AreaName":
                LoadAreaName((object[][])dicJson["AreaName"]);
                removeQueue.Add(key);
                break;
            case "ModeDescription":
                LoadModeDescription((object[][])dicJson["ModeDescription"]);
                removeQueue.Add(key);
                break;
            case "StageStory":
                LoadStageStory((object[][])dicJson["StageStory"]);
                removeQueue.Add(key);
                break;
            case "Headline":
                LoadHeadLine((object[][])dicJson["Headline"]);
                removeQueue.Add(key);
                break;
            case "NPCName":
                LoadNPCName((object[][])dicJson["NPCName"]);
                removeQueue.Add(key);
                break;
            case "TrainingName":
                LoadTrainingName((object[][])dicJson["TrainingName"]);
                removeQueue.Add(key);
                break;
            case "ItemName":
                LoadItemName((object[][])dicJson["ItemName"]);
                removeQueue.Add(key);
                break;
            case "RewardItemName":
                LoadRewardItemName((object[][])dicJson["RewardItemName"]);
                removeQueue.Add(key);
                break;
            case "ItemDescription":
                LoadItemDescription((object[][])dicJson["ItemDescription"]);
                removeQueue.Add(key);
                break;
            case "ItemTypeName":
                LoadItemTypeName((object[][])dicJson["ItemTypeName"]);
                removeQueue.Add(key);
                break;
            case "StatName":
                LoadStatName((object[][])dicJson["StatName"]);
                removeQueue.Add(key);
                break;
            case "SkillTreeSkillName":
                LoadSkillTreeSkillName((object[][])dicJson["SkillTreeSkillName"]);
                removeQueue.Add(key);
                break;
            case "SkillTreeSkillMainDescription":
                LoadSkillTreeSkillMainDescription((object[][])dicJson["SkillTreeSkillMainDescription"]);
                removeQueue.Add(key);
                break;
            case "SkillTreeCategoryName":
                LoadSkillTreeCategoryName((object[][])dicJson["SkillTreeCategoryName"]);
                removeQueue.Add(key);
                break;
            case "SkillTreeCategoryDescription":
                LoadSkillTreeCategoryDescription((object[][])dicJson["SkillTreeCategoryDescription"]);
                removeQueue.Add(key);
                break;
            case "SkillTreeEtcName":
                LoadSkillTreeEtcName((object[][])dicJson["SkillTreeEtcName"]);
                removeQueue.Add(key);
                break;
            case "SkillCountName":
                LoadSkillCountName((object[][])dicJson["SkillCountName"]);
                removeQueue.Add(key);
                break;
            case "BuffName":
                LoadBuffName((object[][])dicJson["BuffName"]);
                removeQueue.Add(key);
                break;
            case "BuffDescription":
                LoadBuffDescription((object[][])dicJson["BuffDescription"]);
                removeQueue.Add(key);
                break;
            case "ShopItemName":
                LoadShopItemName((object[][])dicJson["ShopItemName"]);
                removeQueue.Add(key);
                break;
            case "ShopEtcText":
                LoadShopEtcText((object[][])dicJson["ShopEtcText"]);
                removeQueue.Add(key);
                break;
            case "LabelText":
                LoadLabelText((object[][])dicJson["LabelText"]);
                removeQueue.Add(key);
                break;
            case "UICommonName":
                LoadUICommon((object[][])dicJson["UICommonName"]);
                removeQueue.Add(key);
                break;
            case "CharacterName":
                LoadCharacterName((object[][])dicJson["CharacterName"]);
                removeQueue.Add(key);
                break;
            case "CharacterDescription":
                LoadCharacterDescription((object[][])dicJson["CharacterDescription"]);
                removeQueue.Add(key);
                break;
            case "CharacterStatsDesc":
                LoadCharacterStatsDesc((object[][])dicJson["CharacterStatsDesc"]);
                removeQueue.Add(key);
                break;
            case "PopUpText":
                LoadPopupText((object[][])dicJson["PopUpText"]);
                removeQueue.Add(key);
                break;
            case "CenterText":
                LoadCenterText((object[][])dicJson["CenterText"]);
                removeQueue.Add(key);
                break;
            case "QuestName":
                LoadQuestName((object[][])dicJson["QuestName"]);
                removeQueue.Add(key);
                break;
            case "QuestDescription":
                LoadQuestDescription((object[][])dicJson["QuestDescription"]);
                removeQueue.Add(key);
                break;
            // This case and the two research cases below do not queue their sections, so they
            // remain in dicJson until ReleaseAll.
            case "QuestEtcText":
                LoadQuestEtc((object[][])dicJson["QuestEtcText"]);
                break;
            case "ResearchTitle":
                LoadResearchTitle((object[][])dicJson["ResearchTitle"]);
                break;
            case "ResearchContent":
                LoadResearchContent((object[][])dicJson["ResearchContent"]);
                break;
            case "SynapseName":
                // From here on the cases index dicJson with key itself instead of repeating the
                // literal.
                LoadSynapseName((object[][])dicJson[key]);
                removeQueue.Add(key);
                break;
            case "SynapseFunc":
                LoadSynapseFunc((object[][])dicJson[key]);
                removeQueue.Add(key);
                break;
            case "SynapseShortFunc":
                LoadSynapseShortFunc((object[][])dicJson[key]);
                removeQueue.Add(key);
                break;
            case "MailText":
                LoadMailText((object[][])dicJson[key]);
                removeQueue.Add(key);
                break;
            case "ChattingText":
                LoadChattingText((object[][])dicJson[key]);
                removeQueue.Add(key);
                break;
            case "TipLocale":
                LoadTipText((object[][])dicJson[key]);
                removeQueue.Add(key);
                break;
            case "FriendText":
                LoadFriendText((object[][])dicJson[key]);
                removeQueue.Add(key);
                break;
            case "OptionText":
                LoadOptionText((object[][])dicJson[key]);
                removeQueue.Add(key);
                break;
            // The "Tutorial" section is not queued and stays in dicJson after loading.
            case "Tutorial":
                LoadTutorialDescription((object[][])dicJson[key]);
                break;
            case "TutorialFocus":
                LoadTutorialFocusText((object[][])dicJson[key]);
                removeQueue.Add(key);
                break;
            case "TutorialTitle":
                LoadTutorialTitleText((object[][])dicJson[key]);
                removeQueue.Add(key);
                break;

            // The section name takes the current character's id as a suffix. For example, Rogue
            // reads "QuestScenarioDescription_Rogue". Only that character's dictionary is filled,
            // and Rogue is used when no user character is set.
            case "QuestScenarioDescription":
                CharacterId scenarioCharId = (GameGlobal.instance != null && GameGlobal.instance.userCharacter != null) ? GameGlobal.instance.userCharacter.id : CharacterId.Rogue;
                // Rogue, for example, makes key "QuestScenarioDescription_Rogue"; this section is
                // not queued for removal.
                key += "_" + scenarioCharId.ToString();
                LoadScenarioDescription(scenarioCharId, (object[][])dicJson[key]);
                break;
            // The queued name here is "QuestIllustName", the key LoadQuestIllustName just read.
            case "QuestIllustName":
                LoadQuestIllustName((object[][])dicJson[key]);
                removeQueue.Add(key);
                break;
            // Unlike the quest scenario case, the section name is replaced rather than suffixed,
            // so Blade reads "Scenario_Blade"; the section is not queued for removal.
            case "TutorialScenarioDescription":
                CharacterId tutorialCharId = (GameGlobal.instance != null && GameGlobal.instance.userCharacter != null) ? GameGlobal.instance.userCharacter.id : CharacterId.Rogue;
                key = "Scenario_" + tutorialCharId.ToString();
                LoadTutorialScenarioDescription(tutorialCharId, (object[][])dicJson[key]);
                break;
        }

        // 사용이 끝난 데이터는 지워줌
        for (int i = 0; i < removeQueue.Count; i++)
        {
            // The guard skips names already gone from dicJson, so Remove is only attempted for
            // sections still present.
            if (dicJson.ContainsKey(removeQueue[i]))
                dicJson.Remove(removeQueue[i]);
        }
        
        // Marks that a load finished; this class never resets the flag.
        isLoadComplete = true;
    }

    /// <summary>
    /// Shared output slot for the string getters' TryGetValue calls; each getter overwrites it
    /// before reading it.
    /// </summary>
    private string result = string.Empty;

    // check localeData
    static Dictionary<string, int> qa;

    /// <summary>
    /// Returns data unchanged when it has text; null or empty becomes a placeholder showing the id,
    /// so a missing item 42 becomes "Not Exsit LocaleData! id:[42]". An entry whose text is an
    /// empty string yields the placeholder as well.
    /// </summary>
    string GetResultLocale(int id, string data)
    {

        if (string.IsNullOrEmpty(data))
        {
            return string.Format("Not Exsit LocaleData! id:[{0}]", id.ToString());
        }

        return data;
    }
}
