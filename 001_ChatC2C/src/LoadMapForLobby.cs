/*
 * Loads the lobby map, then its collision prefab, nests the collision under the map, applies any
 * LightMap, and parents the map to this object. The most recently awakened instance is exposed
 * statically. Drag deltas passed in through a DragHandler turn the map's lobby camera about its
 * y-axis, with the turn rate shrinking as the camera moves away from 0 degrees.
 */
using UnityEngine;

public class LoadMapForLobby : MonoBehaviour {	
	private static LoadMapForLobby m_Instance = null;
	public static LoadMapForLobby instance {
		get {
			if (m_Instance == null)
			{
				// Logs an error and returns null when no instance has awakened yet.
				DebugFileLogger.LogError( "m_Instance == null" );
				return null;
			}
			return m_Instance;
		}
	}

	public int stageID;
	public Vector3 mapPosition;
	public string mapPrefab=string.Empty;
	public Vector3 mapRotate;
	public GameObject MapObj;
	
	float yValue;
	Vector3 rotate = Vector3.zero;
	float rotateValue = 0.07f;
	public bool isFirsPlay = true;

	void Awake(){
		m_Instance = this;
		stageID = GameGlobal.instance.LastPlayStageID;

		if(stageID == 0){
			mapPosition=Vector3.zero;
			mapPrefab="1_1";
			mapRotate=Vector3.zero;
		}
		else{			
			//타운 배치하면서 좌표 미리 고정
			mapPosition=Vector3.zero;
			
			mapRotate=Vector3.zero;
		}
	}
	
	// Use this for initialization
	void Start () {
		
		AssetBundleManager.instance.LoadAllType("Bg/Prefabs/lobbyMap", (mapObj, values) => {
			MapObj = mapObj;
			
			// This load is nested in the map callback because it parents to MapObj, which is set
			// only once the first load finishes.
			AssetBundleManager.instance.LoadAllType("Bg/Prefabs/lobbyMap_Col", (mapColObj, value) => {
				mapColObj.transform.parent = MapObj.transform;
				mapColObj.transform.localEulerAngles = Vector3.zero;
				mapColObj.transform.localPosition = Vector3.zero;

				LightMap lightMap = MapObj.GetComponent<LightMap>();
				if(lightMap != null){
					lightMap.LightMapApply();
				}

				MapObj.transform.parent = gameObject.transform;
			}, null);
		}, null);
	}

	public void ConnectObjectCallback(Transform tr){
		//큰배경
		tr.GetComponent<DragHandler>().SetCallback(OnDragCallback);
	}

	public void OnDragCallback(Vector2 delta){
		if(MapObj != null){
			float fAngle = 0.0f;

			// Scales the horizontal drag by the rate chosen on the previous call; the rate set
			// below applies to the next drag.
			rotate.y = delta.x * rotateValue;

			yValue = MapObj.transform.FindChild("[Camera]/lobbyCamera").eulerAngles.y;
			// The full rate of 0.1 applies within 30 degrees of 0, or while the drag moves the
			// angle back toward that zone.
			if(yValue < 30.0f || yValue > 330.0f ||
			   (yValue < 330.0f && yValue > 180.0f && delta.x > 0.0f) ||
			   (yValue < 180.0f && yValue > 30.0f && delta.x < 0.0f))
			{
				rotateValue = 0.1f;
			}
			else{
				if(yValue < 330.0f && yValue > 180.0f && delta.x < 0.0f)
				{
					// For yValue 300 dragged negative, fAngle is 30 and the rate is 0.025. For
					// yValue 250, the rate computes to -0.1 and is clamped to 0, so the turn stops
					// below 290 degrees.
					fAngle = 330.0f - yValue;
					rotateValue = 0.1f - fAngle / 400.0f;
					if(rotateValue <= 0){
						rotateValue = 0;
					}
				}
				else if(yValue < 180.0f && yValue > 30.0f && delta.x > 0.0f)
				{
					// This mirrors the other side, where the rate reaches 0 at 70 degrees.
					fAngle = yValue - 30.0f;
					rotateValue = 0.1f - fAngle / 400.0f;
					if(rotateValue <= 0){
						rotateValue = 0;
					}
				}
			}

			MapObj.transform.FindChild("[Camera]/lobbyCamera").Rotate(rotate);

		}
	}
}
