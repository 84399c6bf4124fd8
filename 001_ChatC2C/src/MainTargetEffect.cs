/*
 * Moves a screen-space targeting marker onto the player's current main target. Awake clones the
 * marker under the current UI root, hidden, and waits in a coroutine until the stage reports a
 * player. After that, FixedUpdate follows the player's MainTarget. A new target replays the
 * marker's fill tweens once. A dead or absent target hides the marker. Each step, the marker is
 * placed at the target's projected screen position.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class MainTargetEffect : MonoBehaviour {
	#region public member
	#endregion

	#region private member
	GameObject m_MainTarget = null;
	CharacterObject m_Player = null;
	CharacterObject m_Target = null;
	#endregion

	public float outLineWidth = 0.001f;
	public GameObject targettingPrefab;
	GameObject m_MainTargetPrefab;
	
	public Color mainTargetShaderColor;
	TweenPosition m_Tp;
	public bool isShaderChanged;
	
	float m_PixelRatio;
	CharacterController m_CharCol;
	CapsuleCollider enemyColl;
	
	Vector3 v3Dto2DPos = Vector3.zero;
	
	List<ParticleSystem> m_Particles = new List<ParticleSystem>();
	
	void Awake()
	{
		m_MainTargetPrefab = Instantiate( targettingPrefab ) as GameObject;		
		// Tweens start disabled, so the fill animation runs only when PlayOneShot enables and
		// rewinds them. m_Tp is reassigned at every node and ends up holding whatever the last
		// visited node had, possibly null.
		m_MainTargetPrefab.transform.DoRecursively( x => 
		{
			m_Tp = x.GetComponent<TweenPosition>();	
			
			if( m_Tp != null )
			{
				m_Tp.enabled = false;
			}
		});
		
		UIRootEx uiRootEx = UIManager.instance.GetCurrentRoot ();
		if (uiRootEx != null)
		{
			m_MainTargetPrefab.transform.parent =  uiRootEx.gameObject.transform;			
			m_MainTargetPrefab.SetActive( false );
		}
		
		UIRoot uiRoot = UIManager.instance.GetCurrentRoot().GetComponent<UIRoot>();
		if(uiRoot==null)
		{
			DebugFileLogger.LogError("m_UiRoot == null");		
			return;
		}
		
		// This factor converts screen pixels into UI units; Pos3Dto2D treats zero as no scaling.
		m_PixelRatio = uiRoot.pixelSizeAdjustment;
		
		this.StartCoroutineEx("WaitForPlayer");
	}

	void PlayOneShot()
	{
		m_MainTargetPrefab.transform.DoRecursively( x => 
		{
			m_Tp = x.GetComponent<TweenPosition>();	
			
			if( m_Tp != null )
			{
				m_Tp.enabled = true;
				m_Tp.ResetToBeginning ();
			}
		});
	}
	
	IEnumerator WaitForPlayer()
	{
		yield return new WaitForCondition( () =>  StageManager.instance.playerInfo != null );
		
		m_Player = StageManager.instance.playerInfo;
	}
	
	void AnotherRevertShader()
	{
		CharacterObject enemy = null;
		
		for (int i = 0; i < StageManager.instance.spawnEnemys.Count; i++) 
		{
			enemy = StageManager.instance.spawnEnemys[i];
			
			if( enemy.Get_IsDead() == false )
			{
				enemy.shaderCtrl.ResetShader();
			}
		}
	}
	
	void Pos3Dto2D()
	{	
		if( Camera.main == null ) return;
				
		if( m_Target == null ) return;
		
		// Projects a point half the target's controller height above its pivot, around mid-body.
		// The result is then shifted so the screen centre is the origin. Example with ratio 1 on a
		// 1280x720 screen: a projection at (900, 500) gives local (260, 140). m_CharCol must
		// already be set, which FixedUpdate does just before calling.
		v3Dto2DPos = (m_PixelRatio != 0)?Camera.main.WorldToScreenPoint(new Vector3(m_Target.transform.position.x, m_Target.transform.position.y + m_CharCol.height * 0.5f  , m_Target.transform.position.z))*m_PixelRatio
		:Camera.main.WorldToScreenPoint(new Vector3(m_Target.transform.position.x, m_Target.transform.position.y + m_CharCol.height * 0.5f , m_Target.transform.position.z));
				
		float widthCompute = (m_PixelRatio != 0)? Screen.width * 0.5f *m_PixelRatio : Screen.width * 0.5f;
		float heightCompute = (m_PixelRatio != 0)? Screen.height * 0.5f*m_PixelRatio : Screen.height * 0.5f;

		Vector3 v3LocalPos = new Vector3(v3Dto2DPos.x - widthCompute, v3Dto2DPos.y - heightCompute, 0);
		
		transform.localPosition = v3LocalPos;
		m_MainTargetPrefab.transform.localPosition = v3LocalPos;			
	}

	void FixedUpdate()
	{
		if( m_Player == null ) return; 		
		
		
		if ( m_Player.MainTarget == null) {	// 타겟 그림자 제거
			m_MainTargetPrefab.SetActive( false );	
			return;
		}
		// The check compares against the previous target before it is overwritten; this is what
		// makes a target switch replay the fill effect.
		if( m_MainTarget != m_Player.MainTarget.gameObject )
		{
			isShaderChanged = false;
		}
		
		m_MainTarget = m_Player.MainTarget.gameObject;
		
		if( m_MainTarget == null ) 
		{
			m_MainTargetPrefab.SetActive( false );	
			return;
		}
		
		if (m_MainTarget != null) {			
			m_Target = m_MainTarget.GetComponent<CharacterObject>();
			if( isShaderChanged == false )
			{
				isShaderChanged = true;
				
				// 타겟 그림자 차오름 효과
				m_MainTargetPrefab.SetActive( true );
				PlayOneShot();
			}
			
			// This runs after the fill effect may have shown the marker, so a dead target keeps it
			// hidden. Its position is still updated below.
			if( m_Target.Get_IsDead() )
			{
				m_MainTargetPrefab.SetActive( false );
			}
			
			m_CharCol = m_Target.GetComponent<CharacterController>();
			
			Pos3Dto2D();
			
		}
	}
	
	void OnDestroy()
	{
		if( m_Target != null )
		{
			if( m_Target.shaderCtrl != null )
			{
				isShaderChanged = false;
			}
		}

		m_MainTarget = null;
		m_Player = null;
		m_Particles.Clear();
		m_Particles = null;
	}
}
