/*
 * Asks the action controller whether prevSkillName was the previous skill. Without an owner or a
 * controller it returns isInvert, so an inverted check passes.
 */
using UnityEngine;

public class ChkPrevSkill : ChkCondition
{
	public string        prevSkillName = "Skill1";

	public override bool CheckCondition(CharacterObject m_Owner)
	{
		if (m_Owner == null)
		{
			return isInvert;
		}

		ActionController actionCtrl = m_Owner.actionCtrl;

		if (actionCtrl == null)
		{
			return isInvert;
		}

		bool result = actionCtrl.CheckPrevSkill (prevSkillName);

		return isInvert ? !result : result;
	}
}
