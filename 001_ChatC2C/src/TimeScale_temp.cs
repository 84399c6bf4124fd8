using UnityEngine;

/// <summary>
/// Writes m_TimeScale to Time.timeScale every frame, overwriting anything else that set it.
/// </summary>
public class TimeScale_temp : MonoBehaviour {
	#region public member
	public float m_TimeScale = 1.0f;
	#endregion
	
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {		
		Time.timeScale = m_TimeScale;		
	}
}
