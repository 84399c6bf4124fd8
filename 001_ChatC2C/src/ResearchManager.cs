/*
 * Singleton that owns the research table loaded from JSonDataManager, grouped by four
 * ResearchGroup values, plus derived lists of completed and in-progress entries. Lists are built
 * lazily on first use, and ResetResearchList clears progress fields and drops the lists so the
 * next access rebuilds them. SetResearch and SetResearchCancel write times and status into the
 * shared ResearchData objects, and UpdateResearchListStatus turns those times into statuses by
 * comparing them with the current UTC time. The same objects are read by the row UI. The manager
 * also turns character level into a time discount and an available research time through step
 * tables.
 */
using UnityEngine;
using System.Collections.Generic;
using dystopia.protocol.constant;

public class ResearchManager : MonoBehaviour
{
    /// <summary>
    /// The dictionary values and the derived lists hold the same ResearchData references, so a
    /// change made through one list shows in all of them.
    /// </summary>
    private List<ResearchData> ResearchList;
    private List<ResearchUseTime> ResearchUseTimeList;
    private List<ResearchDiscount> ResearchDiscountList;

    private Dictionary<ResearchGroup, List<ResearchData>> ResearchDic;
    private List<ResearchData> Latest_ResearchList;
    private List<ResearchData> Complete_ResearchList;
    private List<ResearchData> Ing_ResearchList;

    public int IngResearchTime;

    private static ResearchManager m_Instance = null;

    /// <summary>
    /// Returns null and logs an error until Awake has stored an instance.
    /// </summary>
    public static ResearchManager instance
    {
        get
        {
            if (m_Instance == null)
            {
                DebugFileLogger.LogError("m_Instance == null");

                return null;
            }

            return m_Instance;
        }
    }

    private void Awake()
    {
        m_Instance = this;
    }

    public void InitResearchList()
    {
        ResearchList = new List<ResearchData>();

        // Copies the references, not the entries, so progress written here lands on the objects
        // JSonDataManager returned.
        ResearchList.AddRange(JSonDataManager.instance.GetResearchList());

        ResearchDic = new Dictionary<ResearchGroup, List<ResearchData>>();
        Latest_ResearchList = new List<ResearchData>();
        Complete_ResearchList = new List<ResearchData>();
        Ing_ResearchList = new List<ResearchData>();

        List<ResearchData> AttackList = new List<ResearchData>();
        List<ResearchData> LifeList = new List<ResearchData>();
        List<ResearchData> DefenceList = new List<ResearchData>();
        List<ResearchData> MarchList = new List<ResearchData>();

        // Entries whose group matches none of the four cases are kept in ResearchList but never
        // placed in the dictionary.
        for(int i = 0; i < ResearchList.Count; i++)
        {
            switch(ResearchList[i].ResearchType)
            {
                case ResearchGroup.AttackResearch:
                    AttackList.Add(ResearchList[i]);
                    break;
                case ResearchGroup.ShieldResearch:
                    LifeList.Add(ResearchList[i]);
                    break;
                case ResearchGroup.DefenceResearch:
                    DefenceList.Add(ResearchList[i]);
                    break;
                case ResearchGroup.GuardResearch:
                    MarchList.Add(ResearchList[i]);
                    break;
            }
        }

        // All four keys are always present, even with empty lists. Order within each list follows
        // table order, which GetLatestResearchList treats as ascending grade.
        ResearchDic.Add(ResearchGroup.AttackResearch, AttackList);
        ResearchDic.Add(ResearchGroup.ShieldResearch, LifeList);
        ResearchDic.Add(ResearchGroup.DefenceResearch, DefenceList);
        ResearchDic.Add(ResearchGroup.GuardResearch, MarchList);
    }

    public void ResetResearchList()
    {
        if(ResearchList != null)
        {
            for(int i = 0; i < ResearchList.Count; i++)
            {
                // Clears progress on the shared objects before dropping the list, because other
                // holders of these references keep seeing them.
                ResearchList[i].ResearchStartTime   = -1;
                ResearchList[i].ResearchEndTime     = -1;
                ResearchList[i].researchStatus      = ResearchStatus.None;
                ResearchList[i].LastGrade           = false;
            }

            ResearchList.Clear();
            ResearchList = null;
        }

        if (ResearchDic != null)
        {
            ResearchDic.Clear();
            ResearchDic = null;
        }

        if (Latest_ResearchList != null)
        {
            Latest_ResearchList.Clear();
            Latest_ResearchList = null;
        }

        if (Complete_ResearchList != null)
        {
            Complete_ResearchList.Clear();
            Complete_ResearchList = null;
        }

        if (Ing_ResearchList != null)
        {
            Ing_ResearchList.Clear();
            Ing_ResearchList = null;
        }
    }

