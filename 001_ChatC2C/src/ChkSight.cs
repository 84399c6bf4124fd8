using UnityEngine;

public class ChkSight : ChkCondition
{
	public float sightRange = 15f;
	
	public override bool CheckCondition(CharacterObject m_Owner)
	{
		//거리 체크는 제곱근이 더 낭비이므로 길이 계산시 제곱근 전에 끊음.
		float distance = 0;
		// Compares squared distance with squared range so no square root is needed. Without an
		// owner or a main target the check fails.
		if (m_Owner == null || m_Owner.MainTarget == null)
			return false;
		distance = Vector3.SqrMagnitude (m_Owner.transform.position - m_Owner.MainTarget.transform.position);

        // The inspector value is overwritten every call by the character's own sight, so the
        // field's set value has no effect.
        sightRange = m_Owner.CharacterSight;

        bool result = (distance <= sightRange*sightRange);

		return isInvert ? !result : result;
	}
}
