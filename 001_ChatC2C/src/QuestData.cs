/*
 * Holds quest definitions and their runtime state, and arranges them into prerequisite chains for
 * the quest UI. QuestData is built from a server-style object array, starts as Unable, and exposes
 * reward and progress values; QuestDataNode supplies the Prev and Next links and cached depths.
 * QuestListData's constructor puts every quest into a scenario, achievement (also period) or daily
 * group, each a list of chains linked through BeforeQuest, and records a world_area_stage lookup
 * for scenario quests. Status then changes through server Quest messages or local completion, and
 * both walk back through Unable predecessors, marking them Complete.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using dystopia.protocol.constant;
using dystopia.protocol.quest;
using System;
public class QuestData : QuestDataNode
{
    //퀘스트 아이디
    public int QuestId;
    //퀘스트 타입
    public QuestType QuestType;
    //퀘스트 상태
    public QuestStatus QuestStatus;
    //퀘스트 이름
    public QuestName QuestName;
    //조건
    public Dictionary<string, object> Condition;
    //선행 퀘스트
    public int BeforeQuest;
    //보상 Wallet
    RewardData RewardData;
    //보상 Item
    Item RewardItem;
    ItemData RewardItemData;
    int RewardGacha;
    //UI 에 띄우는 순서
    public int OderBy;
    public RewardTakeType QuestTakeType;
    
    /// <summary>
    /// Stored progress; CompleteCount returns it for every quest except LevelUp.
    /// </summary>
    int m_completeCount;

    //퀘스트 최초 생성
    public QuestData(
        int id,
        QuestType type,
        QuestName questName,
        int oderBy,
        Dictionary<string, object> condition,
        int beforeQuest,
        QuestStatus status
        )
    {
        this.QuestId = id;
        this.QuestType = type;
        this.QuestName = questName;
        this.OderBy = oderBy;
        this.Condition = condition;
        this.BeforeQuest = beforeQuest;
        this.QuestStatus = status;
    }

    /// <summary>
    /// Expects this layout: 0 id, 1 type, 2 name, 3 display order, 4 condition dictionary, 5
    /// prerequisite id (0 for none), 6 to 8 wallet reward dictionaries, 9 item reward, 10 gacha
    /// reward, 11 take type. Each value must be the boxed type cast here, or an
    /// InvalidCastException is thrown.
    /// </summary>
    public QuestData(object[] questData)
    {
        this.QuestId = (int)questData[0];
        this.QuestType = (QuestType)((int)questData[1]);
        this.QuestName = (QuestName)((int)questData[2]);
        this.OderBy = (int)questData[3];
        this.Condition = (Dictionary<string, object>)questData[4];
        this.BeforeQuest = (int)questData[5];

        // Each non-empty dictionary at 6, 7 and 8 replaces RewardData, so the last non-empty one
        // is kept. These three are read with Count directly, so they must not be null.
        var tempReward = (Dictionary<string, object>)questData[6];
        if (tempReward.Count > 0)
        {
            this.RewardData = new RewardData(0, (Dictionary<string, object>)questData[6]);
        }

        tempReward = (Dictionary<string, object>)questData[7];
        if (tempReward.Count > 0)
        {
            this.RewardData = new RewardData(0, (Dictionary<string, object>)questData[7]);
        }

        tempReward = (Dictionary<string, object>)questData[8];
        if (tempReward.Count > 0)
        {
            this.RewardData = new RewardData(0, (Dictionary<string, object>)questData[8]);
        }

        var item = (Dictionary<string, object>)questData[9];
        if (item != null && item.Count != 0)
        {
            // The ItemKey must exist in the item table, and the dictionary must hold int Count and
            // Reinforce entries. The Item takes the table entry's id, type and stat type together
            // with that count and reinforce value.
            RewardItemData = JSonDataManager.instance.GetItemDataWithKey((string)item["ItemKey"]);
            RewardItem = new Item(
                0
                , RewardItemData.itemID
                , RewardItemData.type
                , RewardItemData.statType
                , 0
                , (int)item["Count"]
                , (int)item["Reinforce"]
                , 0
                , 0
                , 0
                , 0
                , ItemOpenType.OPEN
                );
        }

        tempReward = (Dictionary<string, object>)questData[10];
        if (tempReward != null && tempReward.Count != 0)
        {
            // Only the 5Gacha entry is read, and RewardGacha stays 0 when the dictionary is null
            // or empty.
            RewardGacha = (int)tempReward["5Gacha"];
        }

        QuestTakeType = (RewardTakeType)(int)questData[11];

        // Every quest built this way starts Unable, and server updates or local completion move it
        // on later.
        this.QuestStatus = QuestStatus.Unable;
    }



    public int CompleteCount
    {
        get
        {
            // LevelUp progress always reads the current character's level, so the setter has no
            // visible effect for those quests.
            if (QuestName.Equals(QuestName.LevelUp))
            {
                return GameGlobal.instance.GetCurrentCharacterInfo().level;
            }
            return m_completeCount;
        }
        set
        {
            m_completeCount = value;
        }
    }
    public int RewardCount
    {
        get
        {
            // The priority is the item count first, then the value of the first wallet entry, then
            // the gacha count, which is 0 when no reward was parsed.
            if (RewardItem != null)
            {
                return RewardItem.count;
            }

            if (RewardData != null && RewardData.reward != null)
            {
                foreach (var reward in RewardData.reward)
                {
                    return reward.Value;
                }
            }
            return RewardGacha;
        }
    }
    public string RewardItemIconName
    {
        get
        {
            // Uses the same order as RewardCount, so the icon and the number describe the same
            // reward. Without any reward, the literal 5Gacha is returned.
            if (RewardItem != null)
            {
                return string.Format("GUI/Textures/item/{0}", RewardItemData.iconName);
            }

            if (RewardData != null && RewardData.reward != null)
            {
                foreach (var reward in RewardData.reward)
                {
                    return Utils.WalletTypeToIconName(reward.Key);
                }
            }
            return "5Gacha";
        }
    }

    public string ScenarioDescription
    {
        get
        {
            // Requires AreaId and StageId in Condition. For example, AreaId 2 and StageId 5 give
            // "2-5 " followed by the common UI text.
            return string.Format("{0}-{1} {2}", Condition["AreaId"].ToString(), Condition["StageId"].ToString(), LocaleDataManager.instance.GetUICommonLocale(87));
        }
    }
    
    /// <summary>
    /// 서버에서 보내준 퀘스트 정보를 변경한다.
    /// </summary>
    /// <param name="questData"></param>
    public void ChangeQuestData(Quest questData)
    {
        // Only the Standby and Progress server statuses are mapped. Any other status leaves
        // QuestStatus as it was, while the count update and the predecessor walk still run.
        switch (questData.status)
        {
            case dystopia.protocol.constant.QuestStatus.QuestStanby:
                this.QuestStatus = QuestStatus.Standby;
                break;
            case dystopia.protocol.constant.QuestStatus.QuestProgress:
                this.QuestStatus = QuestStatus.Progress;
                break;
        }
        CompleteCount = questData.count;

        //완료시키면 이전에 밟아야할 퀘스트 상태도 변경해준다.
        var tempQuestData = this.Prev as QuestData;
        // The walk stops at the first predecessor that is not Unable. For example, in chain A, B,
        // C updated at C, an Unable B becomes Complete and the walk stops at an already Complete
        // A. Each completed predecessor needs a Count or StageId int in Condition, or the indexer
        // throws KeyNotFoundException.
        while (tempQuestData != null)
        {
            if (tempQuestData.QuestStatus == QuestStatus.Unable)
            {
                tempQuestData.QuestStatus = QuestStatus.Complete;
                if (tempQuestData.Condition.ContainsKey("Count"))
                {
                    tempQuestData.CompleteCount = (int)tempQuestData.Condition["Count"];
                }
                else
                {
                    tempQuestData.CompleteCount = (int)tempQuestData.Condition["StageId"];
                }

                tempQuestData = tempQuestData.Prev as QuestData;
                continue;
            }
            break;
        }
    }

    /// <summary>
    /// 로컬에서 처리하는 퀘스트데이터 상태 변경
    /// </summary>
    /// <param name="status"></param>
    public void ChangeQuestStatus(QuestStatus status)
    {
        this.QuestStatus = status;

        // Completion fills progress to the target: Count if present, otherwise StageId, the same
        // value GetDiscriptionCount shows as the target.
        if (this.QuestStatus == QuestStatus.Complete)
        {
            if (Condition.ContainsKey("Count"))
            {
                CompleteCount = (int)Condition["Count"];
            }
            else
            {
                CompleteCount = (int)Condition["StageId"];
            }
        }
       

        //완료시키면 이전에 밟아야할 퀘스트 상태도 변경해준다.
        var tempQuestData = this.Prev as QuestData;
        // This runs for any new status, not only Complete, so any status change marks Unable
        // predecessors Complete.
        while (tempQuestData != null)
        {
            if (tempQuestData.QuestStatus == QuestStatus.Unable)
            {
                tempQuestData.QuestStatus = QuestStatus.Complete;
                if (tempQuestData.Condition.ContainsKey("Count"))
                {
                    tempQuestData.CompleteCount = (int)tempQuestData.Condition["Count"];
                }
                else
                {
                    tempQuestData.CompleteCount = (int)tempQuestData.Condition["StageId"];
                }

                tempQuestData = tempQuestData.Prev as QuestData;
                continue;
            }
            break;
        }      
    }

    public override string ToString()
    {
        return string.Format("[QuestData Id :{0} Type : {1}  Status : {2}  ]", QuestId, QuestType.ToString(), QuestStatus.ToString()); 
    }

    /// <summary>
    /// Orders by status in QuestStatus enum order, then by OderBy, then by QuestId. QuestListSort
    /// uses it to break ties between chain heads.
    /// </summary>
    public int CompareToPriority(QuestData other)
    {
        int compareTo = 0;
        compareTo = this.QuestStatus.CompareTo(other.QuestStatus);
        if (compareTo != 0) { return compareTo; }

        compareTo = OderBy.CompareTo(other.OderBy);
        if (compareTo != 0) { return compareTo; }

        return QuestId.CompareTo(other.QuestId);
    }
    /// <summary>
    /// Returns the target value as text: StageId for stage and area quests, Count for the counting
    /// quests. Other names get a fixed marker string instead of throwing.
    /// </summary>
    public string GetDiscriptionCount()
    {
        switch(QuestName)
        {
            case QuestName.QUEST_NAME_AREA_COMPLETE:
            case QuestName.StageClear:
                return Condition["StageId"].ToString();
            case QuestName.LevelUp:
            case QuestName.GetItem:
            case QuestName.ReinforceItem:
            case QuestName.QUEST_NAME_ENHANCE_EQUIPMENT_COUNT:
            case QuestName.QUEST_NAME_SELL_EQUIPMENT:
            case QuestName.QUEST_NAME_USE_CONTINUTE:
            case QuestName.QUEST_NAME_USE_SWEEP:
                return Condition["Count"].ToString();
            default :
                return "UNCOLLECT ENUM.";
        }
    }

}

/// <summary>
/// 퀘스트 목록을 Signal Linked List 구조로 표시한다.
/// 
/// </summary>
public class QuestListData
{
    /// <summary>
    /// Each inner list is one prerequisite chain, built root first, which sorting may later
    /// reorder.
    /// </summary>
    List<List<QuestData>> ScenarioList;
    List<List<QuestData>> DailyList;
    List<List<QuestData>> AchievementList;

    /// <summary>
    /// Keyed by strings in the form World_Area_Stage, such as "1_2_3". Each entry holds the first
    /// scenario quest registered for that stage with its start and end description flags.
    /// </summary>
    Dictionary<string, QuestScenarioOnOffInfo> QuestScenarioShowData;


    public QuestListData(Dictionary<int, QuestData> fullQuestData)
    {        
        ScenarioList = new List<List<QuestData>>();
        DailyList = new List<List<QuestData>>();
        AchievementList = new List<List<QuestData>>(); 
        QuestScenarioShowData = new Dictionary<string, QuestScenarioOnOffInfo>();

        // Dictionary order doesn't matter. SetQuestInList pulls in missing ancestors itself, and a
        // quest already placed as another quest's ancestor is skipped on its own turn.
        foreach (var item in fullQuestData)
        {
            switch (item.Value.QuestType)
            {
                case QuestType.ScenarioQuest:
                    SetQuestInList(fullQuestData, ScenarioList, item);
                    SetQuestScenarioShowDic(item.Value.Condition, item.Key);
                    break;

                case QuestType.AchievementQuest:
                case QuestType.PeriodQuest:
                    SetQuestInList(fullQuestData, AchievementList, item);
                    break;

                //daily
                default :
                    // Any type other than scenario, achievement or period lands here, and
                    // SetQuestData uses the same split to find a quest again.
                    SetQuestInList(fullQuestData, DailyList, item);
                    break;
            }
        }
    }

    /// <summary>
    /// Only statuses are reset; chains, links and counts stay.
    /// </summary>
    public void StatusClear()
    {
        for (int i = 0; i < ScenarioList.Count; i++)
        {
            for (int j = 0; j < ScenarioList[i].Count; j++)
            {
                ScenarioList[i][j].QuestStatus = QuestStatus.Unable;
            }
        }
        for (int i = 0; i < DailyList.Count; i++)
        {
            for (int j = 0; j < DailyList[i].Count; j++)
            {
                DailyList[i][j].QuestStatus = QuestStatus.Unable;
            }
        }
        for (int i = 0; i < AchievementList.Count; i++)
        {
            for (int j = 0; j < AchievementList[i].Count; j++)
            {
                AchievementList[i][j].QuestStatus = QuestStatus.Unable;
            }
        }
    }
    /// <summary>
    /// 해당 요정보에서 노출되는 퀘스트가 있으면 기본정보 입력
    /// </summary>
    private void SetQuestScenarioShowDic(Dictionary<string, object> condition, int questId)
    {
        // Quests lacking any of the three location keys get no entry. The values must be boxed
        // ints for the casts below.
        if (!condition.ContainsKey("WorldId")) { return; }
        if (!condition.ContainsKey("AreaId")) { return; }
        if (!condition.ContainsKey("StageId")) { return; }

        string key = string.Format("{0}_{1}_{2}", (int)condition["WorldId"],
                                                   (int)condition["AreaId"],
                                                   (int)condition["StageId"]);

        // The first quest registered for a stage keeps the slot, and later ones for the same stage
        // are ignored.
        if (QuestScenarioShowData.ContainsKey(key)) { return; }

        //해당 월드 state에 퀘스트 id와 서버 on off 상태를 추가한다.
        var questDesc = LocaleDataManager.instance.GetScenarioDescription(questId);

        // Without a description the entry still exists, so IsQuestScenarioExist returns true while
        // both show flags are false.
        if (questDesc == null)
        {
            QuestScenarioShowData.Add(key, new QuestScenarioOnOffInfo(questId, false, false));
            return;
        }
        QuestScenarioShowData.Add(key, new QuestScenarioOnOffInfo(questId, questDesc.IsStartDescriptionOn, questDesc.IsEndDescriptionOn));

    }

    /// <summary>
    /// 다음으로 수행할 퀘스트를 기준으로 퀘스트의 선행퀘스트를 리스트에서 찾아 리스트에 추가하고
    /// 그 정보를 기반으로 각각의 Node 에 Prev , Next 구성하여 건다.
    /// </summary>
    /// <param name="fullQuestData"> 키값은 QuestId이고 Value는 퀘스트 정보다</param>
    /// <param name="questList"> 3가지 형태로 나누어진 퀘스트 리스트에 원하는 리스트 참조</param>
    /// <param name="questData">원에 최종 퀘스트로 리스트 추가 기준이 된다. 이 데이터를 가지고 기존 리스트에 있는
    /// 선행퀘스트와 연결되면 기존 리스트에 추가된다면 새로운 리스트를 생성하여 원 퀘스트를 최종퀘스트로 갖는 리스트를 만들어 추가한다</param>
    private void SetQuestInList(Dictionary<int, QuestData> fullDic, List<List<QuestData>> questList, KeyValuePair<int, QuestData> questData)
    {
        bool listAdd = false;

        //선행퀘스트가 리스트에 추가되었는지 찾기위한 변수
        int tempQuestId = questData.Key;
        // Collects the quest and its ancestors that aren't in any chain yet, nearest first, so
        // popping yields them root first. For example, quest 3 needing 2, needing 1, needing none,
        // in an empty group pushes 3, 2 and 1 and stops at id 0. Popping 1 starts chain [1], then
        // 2 and 3 are appended and linked.
        Stack<int> successionQuestId = new Stack<int>();

        //선행퀘스트가 자기자신의 퀘스트 번호, 존재하지않는 퀘스트의 번호를 참조하고 있을때
        if (questData.Key == questData.Value.BeforeQuest)
        {
            DebugFileLogger.LogError("Quest Data Incorrect BeforQuest Number. QuestiD :" + questData.Key);
            // A quest with a self-referencing or missing prerequisite is logged and left out of
            // every chain.
            return;
        }
        if (questData.Value.BeforeQuest != 0)
        {
            if (!fullDic.ContainsKey(questData.Value.BeforeQuest))
            {
                DebugFileLogger.LogError("Quest Data Incorrect BeforQuest Number. QuestiD :" + questData.Key);
                return;
            }
        }

        //선행퀘스트가 리스트에 포함되었는 지 검색
        while (!listAdd && tempQuestId != 0)
        {
            for (int i = 0; i < questList.Count; i++)
            {
                for (int j = 0; j < questList[i].Count; j++)
                {
                    if (questList[i][j].QuestId.Equals(tempQuestId))
                    {
                        listAdd = true;
                    }
                }
            }
            if (!listAdd)
            {
                // The Contains check ends the climb when an id repeats, so a prerequisite cycle
                // can't loop forever.
                if (fullDic.ContainsKey(tempQuestId) && !successionQuestId.Contains(tempQuestId))
                {
                    successionQuestId.Push(tempQuestId);
                    tempQuestId = fullDic[tempQuestId].BeforeQuest;
                }
                else if (!fullDic.ContainsKey(tempQuestId))
                {
                    // A prerequisite further up the chain does not exist, so the chain cannot be
                    // linked.
                    DebugFileLogger.LogError("Quest Data Incorrect BeforQuest Number. QuestiD :" + questData.Key);
                    return;
                }
                else
                {
                    break;
                }
            }
        }

        // Holds the position of the node the next popped quest attaches after. It is found once by
        // searching for the first popped quest's prerequisite, then moves forward by one per
        // appended quest.
        int questListNumber = -1;
        int questListIndex = -1;
        while (successionQuestId.Count != 0)
        {
            var item = successionQuestId.Pop();

            /// 선행퀘스트가 없다 리스트 생성
            if (fullDic[item].BeforeQuest == 0)
            {
                var tempList = new List<QuestData>();
                tempList.Add(fullDic[item]);
                questList.Add(tempList);
            }
            /// 선행퀘스트가 있다.
            else
            {
                /// 선행퀘스트가 있는것을 처음으로 연결시켰을때
                if (questListNumber.Equals(-1))
                {
                    for (int i = 0; i < questList.Count; i++)
                    {
                        for (int j = 0; j < questList[i].Count; j++)
                        {
                            if (questList[i][j].QuestId.Equals(fullDic[item].BeforeQuest))
                            {
                                questListNumber = i;
                                questListIndex = j;
                                break;
                            }

                        }
                    }
                }
                // Links the prerequisite at questListIndex with the element after it through Next
                // and Prev. That element is the newly appended quest when the prerequisite is the
                // chain's last element.
                questList[questListNumber].Add(fullDic[item]);
                questList[questListNumber][questListIndex].Next = questList[questListNumber][questListIndex + 1];
                questList[questListNumber][questListIndex + 1].Prev = questList[questListNumber][questListIndex];
                questListIndex++;
            }
        }


    }
    
    /// <summary>
    /// 시나리오 종료 시 퀘스트 창을 띄우는지 여부를 얻음
    /// </summary>
    /// <param name="worldId"></param>
    /// <param name="areaId"></param>
    /// <param name="stageId"></param>
    /// <returns></returns>
    public bool IsQuestScenarioExist(int worldId, int areaId, int stageId)
    {
        // An empty or missing lookup returns false rather than throwing. The key must match the
        // World_Area_Stage form built in SetQuestScenarioShowDic.
        if (QuestScenarioShowData == null || QuestScenarioShowData.Count == 0)
        {
            return false;
        }
        string key = string.Format("{0}_{1}_{2}", worldId, areaId, stageId);

        return QuestScenarioShowData.ContainsKey(key);
    }

    /// <summary>
    /// 퀘스트 보여줌 여부를 얻음
    /// </summary>
    /// <param name="worldId"></param>
    /// <param name="areaId"></param>
    /// <param name="stageId"></param>
    /// <returns></returns>
    public bool IsQuestScenarioShow(int worldId, int areaId, int stageId, bool isStart)
    {
        if (QuestScenarioShowData == null || QuestScenarioShowData.Count == 0)
        {
            return false;
        }
        string key = string.Format("{0}_{1}_{2}", worldId, areaId, stageId);

        if (QuestScenarioShowData.ContainsKey(key))
        {
            if (isStart)
            {
                // isStart picks the start description flag, otherwise the end flag is used;
                // unknown stages give false.
                return QuestScenarioShowData[key].IsScenarioStartOn;
            }
            else
            {
                return QuestScenarioShowData[key].IsScenarioEndOn;
            }
        }
        return false;

    }

    /// <summary>
    /// 특정 퀘스트가 시작하거나 종료될때 스토리 넘버를 얻음
    /// </summary>
    /// <param name="worldId"></param>
    /// <param name="areaId"></param>
    /// <param name="stageId"></param>
    /// <returns></returns>
    public int GetQuestScenarioId(int worldId, int areaId, int stageId)
    {
        if (QuestScenarioShowData == null || QuestScenarioShowData.Count == 0)
        {
            return 0;
        }
        string key = string.Format("{0}_{1}_{2}", worldId, areaId, stageId);
        if (QuestScenarioShowData.ContainsKey(key))
        {
            // Unknown stages and an empty lookup both give 0.
            return QuestScenarioShowData[key].QuestId;
        }

        return 0;
    }

    /// <param name="category"> 분류 종류 = 시나리오,데일리,업적 </param>
    public List<List<QuestData>> GetQuestList(QuestCategory category)
    {
        // Sorting runs on every call and can change status, so an all-Unable chain comes back with
        // quests marked Complete. The stored lists themselves are returned, so callers read and
        // can modify live data.
        switch (category)
        {
            case QuestCategory.scenarios:
                QuestListSort(ScenarioList, QuestSortPriority.Sequence);
                DisplayQuestList(ScenarioList);
                return ScenarioList;

            case QuestCategory.achievements:
                QuestListSort(AchievementList, QuestSortPriority.Status);
                DisplayQuestList(AchievementList);
                return AchievementList;

            case QuestCategory.daily:
                QuestListSort(DailyList, QuestSortPriority.Status);
                DisplayQuestList(DailyList);
                return DailyList;
        }
        // Any category outside the three throws ArgumentException.
        throw new System.ArgumentException("Category is Null");
    }

    public void DisplayQuestList(List<List<QuestData>> questList)
    {
        for (int i = 0; i < questList.Count; i++)
        {
            for (int j = 0; j < questList[i].Count; j++)
            {
            }
        }
    }
    /// <summary>
    /// n개의 리스트를 sort한다.
    /// </summary>
    /// <param name="questList">리스트</param>
    /// <param name="sortPriority">정렬 타입</param>
    private void QuestListSort(List<List<QuestData>> questList, QuestSortPriority sortPriority)
    {
        switch (sortPriority)
        {
            case QuestSortPriority.Status:
                {
                    // Status mode reorders each chain for display. Then chains are ordered by
                    // their head quest's status, with ties broken by CompareToPriority.
                    for (int listIndex = 0; listIndex < questList.Count; listIndex++)
                    {
                        //List 의 모든 리스트가 Complete 혹은 Unable 한 리스트는 정렬하지 않는다.
                        bool AnyComplete = false;
                        // AnyComplete is set when at least one quest is not Complete, and
                        // AllUnable then clears it. As a result, the status sort happens only for
                        // chains that are neither all Complete nor all Unable.
                        bool AllUnable = true;
                        for (int i = 0; i < questList[listIndex].Count; i++)
                        {
                            if (questList[listIndex][i].QuestStatus != QuestStatus.Complete)
                            {
                                AnyComplete = true;
                            }
                            if (questList[listIndex][i].QuestStatus != QuestStatus.Unable)
                            {
                                AllUnable = false;
                            }
                        }
                        if (AllUnable)
                        {
                            AnyComplete = false;
                        }

                        //안에 Complete가 하나라도 있으면 정렬시키고 0번째를 Complete변경한다.
                        //모두 Complete를 시키면 정렬하지 않는다.
                        //모두 Unable은 모두 Complete로 만들어 정렬시킨다.
                        if (AnyComplete)
                        {
                            // Mixed chains sort by status, and ties sort by QuestId.
                            questList[listIndex].Sort((x, y) => x.QuestStatus.CompareTo(y.QuestStatus) == 0 ? x.QuestId.CompareTo(y.QuestId) : x.QuestStatus.CompareTo(y.QuestStatus));
                        }
                        else
                        {
                            // Other chains go deepest first by NodeLevel, so chain A, B, C becomes
                            // C, B, A.
                            questList[listIndex].Sort((x, y) => x.NodeLevel.CompareTo(y.NodeLevel) * -1);
                        }
                        if (AllUnable)
                        {
                            // In an all-Unable chain, the deepest quest is now at index 0 and is
                            // marked Complete. The backward walk in ChangeQuestStatus then
                            // completes every Unable predecessor, so the whole chain ends
                            // Complete.
                            questList[listIndex][0].ChangeQuestStatus(QuestStatus.Complete);
                        }
                    }
                    //리스트의 최초 퀘스트 가 같은 퀘스트면 퀘스트의 우선순위로 정렬한다.
                    questList.Sort((x, y) => x[0].QuestStatus.CompareTo(y[0].QuestStatus) == 0 ? x[0].CompareToPriority(y[0]) : x[0].QuestStatus.CompareTo(y[0].QuestStatus));
                    break;
                }
            case QuestSortPriority.Sequence:
                {
                    for (int listIndex = 0; listIndex < questList.Count; listIndex++)
                    {
                        bool AllUnable = true;
                        for (int i = 0; i < questList[listIndex].Count; i++)
                        {
                            if (questList[listIndex][i].QuestStatus != QuestStatus.Unable)
                            {
                                AllUnable = false;
                            }
                        }
                        // Sequence mode keeps each chain root first by NodeLevel. NodeLevel is
                        // cached on its first read, so links must already be complete, as they are
                        // once the constructor finishes.
                        questList[listIndex].Sort((x, y) => x.NodeLevel.CompareTo(y.NodeLevel));

                        if (AllUnable)
                        {
                            // In an all-Unable chain the last quest is completed, and the backward
                            // walk completes every predecessor, leaving the chain fully Complete.
                            questList[listIndex][questList[listIndex].Count - 1].ChangeQuestStatus(QuestStatus.Complete);
                        }
                    }



                    break;
                }
        }

    }

    /// <summary>
    /// Except_Unable hides Unable quests, and every other filter shows all quests.
    /// </summary>
    private bool QuestShowFilter(QuestData Questdata, QuestViewFilter filter)
    {
        var tempFilter = filter;


        switch (tempFilter)
        {
            case QuestViewFilter.Except_Unable:
                if (Questdata.QuestStatus == QuestStatus.Unable)
                {
                    return false;
                }
                return true;
        }


        return true;
    }

    public QuestData GetScenarioData(int questId)
    {
        return GetQuestData(questId, ScenarioList);
    }
    public QuestData GetAchievementData(int questId)
    {
        return GetQuestData(questId, AchievementList);
    }
    public QuestData GetDailyData(int questId)
    {
        return GetQuestData(questId, DailyList);
    }
    /// <summary>
    /// Searches all chains one by one. A missing id throws ArgumentNullException, so callers must
    /// know the id belongs to that group.
    /// </summary>
    private QuestData GetQuestData(int questId, List<List<QuestData>> questList)
    {
        for (int listIndex = 0; listIndex < questList.Count; listIndex++)
        {
            for (int itemindex = 0; itemindex < questList[listIndex].Count; itemindex++)
            {
                if (questList[listIndex][itemindex].QuestId.Equals(questId))
                {
                    return questList[listIndex][itemindex];
                }
            }
        }

        throw new System.ArgumentNullException("Key is Not Exist");
    }
    /// <summary>
    /// 해당하는 퀘스트 아이디를 완료상태로 최신화 한다
    /// </summary>
    /// <param name="questId"></param>
    /// <returns></returns>
    public bool ChangeQuestStatusToComplete(int questId, QuestCategory qCategory)
    {
        // Completes the quest through ChangeQuestStatus, which also completes its Unable
        // predecessors. Returns false when the id isn't in the chosen group.
        bool result = false;
        switch (qCategory)
        {
            case QuestCategory.scenarios:
                {
                    for (int listIndex = 0; listIndex < ScenarioList.Count; listIndex++)
                    {
                        for (int itemindex = 0; itemindex < ScenarioList[listIndex].Count; itemindex++)
                        {
                            if (ScenarioList[listIndex][itemindex].QuestId.Equals(questId))
                            {
                                ScenarioList[listIndex][itemindex].ChangeQuestStatus(QuestStatus.Complete);
                                result = true;
                                break;
                            }
                        }
                    }
                    break;
                }

            case QuestCategory.achievements:
                {
                    for (int listIndex = 0; listIndex < AchievementList.Count; listIndex++)
                    {
                        for (int itemindex = 0; itemindex < AchievementList[listIndex].Count; itemindex++)
                        {
                            if (AchievementList[listIndex][itemindex].QuestId.Equals(questId))
                            {
                                AchievementList[listIndex][itemindex].ChangeQuestStatus(QuestStatus.Complete);
                                result = true;
                                break;
                            }
                        }
                    }
                    break;
                }

            case QuestCategory.daily:
                {
                    for (int listIndex = 0; listIndex < DailyList.Count; listIndex++)
                    {
                        for (int itemindex = 0; itemindex < DailyList[listIndex].Count; itemindex++)
                        {
                            if (DailyList[listIndex][itemindex].QuestId.Equals(questId))
                            {
                                DailyList[listIndex][itemindex].ChangeQuestStatus(QuestStatus.Complete);
                                result = true;
                                break;
                            }
                        }
                    }
                    break;
                }
        }
        return result;
    }
    /// <summary>
    /// 최신의 퀘스트 정보로 최신화 시킨다.
    /// </summary>
    /// <param name="data"></param>
    /// <returns></returns>
    public bool SetQuestData(Quest data)
    {
        // The group is chosen from quest_type using the same split as the constructor, so the
        // quest is searched where it was placed. A false result means it wasn't found.
        bool result = false;
        switch (data.quest_type)
        {
            case QuestType.ScenarioQuest:
                {
                    for (int listIndex = 0; listIndex < ScenarioList.Count; listIndex++)
                    {
                        for (int itemindex = 0; itemindex < ScenarioList[listIndex].Count; itemindex++)
                        {
                            if (ScenarioList[listIndex][itemindex].QuestId.Equals(data.quest_id))
                            {
                                ScenarioList[listIndex][itemindex].ChangeQuestData(data);
                                result = true;
                                break;
                            }
                        }
                    }
                    break;
                }

            case QuestType.AchievementQuest:
            case QuestType.PeriodQuest:
                {
                    for (int listIndex = 0; listIndex < AchievementList.Count; listIndex++)
                    {
                        for (int itemindex = 0; itemindex < AchievementList[listIndex].Count; itemindex++)
                        {
                            if (AchievementList[listIndex][itemindex].QuestId.Equals(data.quest_id))
                            {
                                AchievementList[listIndex][itemindex].ChangeQuestData(data);
                                result = true;
                                break;
                            }
                        }
                    }
                    break;
                }

            default:
                {
                    for (int listIndex = 0; listIndex < DailyList.Count; listIndex++)
                    {
                        for (int itemindex = 0; itemindex < DailyList[listIndex].Count; itemindex++)
                        {
                            if (DailyList[listIndex][itemindex].QuestId.Equals(data.quest_id))
                            {
                                DailyList[listIndex][itemindex].ChangeQuestData(data);
                                result = true;
                                break;
                            }
                        }
                    }
                    break;
                }

        }
        return result;
    }
}

/// <summary>
/// Base class of QuestData that provides the chain links, which QuestListData.SetQuestInList sets.
/// </summary>
public class QuestDataNode
{
    public QuestDataNode Prev;
    public QuestDataNode Next;

    /// <summary>
    /// -1 marks a depth not yet computed. Once computed, the value is kept even if links change
    /// later.
    /// </summary>
    int nodeLevel = -1;
    int leafNodeLevel = -1;

    public QuestDataNode()
    {

    }
    /// <summary>
    /// Node의 Depth을 리턴
    /// </summary>
    public int NodeLevel
    {
        get
        {
            // Depth is the number of Prev hops to the root, so the root is 0 and its successor is
            // 1.
            if (nodeLevel.Equals(-1))
            {
                nodeLevel = 0;
                var iterator = Prev;
                while (iterator != null)
                {
                    nodeLevel += 1;
                    iterator = iterator.Prev;
                }
            }
            return nodeLevel;
        }
    }

    /// <summary>
    /// Node의 최하 Depth을 리턴
    /// </summary>
    public int LeafNodeLevel
    {
        get
        {
            if (leafNodeLevel.Equals(-1))
            {
                // Starts at this node's depth and adds each Next hop, giving the depth of the
                // chain's last node, which is 2 for any node of a three-quest chain.
                leafNodeLevel = NodeLevel;
                var iterator = Next;
                while (iterator != null)
                {
                    leafNodeLevel += 1;
                    iterator = iterator.Next;
                }
            }
            return leafNodeLevel;
        }
    }
    
}
