using UnityEngine;
using System;

/// <summary>
/// Zone-exit trigger placed from XML; the first player to touch it asks StageManager to move to the
/// next zone.
/// </summary>
[System.Serializable]
public class ObstacleInfo : MonoBehaviour { 
	public int zoneIndex;						// zone의 마지막 구간에 도달할경우 숫자를 증가시킴
	public ObstacleType type;					// 장애물 타입
	public new string name;						// 장애물 이름
	private bool IsActive = true;
	public Vector3 obstaclePos = Vector3.zero;
	public Vector3 obstacleRot = Vector3.zero;
	public Vector3 obstacleScale = Vector3.one;

	public void ConvertFromXmlData( ObstacleXmlData xmlData ) {
		if( xmlData == null ) {
			DebugFileLogger.LogError("Enemy data is null");
			return;
		}
		
		zoneIndex 			= xmlData.zoneIndex; 
		type 				= xmlData.type; 
		obstaclePos 		= xmlData.obstaclePos;
		obstacleRot 		= xmlData.obstacleRot;
		obstacleScale 		= xmlData.obstacleScale; 
		name 				= xmlData.name;
	}

	public void OnTriggerEnter( Collider col ) {
		// 구간 이동용 tirgger는 index가 시작번호부터 시작하여 구간으로 인식못하도록 초기화시킴
		if( zoneIndex <= 0 )
			return;
		if( type == ObstacleType.Break )
			return;

		// 충돌한 객체가 유저일때만...
		if( col.gameObject.layer == LayerMask.NameToLayer( "Player" ) ){
			BoxCollider collider = GetComponent<BoxCollider>();
			// One-shot: the collider is disabled so CheckNextZone runs only once.
			collider.enabled = false;
			StageManager.instance.CheckNextZone( zoneIndex );
		}
	}
}
