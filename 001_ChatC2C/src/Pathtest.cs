/*
 * Logs and stores a zone index passed to Set_CurrentZoneIndex, then calls Set_FixPostion on the
 * stage's player info.
 */
using UnityEngine;

public class PathTest : MonoBehaviour {

	bool isInitialize = false;
	int currentZoneIndex = 1;
	// Use this for initialization
	void Start () {
		
	}
	
	public void Set_CurrentZoneIndex(int index)
	{
		DebugFileLogger.Log(@"ZoneEnterTest : "+index);
		currentZoneIndex = index;
		
		StageManager.instance.playerInfo.Set_FixPostion();
	}
	

}
