/*
 * Shows a floating damage number over a hit character as a pooled UI panel. Initialize records the
 * target and its highest bone height, picks an atlas for player or non-player targets, splits the
 * damage into digits and activates the child object for that digit count, then starts the scale
 * and alpha coroutines. LateUpdate projects the target into UI coordinates every frame until
 * duration has passed, and after scaleDuration it also lifts the number upward. DamageTextAlpha
 * waits out the scale phase, runs DamageTextFadeOut, and then returns the object to StageManager
 * through Restore.
 */
using UnityEngine;
using System.Collections;
using System.Linq;

public class DamageObject : MonoBehaviour
{
	[SerializeField] private GameObject m_DamageTextObject;
	[SerializeField] private Color m_CurrentColor = Color.white;
	[SerializeField] private UIAtlas m_currentAtlas;
	/// <summary>
	/// Digits of the damage, least significant first, written by SetNumber; six slots limit the
	/// display to six digits.
	/// </summary>
	[SerializeField] private int[] m_nDamageImg = new int[6];
	/// <summary>
	/// Filled by InitImgName: m_strDsprName holds sprite object names by digit position (six used),
	/// and m_strAtlasName holds atlas sprite names indexed by digit value.
	/// </summary>
	private string[] m_strDsprName = new string[11];
	private string[] m_strAtlasName = new string[11];
	
	/// <summary>
	/// Indexed by DAMAGEPREFAB value; SetNumber passes digit count minus one, so 345 selects entry
	/// 2.
	/// </summary>
	private GameObject[] m_goDamage;
	
	/// <summary>
	/// For a player this is a fixed 1.8 added to the target's y; otherwise it is the absolute world
	/// y of the highest bone, measured once.
	/// </summary>
	private float fCharCollHight;
	public GameObject m_Target;
	private DamageInfo m_DamageInfo;
	private CharacterController	m_Charscoll;
	Vector3	v3Dto2DPos					= Vector3.zero;
	/// <summary>
	/// 0.9 of the local scale at Initialize; used as the pop-in start size and as the base for the
	/// final size.
	/// </summary>
	Vector3	prevScale					= Vector3.zero;	
	
	public Vector3 offset				= Vector3.zero;
	public float duration				= 0.55f;
	public float scaleDuration			= 0.266f;
	public float yOffSet				= 0.23f;
	
	private UIPanel m_UIPanel;
	/// <summary>
	/// curTime is the game time at Initialize, and LateUpdate measures elapsed time from it.
	/// </summary>
	private float curTime, m_PixelRatio;
	private UIRoot m_UiRoot;
	private float higherYpos;
	private bool isPlayer;
	private float step;
	
	private Camera m_CurrentCam;
	
	private Vector3 distScale;
	private Vector3 v3Scale;
	private Vector3 trs_localScale;
	
	public void Initialize(CharacterObject target, DamageInfo damageInfo, GameObject[] atlasInfo)
	{
		m_Target = target.gameObject;
		m_DamageInfo = damageInfo;
		m_Charscoll = m_Target.GetComponent<CharacterController>();
		
		// Scans every transform under the first Animator and keeps the greatest world y, so the
		// height reflects the pose at spawn and is not updated later.
		Transform[] allChildern = target.GetComponentInChildren<Animator>().transform.GetComponentsInChildren<Transform>();
		higherYpos = allChildern[0].position.y;
		for(int i=0; i<allChildern.Length; i++)
		{
			if(higherYpos < allChildern[i].position.y)
				higherYpos = allChildern[i].position.y;
		}
		
		// 데미지를 받은 캐릭터가 플레이어인가 Target인가에 따라 달라짐.
		isPlayer = target.IsPlayer;
		fCharCollHight = (target.IsPlayer) ? 1.8f : higherYpos;
		prevScale = (this.transform.localScale * 0.9f);
		
		// Entry 0 is the player's atlas and entry 1 is used for other targets; with fewer than two
		// entries the serialized atlas is kept.
		if(atlasInfo != null && atlasInfo.Length > 1)
			m_currentAtlas = (target.IsPlayer) ? atlasInfo[0].GetComponent<UIAtlas>() : atlasInfo[1].GetComponent<UIAtlas>();
		
		// Must run before SetNumber, because SetDamageImg reads m_goDamage and both name tables.
		InitImgName();
		SetNumber(damageInfo.damage);
		
		m_UIPanel = GetComponent<UIPanel>();
		m_UIPanel.alpha = 1f;
		m_UiRoot = UIManager.instance.GetCurrentRoot().GetComponent<UIRoot>();
		if(m_UiRoot == null)
		{
			DebugFileLogger.LogError("m_UiRoot == null");
			return;
		}
		// pixelSizeAdjustment converts screen pixels into UIRoot units; Pos3Dto2D scales screen
		// points and the screen centre by it.
		m_PixelRatio = m_UiRoot.pixelSizeAdjustment;
		
		step = 0f;
		curTime = TimeManager.gameTime;
		
		// Both coroutines start together; the alpha coroutine waits scaleDuration before fading so
		// the pop animation plays at full opacity.
		CoroutineEx.StartCoroutineEx(this, "DamageTextScale");
		CoroutineEx.StartCoroutineEx(this, "DamageTextAlpha");
	}
	