    public void UpdateResearchListStatus()
    {
        if(ResearchList == null)
        {
            InitResearchList();
        }

        if (Complete_ResearchList != null)
            Complete_ResearchList.Clear();

        if (Ing_ResearchList != null)
            Ing_ResearchList.Clear();

        // The old lists are emptied before being replaced, so a list returned earlier by a getter
        // goes empty instead of keeping stale entries.
        Complete_ResearchList = new List<ResearchData>();
        Ing_ResearchList = new List<ResearchData>();

        for (int i = 0; i < ResearchList.Count; i++)
        {
            // -1 means not started and 0 means already applied; neither goes into either list.
            if (ResearchList[i].ResearchStartTime != -1 &&
                ResearchList[i].ResearchStartTime != 0)
            {
                // An entry counts as complete once its end time is at or before now. For example,
                // an end time of 1000 with now at 1000 is complete.
                if (ResearchList[i].ResearchEndTime <= TimeManager.GetCurrntUTCTime())
                {
                    DebugFileLogger.Log("Complete : " + ResearchList[i].ResearchId);
                    ResearchList[i].researchStatus = ResearchStatus.Complete;

                    Complete_ResearchList.Add(ResearchList[i]);
                }
                else
                {
                    // A start time in the future marks the entry as Wait, and it is still counted
                    // as in progress.
                    if (ResearchList[i].ResearchStartTime <= TimeManager.GetCurrntUTCTime())
                    {
                        DebugFileLogger.Log("Researching : " + ResearchList[i].ResearchId);
                        ResearchList[i].researchStatus = ResearchStatus.Researching;
                    }
                    else
                    {
                        DebugFileLogger.Log("Wait : " + ResearchList[i].ResearchId);
                        ResearchList[i].researchStatus = ResearchStatus.Wait;
                    }

                    Ing_ResearchList.Add(ResearchList[i]);
                }
            }
        }

        // Earliest finishing research comes first.
        Complete_ResearchList.Sort((x, y) => x.ResearchEndTime.CompareTo(y.ResearchEndTime));

        Ing_ResearchList.Sort((x, y) => x.ResearchStartTime.CompareTo(y.ResearchStartTime));
    }

    /// <summary>
    /// 현재 진행 상태인 리서치의 최대 한도 시간
    /// </summary>
    public int GetMyResearchUseTime(int CharacterSlot = -1)
    {
        // Loads lazily, and loads again whenever the cached list is empty.
        if (ResearchUseTimeList == null || ResearchUseTimeList.Count == 0)
            ResearchUseTimeList = JSonDataManager.instance.GetResearchUseTimeList();

        int level = 0;
        int useTime = 0;

        // A slot of -1 means the current character. If no owned character has the given slot, the
        // level stays 0.
        if(CharacterSlot == -1)
            level = GameGlobal.instance.GetCurrentCharacterInfo().level;
        else
        {
            for(int i = 0; i < GameGlobal.instance.GetOwnCharacterList().Count; i++)
            {
                if(GameGlobal.instance.GetOwnCharacter(i).character.character_slot == CharacterSlot)
                {
                    level = GameGlobal.instance.GetOwnCharacter(i).character.level;
                    break;
                }
            }
        }

        // Keeps the last row whose Level is at most the character's level. For example, with rows
        // (1, 3600) and (10, 7200), level 5 gives 3600, and level 0 gives 0 because the first row
        // already stops the scan.
        for (int i = 0; i < ResearchUseTimeList.Count; i++)
        {
            if (ResearchUseTimeList[i].Level <= level)
            {
                useTime = ResearchUseTimeList[i].AvailbleTime;
            }
            else
            {
                break;
            }
        }

        return useTime;
    }

    /// <summary>
    /// 현재 캐릭터 데이터로 리서치 리드타임 확인하는 Method.
    /// </summary>
    public int GetMyResearchDiscount(int researchTime, int openLevel)
    {
        if (ResearchDiscountList == null || ResearchDiscountList.Count == 0)
            ResearchDiscountList = JSonDataManager.instance.GetResearchDiscountList();

        // The gap is negative when the character is below the open level, which usually matches no
        // row and leaves the discount at 0.
        int levelGap = GameGlobal.instance.GetCurrentCharacterInfo().level - openLevel;
        float discount = 0;
        int returnData = 0;
        
        for (int i = 0; i < ResearchDiscountList.Count; i++)
        {
            if (levelGap >= ResearchDiscountList[i].LevelGap)
            {
                discount = ResearchDiscountList[i].Discount;
            }
            else
            {
                break;
            }
        }

        // The discount amount is truncated before it is subtracted. For example, 999 seconds at
        // 0.15 removes 149, leaving 850.
        returnData = researchTime - (int)(researchTime * discount);

        return returnData;
    }

