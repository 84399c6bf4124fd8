/*
 * Drives the quest screen: it loads three row prefabs, shows one category at a time in a recycled
 * scroll view, and handles reward claims from rows. A tab click runs SetSelectCategory and
 * SetQuestScrollView while m_CurCategory still holds the previous tab, then OnOffCategoryTab
 * updates the tab visuals and stores the new category. A successful reward claim marks the quest
 * complete in QuestManager and opens the reward popup, whose OK action reloads the list and
 * rebuilds the scroll view.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class UI_quest : UIRootEx
{
	#region Private Variables
	private UIScrollViewEx m_QuestScrollView;
	private QuestCategory m_CurCategory;
	
	/// <summary>
	/// Scenario quests come as one group at index 0 with one row per quest; daily and achievement
	/// lists have one row per group, showing that group's first quest.
	/// </summary>
	public List<List<QuestData>> m_CurQuestList;
	public GameObject m_ScenarioItemPrefab;
	public GameObject m_DailyItemPrefab;
	public GameObject m_AchieveItemPrefab;
	
	/// <summary>
	/// Makes a repeated request for the current category build the scroll view only once.
	/// </summary>
	private bool isScrollViewInit = false;
	/// <summary>
	/// Holds the quest whose reward request is in flight; it is reset to -1 after success.
	/// </summary>
	private int curRewardQuestId;
	
	#endregion
	
	#region Override Methods
	public override void Initialize()
	{
		base.Initialize();
		// Releases any character model still shown before this screen sets up.
		if( UICharacterManager.instance.GetCharacterObject() != null )
		{		
        	UICharacterManager.instance.Release();
		}
		InitFindChild();
	}
	
	private void Start()
	{
		// The locale text is a format string filled with the GMT value from TimeManager.
		SetText("UI_quest/Camera/anchor_Center/grp_quest/grp_categorymenu/grp_dailyinfo/txt_dailyinfo", string.Format(LocaleDataManager.instance.GetQuestEtcTextLocale(1), TimeManager.GetCurrntGMT()));
		InitItemPrefab();
	}
	#endregion
	
	private void InitItemPrefab()
	{
		// Loads are asynchronous, and each prefab is deactivated before it is stored so the
		// template stays hidden.
		AssetBundleManager.instance.LoadUIType("GUI/Patch/Item_questscenario",(GameObject obj, object values) => 
		{
            obj.SetActive(false);
			m_ScenarioItemPrefab = obj;
		});
		AssetBundleManager.instance.LoadUIType("GUI/Patch/Item_questdaily",(GameObject obj, object values) => 
		{
            obj.SetActive(false);
			m_DailyItemPrefab = obj;
		});
		AssetBundleManager.instance.LoadUIType("GUI/Patch/Item_questachievements",(GameObject obj, object values) =>
		{
			obj.SetActive(false);
			m_AchieveItemPrefab = obj;
			// The first tab opens only when the achievements prefab arrives; the other prefabs may
			// still be loading at that moment.
			ClickCategoryTab(QuestCategory.achievements);
		});
	}
	
	private void InitFindChild()
	{
		m_QuestScrollView = transform.FindChild("Camera/anchor_Center/grp_quest/pnl_quetslist").GetComponent<UIScrollViewEx>();
	}
	
	#region Category On Off
	private void OnOffCategoryTab(QuestCategory category, bool isInit = false)
	{
		// The same category without isInit skips the update, so this must run after the list and
		// scroll-view steps, which also compare against m_CurCategory.
		if (m_CurCategory.Equals(category) && !isInit)
			return;
		
		string path = "UI_quest/Camera/anchor_Center/grp_quest/grp_categorymenu/{0}";

		// Enum values 0 to 2 double as tab indexes, and their names form the button paths, such as
		// btn_daily. The selected tab gets btn_tab2 and the others get btn_tab1.
		for(int i = 0; i < 3; i++)
		{
			if ((int)category == i)
			{
				GetObject(string.Format(path, string.Format("btn_{0}", ((QuestCategory)i).ToString()))).GetComponent<UIButton>().normalSprite = "btn_tab2";
			}
			else
			{
				GetObject(string.Format(path, string.Format("btn_{0}", ((QuestCategory)i).ToString()))).GetComponent<UIButton>().normalSprite = "btn_tab1";
			}
			
			if (((QuestCategory)i).Equals(QuestCategory.daily))
			{
				// The badge dots read QuestManager's last computed flags; nothing here recomputes
				// them.
				OnOffset(string.Format(path, string.Format("btn_{0}/spr_on", ((QuestCategory)i).ToString())), QuestManager.instance.isDailyBadge);
			}
			if (((QuestCategory)i).Equals(QuestCategory.achievements))
			{
				OnOffset(string.Format(path, string.Format("btn_{0}/spr_on", ((QuestCategory)i).ToString())), QuestManager.instance.isAchievementsBadge);
			}
		}
		
		OnOffset(string.Format(path, "grp_dailyinfo"), category.Equals(QuestCategory.daily));
		
		m_CurCategory = category;
	}
	#endregion
	
	#region Get Quest List
	private void SetSelectCategory(QuestCategory category, bool isRefresh = false)
	{
		// For the current category without refresh, the list is reloaded only while it is still
		// null; the empty list created here is replaced by the assignment below.
		if (m_CurCategory.Equals(category) && !isRefresh)
		{
			if (m_CurQuestList == null)
			{
				m_CurQuestList = new List<List<QuestData>>();
			}
			else
			{
				return;
			}
		}
		
		m_CurQuestList = QuestManager.instance.QuestList.GetQuestList(category);
	}
	#endregion
	
	#region Set ScrollView
	private void SetQuestScrollView(QuestCategory category, bool isRefresh = false)
	{
		// Repeating the current category rebuilds only on the first call; a new category or
		// isRefresh always rebuilds.
		if (m_CurCategory.Equals(category) && !isRefresh)
		{
			if (isScrollViewInit)
				return;
			
			isScrollViewInit = true;
		}
		
		switch(category)
		{
		    case QuestCategory.scenarios:
				int initSelectIndex = 0;
				// The loop does not stop early, so the last Progress quest wins, and index 0 is
				// used when there is none. Statuses Complete, Progress, Progress, Standby select
				// index 2.
				for (int inx = 0, size = m_CurQuestList[0].Count; inx < size; ++inx)
				{
					if (m_CurQuestList[0][inx].QuestStatus == QuestStatus.Progress)
					{
						initSelectIndex = inx;
					}
				}

				m_QuestScrollView.Init<Item_QuestScenario>(m_CurQuestList[0].Count, initSelectIndex, UIScrollViewEx.ScrollSortPriority.Index, ScenarioCallback, m_ScenarioItemPrefab, new Vector2(0, 0));
				break;
				
			case QuestCategory.daily:
				m_QuestScrollView.Init<Item_QuestDaily>(m_CurQuestList.Count, 0, UIScrollViewEx.ScrollSortPriority.FirstIndex, DailyCallback, m_DailyItemPrefab, new Vector2(0, 0));
		        break;
			
			case QuestCategory.achievements:
		        m_QuestScrollView.Init<Item_QuestAchievements>(m_CurQuestList.Count, 0, UIScrollViewEx.ScrollSortPriority.FirstIndex, AchievementsCallback, m_AchieveItemPrefab, new Vector2(0, 0));
				break;
				
			default:
				break;
		}
	}
	#endregion
	
	#region User Custom Function ==========
	public void AchievementsRewardItemButtonEvent(int questId)
	{
		curRewardQuestId = questId;
		QuestManager.instance.RequestQuestReward(questId, RewardItemSuccessCallback, RewardItemFailCallback);
	}
	
	public void DailyRewardItemButtonEvent(int questId)
	{
		curRewardQuestId = questId;
		QuestManager.instance.RequestQuestReward(questId, RewardItemSuccessCallback, RewardItemFailCallback);
	}
	
	public void ScenarioRewardItemButtonEvent(int questId)
	{
		curRewardQuestId = questId;
		QuestManager.instance.RequestQuestReward(questId, RewardItemSuccessCallback, RewardItemFailCallback);
	}
	
	public void RewardItemSuccessCallback()
	{
		// Marks completion under the category shown when the success arrives.
		QuestManager.instance.ChangeQuestStatusToComplete(curRewardQuestId, m_CurCategory);
		PopupRewardItem(curRewardQuestId);
		curRewardQuestId = -1;
	}
	
	public void RewardItemFailCallback()
	{
		
	}
	#endregion
	
	#region Popup
	public void PopupRewardItem(int questId)
	{
		PopupInfo pInfo = new PopupInfo();
		pInfo.isLock = true;
		pInfo.popupName = "questreward";
		pInfo.popupType = PopupTypes.Custom;
		pInfo.applyAnimation = false;
		// Runs after the popup is confirmed; isRefresh true forces both the list reload and the
		// scroll-view rebuild for the current category.
		pInfo.okAction = () =>
		{
			SetSelectCategory(m_CurCategory, true);
			SetQuestScrollView(m_CurCategory, true);
		};
	
		// The popup data comes from the lookup matching the open category; any other value leaves
		// questData unset.
		switch(m_CurCategory)
		{
			case QuestCategory.scenarios:
		        pInfo.questData = new PopupInfo.PopupQuestRewardData(QuestManager.instance.QuestList.GetScenarioData(questId));
				break;

			case QuestCategory.achievements:
		        pInfo.questData = new PopupInfo.PopupQuestRewardData(QuestManager.instance.QuestList.GetAchievementData(questId));
				break;
			
			case QuestCategory.daily:
		        pInfo.questData = new PopupInfo.PopupQuestRewardData(QuestManager.instance.QuestList.GetDailyData(questId));
				break;
		}
		
		PopupManager.instance.ShowPopup(pInfo);
	}
	#endregion
	#region Scroll View Call Back ==============================================
	private void AchievementsCallback(UIListItem item, int index)
	{
		// Each row is filled from its group's first quest and bound to this screen's claim
		// handler.
		item.Target.GetComponent<Item_QuestAchievements>().Set(index, m_CurQuestList[index][0]);
		item.Target.GetComponent<Item_QuestAchievements>().SetQuestButtonEvent(AchievementsRewardItemButtonEvent);
	}
	
	private void DailyCallback(UIListItem item, int index)
	{
		item.Target.GetComponent<Item_QuestDaily>().Set(index, m_CurQuestList[index][0]);
		item.Target.GetComponent<Item_QuestDaily>().SetQuestButtonEvent(DailyRewardItemButtonEvent);
	}
	
	private void ScenarioCallback(UIListItem item, int index)
	{
		// Scenario rows index into the single group 0.
		item.Target.GetComponent<Item_QuestScenario>().Set(index, m_CurQuestList[0][index]);
		item.Target.GetComponent<Item_QuestScenario>().SetQuestButtonEvent(ScenarioRewardItemButtonEvent);
	}
	#endregion
	
	#region Button CallBack ==========================================================
	private void ClickCategoryTab(QuestCategory category)
	{
		// The scroll position resets only when moving to a different tab.
		if (!m_CurCategory.Equals(category)) 
		{
            m_QuestScrollView.ResetPosition();
		}

		SetSelectCategory(category);
		SetQuestScrollView(category);
		OnOffCategoryTab(category);
	}
	
	private void OnButton_btn_scenarios(GameObject obj)
	{
		DebugFileLogger.Log("Click Senarios Tab Button");
		ClickCategoryTab(QuestCategory.scenarios);
	}
	
	private void OnButton_btn_daily(GameObject obj)
	{
		DebugFileLogger.Log("Click Daily Tab Button");
		ClickCategoryTab(QuestCategory.daily);
	}
	
	private void OnButton_btn_achievements(GameObject obj)
	{
		DebugFileLogger.Log("Click Achievements Tab Button");
		ClickCategoryTab(QuestCategory.achievements);   
	}
	#endregion
}
