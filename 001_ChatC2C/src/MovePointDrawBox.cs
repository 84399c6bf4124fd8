/*
 * Has no behaviour of its own; MovePointLine collects child instances as path points.
 */
using UnityEngine;

public class MovePointDrawBox : MonoBehaviour {
	void Start () {

	}
}
