/*
 * Every frame, in the editor too, turns this object to the assigned camera's rotation.
 */
using UnityEngine;

[ExecuteInEditMode]
public class LookAtCamera : MonoBehaviour
{
	public Camera m_Camera;
	public Plane plane;
	private Vector3 test;


	// Update is called once per frame
	void Update () {

		if (m_Camera == null)
			return;
		test = m_Camera.transform.position - transform.position;
		transform.rotation = m_Camera.transform.rotation;	
	}
}
