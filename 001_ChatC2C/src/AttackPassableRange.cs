/*
 * Reports characters entering this trigger to the parent skill as passable targets, and marks the
 * skill impassable when one leaves.
 */
using UnityEngine;

public class AttackPassableRange : MonoBehaviour
{
    Character_Skill myskill;

	void Start ()
    {
        myskill = GetComponentInParent<Character_Skill>();
    }

    void OnTriggerEnter(Collider other)
    {
        // Cutter-layer colliders are skipped on both enter and exit.
        if (other.gameObject.layer == LayerMask.NameToLayer("Cutter"))
        {
            return;
        }

        if (null == myskill)
        {
            return;
        }
        myskill.Set_UseSkillPassable(other.GetComponentInParent<CharacterObject>());
    }

    void OnTriggerExit(Collider other)
    {
        if (other.gameObject.layer == LayerMask.NameToLayer("Cutter"))
        {
            return;
        }

        if (null == myskill)
        {
            return;
        }
        // No character is passed, so any leaving collider resets the state.
        myskill.Set_UseSkillImPassable();
    }
}
