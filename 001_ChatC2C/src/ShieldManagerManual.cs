using UnityEngine;

/// <summary>
/// Has no fields and an empty Start, so attaching it changes nothing.
/// </summary>
public class ShieldManagerManual : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
}
