/*
 * Condition true when the owner is in auto mode, reversed by isInvert.
 */
using UnityEngine;

public class ChkAuto : ChkCondition
{
	public override bool CheckCondition(CharacterObject m_Owner)
	{
		if (m_Owner == null)
		{
			return false;
		}

		if (isInvert) {
			return !m_Owner.isAuto;
		} else {
			return m_Owner.isAuto;
		}
	}
}
