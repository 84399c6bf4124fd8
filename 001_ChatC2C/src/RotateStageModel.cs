using UnityEngine;

/// <summary>
/// Spins the object about its local z axis by speed degrees per second.
/// </summary>
public class RotateStageModel : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	public float speed = 0;
	Vector3 vec_rotate = new Vector3(0,0,0);
	// Update is called once per frame
	void Update () {
		if(gameObject.activeSelf)
		{
			vec_rotate.z = Time.deltaTime * speed;
			transform.Rotate(vec_rotate);
		}
	}
}