	void LateUpdate()
	{
		if(this.gameObject == null)
			return;
		
		// After duration seconds the number stops following the target and stays where it was last
		// placed.
		if(TimeManager.gameTime - curTime > duration)
			return;
		
		Pos3Dto2D();

		// During the first scaleDuration seconds the number only tracks the target; the upward
		// drift starts afterwards.
		if(TimeManager.gameTime - curTime < scaleDuration)
			return;
		
		Vector3 pos = new Vector3(this.transform.position.x, this.transform.position.y + yOffSet, this.transform.position.z);
		// Pos3Dto2D resets the position each frame, so the lift is yOffSet times the growing step;
		// with duration 0.55, a drift of 0.1 s gives step about 0.18 and a lift of about 0.04
		// world units.
		step += TimeManager.delta / duration;
		this.transform.position = Vector3.Lerp(this.transform.position, pos, step);
	}
	
	void Pos3Dto2D()
	{
		// With no main camera, the first active camera whose parent is named SubCameraEffect is
		// used; if none matches, the camera from the previous call is kept.
		if(Camera.main == null)
		{
			Camera[] cameraList = Camera.allCameras;
			for(int i=0; i<cameraList.Length; i++)
			{
				if(cameraList[i].transform.parent != null && cameraList[i].transform.parent.name == "SubCameraEffect" && cameraList[i].gameObject.activeSelf)
				{
					m_CurrentCam = cameraList[i];
					break;
				}
			}
		}
		else
			m_CurrentCam = Camera.main;
		
		// Returns here when the target is gone or no camera was found.
		if(m_Target == null || m_CurrentCam == null)
			return;
		
		// For a player the height is added to the target's current y; otherwise fCharCollHight is
		// used as an absolute y.
		if(isPlayer)
			v3Dto2DPos = (m_PixelRatio != 0f) ? m_CurrentCam.WorldToScreenPoint(new Vector3(m_Target.transform.position.x, m_Target.transform.position.y + fCharCollHight, m_Target.transform.position.z)) * m_PixelRatio 
				: m_CurrentCam.WorldToScreenPoint(new Vector3(m_Target.transform.position.x, m_Target.transform.position.y + fCharCollHight, m_Target.transform.position.z));
		else
			v3Dto2DPos = (m_PixelRatio != 0f) ? m_CurrentCam.WorldToScreenPoint(new Vector3(m_Target.transform.position.x, fCharCollHight, m_Target.transform.position.z)) * m_PixelRatio 
				: m_CurrentCam.WorldToScreenPoint(new Vector3(m_Target.transform.position.x, fCharCollHight, m_Target.transform.position.z));
		
		float screenWidth = (m_PixelRatio != 0f) ? ((Screen.width / 2f) * m_PixelRatio) : (Screen.width / 2f);
		float screenHeight = (m_PixelRatio != 0f) ? ((Screen.height / 2f) * m_PixelRatio) : (Screen.height / 2f);
		
		v3Dto2DPos.x += offset.x;
		v3Dto2DPos.y += offset.y;
		
		// Subtracts half the screen so the point is relative to the screen centre; on 1280x720
		// with ratio 1, screen point (800,500) becomes local (160,140).
		Vector3 v3Pos = new Vector3(v3Dto2DPos.x - screenWidth, v3Dto2DPos.y - screenHeight, 0.0f);
		
		this.transform.localPosition = v3Pos;
	}

