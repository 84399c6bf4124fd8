/*
 * Shows a pooled message sprite above a character, named from a Character_Skill._EnemyDoNextAction
 * value. Initialize sets the sprite to mes followed by the value's lowercase name, sizes it
 * pixel-perfect, places it and starts MesTextMove. MesTextMove scales the sprite over 0.2 s and
 * then, after 0.4 s, hides it and returns it to StageManager. LateUpdate keeps it over the target
 * until Restore clears the target; Release clears and stops it without pooling.
 */
using UnityEngine;
using System.Collections;

public class MesTextObject : MonoBehaviour
{
	private UISprite m_sprite;
	private CharacterObject m_Target;
	private Transform m_TargetTr;
	
	private float fCharCollHight;
	
	private Vector3	v3Dto2DPos			= Vector3.zero;
	private float posXrateTemp;
	private float posYrateTemp;
	private float fScreanWidth;
	private float fScreanHeight;
	private float tempScreanX;
	private float tempScreanY;
	
	private int m_KeyId;
	/// <summary>
	/// Static, so it is shared by every instance: each positioning call by any instance moves z
	/// back 0.01 more, and nothing here resets it.
	/// </summary>
	static private float m_depth = 0;
	private float m_depthStep = 0.01f;

	public int keyId
	{
		get{ return m_KeyId; }
		set{ m_KeyId = value; }
	}
	
	void Start () 
	{
	
	}

	void Update () 
	{
	
	}
	
	public void Initialize(CharacterObject target, Character_Skill._EnemyDoNextAction mesType)
	{
		// A dead target sends the object straight back to the pool.
		if(target.Get_IsDead())
		{
			Restore();
			return;
		}
		// 풀링을 사용하므로 비활성화 해준다.
		this.gameObject.SetActive(false);

		if(null == target)
			DebugFileLogger.LogError("null == target in MesTextObject::Initialize");

		string strMesType = mesType.ToString();
		m_sprite = this.GetComponent<UISprite>();
		// A member named Foo would give the sprite name mesfoo.
		m_sprite.spriteName = string.Format("mes{0}", strMesType.ToLower());
		m_sprite.MakePixelPerfect();
		
		if(null == target)
			DebugFileLogger.LogError("null == target in MesTextObject::Initialize");

		m_Target = target;
		m_TargetTr = target.transform;

		// The screen size is captured once here and used as the divisor in Pos3Dto2D.
		fScreanWidth = Screen.width;
		fScreanHeight = Screen.height;
		
		this.gameObject.SetActive(true);		
		Pos3Dto2D();
		
		gameObject.name = string.Format("MesText{0}", m_KeyId);
		CoroutineEx.StartCoroutineEx(this,"MesTextMove");
	}

	void Pos3Dto2D()
	{
		// The height is 1.5 times the capsule height above the target's pivot; a capsule of height
		// 2 places the message 3 units up.
		CapsuleCollider collider = m_Target.gameObject.GetComponent<CapsuleCollider>();
		fCharCollHight = collider.height * 1.5f;
		
		v3Dto2DPos = Camera.main.WorldToScreenPoint(new Vector3(m_TargetTr.position.x, m_TargetTr.position.y + fCharCollHight, m_TargetTr.position.z));
		
		// The point is turned into a screen fraction and multiplied back by the current screen
		// size, then centred: on 1280x720, point (640,360) becomes (0,0).
		posXrateTemp = v3Dto2DPos.x / fScreanWidth;
		posYrateTemp = v3Dto2DPos.y / fScreanHeight;
		
		tempScreanX = Screen.width * posXrateTemp - Screen.width / 2;
		tempScreanY = Screen.height * posYrateTemp - Screen.height / 2;
		
		this.transform.localPosition = new Vector3(tempScreanX, tempScreanY, -10f - m_depth);
		m_depth += m_depthStep;
	}

	void LateUpdate()
	{
		if(m_Target == null)
			return;
		
		if(m_TargetTr == null)
			return;
		
		Pos3Dto2D();
	}

	IEnumerator MesTextMove() 
	{
		float tempTime = 0.2f;
		
		// The sprite starts at a uniform 0.8 and tweens to 0.8 of its previous scale; a previous
		// scale of 1.5 tweens from 0.8 up to 1.2.
		Vector3 scale = (this.transform.localScale * 0.8f);
		this.transform.localScale = (Vector3.one * 0.8f);

		iTween.ScaleTo(this.gameObject, scale, tempTime);
		
		// Waits twice the tween time, 0.4 s, before hiding.
		yield return new WaitForSecond(tempTime * 2, true);

		this.gameObject.SetActive(false);
		Restore();
	}
	
	public void Restore()
	{
		// Clearing the target stops LateUpdate from positioning the pooled object.
		m_TargetTr = null;
		m_Target = null;
		
		CoroutineEx.StopAllCoroutineEx(this);
		StageManager.instance.RestoreMesText(this);
	}
	
	//stage 삭제 되기 전 오브젝트 release
	public void Release()
	{
		// Same cleanup as Restore, but the object is not handed back to StageManager.
		m_TargetTr = null;
		m_Target = null;
		
		CoroutineEx.StopAllCoroutineEx(this);
	}
}
