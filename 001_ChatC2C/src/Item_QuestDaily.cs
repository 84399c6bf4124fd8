/*
 * Renders a daily quest row on top of the shared title and reward update. It switches the icon,
 * claim button and gauge by status as achievement rows do, but has no step markers. Progress rows
 * show CompleteCount over the target from the quest's Condition, Complete rows show a full gauge,
 * and the quest id is recorded at the end for the next change check and for the claim button.
 */
using System;
using UnityEngine;

public class Item_QuestDaily : Item_Quest
{
	public override void Set(int index, QuestData data)
	{
		base.Set(index, data);
		
		OnOffset(string.Format(defaultPath, "grp_icon/spr_dailyicon_01"), !data.QuestStatus.Equals(QuestStatus.Standby));
		OnOffset(string.Format(defaultPath, "grp_icon/spr_dailyicon_02"), data.QuestStatus.Equals(QuestStatus.Standby));
		
		OnOffset(string.Format(defaultPath, "btn_gettingreward"), data.QuestStatus.Equals(QuestStatus.Standby));
		OnOffset(string.Format(defaultPath, "pb_dailyquestgaugeback"), !data.QuestStatus.Equals(QuestStatus.Standby));
		OnOffset(string.Format(defaultPath, "pb_dailyquestgaugeback/@txt_complete"), data.QuestStatus.Equals(QuestStatus.Complete));
		OnOffset(string.Format(defaultPath, "pb_dailyquestgaugeback/txt_dailyquestcount "), data.QuestStatus.Equals(QuestStatus.Progress));
		
		if (data.QuestStatus.Equals(QuestStatus.Progress))
		{
			string needCountName = "Count";
			// Stage-clear and monster-hunter quests take their target from StageId; the others
			// take it from Count.
			if (data.QuestName == dystopia.protocol.constant.QuestName.StageClear || data.QuestName == dystopia.protocol.constant.QuestName.MonsterHunter)
				needCountName = "StageId";
			
			// Float division gives the fill fraction: 1 of 4 gives 0.25.
			SetSliderValue(string.Format(defaultPath, "pb_dailyquestgaugeback"), (float)data.CompleteCount / (int)data.Condition[needCountName]);
			SetText(string.Format(defaultPath, "pb_dailyquestgaugeback/txt_dailyquestcount "), string.Format("{0}/{1}", data.CompleteCount, (int)data.Condition[needCountName]));
		}
		else if (data.QuestStatus.Equals(QuestStatus.Complete))
		{
			SetSliderValue(string.Format(defaultPath, "pb_dailyquestgaugeback"), 1);
		}
		
		questId = data.QuestId;
	}
	
	#region Button CallBack ==========================================================
	/// <summary>
	/// Reports the quest set last; nothing happens until a handler has been registered.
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