	// 데미지 이미지 Prefab의 자식 오브젝트 이름을 초기화 해준다.
	private void InitImgName()
	{
		m_goDamage = new GameObject[6];
		// 자식 최대 개수 6개(DAMAGEPREFAB_ONEDIGIT ~ DAMAGEPREFAB_SIXDIGIT)
		{
			for(int i=0; i<this.transform.childCount; ++i)
			{
				// Enum.Parse throws if a child's name is not a DAMAGEPREFAB member; every child is
				// hidden so that only the one chosen by SetDamageImg will show.
				DAMAGEPREFAB name = (DAMAGEPREFAB)System.Enum.Parse(typeof(DAMAGEPREFAB),this.transform.GetChild(i).name);
				m_goDamage[(int)name] = this.transform.GetChild(i).gameObject;
				m_goDamage[(int)name].SetActive(false);
			}
			
			// 자릿수별 sprite 오브젝트 이름과 숫자 이미지 명을 저장.	
			for(int i=0; i < 6; ++i)
				m_strDsprName[i] = ((DSPRNUMBERNAME)i).ToString();
			
			for(int i=0; i < 11; ++i)
				m_strAtlasName[i] = ((NUMBERNAME)i).ToString();
		}
	}

	// damage의 자릿 수에 따라 m_DamageImg[0] ~ m_DamageImg[5]까지의 순서로 숫자를 채워넣으며, 그에 해당하는 번호(nNumber)를 SetDamageImg에 넘긴다.
	// nNumber에 따라 DamageImg의 개수도 달라진다.(0: m_DamageImg[0], 1: m_DamageImg[0] ~ m_DamageImg[1], ... 5: m_DamageImg[0] ~ m_DamageImg[5])
	void SetNumber(int ndamage)
	{
		// Zero or negative damage leaves every digit object hidden.
		if (0 >= ndamage)
			return;

		int nDamageTemp = ndamage;
		int nNumber = -1;
		// Peels off one decimal digit per pass: 4071 gives digits 1,7,0,4 and nNumber 3. A seventh
		// digit makes nNumber 6, and SetDamageImg then logs and shows nothing.
		while(true)
		{
			++nNumber;

			if(m_nDamageImg.Count() <= nNumber)
			{
				DebugFileLogger.Log("m_nDamageImg.Count() <= nNumber");
				break;
			}

			m_nDamageImg[nNumber] = nDamageTemp % 10;
			nDamageTemp /= 10;

			if (nDamageTemp == 0)
				break;
		}

		if (nNumber == -1)
		{
			DebugFileLogger.LogError("nNumber == -1");
			return;
		}

		SetDamageImg(nNumber);
	}

	// nNumber(총 숫자 자릿수)에 해당하는 숫자 이미지를 가진 오브젝트의 자식 sprite의 atlas와 spriteName을 설정해 준다.(spriteName: enum NUMBERNAME을 string형으로 바꿔 저장)
	// 설정이 끝난 오브젝트는 활성화하며, 활성화한 오브젝트는 m_DamageTextObject변수에 저장한다.
	void SetDamageImg(int nNumberCnt)
	{
		if(m_goDamage.Count() <= nNumberCnt)
		{
			DebugFileLogger.Log("m_goDamage.Count() <= " + nNumberCnt);
			return;
		}
		
		if (null == m_goDamage[nNumberCnt])
		{
			DebugFileLogger.LogError("null == go");
			return;
		}
		
		m_DamageTextObject = m_goDamage[nNumberCnt];
		// Sprite i in the chosen object gets digit i, counted from the least significant digit,
		// and the digit value picks its name from m_strAtlasName.
		for(int i=0; i <= nNumberCnt; ++i)
		{
			GameObject child = GameObjectEx.FindDescendantsByName(m_goDamage[nNumberCnt], m_strDsprName[i]);
			UISprite dsprNumber = child.GetComponent<UISprite>();
			if(m_currentAtlas != null)
				dsprNumber.atlas = m_currentAtlas;
			
			dsprNumber.spriteName = m_strAtlasName[m_nDamageImg[i]];
		}
		
		m_goDamage[nNumberCnt].SetActive(true);
	}
	
