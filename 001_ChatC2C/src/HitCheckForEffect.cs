/*
 * Caches the parent CharacterObject at start. When a collider outside the AtkDistance layer enters
 * the trigger, it finds the nearest point on that collider's bounds.
 */
using UnityEngine;

public class HitCheckForEffect : MonoBehaviour {
	CharacterObject m_Owner;

	// Use this for initialization
	void Start () {
		m_Owner = GetComponentInParent<CharacterObject>();
	}

	void OnTriggerEnter(Collider coll)
	{
		if (coll.gameObject.layer != LayerMask.NameToLayer("AtkDistance"))
		{
			Vector3 hitPos = coll.GetComponent<Collider>().ClosestPointOnBounds(transform.position);
		}
	}

	void OnTriggerExit(Collider coll)
	{
	}
}
