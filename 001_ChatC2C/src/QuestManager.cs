/*
 * Process-wide holder of the player's quest list. It builds QuestListData from the JSON quest
 * dictionary, applies server quest updates to it, derives the daily and achievement badge flags,
 * and forwards list and reward requests to NetworkManager. Most entry points create the list
 * lazily if it is still null. CheckQuestRefresh re-requests the list on its first call after the
 * local day changes, and the success path refreshes the common quest badge.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using dystopia.protocol.user;
using dystopia.protocol.quest;
using dystopia.protocol.item;
using dystopia.protocol.constant;

public class QuestManager : MonoBehaviour 
{
    private static QuestManager m_Instance = null;
	
	public bool isQuestBadge = false;
	public bool isDailyBadge = false;
	public bool isAchievementsBadge = false;
	
	public QuestListData QuestList;
	
	/// <summary>
	/// Both fields start at the Unix epoch; while PrevTime still equals GreenwichTime, no day has
	/// been recorded yet.
	/// </summary>
	private DateTime PrevTime = new DateTime(1970, 1, 1, 0, 0, 0);
	private DateTime GreenwichTime = new DateTime(1970, 1, 1, 0, 0, 0);
	
	
	/// <summary>
	/// Creating the instance adds the component, whose Awake registers it and marks it
	/// DontDestroyOnLoad; the quest list is then built from JSonDataManager.
	/// </summary>
	public static QuestManager instance
	{
		get
		{
			if(m_Instance == null)
			{
				GameObject gameObject = (GameObject) Instantiate(new GameObject());
				gameObject.name = "QuestMgr";
				m_Instance = gameObject.AddComponent<QuestManager>();
				
				m_Instance.InitQuestList(JSonDataManager.instance.GetQuestDic());
			}
			return m_Instance;
		}
	}
	
	void Awake()
	{
		// A second QuestManager keeps running but is not registered, so instance keeps returning
		// the first one.
		if(m_Instance == null)
		{
			DontDestroyOnLoad(gameObject);
			m_Instance = this;
		}
	}
	
	public void InitQuestList(Dictionary<int, QuestData> jsonQuestData)
	{
		QuestList = new QuestListData(jsonQuestData);
	}
	#region ChangeQuestStatusToComplete
	public void ChangeQuestStatusToComplete(int questId, QuestCategory qCategory)
	{
		if(QuestList == null)
		{
			InitQuestList(JSonDataManager.instance.GetQuestDic());
		}
		
		if(QuestList.ChangeQuestStatusToComplete(questId, qCategory))
		{
		}
	}
	#endregion
	
	#region QuestList Change Progress
	public void ChangeQuestList(List<Quest> questList, bool isClearData = false)
	{
		if(questList == null) return;
		
		if(QuestList == null)
		{
			InitQuestList(JSonDataManager.instance.GetQuestDic());
		}
		
		// Clearing happens before the loop, so the given quests are applied on top of the cleared
		// statuses.
		if (isClearData)
		{
			QuestList.StatusClear();
		}
		
		for(int inx = 0, size = questList.Count; inx < size; ++inx)
		{
			if(ChangeQuestList(questList[inx]))
			{
                if (questList[inx].status.Equals(dystopia.protocol.constant.QuestStatus.QuestCompleted))
                {
                }
			}
		}
        #region ManagerGUIQuestBadge
        // The common badge is asked to update only while isQuestBadge is false; CheckBadge is what
        // sets that flag.
        if (!isQuestBadge)
        {
            BadgeManager.instance.UpdateCommonUIBadge(BadgeType.QuestBadge);
        }
        #endregion
	}
	
	public bool ChangeQuestList(Quest data)
	{
		if(QuestList == null)
		{
			InitQuestList(JSonDataManager.instance.GetQuestDic());
		}
		
		return QuestList.SetQuestData(data);
	}
	#endregion
	
	
	#region Get & Set ======
    /// <summary>
    /// Each group is judged by its first entry, and a Standby status there, which the row views
    /// pair with the claim button, raises the flag. Every group must be non-empty, because [0] is
    /// read directly.
    /// </summary>
    public bool CheckBadge()
    {
        //DailyQuestbadge
        List<List<QuestData>> questlist = QuestList.GetQuestList(QuestCategory.daily);
        bool isBadge = false;
        for (int inx = 0, size = questlist.Count; inx < size; ++inx)
        {
            if (questlist[inx][0].QuestStatus.Equals(QuestStatus.Standby))
            {
                isBadge = true;
                break;
            }
        }
        isDailyBadge = isBadge;
        
        //AchievementsBadge
        isBadge = false;
        questlist = QuestList.GetQuestList(QuestCategory.achievements);
        for (int inx = 0, size = questlist.Count; inx < size; ++inx)
        {
            if (questlist[inx][0].QuestStatus.Equals(QuestStatus.Standby))
            {
                isBadge = true;
                break;
            }
        }
        isAchievementsBadge = isBadge;

        // Stores the combined flag and returns it in one step.
        return isQuestBadge = isDailyBadge || isAchievementsBadge;
    }

	public void CheckQuestRefresh()
	{
        if(PrevTime == GreenwichTime)
        {
            // The epoch converted to local time, plus the seconds from
            // TimeManager.GetCurrntUTCTime, gives the current local time. ToLocalTime treats this
            // unspecified-kind value as UTC.
            PrevTime = new DateTime(GreenwichTime.Ticks).ToLocalTime().AddSeconds(TimeManager.GetCurrntUTCTime());
            return;
        }

        DateTime localTime = new DateTime(GreenwichTime.Ticks).ToLocalTime().AddSeconds(TimeManager.GetCurrntUTCTime());

		// Only the day-of-month field is compared, so repeated calls within one day return here.
		if(PrevTime.Day == localTime.Day)
			return;
		
		// Updated before the request is sent, so later calls on the same day return early whatever
		// the request's outcome.
		PrevTime = localTime;

        RequestQuestList(() => { RequestQuestListSuccess(); });
	}

    public void RequestQuestListSuccess()
    {
        //GUIQuest Badge 갱신
        BadgeManager.instance.UpdateCommonUIBadge(BadgeType.QuestBadge);
    }

    /// <summary>
    /// Both callbacks default to null and are passed straight to NetworkManager.
    /// </summary>
    public void RequestQuestList(Action ok_callBack = null, Action fail_callBack = null)
    {
        NetworkManager.instance.RequestQuestList(ok_callBack, fail_callBack);
    }

    public void RequestQuestReward(int questId, Action ok_callBack, Action fail_callBack)
    {
        NetworkManager.instance.RequestQuestRewardItem(questId, ok_callBack, fail_callBack);
    }
    #endregion Get & Set
}