	public void Restore()
	{
		// Hides the object, resets its scale, reparents it under the pool root and hands it back
		// to StageManager for reuse.
		gameObject.SetActive(false);
		transform.localScale = Vector3.one;
		transform.parent = StageManager.instance.restoreRoot.transform;
		StageManager.instance.RestoreDamage(this);
	}
	
	IEnumerator DamageTextScale()
	{
		if(null == m_DamageTextObject)
			yield return "break";
		
		trs_localScale = transform.localScale;
		// The number pops from prevScale to 1.2x, shrinks to 0.55x (1.1x for a critical hit), then
		// settles to 0.55 of prevScale. At scale 1 this runs 0.9, 1.2, 0.55, then 0.495 (critical:
		// 0.9, 1.2, 1.1, 0.99).
		distScale = trs_localScale * 1.2f;
		v3Scale = trs_localScale * 0.55f * (m_DamageInfo.isCritical ? 2 : 1);
		// Z is zeroed so the start size is flat on the UI plane.
		transform.localScale = new Vector3(prevScale.x, prevScale.y, 0);
		
		iTween.ScaleTo(transform.gameObject, distScale, 0.1888f);
		yield return new WaitForSecond(0.1888f, true);
		
		iTween.ScaleTo(transform.gameObject, v3Scale, 0.1888f);
		yield return new WaitForSecond(0.1888f, true);
		
		prevScale.z = 0;
		v3Scale = prevScale * 0.55f * (m_DamageInfo.isCritical ? 2 : 1);
		
		iTween.ScaleTo(transform.gameObject, v3Scale, 0.13333f);
	}

	IEnumerator DamageTextAlpha()
	{
		if(null == m_DamageTextObject)
			yield return "break";

		// 크기 조절 동안 대기 후 fade out 실행.
		yield return new WaitForSecond(scaleDuration, true);
		
		// The fade runs for the remaining lifetime, 0.55 - 0.266 = 0.284 s with the default
		// values.
		CoroutineEx.StartCoroutineEx(this, "DamageTextFadeOut", new object[] { duration - scaleDuration });

		// Waits until the fade coroutine is no longer registered, then waits another fade length
		// before restoring the scale.
		yield return new WaitForCondition(
			delegate
		     {
				return !CoroutineEx.IsCoroutineEx(this, "DamageTextFadeOut");
			});
		
		yield return new WaitForSecond(duration - scaleDuration, true);
		
		transform.localScale = prevScale;
		
		// The object returns to the pool only once neither the fade nor the scale coroutine is
		// registered.
		while(!CoroutineEx.IsCoroutineEx(this, "DamageTextFadeOut") && !CoroutineEx.IsCoroutineEx(this, "DamageTextScale"))
		{
			Restore();
			yield return "break";
		}
	}

	IEnumerator DamageTextFadeOut(float time)
	{
		float step = 0f;
		
		if(null == m_UIPanel)
			yield return "break";
		
		while(true)
		{
			yield return null;
			
			// With a zero time the step stays 0, so alpha never changes.
			if(time != 0)
				step += (TimeManager.delta / time);
			
			// Lerps toward zero by a step that grows each frame, so the fade speeds up; the alpha
			// is compared with Mathf.Epsilon because it approaches zero without reaching it
			// exactly.
			m_UIPanel.alpha = Mathf.Lerp(m_UIPanel.alpha, 0.0f, step);
			
			if(m_UIPanel.alpha < Mathf.Epsilon)
				yield return "break";
		}
	}
}
