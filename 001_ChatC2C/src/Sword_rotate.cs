using UnityEngine;

public class Sword_rotate : MonoBehaviour {
	void Start () {
		// The int overload of Random.Range excludes the maximum, so the yaw is a whole degree from
		// 0 to 359.
		transform.Rotate (new Vector3 (0, Random.Range(0,360), 0));
	}
	
	// Update is called once per frame
	void Update () {
	}
}
