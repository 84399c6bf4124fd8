/*
 * Gives a CharacterController-driven character knockback when it meets an opposing character.
 * Collision and trigger callbacks only react between the Player and Enemy layers. A push goes
 * through AddImpact, which stores a velocity in impact scaled by 1/mass. FixedUpdate then moves
 * the controller by that velocity and decays it each physics step. For trigger overlaps, the
 * lighter of the two CharacterPush components is pushed horizontally away from the heavier one,
 * and equal masses push neither. Start must have cached the controller before FixedUpdate runs.
 */
using UnityEngine;

public class CharacterPush : MonoBehaviour
{
    CharacterController character;
    /// <summary>
    /// Divides every impact in AddImpact, so heavier characters move less, and is compared between
    /// both sides in OnTriggerEnter.
    /// </summary>
    public float mass = 3.0F; // defines the character mass
    float hitForce = 2.5f;

    public float pushPower = 2.0F;
    /// <summary>
    /// Velocity in units per second, added to by AddImpact and applied and decayed in FixedUpdate.
    /// </summary>
    Vector3 impact = Vector3.zero;
    Vector3 vPushForce = Vector3.zero;

	// Use this for initialization
	void Start () {
        character = GetComponent<CharacterController>();
	}

    /// <summary>
    /// Impacts of magnitude 0.2 or less are not applied but keep decaying. With a 0.02 s fixed step
    /// the Lerp factor is 0.1, so an impact of 10 becomes 9, then 8.1, and so on.
    /// </summary>
    void FixedUpdate()
    {
        // apply the impact force:
        if (impact.magnitude > 0.2)
            character.Move(impact * Time.fixedDeltaTime);

        // consumes the impact energy each cycle:
        impact = Vector3.Lerp(impact, Vector3.zero, 5 * Time.fixedDeltaTime);
    }

    void OnControllerColliderHit(ControllerColliderHit hit)
    {
        // A Player only reacts to Enemy objects and an Enemy only to Player objects; objects on
        // any other layer pass both checks.
        if (gameObject.layer == LayerMask.NameToLayer("Player") && hit.gameObject.layer != LayerMask.NameToLayer("Enemy"))
            return;
        if (gameObject.layer == LayerMask.NameToLayer("Enemy") && hit.gameObject.layer != LayerMask.NameToLayer("Player"))
            return;

        // The hit object must carry a non-kinematic Rigidbody even though the push goes through
        // its CharacterPush, not through the Rigidbody.
        Rigidbody body = hit.gameObject.GetComponent<Rigidbody>();
        if (body == null || body.isKinematic == true)
            return;

        // Hits made while moving mostly downward, such as landing on top of the other object,
        // cause no push.
        if (hit.moveDirection.y < -0.3F)
            return;

        // Dropping y keeps the push horizontal. With pushPower 2 and a unit direction, a target of
        // mass 3 gains about 0.67 units per second of impact.
        Vector3 pushDir = new Vector3(hit.moveDirection.x, 0, hit.moveDirection.z);

        CharacterPush otherPush = hit.gameObject.GetComponent<CharacterPush>();
        if (otherPush != null)
        {
            otherPush.AddImpact(pushDir * pushPower);
        }

    }

    void OnTriggerEnter(Collider other)
    {
        if (gameObject.layer == LayerMask.NameToLayer("Player") && other.gameObject.layer != LayerMask.NameToLayer("Enemy"))
            return;
        if (gameObject.layer == LayerMask.NameToLayer("Enemy") && other.gameObject.layer != LayerMask.NameToLayer("Player"))
            return;

        DebugFileLogger.Log("OnTriggerEnter : " + other.gameObject.name);
        Rigidbody body = other.gameObject.GetComponent<Rigidbody>();
        if (body == null || body.isKinematic == true)
            return;

        // This vector points from the other body to this one, so it moves this body away from the
        // other, and negated it moves the other body away from this one.
        Vector3 pushDir = transform.position - other.transform.position;
        // The push grows with the horizontal distance between the two centres, since pushDir is
        // not normalized.
        pushDir.y = 0;

        CharacterPush otherPush = other.gameObject.GetComponent<CharacterPush>();
        CharacterPush myPush = gameObject.GetComponent<CharacterPush>();

        if (otherPush != null && myPush != null)
        {
            // Only the lighter side moves. With this mass at 5 and the other at 3, the other is
            // pushed along -pushDir, away from this object.
            if (otherPush.mass < myPush.mass)
            {
                otherPush.AddImpact( -pushDir * pushPower);
            }
            else if (otherPush.mass > myPush.mass)
            {
                myPush.AddImpact(pushDir * pushPower);
            }
        }
    }

    void OnTriggerExit(Collider other)
    {
        if (gameObject.layer == LayerMask.NameToLayer("Player") && other.gameObject.layer != LayerMask.NameToLayer("Enemy"))
            return;
        if (gameObject.layer == LayerMask.NameToLayer("Enemy") && other.gameObject.layer != LayerMask.NameToLayer("Player"))
            return;
        DebugFileLogger.Log("OnTriggerExit : " + other.gameObject.name);
    }

    /// <summary>
    /// This function adds an impact force to this GameObject
    /// </summary>
    /// <param name="force">The force vector</param>
    public void AddImpact(Vector3 force)
    {
        // Normalizing and multiplying by the magnitude rebuilds the force, and a zero force stays
        // zero. For force (4,0,0) and mass 2, impact grows by (2,0,0).
        Vector3 dir = force.normalized;
        impact += dir.normalized * force.magnitude / mass;
    }

}
