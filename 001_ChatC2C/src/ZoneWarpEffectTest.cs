/*
 * Debug harness for zone warp effects. Start collects and initializes every ZoneWarpInfo under
 * map_object, and OnGUI draws a start button and an end button for each warp.
 */
using UnityEngine;

public class ZoneWarpEffectTest : MonoBehaviour {
	public string map_name;
	public GameObject map_object;
	public ZoneWarpInfo[] obj_zoneWarp;

	// Use this for initialization
	void Start () {
		SetZoneDoorInfo();
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnGUI() {
		if( obj_zoneWarp == null )
			return;

		string btn_name = string.Empty;
		for( int i = 0; i < obj_zoneWarp.Length; i++ ) {
			for( int k = 0; k < 2; k++ ) {
				if( k == 0 ) {
					btn_name = string.Format( "{0} warp start on", i+1 );
				}
				else {
					btn_name = string.Format( "{0} warp end on", i+1 );
				}

				// Start buttons sit at x = 210 and end buttons at x = 420, with one row per warp,
				// 60 pixels apart.
				if( GUI.Button( new Rect( 210 * (k + 1), 10 + (i * 60), 100, 50 ), btn_name ) ) {
					DebugFileLogger.Log("btn_name " + i);
					if( k == 0) {
						obj_zoneWarp[i].On_WarpEffectStart();
					}
					else {
						obj_zoneWarp[i].On_WarpEffectEnd();
					}
				}
			}
		}
	}

	void SetZoneDoorInfo() {
		if( map_object == null )
			return;

		obj_zoneWarp = map_object.transform.GetComponentsInChildren<ZoneWarpInfo>();

		for( int i = 0; i < obj_zoneWarp.Length; i++ ) {
			obj_zoneWarp[i].Initialize();
		}
	}
}
