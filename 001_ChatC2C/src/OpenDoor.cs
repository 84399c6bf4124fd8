/*
 * Opens a zone door when a player walks into its trigger. The trigger starts disabled and stays
 * inert until UsableOpen enables it, which only works after Start has found the door root and the
 * collider.
 */
using UnityEngine;

public class OpenDoor : MonoBehaviour {
	private ZoneDoorInfo doorRoot;
	private BoxCollider m_BoxCol;
	public float openDuration = 1f;

	// Use this for initialization
	void Start () {
		doorRoot = transform.FindUpward("ZoneDoorInfo").GetComponent<ZoneDoorInfo>();
		m_BoxCol = GetComponent<BoxCollider>();
		m_BoxCol.enabled = false;
	}

	public void UsableOpen() {
		if( doorRoot == null )
			return;

		if( m_BoxCol == null )
			return;

		m_BoxCol.enabled = true;
	}

	public void OnTriggerEnter( Collider col ) {
		if( doorRoot == null )
			return;

		if( !doorRoot.isActive )
			return;

		// 충돌한 객체가 유저일때만...
		if( col.gameObject.layer == LayerMask.NameToLayer( "Player" ) ){
			BoxCollider collider = GetComponent<BoxCollider>();
			// The collider is disabled before the coroutine starts, so one entry opens the door
			// once.
			collider.enabled = false;
			CoroutineEx.StartCoroutineEx( doorRoot, "OpenDoor", new object[]{ openDuration } );
		}
	}
}
