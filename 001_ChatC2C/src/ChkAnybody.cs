/*
 * Condition that holds while the stage has any spawned enemy; isInvert flips it, and a null owner
 * fails.
 */
using UnityEngine;

public class ChkAnybody : ChkCondition
{
	public override bool CheckCondition(CharacterObject m_Owner)
	{
		if (m_Owner == null)
		{
			return false;
		}

		bool result = (StageManager.instance.spawnEnemys.Count > 0) == true;

		if (isInvert) {
			return !result;
		} else {
			return result;
		}
	}
}
