using UnityEngine;

/// <summary>
/// Arrow parented to the player that points toward one enemy. Sprites are pooled through
/// StageManager's restore root.
/// </summary>
public class TargetIndigator : MonoBehaviour {
	#region public member

	#endregion

	#region private member
	CharacterObject m_Target = null;
	UIRootEx currentRoot;
	#endregion
	public SpriteRenderer indicator;
	Camera cam;
	public float offset = 0f;
	public float maxDistance = 1f;
	
	public float duration = 0.8f;
	float m_Step = 0;
	
	Color indigatorColor = Color.white;

	/// <summary>
	/// Without a camera under the UI root, it returns before activating or parenting.
	/// </summary>
	public void Initialize(CharacterObject target)
	{
		m_Target = target;
		currentRoot = UIManager.instance.GetCurrentRoot();
		cam = currentRoot.GetComponentInChildren<Camera>();
		
		if (cam == null)
		{
			DebugFileLogger.LogError("cam == null");
			return;
		}

		indigatorColor = indicator.color;
		
		m_Step = 0f;
		
		// 이 타겟팅 표시는 현재 스테이지에 설정된 플레이어 객체에게 붙인다.
		// 붙여진 정보들은 소멸시등 다시 Restore로 이동한다.
		gameObject.SetActive (true);
		transform.parent = StageManager.instance.playerObj.transform;
	}

	// Update is called once per frame
	void Update () 
	{
		if (m_Target == null)
		{
			return;
		}
		
		// Restore returns this to the pool, yet SetIndigators still runs this frame.
		if (m_Target.Get_IsDead()) 
		{
			Restore();
		}

		SetIndigators();
	}
	
	void Restore()
	{
		gameObject.SetActive (false);
		// Re-enabled so the sprite shows when it is reused.
		indicator.enabled = true;
		transform.parent = StageManager.instance.restoreRoot.transform;
		
		StageManager.instance.RestoreIndicator( this );
	}
	
	// UI 객체를 실제 타겟팅 되어있는 몬스터 객체의 정상적인 위치로 배치시킨다..
	void SetIndigators()
	{
		if( Camera.main == null ) return;
		
		Vector3 screenpos = Camera.main.WorldToScreenPoint( m_Target.transform.position);
		
		
		// 겹쳐지지 않게 Offset으로 순서에따라.. 밀어놓는다.
		transform.localPosition = Vector3.zero + 
			(Vector3.up * (float)StageManager.instance.spawnEnemys.Count * 0.01f);
		
		transform.LookAt (m_Target.transform.position);
		
		// z > 0 means the target is in front of the camera; the rest bounds it on screen.
		if (screenpos.z > 0 && screenpos.x < Screen.width && screenpos.x > 0 && screenpos.y < Screen.height && screenpos.y > 0) 
		{
			float distance = Vector3.Distance( screenpos , Camera.main.WorldToScreenPoint( StageManager.instance.playerObj.transform.position ) );
			
			if( distance <= maxDistance )
			{
				m_Step += Time.deltaTime/duration;
				
				// Alpha follows screen distance, e.g. 500 px gives 100/255, about 0.39, and fades
				// toward 0 over duration.
				indigatorColor.a = Mathf.Lerp( ((distance*0.2f)/255f) , 0 , m_Step );	
				
				indicator.color = indigatorColor;
				
				// Once faded, the sprite stays hidden until the target leaves range or the screen.
				if( indicator.color.a <= float.Epsilon )
				{
					m_Step = 0;
					indicator.enabled = false;
				}
			}
			else 
			{
				indicator.enabled = true;
				indigatorColor.a = Mathf.Clamp( ((distance*0.2f)/255f),0,1 );						
				indicator.color = indigatorColor;
			}

		} 
		else 
		{
			// An off-screen or behind-camera target shows the arrow fully opaque.
			indicator.enabled = true;
			indigatorColor.a = 1f;						
			indicator.color = indigatorColor;
		}
	}
	
	/// <summary>
	/// Clamps the position to the screen edges, inset by offset, and turns the arrow toward the
	/// target.
	/// </summary>
	void PlaceOffscreen(Vector3 screenpos)
	{
		// 몬스터가 화면 밖에 위치 했을 경우, 화살표의 위치 계산
		float screenposx = screenpos.x;
		float screenposy = screenpos.y;
		
		if(screenpos.z<0){
			screenpos = -screenpos;
		}
		
		if(screenpos.x>Screen.width){
			screenposx = Screen.width-offset;
		}
		if(screenpos.x<0){
			screenposx = offset;
		}
		if(screenpos.y>Screen.height){
			screenposy = Screen.height-offset;
		}
		if(screenpos.y<0){
			screenposy = offset;			
		}

		transform.localPosition = new Vector3(screenposx-Screen.width*0.5f,screenposy-Screen.height*0.5f,0);
		
		//rotate vector pointing from objpos to center to determine the angle to rotate image so it points towards the direction
		float theta = Mathf.Atan2( screenposx - Screen.width*0.5f, screenposy-Screen.height*0.5f);
		
		transform.localEulerAngles = new Vector3(0, 0, -theta*Mathf.Rad2Deg);
		
	}	
}
