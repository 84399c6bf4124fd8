/*
 * Passes when the main target is between distanceMin and distanceMax, both inclusive, and isInvert
 * flips that. A missing owner or target fails, and a dead target yields isInvert.
 */
using UnityEngine;

public class ChkDistance : ChkCondition
{
	public float           distanceMin;
	public float           distanceMax;

	public override bool CheckCondition(CharacterObject m_Owner)
	{
		if (m_Owner == null)
		{
			return false;
		}

		float distance = 0;

		if (m_Owner.MainTarget == null)
		{
			return false;
		}

		if (m_Owner.MainTarget.Get_IsDead())
		{
			return isInvert;
		}

		distance = Vector3.Distance (m_Owner.transform.position, m_Owner.MainTarget.transform.position);

		bool result = (distance <= distanceMax && distance >= distanceMin);

		bool lastReult = isInvert ? !result : result;

		// When the final result is false for a player, the player's skill flag is also cleared.
		if (m_Owner.IsPlayer && !lastReult)
		{
			m_Owner.actionCtrl.UseSkill = false;
		}

		return lastReult;
	}
}
