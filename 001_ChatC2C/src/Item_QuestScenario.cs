/*
 * Renders a scenario quest row without calling base.Set. The reward widgets refresh only when the
 * quest id changes, while the title and description are rewritten on every call. Any status other
 * than Standby shows a goal line tinted by status, and Standby shows the claim button instead.
 */
using System;
using UnityEngine;

public class Item_QuestScenario : Item_Quest
{
	/// <summary>
	/// Channel values are divided by 255f because Color takes components from 0 to 1.
	/// </summary>
	private Color CompleteColor = new Color(230 / 255f, 210 / 255f, 115 / 255f);
	private Color ProgressColor = Color.white;
	private Color UnabledColor = new Color(130 / 255f, 130 / 255f, 130 / 255f);
	
	public override void Set(int index, QuestData data)
	{
		this.index = index;
		
		// Checked before questId is updated at the end, so it compares with the previously shown
		// quest.
		if (isChangeQuestId(data.QuestId))
		{
			SetTexture(string.Format(defaultPath, "grp_rewarditem/grp_thumbnail/img_thumbnail"), data.RewardItemIconName);
			SetText(string.Format(defaultPath, "grp_rewarditem/txt_count"), data.RewardCount.ToString());
			OnOffset(string.Format(defaultPath, "grp_rewarditem/spr_complete"), data.QuestStatus.Equals(QuestStatus.Complete));
		}
		
		SetText(string.Format(defaultPath, "txt_questtitle"), LocaleDataManager.instance.GetQuestNameLocale(data.QuestId));
		SetText(string.Format(defaultPath, "txt_questInfo"), LocaleDataManager.instance.GetQuestDescriptionLocale(data.QuestId));
		
		OnOffset(string.Format(defaultPath, "grp_icon/spr_scenariosicon_01"), !data.QuestStatus.Equals(QuestStatus.Standby));
		OnOffset(string.Format(defaultPath, "grp_icon/spr_scenariosicon_02"), data.QuestStatus.Equals(QuestStatus.Standby));
		OnOffset(string.Format(defaultPath, "grp_goal"), !data.QuestStatus.Equals(QuestStatus.Standby));
		OnOffset(string.Format(defaultPath, "btn_gettingreward"), data.QuestStatus.Equals(QuestStatus.Standby));

		if (!data.QuestStatus.Equals(QuestStatus.Standby))
		{
			// Progress and any status not listed stay white; Complete and Unable get their own
			// tints.
			Color questColor = Color.white;
			if (data.QuestStatus == QuestStatus.Complete)
				questColor = CompleteColor;
			else if (data.QuestStatus == QuestStatus.Unable)
				questColor = UnabledColor;
			
			SetText(string.Format(defaultPath, "grp_goal/txt_goal"), data.ScenarioDescription, questColor);
		}
		
		questId = data.QuestId;
	}
	
	#region Button CallBack ==========================================================
	/// <summary>
	/// Passes the id of the last quest set to the registered handler, if there is one.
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
