/*
 * Debug harness that finds every ZoneDoorInfo under map_object and initializes each in Start, then
 * draws one button per door that opens that door over one second.
 */
using UnityEngine;

public class MapDoorTest : MonoBehaviour {
	public string map_name;
	public GameObject map_object;
	public ZoneDoorInfo[] obj_zoneDoor;

	// Use this for initialization
	void Start () {
		SetZoneDoorInfo();
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnGUI() {
		if( obj_zoneDoor == null )
			return;

		for( int i = 0; i < obj_zoneDoor.Length; i++ ) {
			// Buttons stack down the left edge, 60 pixels apart: door index 2 sits at y = 130.
			if( GUI.Button( new Rect( 10, 10 + (i * 60), 100, 50 ), string.Format( "{0} Door Open", i+1 ) ) ) {
				DebugFileLogger.Log("Door Open " + i);
				CoroutineEx.StartCoroutineEx( obj_zoneDoor[i], "OpenDoor", new object[]{ 1f } );
			}
		}
	}

	void SetZoneDoorInfo() {
		if( map_object == null )
			return;

		obj_zoneDoor = map_object.transform.GetComponentsInChildren<ZoneDoorInfo>();

		for( int i = 0; i < obj_zoneDoor.Length; i++ ) {
			obj_zoneDoor[i].Initialize();
		}
	}
}
