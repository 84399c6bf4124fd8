/*
 * Turns trigger contacts into hit reports for the owning CharacterObject, which Start finds in the
 * parent chain. Colliders on the AtkDistance layer are ignored. Otherwise a contact counts only
 * when both a CharacterObject and a Character_Skill sit above the collider; that character's
 * AttackSuccess is then called with the owner.
 */
using UnityEngine;

public class HItCheck : MonoBehaviour
{
    private CharacterObject m_Owner;
    // Use this for initialization
    void Start()
    {
        m_Owner = GetComponentInParent<CharacterObject>();
    }

    void OnTriggerEnter(Collider coll)
    {
        if (coll.gameObject.layer == LayerMask.NameToLayer("AtkDistance"))
            return;

        CharacterObject target = coll.gameObject.GetComponentInParent<CharacterObject>();
        Character_Skill skill = (Character_Skill)coll.gameObject.GetComponentInParent<Character_Skill>();
        if (target != null && skill != null)
        {
            if (skill.mesInfo != null && skill.mesInfo.mesType == MesType.DotDamage)
            {
                // For damage-over-time skills, the skill's message effect is applied to target
                // before AttackSuccess runs.
                m_Owner.ApplyMes(target, skill.mesInfo);
                target.AttackSuccess(m_Owner);
            }
            else
            {
                target.AttackSuccess(m_Owner);
                DebugFileLogger.Log("target.attackPower: " + target.attackPower);
                DebugFileLogger.Log("target.CritDmg: " + target.m_CurrentPlayerStatus.Attack.CritDmg);
            }
        }
    }

    void OnTriggerExit(Collider coll)
    {
    }
}
