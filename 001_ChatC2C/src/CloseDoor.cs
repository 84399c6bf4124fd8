/*
 * Closes a zone door behind players. A trigger collider under a ZoneDoorInfo records which zone
 * each entering player is in. It then decides from the stage's play mode whether the door may
 * close. If it may, it disables itself and starts the door root's CloseDoor coroutine. In
 * Infiltrate mode the door waits until every living player has reached the door's zone, except in
 * Boss zones, which pull all party players in and close at once.
 */
using UnityEngine;
using System.Collections.Generic;

public class CloseDoor : MonoBehaviour {
	private ZoneDoorInfo doorRoot;
	private BoxCollider m_BoxCol;
	public float closeDuration = 0.5f;

	// Use this for initialization
	void Start () {
		doorRoot = transform.FindUpward("ZoneDoorInfo").GetComponent<ZoneDoorInfo>();
		m_BoxCol = GetComponent<BoxCollider>();
		// The collider starts enabled, so the first player who enters fires the trigger.
		m_BoxCol.enabled = true;
	}

	public void OnTriggerEnter( Collider col ) {
		if( doorRoot == null )
			return;

		if( !doorRoot.isActive )
			return;

		// 충돌한 객체가 유저일때만...
		if( col.gameObject.layer == LayerMask.NameToLayer( "Player" ) ){
			// This is set before the mode check, so the entering player already counts as inside
			// when IsInfiltrateCloseDoor runs.
			col.gameObject.GetComponent<CharacterObject>().curStayZoneIdx = doorRoot.zoneIndex;
			bool isCloseDoorable = false;
			switch( StageManager.instance.m_currentStageInfo.playMode ) {
			case GamePlayMode.Single :
			case GamePlayMode.Multi	:
			case GamePlayMode.Solo	:
			default :
				isCloseDoorable = true;
				break;
			case GamePlayMode.Infiltrate	:
				isCloseDoorable = IsInfiltrateCloseDoor();
				if( StageManager.instance.m_ZoneList[doorRoot.zoneIndex].m_zoneInfo.zoneType == ZoneType.Boss ) {
					foreach( KeyValuePair<Nettention.Proud.HostID, CharacterObject> chaObj in StageManager.instance.partyPlayers) {
						chaObj.Value.Set_ForceMoveZone( doorRoot.zoneIndex );
					}
					isCloseDoorable = true;
				}
				break;
			}

			if( isCloseDoorable ) {
				BoxCollider collider = GetComponent<BoxCollider>();
				// Disabling the trigger makes the close run once; any later entry does nothing.
				collider.enabled = false;
				CoroutineEx.StartCoroutineEx( doorRoot, "CloseDoor", new object[]{ closeDuration } );
			}
		}
	}

	bool IsInfiltrateCloseDoor() {
		if( IsUEnterPlayerCheck( StageManager.instance.playerInfo ) ) 
			return false;

		foreach( KeyValuePair<Nettention.Proud.HostID, CharacterObject> chaObj in StageManager.instance.partyPlayers ) {
			if( IsUEnterPlayerCheck( chaObj.Value ) )
				return false;
		}

		return true;
	}

	/// <summary>
	/// True means the player is alive and outside this zone, so still on the way; dead players
	/// never hold the door open.
	/// </summary>
	bool IsUEnterPlayerCheck( CharacterObject chaObj ) {
		if( chaObj.Get_IsDead() )
			return false;

		if( chaObj.curStayZoneIdx == doorRoot.zoneIndex ) 
			return false;

		return true;
	}
}
