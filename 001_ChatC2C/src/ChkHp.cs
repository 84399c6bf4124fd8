/*
 * Passes when HP is at or below hpValue, read either as a flat amount or as a percent of maxHp;
 * isInvert flips it.
 */
using UnityEngine;

public class ChkHp : ChkCondition
{
    public bool checkRatio = false;
    public int hpValue = 20;

    public override bool CheckCondition(CharacterObject m_Owner)
    {
		if (m_Owner == null)
			return false;

        if (checkRatio == false)
        {
            if (m_Owner.CharacterHP <= hpValue)
            {
                return isInvert ? false : true;
            }
        }
        else
        {
            // With maxHp 500 and hpValue 20, the limit is 500 × 20 × 0.01 = 100 HP.
            if (m_Owner.CharacterHP <= (float)m_Owner.maxHp * (float)hpValue * 0.01f)
            {
                return isInvert ? false : true;
            }
        }

        return isInvert ? true : false;
    }
}
