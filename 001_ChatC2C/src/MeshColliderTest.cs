using UnityEngine;

/// <summary>
/// Component with no behaviour; Start does nothing.
/// </summary>
public class MeshColliderTest : MonoBehaviour {

	// Use this for initialization
	void Start () {
	}
}
