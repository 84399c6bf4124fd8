/*
 * Gives a skill a timed window in which a button press forces that skill's attack.
 */
using UnityEngine;

public class ActionVirtualInputRange
{
    ActionController m_CurrentActCtr;
    Character_Skill m_CurrentSkill;

    float m_MaxInputRange;
    float m_CurrentInputRange;

    public ActionVirtualInputRange(ActionController atcCtr, Character_Skill skill, float range)
    {
        m_CurrentActCtr = atcCtr;
        m_CurrentSkill = skill;
        m_MaxInputRange = range;
        m_CurrentInputRange = 0.0f;
    }

    public bool Update()
    {
        // Time grows by the fixed step per call, so Get_IsEnd turns true once the summed steps
        // reach the range.
        m_CurrentInputRange += Time.fixedDeltaTime;

        if (m_CurrentSkill.CurrentButtonEventHandler.buttonPressed == true)
        {
            m_CurrentActCtr.Set_ForceAttack(m_CurrentSkill.name);
            // True means the forced attack was issued; Update does not check whether the window
            // has ended.
            return true;
        }

        return false;
    }

    public bool Get_IsEnd()
    {
        if(m_MaxInputRange <= m_CurrentInputRange)
        {
            return true;
        }

        return false;
    }
}
