/*
 * Trigger volume that reacts when a character enters or leaves: it flips the skill's range-ignore
 * flag and reports the enemy in or out. It also turns the sibling AttackPassableRange sphere on or
 * off.
 */
using UnityEngine;

public class AttackImpassableRange : MonoBehaviour
{
    Character_Skill myskill;

    public AttackImpassableRange()
    {

    }

    void Start()
    {
        // If no parent skill exists, the trigger handlers do nothing.
        myskill = GetComponentInParent<Character_Skill>();
    }

    // Update is called once per frame
    void Update()
    {
        if (myskill == null)
        {
            return;
        }
    }

    void OnTriggerEnter(Collider other)
    {
        if (null == myskill)
        {
            return;
        }
        myskill.Set_UseSkillRangeIgnore(true);
        myskill.Set_RangeEnemyIn(other.GetComponentInParent<CharacterObject>());

        // The passable sphere is enabled only while something is inside this volume. A disabled
        // collider raises no trigger events.
        GetComponentInParent<Character_Skill>().GetComponentInChildren<AttackPassableRange>().GetComponent<SphereCollider>().enabled = true;
    }

    void OnTriggerExit(Collider other)
    {
        if (null == myskill)
        {
            return;
        }
        myskill.Set_UseSkillRangeIgnore(false);
        myskill.Set_RangeEnemyOut(other.GetComponentInParent<CharacterObject>());

        // Any leaving collider disables the sphere, even if others remain inside.
        GetComponentInParent<Character_Skill>().GetComponentInChildren<AttackPassableRange>().GetComponent<SphereCollider>().enabled = false;
    }
}
