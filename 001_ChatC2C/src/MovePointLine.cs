/*
 * Turns clip play time into a skill's movement velocity: MoveDistance time windows pair by index
 * with child MovePointDrawBox points and PointToPointSpeed values, and GetMoveForce picks the
 * active window, aims at its point and scales a flat unit direction by its speed.
 */
using UnityEngine;

public class MovePointLine : MonoBehaviour {

	[System.Serializable]
	public struct PointToPointTimeStruct
	{
		public float startTime;
		public float endTime;
		public float front;
		public float back;
		public float right;
		public float left;
	}	

	[HideInInspector]
	public int								prevPointNum;

	public PointToPointTimeStruct[]			MoveDistance;

	[HideInInspector]
	public PointToPointTimeStruct[]			PrevMoveDistance;

	[HideInInspector]
	public float[]							PointToPointDistance;
	[HideInInspector]
	public float[]							PointToPointSpeed;

	public MovePointDrawBox[]				CurrentMovePointDrawBox;

	/// <summary>
	/// Returns zero outside the active window; boxArr and PointToPointSpeed need at least as many
	/// entries as MoveDistance.
	/// </summary>
	public Vector3 GetMoveForce(float clipPlayTimeCurrent)
	{
		MovePointDrawBox[]	boxArr = GetComponentsInChildren<MovePointDrawBox>();
		float targetAngle;
		int currentSearchIndex = 0; //0에서 시작
		Vector3 PrevPointPos = new Vector3();
		
		// The character is found by name, so a skill parent named "Hero_Skills" yields the object
		// "Hero".
		Character_Skill	skill = transform.FindUpward("Character_Skill").GetComponent<Character_Skill>();
		CharacterObject character = GameObject.Find(skill.transform.parent.gameObject.name.Replace("_Skills", string.Empty)).GetComponent<CharacterObject>();
		
		// Keeps the last segment whose startTime has passed; if none has, index 0 stays and the
		// check below returns zero.
		for(int i = 0; i < MoveDistance.Length; ++i)
		{
			if(clipPlayTimeCurrent < MoveDistance[i].startTime)
				break;

			currentSearchIndex = i;
			PrevPointPos = boxArr[currentSearchIndex].transform.position;
		}
		
		if(clipPlayTimeCurrent < MoveDistance[currentSearchIndex].startTime
			|| clipPlayTimeCurrent >= MoveDistance[currentSearchIndex].endTime)
			return Vector3.zero;

		Transform set = character.transform;
		
		Vector3 targetDir = character.transform.InverseTransformPoint(boxArr[currentSearchIndex].transform.position);
		
		// The first segment aims from the character, later ones from the previous box.
		if(currentSearchIndex > 0)
		{
			targetDir = boxArr[currentSearchIndex-1].transform.InverseTransformPoint(boxArr[currentSearchIndex].transform.position);
		}
		
		//캐릭터가 바라보는 방향
		targetAngle = Mathf.Atan2(targetDir.x, targetDir.z) * Mathf.Rad2Deg;
		
		DebugFileLogger.Log("targetAngle2: " + targetAngle);
		
		if(targetAngle > 360) targetAngle = 0;
		
		// Rotating right by angle+90 about forward gives (-sin a, cos a, 0); the sign flip and y/z
		// swap make it (sin a, 0, cos a), so a point straight ahead gives (0, 0, 1).
		Vector3 targetVelocity = Quaternion.AngleAxis(targetAngle+90, Vector3.forward) * Vector3.right;
		
		targetVelocity.x *= -1;
		
		float temp = targetVelocity.z;
		targetVelocity.z = targetVelocity.y;
		targetVelocity.y = temp;
		
		
		targetVelocity *= PointToPointSpeed[currentSearchIndex];
		
		return targetVelocity;
	}

	void Start()
	{
		CurrentMovePointDrawBox = GetComponentsInChildren<MovePointDrawBox>();
	}
}
