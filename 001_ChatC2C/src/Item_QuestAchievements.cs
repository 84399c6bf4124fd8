/*
 * Renders an achievement quest row. After the shared title and reward update, it toggles icons,
 * the claim button and a progress gauge by quest status, then lights a row of up to five step
 * markers. Standby shows the claim button and hides the gauge, Progress shows a count such as
 * 3/10, and Complete fills the gauge. questId is stored last, so the change checks in both
 * base.Set and this Set compare against the previous quest.
 */
using System;
using UnityEngine;

public class Item_QuestAchievements : Item_Quest
{
	/// <summary>
	/// Rows are indexed by LeafNodeLevel (0 to 4; other values throw IndexOutOfRangeException) and
	/// columns by the five marker slots. A true entry makes that slot visible; row 2, for example,
	/// shows slots 2 to 4.
	/// </summary>
	private bool[,] achieveInfoOnOff = new bool[,]
	{
		{ false,	false,	true,	false,	false },
		{ false,	true,	false,	true,	false },
		{ false,	true,	true,	true,	false },
		{ true,		true,	true,	true,	false },
		{ true,		true,	true,	true,	true }
	};
	
	public override void Set(int index, QuestData data)
	{
		base.Set(index, data);
		
		OnOffset(string.Format(defaultPath, "grp_icon/spr_achievementicon_01"), !data.QuestStatus.Equals(QuestStatus.Standby));
		OnOffset(string.Format(defaultPath, "grp_icon/spr_achievementicon_02"), data.QuestStatus.Equals(QuestStatus.Standby));
		
		if (isChangeQuestId(data.QuestId))
		{
			// Still true when the quest changed, because questId is updated only at the end of
			// this method.
			SetText(string.Format(defaultPath, "txt_questInfo"), string.Format(LocaleDataManager.instance.GetQuestDescriptionLocale(data.QuestId), data.GetDiscriptionCount()));
		}
		
		OnOffset(string.Format(defaultPath, "btn_gettingreward"), data.QuestStatus.Equals(QuestStatus.Standby));
		OnOffset(string.Format(defaultPath, "pb_achievementsquestgaugeback"), !data.QuestStatus.Equals(QuestStatus.Standby));
		OnOffset(string.Format(defaultPath, "pb_achievementsquestgaugeback/@txt_complete"), data.QuestStatus.Equals(QuestStatus.Complete));
		OnOffset(string.Format(defaultPath, "pb_achievementsquestgaugeback/txt_achievementcount"), data.QuestStatus.Equals(QuestStatus.Progress));
		
		if (data.QuestStatus.Equals(QuestStatus.Progress))
		{
			string needCountName = "Count";
			// Stage-clear and monster-hunter quests read their target from the StageId condition
			// instead of Count.
			if (data.QuestName == dystopia.protocol.constant.QuestName.StageClear || data.QuestName == dystopia.protocol.constant.QuestName.MonsterHunter)
				needCountName = "StageId";
			
			// Float division gives the fill fraction: CompleteCount 3 against a target of 10 gives
			// 0.3 and the text 3/10.
			SetSliderValue(string.Format(defaultPath, "pb_achievementsquestgaugeback"), (float)data.CompleteCount / (int)data.Condition[needCountName]);
			SetText(string.Format(defaultPath, "pb_achievementsquestgaugeback/txt_achievementcount"), string.Format("{0}/{1}", data.CompleteCount, (int)data.Condition[needCountName]));
		}
		else if (data.QuestStatus.Equals(QuestStatus.Complete))
		{
			SetSliderValue(string.Format(defaultPath, "pb_achievementsquestgaugeback"), 1);
		}
		
		// count numbers the visible markers only. A marker is lit while its number is below
		// NodeLevel, and the one equal to NodeLevel lights only once the quest is Complete. With
		// LeafNodeLevel 2 and NodeLevel 1 in Progress, slots 2 to 4 show and only slot 2 is lit.
		int count = 0;
		for (int cnt = 0; cnt < 5; ++cnt)
		{
			string imgCnt = string.Format("{0:D2}", cnt + 1);
			OnOffset(string.Format(defaultPath, string.Format("grp_achieve/grp_bg/spr_bg{0}", (cnt + 1).ToString())), achieveInfoOnOff[data.LeafNodeLevel, cnt]);
			OnOffset(string.Format(defaultPath, string.Format("grp_achieve/spr_achieve_{0}", imgCnt)), achieveInfoOnOff[data.LeafNodeLevel, cnt]);
			
			if (achieveInfoOnOff[data.LeafNodeLevel, cnt])
			{
				if (count < data.NodeLevel || (count == data.NodeLevel && data.QuestStatus.Equals(QuestStatus.Complete)))
				{
					OnOffset(string.Format(defaultPath, string.Format("grp_achieve/spr_achieve_{0}", imgCnt)), true);
				}
				else
				{
					OnOffset(string.Format(defaultPath, string.Format("grp_achieve/spr_achieve_{0}", imgCnt)), false);
				}
				count++;
			}	
		}
		
		questId = data.QuestId;
	}
	
	#region Button CallBack ==========================================================
	/// <summary>
	/// Sends the stored questId, so it reports the quest from the latest Set.
	/// </summary>
	public void OnButton_btn_gettingreward(GameObject obj)
	{
		if (_questButtonEvent != null) 
		{
			_questButtonEvent(questId);
		}
	}
	#endregion
}
