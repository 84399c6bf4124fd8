/*
 * Drives one dropped item in the stage. initialize takes the Animator's current state length as
 * the drop time, hides the drop and pickup effects, tints the drop particles by grade, and picks a
 * random horizontal direction from the drop marker. Items of the Item category spawn their model
 * after 0.1 s; other categories wait for the drop animation, turn on the drop effect, and spawn
 * the model after 0.6 s in Item_Slot. Update slides the item along its direction for most of the
 * drop time. isReadyToGet becomes true when the model is spawned, and Reset clears it.
 */
using UnityEngine;
using System.Collections;

public class IngameItem : MonoBehaviour
{
	private Transform playerTr;
	public bool isGet;
	public bool isReadyToGet;	
	
	private InGameItemInfo m_ItemInfo;
	
	private Transform dropParticle;
	private Transform getParticle;
	private Transform item_slot;
	private ParticleSystem[] ptc_dropEffect;
	private Vector3 m_ToTarget = Vector3.zero;

	private Animator m_animator;
	private float m_dropTime;
	private float m_runTime;
	public float followSpeed = 4f;
	public float delayTime = 0.6f;
	public const float dropSpeed = 3f;
	
	private Vector3 direction;
	
	public InGameItemInfo itemInfo
	{
		get{return m_ItemInfo;}
	}

	public void Reset()
	{
		isReadyToGet = false;
	}

	public void initialize(InGameItemInfo itemInfo)
	{
		m_runTime = 0f;
		m_animator = GetComponent<Animator>();
		if(m_animator != null)
		{
			// The length of layer 0's current state at init; without an Animator the drop time is
			// not set here.
			m_dropTime = m_animator.GetCurrentAnimatorStateInfo(0).length;
		}
		this.m_ItemInfo = itemInfo;
		
		// Both effect roots start hidden; the drop effect is shown by ShowItem and the pickup
		// effect by GetItem.
		dropParticle = transform.FindChild("Item_Position/Drop_Board/Light_Effect_Root");
		if(dropParticle != null)
		{
			dropParticle.gameObject.SetActive(false);
			ptc_dropEffect = dropParticle.GetComponentsInChildren<ParticleSystem>();
			SetParticleColorByGrade(ptc_dropEffect, m_ItemInfo);
		}
		getParticle = transform.FindChild("Item_Position/Drop_Board/Light_Effect_Get");
		if(getParticle != null)
			getParticle.gameObject.SetActive(false);
		
		playerTr = StageManager.instance.playerObj.transform;
		// Item-category drops show their model at once with a short delay and leave item_slot
		// unset; the other categories wait for CheckDropAnimation.
		if(m_ItemInfo.dropCategory == GameConstants.eDropCategory.Item)
		{
			delayTime = 0.1f;
			CoroutineEx.StartCoroutineEx(this,"ShowItem");	
		}
		else if(m_ItemInfo.dropCategory != GameConstants.eDropCategory.Item)
		{
			delayTime = 0.6f;
			item_slot = transform.FindChild("Item_Position/Item_Slot");
		}
		SetDirection();
		CoroutineEx.StartCoroutineEx(this, "CheckDropAnimation");
	}

	public void SetDirection()
	{
		switch(m_ItemInfo.m_dropPosType)
		{
			case DropItemPosition.DP_NE :	//marker_NE
				// Each marker limits x and z to one quadrant, for example NE uses x and z in
				// [0,1]; a zero roll normalizes to a zero vector, and the item does not slide.
				direction = new Vector3(Random.Range(0f, 1f), 0f, Random.Range(0f, 1f)).normalized;
			break;
			
			case DropItemPosition.DP_NW :	//marker_NW
				direction = new Vector3(Random.Range(-1f, 0f), 0f, Random.Range(0f, 1f)).normalized;
			break;
			
			case DropItemPosition.DP_SE :	//marker_SE
				direction = new Vector3(Random.Range(0f, 1f), 0f, Random.Range(-1f, 0f)).normalized;
			break;
			
			case DropItemPosition.DP_SW :	//marker_SW
				direction = new Vector3(Random.Range(-1f, 0f), 0f, Random.Range(-1f, 0f)).normalized;
			break;
			
			default :
				// Unknown markers allow any horizontal direction.
				direction = new Vector3(Random.Range(-1f, 1f), 0f, Random.Range(-1f, 1f)).normalized;
			break;
		}
	}

	public void SetParticleColorByGrade(ParticleSystem[] particle, InGameItemInfo item_info)
	{
		if(particle == null || item_info == null)
			return;
		
		for(int i=0; i<particle.Length; i++)
		{
			// Every particle gets the grade colour; those named Light_01 keep its RGB but with
			// alpha 139/255.
			particle[i].startColor = item_info.m_gradeColor;
			
			if(particle[i].gameObject.name.Equals("Light_01"))
				particle[i].startColor = new Color(item_info.m_gradeColor.r ,item_info.m_gradeColor.g, item_info.m_gradeColor.b, 139.0f/255.0f);
		}
	}
	
	void Update()
	{
		// Slides at dropSpeed until 0.5 s before the drop time ends: a 1.5 s drop moves about 1 s,
		// roughly 3 world units. A drop time of 0.5 s or less never moves.
		if(m_runTime < (m_dropTime - 0.5f))
		{
			m_runTime += TimeManager.delta;

			transform.position += direction * dropSpeed * TimeManager.delta;
		}
	}
	
	public void GetItem ()
	{
		DebugFileLogger.LogWarning("GetItem");
		if(getParticle != null && m_ItemInfo.dropCategory != GameConstants.eDropCategory.Item)
			getParticle.gameObject.SetActive(true);
	}
	
	IEnumerator CheckDropAnimation()
	{
		yield return new WaitForSecond (m_dropTime);
		DebugFileLogger.Log(" Drop Ani Finished ");
		if(m_ItemInfo.dropCategory != GameConstants.eDropCategory.Item)
			CoroutineEx.StartCoroutineEx(this,"ShowItem");
	}
	
	IEnumerator ShowItem ()
	{
		// The drop effect is shown only for categories other than Item.
		if(dropParticle != null && m_ItemInfo.dropCategory != GameConstants.eDropCategory.Item)
			dropParticle.gameObject.SetActive(true);
		
		yield return new WaitForSecond (delayTime);
		
		// Loads the prefab from Resources at Drop/Prefabs/ followed by the item's prefab name.
		GameObject originObj = Resources.Load(string.Format("Drop/Prefabs/{0}", m_ItemInfo.prefabName)) as GameObject;
		if(originObj == null)
		{
			DebugFileLogger.LogError("originObj == null : " + itemInfo.prefabName);
			yield return null;
		}
		GameObject clone = null;
		isReadyToGet = true;

		if(clone == null)
		{
			clone = (GameObject)Instantiate(originObj);
			clone.name = originObj.name;
		}
		// item_slot is set only for categories other than Item, so Item-category models are
		// parented to the item itself.
		if(item_slot != null)
		{
			clone.transform.parent = item_slot;
		}
		else
		{
			clone.transform.parent = transform;
		}
		
		clone.SetActive(true);
		// The model is placed 0.4 units above the item's position.
		clone.transform.position = new Vector3(transform.position.x, transform.position.y + 0.4f, transform.position.z);

		yield return "break";
	}
}
