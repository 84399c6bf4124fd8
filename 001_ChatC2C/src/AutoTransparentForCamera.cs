/*
 * Each frame, casts a ray from the camera along its forward axis and makes every renderer it hits
 * transparent. It does this through an AutoTransparent component, adding one when the object lacks
 * it.
 */
using UnityEngine;

public class AutoTransparentForCamera : MonoBehaviour {

	public Transform player;
	public float DistanceToPlayer = 5f;
	
	private Vector3 relCameraPos;
	private float relCameraPosMag;
	
	void Awake() {
		relCameraPos = transform.position - player.position;
		// The ray length is fixed here, once: the starting camera-to-player distance less half a
		// unit.
		relCameraPosMag = relCameraPos.magnitude - 0.5f;
	}
	
	void Update () {
		
		Vector3 playerCameraRelPos = (player.position + Vector3.up * relCameraPosMag);
		
		RaycastHit[] hits = Physics.RaycastAll(transform.position, transform.forward, relCameraPosMag);
		
		for (int i = 0; i < hits.Length; i++) {
			
			RaycastHit hit = hits[i];
			
			Renderer r = hit.collider.GetComponent<Renderer>();
			if (r == null)
				continue;
			
			AutoTransparent at = r.GetComponent<AutoTransparent>();
			
			if (at == null) {
				at = r.gameObject.AddComponent<AutoTransparent>();
			}
			
			at.BeTransparent();			
		}	
	}
}
