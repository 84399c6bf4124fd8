/*
 - Player 에게 부착되어진 Skill 관련 오브젝트
 */

using UnityEngine;

public class ProjectileManager : MonoBehaviour {
	public Character_Skill skill;

	void Start () {
		// Checks this object, then its parents; null if none has it.
		skill = GetComponentInParent<Character_Skill>();	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
