/*
 * Keeps a pooled health bar over a character's head. Initialize colours the bar for player or
 * non-player targets, records the highest bone height, caches the UI pixel ratio, fills the bar
 * and activates the object, but keeps the bar itself hidden until the first OnDamaged call.
 * LateUpdate re-projects the bar each frame. OnDamaged restarts DamagePlayNow, which eases the bar
 * toward the new value. Restore stops coroutines and hands the object back to StageManager.
 */
using UnityEngine;
using System.Collections;

public class HpObject : MonoBehaviour 
{
	/// <summary>
	/// Easing time for bar changes; Initialize lowers it to 0.05 for non-player targets so their
	/// bars drop faster.
	/// </summary>
	public float duration				= 0.5f;
	public Vector3	v3Dto2DPos			= Vector3.zero;
	public Vector3 offset				= Vector3.zero;
	public UIProgressBar progressBar;
	
	private CharacterObject m_Target;
	public float maxHp;
	private UIRoot m_UiRoot;
	private float m_PixelRatio;
	private UI_ingame m_IngameRoot;
	private float higherYpos;
	private Camera m_CurrentCam;
	
	public void Initialize(CharacterObject target)
	{
		if(target == null)
		{
			DebugFileLogger.LogError("target == null");
			return;
		}
		m_Target = target;
		// The bar stays hidden until OnDamaged first shows it.
		progressBar.gameObject.SetActive(false);
		
		UISprite foreGround = progressBar.transform.Find("Foreground").GetComponent<UISprite>();
		if(foreGround == null)
		{
			DebugFileLogger.LogError("foreGround == null");
			return;
		}
		
		if(m_Target.IsPlayer)
			foreGround.color = new Color32(0,255,55,255);	//초록색.
			
		else
		{
			duration = 0.05f;
			foreGround.color = new Color32(255,0,0,255);	//빨간색.
		}
		
		// 대기모션을 포함한 캐릭터 신장.
		Transform[] allChildern = target.GetComponentInChildren<Animator>().transform.GetComponentsInChildren<Transform>();
		// The absolute world y of the highest bone, measured once at Initialize; unlike
		// DamageObject, the same value is used for player targets.
		higherYpos = allChildern[0].position.y;
		for(int i=0; i<allChildern.Length; i++)
		{
			if(higherYpos < allChildern[i].position.y)
				higherYpos = allChildern[i].position.y;
		}
		
		m_UiRoot = UIManager.instance.GetCurrentRoot().GetComponent<UIRoot>();
		if(m_UiRoot == null)
		{
			DebugFileLogger.LogError("m_UiRoot == null");
			return;
		}
		m_PixelRatio = m_UiRoot.pixelSizeAdjustment;
		
		progressBar.value = 1.0f;
		gameObject.SetActive(true);
	}
	
	//캐릭터 상단 체력바 3d 좌표를 2d좌표로 변경.
	void Pos3Dto2D()
	{
		// With no main camera, the first active camera under a parent named SubCameraEffect is
		// used; otherwise the previous camera is kept.
		if(Camera.main == null)
		{
			Camera[] cameraList = Camera.allCameras;
			for(int i=0; i<cameraList.Length; i++)
			{
				if(cameraList[i].transform.parent.name == "SubCameraEffect" && cameraList[i].gameObject.activeSelf)
				{
					m_CurrentCam = cameraList[i];
					break;
				}
			}
		}
		else
			m_CurrentCam = Camera.main;
		
		// Projects a point above the target's current x and z at the fixed height, then centres it
		// on the screen as DamageObject does.
		v3Dto2DPos = (m_PixelRatio != 0f) ? m_CurrentCam.WorldToScreenPoint(new Vector3(m_Target.transform.position.x, higherYpos, m_Target.transform.position.z)) * m_PixelRatio
			: m_CurrentCam.WorldToScreenPoint(new Vector3(m_Target.transform.position.x, higherYpos, m_Target.transform.position.z));
		
		float screenWidth = (m_PixelRatio != 0f) ? ((Screen.width / 2f) * m_PixelRatio) : (Screen.width / 2f);
		float screenHeight = (m_PixelRatio != 0f) ? ((Screen.height / 2f) * m_PixelRatio) : (Screen.height / 2f);
		
		v3Dto2DPos.x += offset.x;
		v3Dto2DPos.y += offset.y;
		
		Vector3 v3Pos = new Vector3(v3Dto2DPos.x - screenWidth, v3Dto2DPos.y - screenHeight, 0.0f);
		
		this.transform.localPosition = v3Pos;
	}
	
	void LateUpdate()
	{
		if(m_Target == null)
			return;
		
		Pos3Dto2D();
	}
	
	// 스테이지 진입시마다 할당 및 복원을 하기 때문에 필요.
	public void Restore()
	{
		CoroutineEx.StopAllCoroutineEx(this);
		progressBar.gameObject.SetActive(false);
		gameObject.SetActive(false);
		gameObject.transform.parent = StageManager.instance.restoreRoot.transform;
		StageManager.instance.RestoreHpObj(this);
	}
	
	//데미지 입었을 때 체력바 갱신.
	public void OnDamaged(float dist)
	{
		// dist is the bar value to ease toward.
		if(!progressBar.gameObject.activeSelf)
			progressBar.gameObject.SetActive(true);
		
		// Any running ease is stopped first, so only one DamagePlayNow drives the bar.
		if(CoroutineEx.IsCoroutineEx(this, "DamagePlayNow"))
			CoroutineEx.StopCoroutineEx(this, "DamagePlayNow");
		
		CoroutineEx.StartCoroutineEx(this, "DamagePlayNow", new object[] { dist });
	}
	
	IEnumerator DamagePlayNow(float dist)
	{
		while(true)
		{
			// The Lerp moves the value a fraction delta/duration of the remaining gap each frame:
			// from 1 toward 0.6, with delta 0.016 and duration 0.5, the factor is 0.032 and the
			// value becomes 0.9872.
			progressBar.value = Mathf.Lerp(progressBar.value, dist, TimeManager.delta / duration);
			progressBar.ForceUpdate();
			
			if(progressBar.value <= dist)
				yield return "break";
			
			yield return null;
		}
	}
}
