/*
 * Converts a skill clip's playback time into a push vector toward child move points. Entries of
 * MoveDistance pair by index with the MovePointDrawBox children and PointToPointSpeed;
 * GetMoveForce picks the entry whose time has started, measures the direction to its point and
 * scales it by that speed.
 */
using UnityEngine;

public class PushPointLine : MonoBehaviour {
	void Start () {
	
	}

    [HideInInspector]
    public int prevPointNum = 0;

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
    public PointToPointTimeStruct[] MoveDistance;

    [HideInInspector]
    public PointToPointTimeStruct[] PrevMoveDistance;
    [HideInInspector]
    public float[] PointToPointDistance;
    [HideInInspector]
    public float[] PointToPointSpeed;

    public Vector3 GetMoveForce(float clipPlayTimeCurrent)
    {
        MovePointDrawBox[] movePointArr = GetComponentsInChildren<MovePointDrawBox>();
        float totalTime = 0;
        int point = 0;
        Vector3 pos = new Vector3();
        
		Character_Skill skill = TransformEx.FindUpward(transform, "Character_Skill").GetComponent<Character_Skill>();
		CharacterObject skillOwnerObject = skill.GetComponentInParent<CharacterObject>();
		// Keeps the last entry already started, so starts should ascend: starts 0, 1.5, 3 at time
		// 2 give point 1; outside that entry's endTime the result is zero.
		for(int i = 0; i < MoveDistance.Length; i++)
		{
			if(clipPlayTimeCurrent < MoveDistance[i].startTime)
			{
				break;
			}
			point = i;
			pos = movePointArr[point].transform.position;
		}
        if (clipPlayTimeCurrent >= MoveDistance[point].startTime && clipPlayTimeCurrent < MoveDistance[point].endTime)
        {

        }
        else
        {
            return Vector3.zero;
        }
		
        Transform statusTranform = skillOwnerObject.transform;
		Vector3 relativePos = skillOwnerObject.transform.InverseTransformPoint(movePointArr[point].transform.position);

		// Later points are measured from the previous point's frame; the first is measured from
		// the owner.
		if(point > 0)
		{
			relativePos = movePointArr[point-1].transform.InverseTransformPoint(movePointArr[point].transform.position);
		}
		
		// 각도 계산
        float targetAngle2 = Mathf.Atan2(relativePos.x, relativePos.z) * Mathf.Rad2Deg;

        DebugFileLogger.Log("targetAngle2: " + targetAngle2);
        if (targetAngle2 > 360)
        {
            targetAngle2 = 0;
        }
  
        // Yields (sin a, 0, cos a) for heading a measured from +z toward +x; a = 90 gives (1, 0,
        // 0).
        Vector3 angleVector = Quaternion.AngleAxis(targetAngle2 + 90, Vector3.forward) * Vector3.right;
        angleVector.x *= -1;
        float changeVal = angleVector.z;
        angleVector.z = angleVector.y;
        angleVector.y = changeVal;

        angleVector *= PointToPointSpeed[point];
        
        return angleVector;
    }
}
