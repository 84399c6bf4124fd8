/*
 * Shared base for quest list rows: it builds a path template for the row under the quest list
 * panel, keeps the row's index and quest id, and holds one reward-button handler that subclasses
 * invoke. Set refreshes the title and reward widgets only when the quest id differs from the
 * stored one, and the subclasses store questId at the end of their own Set.
 */
using System;
using UnityEngine;

public class Item_Quest : UIRootEx
{
	public delegate void QuestButtonEvent(int questId);
	
	protected int index;
	protected string defaultPath;
	/// <summary>
	/// -1 means no quest has been shown yet, so the first Set always counts as a change.
	/// </summary>
	protected int questId = -1;
	
	protected QuestButtonEvent _questButtonEvent;
	
	public void SetQuestButtonEvent(QuestButtonEvent buttonEvent)
	{
		// Assignment replaces any earlier handler, so a row holds one listener at a time.
		if (_questButtonEvent == null || _questButtonEvent != buttonEvent) 
		{
			_questButtonEvent = buttonEvent;
		}
	}
	
	private void Awake()
	{
		Initialize();
	}
	
	public override void Initialize()
	{
		base.Initialize();
		
		// this.name is the row object's name; a row named Row3 yields
		// ".../pnl_quetslist/Row3/{0}", which later calls fill with a child path.
		defaultPath = string.Format("UI_quest/Camera/anchor_Center/grp_quest/pnl_quetslist/{0}/{1}", this.name, "{0}");
	}
	
	public virtual void Set(int index, QuestData data)
	{
		this.index = index;
		
		if (isChangeQuestId(data.QuestId))
		{
			SetText(string.Format(defaultPath, "txt_questtitle"), LocaleDataManager.instance.GetQuestNameLocale(data.QuestId));
			SetTexture(string.Format(defaultPath, "grp_rewarditem/grp_thumbnail/img_thumbnail"), data.RewardItemIconName);
			SetText(string.Format(defaultPath, "grp_rewarditem/txt_count"), data.RewardCount.ToString());
			OnOffset(string.Format(defaultPath, "grp_rewarditem/spr_complete"), data.QuestStatus.Equals(QuestStatus.Complete));
		}
	}
	
	protected bool isChangeQuestId(int questId)
	{
		return !this.questId.Equals(questId);
	}
}
