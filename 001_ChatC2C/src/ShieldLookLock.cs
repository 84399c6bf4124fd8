/*
 * Turns a shield level toward the attacker given to Set_Attacker, then reapplies that stored
 * rotation every frame so the parent's own turning does not carry it around.
 */
using UnityEngine;

public class ShieldLookLock : MonoBehaviour
{
    private Quaternion FirstAttackQuaternion;

    // Use this for initialization
    void Start()
    {


    }

    // Update is called once per frame
    void Update()
    {
        transform.rotation = FirstAttackQuaternion;
    }

    public void Set_Attacker(CharacterObject attacker)
    {
        Transform Target = attacker.transform;

        // Y stays zero, so the facing ignores height differences.
        Vector3 TargetingDirection = Vector3.zero;
        TargetingDirection.x = Target.transform.position.x - transform.position.x;
        TargetingDirection.z = Target.transform.position.z - transform.position.z;

        transform.rotation = Quaternion.LookRotation(TargetingDirection);
        FirstAttackQuaternion = transform.rotation;
    }
}
