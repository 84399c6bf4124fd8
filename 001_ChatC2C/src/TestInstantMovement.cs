/*
 * Plays a timed show/hide script on one character. Once runTime reaches an entry's startTime, that
 * entry sets the character's active state for duringTime seconds, then flips it and marks itself
 * complete. ResetTime clears the clock and the flags so the script can replay.
 */
using UnityEngine;
using System.Collections.Generic;

public class InstantMovementInfo {
	public bool isActive;
	public float startTime;
	public float duringTime;
	public bool isComplete;
}

public class TestInstantMovement : MonoBehaviour {
	public List<InstantMovementInfo> infos = new List<InstantMovementInfo>();

	public float runTime		= 0;
	public float playTime 		= 0;

	public GameObject character = null;

	[HideInInspector]
	public bool isActive 		= false;

	// Use this for initialization
	void Start () {
		runTime 				= 0;
		playTime 				= 0;
	}

	public void ResetTime() {
		runTime					= 0;
		playTime				= 0;

		for( int i = 0; i < infos.Count; ++i ) {
			if( infos[i].isComplete == true ) {
				infos[i].isComplete = false;
			}
		}
	}

	// Update is called once per frame
	void Update () {
		if( isActive == false ) {
			return;
		}

		if( character == null ) {
			return;
		}

		runTime					+= Time.deltaTime;

		for( int i = 0; i < infos.Count; ++i ) {
			if( runTime >= infos[i].startTime ) {
				if( infos[i].isComplete == true ) {
					continue;
				}
				// playTime is one timer shared by all entries, so entries that overlap advance it
				// together: two running at once add two frames' time per frame.
				playTime		+= Time.deltaTime;
				character.SetActive( infos[i].isActive );

				if( playTime >= infos[i].duringTime ) {
					playTime	= 0f;
					character.SetActive( !infos[i].isActive );

					infos[i].isComplete = true;
				}
			}
		}
	}
}
