using UnityEngine;

/// <summary>
/// Shows the raw quaternion components of the start rotation in the inspector, for copying into
/// data.
/// </summary>
public class RotateToQuarternion : MonoBehaviour {

	public float x;
	public float y;
	public float z;
	public float w;
	
	// Use this for initialization
	void Start () {
	    x = gameObject.transform.rotation.x;
		y = gameObject.transform.rotation.y;
		z = gameObject.transform.rotation.z;
		w = gameObject.transform.rotation.w;
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
