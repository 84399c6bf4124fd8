/*
 * Holds pause and try-attack flags for an attack range and passes the pause state on to the parent
 * CharacterObject.
 */
using UnityEngine;

public class AttackTryDistance : MonoBehaviour
{
    public bool isPause
    {
        get
        {
            return m_IsPause;
        }
        // Pausing clears tryAttack and tells the character it cannot try attacking. Unpausing sets
        // both to true.
        set
        {
            tryAttack = !value;
            GetComponentInParent<CharacterObject>().Set_CanTryAttack(!value);
            m_IsPause = value;
        }
    }

    private bool m_IsPause = false;

    bool tryAttack = false;
    public SphereCollider attackColl;

    void Start()
    {
        // Replaces any collider assigned in the inspector with the one on this object.
        attackColl = GetComponent<SphereCollider>();
    }
	// Update is called once per frame
	void Update () 
    {
        if (m_IsPause)
        {
            return;
        }

        if (tryAttack)
        {

        }	
	}

    public void SetTryAttack(bool isTryAttack)
    {
        tryAttack = isTryAttack;
    }
}