    /// <summary>
    /// Research Item UI 생성 시 가장 높은 Grade 리스트를 output 해서 UI 생성하는데 사용할 Method.
    /// </summary>
    public List<ResearchData> GetLatestResearchList()
    {
        if (ResearchList == null)
        {
            InitResearchList();
        }

        // For each group, the candidate starts at the first entry. Every started entry (start time
        // not -1, including 0) moves the candidate to the entry after it. When the started entry
        // is the group's last one, that entry is returned and flagged LastGrade. For example, in a
        // group of three, two started entries give the third, and three started entries give the
        // third flagged. An empty group throws at index 0.
        ResearchData temp = null;
        Latest_ResearchList = new List<ResearchData>();

        foreach (KeyValuePair<ResearchGroup, List<ResearchData>> value in ResearchDic)
        {
            temp = value.Value[0];

            for (int j = 0; j < value.Value.Count; j++)
            {
                if (value.Value[j].ResearchStartTime != -1)
                {
                    if(j == value.Value.Count - 1)
                    {
                        temp = value.Value[j];
                        value.Value[j].LastGrade = true;
                    }
                    else
                    {
                        temp = value.Value[j + 1];
                    }
                }
            }

            Latest_ResearchList.Add(temp);
        }

        return Latest_ResearchList;
    }

    /// <summary>
    /// Builds the lists on first call. The returned list is emptied by the next
    /// UpdateResearchListStatus.
    /// </summary>
    public List<ResearchData> GetCompleteResearchList()
    {
        if (Complete_ResearchList == null)
        {
            UpdateResearchListStatus();
        }

        return Complete_ResearchList;
    }

    public List<ResearchData> GetIngResearchList()
    {
        if (Ing_ResearchList == null)
        {
            UpdateResearchListStatus();
        }

        return Ing_ResearchList;
    }

    public List<ResearchData> GetResearchList()
    {
        if (ResearchList == null)
        {
            InitResearchList();
        }

        return ResearchList;
    }

    public ResearchData GetResearchData(int researchId)
    {
        if (ResearchList == null)
        {
            InitResearchList();
        }

        // The index defaults to 0, so an unknown id returns the first entry rather than null, and
        // an empty list throws.
        int index = 0;

        for (int i = 0; i < ResearchList.Count; i++)
        {
            if (ResearchList[i].ResearchId == researchId)
            {
                index = i;
                break;
            }
        }

        return ResearchList[index];
    }

    public Dictionary<int, ResearchInfoByStat> GetResearchDetailInfo(int researchId)
    {
        if (ResearchList == null)
        {
            InitResearchList();
        }

        // Uses the same lookup as GetResearchData, so an unknown id yields the first entry's
        // details.
        int index = 0;

        for (int i = 0; i < ResearchList.Count; i++)
        {
            if (ResearchList[i].ResearchId == researchId)
            {
                index = i;
                break;
            }
        }

        return ResearchList[index].DetailInfoByResearchStat;
    }

    public void SetResearch(int researchId, int startTime, int endTime)
    {
        // Also rebuilds when the list is empty, not only when it is null.
        if (ResearchList == null || ResearchList.Count == 0)
        {
            InitResearchList();
        }

        // Only the times are written. Statuses and the derived lists change on the next
        // UpdateResearchListStatus, and an unknown id changes nothing.
        for (int i = 0; i < ResearchList.Count; i++)
        {
            if (researchId == ResearchList[i].ResearchId)
            {
                ResearchList[i].ResearchStartTime = startTime;
                ResearchList[i].ResearchEndTime = endTime;
                break;
            }
        }
    }

    /// <summary>
    /// Research 진행 취소 시 UI OverTime 상태값 변경하기 위해 탑재.
    /// </summary>
    public void SetResearchCancel(int researchId)
    {
        // Searches only the in-progress list, so that list must already be built, and completed
        // entries are not touched. The cancelled entry stays in the list until the next status
        // update.
        for (int i = 0; i < Ing_ResearchList.Count; i++)
        {
            if (researchId == Ing_ResearchList[i].ResearchId)
            {
                Ing_ResearchList[i].researchStatus  = ResearchStatus.None;
                Ing_ResearchList[i].ResearchStartTime   = -1;
                Ing_ResearchList[i].ResearchEndTime     = -1;
                Ing_ResearchList[i].LastGrade = false;
                break;
            }
        }
    }

    /// <summary>
    /// Check Research Badge
    /// </summary>
    public bool CheckResearchBadge()
    {
        bool result = false;

        // Recomputes statuses on every call, so the badge reflects the current time. It is true as
        // soon as any entry's end time has passed.
        UpdateResearchListStatus();

        if (Complete_ResearchList == null || Complete_ResearchList.Count == 0)
        {
            return false;
        }

        if(Complete_ResearchList.Count > 0)
        {
            result = true;
        }

        return result;
    }
}
