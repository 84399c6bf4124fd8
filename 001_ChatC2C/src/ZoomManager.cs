/*
 * Pinch-zooms a camera each late update by dividing its field of view by LeanTouch's pinch scale
 * and clamping it between MinFov and MaxFov. In the account management scene it also slides the
 * camera away from its start position as it zooms in.
 */
using UnityEngine;


public class ZoomManager : MonoBehaviour
{

	public Camera m_Camera;
	
	public float MinFov = 18.0f;
	public float MaxFov = 30.0f;
	
	public float WidthRate = 0.055f;
	public float HeightRate = 0.042f;
	
	public Vector3 OriginPos;
	float Scale;
	
	// Use this for initialization
	void Start ()
	{
		OriginPos = new Vector3(
				m_Camera.transform.localPosition.x, 
				m_Camera.transform.localPosition.y,
				m_Camera.transform.localPosition.z
			);
	}
	
	
	void Update ()
	{
	
	}
	
	protected virtual void LateUpdate()
	{
		if (m_Camera != null && Lean.LeanTouch.PinchScale > 0.0f)
		{
			m_Camera.fieldOfView /= Lean.LeanTouch.PinchScale;
			m_Camera.fieldOfView = Mathf.Clamp(m_Camera.fieldOfView, MinFov, MaxFov);
			
			if (SceneLoadingManager.m_CurrentSceneName == GameScene.AccountManagement && m_Camera.fieldOfView > MinFov && m_Camera.fieldOfView < MaxFov)
			{
					// Scale grows as the view narrows: at a field of view of 24 it is 6, shifting
					// x by 0.33 and y by 0.252. The shift applies only strictly between the
					// bounds, so at either limit the position stays where it was.
					Scale = MaxFov - m_Camera.fieldOfView;
				
				m_Camera.transform.localPosition = OriginPos + new Vector3(WidthRate * Scale, HeightRate * Scale, 0); 
			}
		}
	}
	
}
