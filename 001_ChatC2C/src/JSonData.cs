/*
 * Holds plain data for the research tables. ResearchData describes one research entry plus its
 * runtime progress, ResearchInfoByStat describes one stat bonus, ResearchDiscount maps a level gap
 * to a time discount, and ResearchUseTime maps a level to an available time. ResearchManager scans
 * the discount and use-time lists from the start and stops at the first row above the character's
 * level.
 */
using System.Collections.Generic;
using dystopia.protocol.constant;
using UnityEngine;

public class ResearchInfoByStat
{
    public StatName AddStatName;
    public float AddValue;
    public ResearchAddType AddType;
    public ResearchInfoByStat(StatName AddStatName, float AddValue, ResearchAddType AddType)
    {
        this.AddStatName = AddStatName;
        this.AddValue = AddValue;
        this.AddType = AddType;
    }

}

public class ResearchData
{
    public ResearchGroup ResearchType;
    public int ResearchId;
    public int OpenLevel;
    public int BeforeResearch;
    public string IconName;
    public int ResearchTitleId;
    public int ResearchContentId;
    /// <summary>
    /// The research row UI takes the first id minus one as a key into DetailInfoByResearchStat.
    /// </summary>
    public List<int> AddStatIds;
    public int ResearchTime;
    public string ResearchCostType;
    public int ResearchCost;
    public Dictionary<int, ResearchInfoByStat> DetailInfoByResearchStat;
    public int Grade;
    /// <summary>
    /// Set by ResearchManager.UpdateResearchListStatus from the start and end times compared with
    /// the current UTC time.
    /// </summary>
    public ResearchStatus researchStatus;
    /// <summary>
    /// Set true by GetLatestResearchList when the final grade of a group has been started. It is
    /// cleared by reset or cancel.
    /// </summary>
    public bool LastGrade;
    /// <summary>
    /// Both times are compared with TimeManager.GetCurrntUTCTime. A value of -1 means no research
    /// has been scheduled.
    /// </summary>
    public int ResearchStartTime = -1;
    public int ResearchEndTime = -1;
    /// <summary>
    /// Neither constructor sets this, so it keeps the default Color unless it is assigned
    /// elsewhere.
    /// </summary>
    public Color IconColor;

    public ResearchData()
    {
        researchStatus = ResearchStatus.None;
        ResearchStartTime = -1;
        ResearchEndTime = -1;
    }

    /// <summary>
    /// A research row; cost is a cell of one wallet name and its amount.
    /// </summary>
    public ResearchData(ResearchGroup researchType, int researchId, int openLevel, int beforeResearch, string iconName, int researchTitleId, int researchContentId, List<int> addStatIds, int researchTime, Dictionary<string, object> cost, Dictionary<int, ResearchInfoByStat> detailInfoByResearchStat, int grade)
        : this()
    {
        ResearchType = researchType;
        ResearchId = researchId;
        OpenLevel = openLevel;
        BeforeResearch = beforeResearch;
        IconName = iconName;
        ResearchTitleId = researchTitleId;
        ResearchContentId = researchContentId;
        AddStatIds = addStatIds;
        ResearchTime = researchTime;
        // Each pair overwrites the previous one, so with several pairs the last one enumerated
        // wins. A null cost leaves the type null and the cost 0. The cast unboxes, so a value
        // boxed as anything other than int throws.
        if (cost != null)
        {
            foreach (KeyValuePair<string, object> kp in cost)
            {
                ResearchCostType = kp.Key;
                ResearchCost = (int)kp.Value;
            }
        }
        DetailInfoByResearchStat = detailInfoByResearchStat;
        Grade = grade;
    }
    public override string ToString()
    {
        return string.Format("[ResearchData]\n" +
            "ResearchId: {0}\n" +
            "OpenLevel: {1}\n" +
            "IconName: {2}\n" +
            "Grade: {3}\n" +
            "ResearchTime: {4}\n", ResearchId, OpenLevel, IconName, Grade, ResearchTime);
    }
}

public class ResearchDiscount
{
    /// <summary>
    /// The minimum amount by which the character level must exceed the open level for this discount
    /// to apply.
    /// </summary>
    public int LevelGap;
    /// <summary>
    /// A fraction of the research time that is removed. For example, 0.2 turns 1000 seconds into
    /// 800.
    /// </summary>
    public float Discount;

    public ResearchDiscount(int levelGap, float discount)
    {
        LevelGap = levelGap;
        Discount = discount;
    }

    public override string ToString()
    {
        string returnData = "[ResearchDiscount]\n" +
                            "LevelGap: {0}\n" +
                            "Discount: {1}\n";
        return string.Format(returnData, LevelGap.ToString(), Discount.ToString());
    }
}

public class ResearchUseTime
{
    public int Level;
    /// <summary>
    /// The research time available once the character reaches Level.
    /// </summary>
    public int AvailbleTime;

    public ResearchUseTime(int level, int avilableTime)
    {
        Level = level;
        AvailbleTime = avilableTime;
    }

    public override string ToString()
    {
        string returnData = "[ResearchUseTime]\n" +
                            "Level: {0}\n" +
                            "AvailbleTime: {1}\n";
        return string.Format(returnData, Level.ToString(), AvailbleTime.ToString());
    }
}
