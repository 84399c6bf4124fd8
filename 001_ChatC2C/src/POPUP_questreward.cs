/*
 * Shows a quest-reward popup for the QuestData held in the PopupInfo given to Initialize.
 * Initialize picks one of two layout roots by quest type and stores it in defaultPath with a {0}
 * slot for child paths. Start then shows that root and fills in the reward icon and count. For
 * scenario and achievement quests, it also lights the goal markers. Either button runs okAction,
 * plays a sound and closes the popup.
 */
using UnityEngine;
using dystopia.protocol.constant;

public class POPUP_questreward : UIRootEx {
	public PopupInfo m_PopupInfo ;
	string defaultPath;
	
	private const string daily							= "daily";
	private const string achievements					= "achieve";

	
	/// <summary>
	/// Rows are indexed by LeafNodeLevel (0 to 4) and columns by marker slot. A true entry means
	/// that slot's background and marker belong to the layout; for example, row 2 uses slots 2, 3
	/// and 4.
	/// </summary>
	bool[,] achieveInfoOnOff							= new bool[,]
	{
		{false, false, true,  false, false}, 
		{false, true,  false, true,  false},  
		{false, true,  true,  true,  false}, 
		{ true, true,  true,  true,  false},  
		{ true, true,  true,  true,  true}  
	};
	
	private QuestData questData
	{
		get {return m_PopupInfo.questData.questData;}
	}
	public override void Initialize(PopupInfo info)
	{
		base.Initialize();
		m_PopupInfo = info;
		
		SetDefault();
	}
	public void SetDefault()
	{
		switch (questData.QuestType)
		{
		case QuestType.ScenarioQuest :
		case QuestType.AchievementQuest :
			// Produces POPUP_questreward/grp_achievequestreward/{0}. The literal "{0}" is passed
			// as an argument so the placeholder survives for later string.Format calls.
			defaultPath = string.Format("POPUP_questreward/grp_{0}questreward/{1}", achievements, "{0}");
			break;
		case QuestType.WeeklyQuest :
		case QuestType.DailyQuest :
		case QuestType.always :
		case QuestType.inviteFriend :
		case QuestType.reserve :
			defaultPath = string.Format("POPUP_questreward/grp_{0}questreward/{1}", daily, "{0}");
			break;
		}
	}
	void Start()
	{
		ShowView();
		ShowRewardItem();
		
		switch (questData.QuestType)
		{
		case QuestType.ScenarioQuest :
		case QuestType.AchievementQuest :
			ShowAchieveQuestGolasInfo();
			break;
		}
	}
	public void ShowView()
	{
		// Removing "/{0}" leaves the path of the root group itself.
		OnOffset(defaultPath.Replace("/{0}", string.Empty), true, false);
	}
	public void ShowRewardItem()
	{
		SetTexture(string.Format(defaultPath, "grp_info/grp_rewarditem/grp_thumbnail/img_thumbnail"), questData.RewardItemIconName, 1.0f);
		SetText(string.Format(defaultPath, "grp_info/grp_rewarditem/grp_thumbnail/txt_count"), questData.RewardCount.ToString());
	}
	public void ShowAchieveQuestGolasInfo()
	{
		int showGoalValue = 0;
		// showGoalValue counts only the slots the row uses. A used slot's marker stays lit while
		// that count is at most NodeLevel. With LeafNodeLevel 2 and NodeLevel 1, slots 2 and 3 are
		// lit (counts 0 and 1) and slot 4 is hidden (count 2).
		for(int i = 0; i < 5; ++i)
		{
			OnOffset(string.Format(defaultPath, string.Format("grp_info/grp_achieve/grp_achievebg/spr_bg{0}", (i+1).ToString())), achieveInfoOnOff[questData.LeafNodeLevel, i], false);
			OnOffset(string.Format(defaultPath, string.Format("grp_info/grp_achieve/spr_achieve_{0}", string.Format("{0:D2}",(i+1)))), achieveInfoOnOff[questData.LeafNodeLevel, i], false);
			if(true == achieveInfoOnOff[questData.LeafNodeLevel, i])
			{
				if(showGoalValue <= questData.NodeLevel)
				{
					OnOffset(string.Format(defaultPath, string.Format("grp_info/grp_achieve/spr_achieve_{0}", string.Format("{0:D2}",(i+1)))), true, false);
				}
				else
				{
					OnOffset(string.Format(defaultPath, string.Format("grp_info/grp_achieve/spr_achieve_{0}", string.Format("{0:D2}",(i+1)))), false, false);
				}
				showGoalValue++;
			}
		}
		SetText(string.Format(defaultPath, "grp_info/txt_achievementgoals"), string.Format(LocaleDataManager.instance.GetQuestDescriptionLocale(questData.QuestId), questData.GetDiscriptionCount()));
	}
	void OnButton_btn_ok(GameObject obj)
	{
		if(m_PopupInfo.okAction != null)
			m_PopupInfo.okAction();
		m_PopupInfo = null;
		SoundManager.instance.OnUIEvent(SoundManager.UIEvent.Btn_Confirm2, string.Empty, 0.0f);
		PopupManager.instance.ClosePopup(this);
	}
	public void OnButton_back_board(GameObject btnobj)
	{
		// Runs okAction as btn_ok does, but guarded against a null PopupInfo and followed by the
		// cancel sound.
		if(m_PopupInfo != null && m_PopupInfo.okAction != null) {
			m_PopupInfo.okAction();
		}
		m_PopupInfo = null;
		SoundManager.instance.OnUIEvent(SoundManager.UIEvent.Btn_Cancel1, string.Empty, 0.0f);
		PopupManager.instance.ClosePopup(this);
	}
}
