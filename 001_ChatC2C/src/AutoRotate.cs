/*
 * Spins the object each frame about one local axis chosen by rotateType, at rotateSpeed degrees
 * per second scaled by frame time.
 */
using UnityEngine;

public class AutoRotate : MonoBehaviour 
{
	public enum RotatePostion
	{
		X,
		Y,
		Z,
	}
	
	public RotatePostion rotateType;
	public float rotateSpeed = 1f;
	
	void Start () {
	
	}
	
	void Update () 
	{
		switch(rotateType)
		{
		case RotatePostion.X:
			transform.Rotate( (rotateSpeed * Time.deltaTime),0 ,0);
			break;
		case RotatePostion.Y:
			transform.Rotate(0, (rotateSpeed * Time.deltaTime), 0);
			break;
		case RotatePostion.Z:
			transform.Rotate(0 , 0, (rotateSpeed * Time.deltaTime));
			break;
			
		}
	}
}
