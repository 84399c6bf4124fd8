/*
 * Opens and closes a zone door, either as two sliding halves or, for the up-down and laser types,
 * by fading laser line renderers and switching the blockers' colliders. Initialize finds the child
 * OpenDoor, CloseDoor and DoorObject components that the open and close code relies on. OpenDoor,
 * CloseDoor and CloseDoorAfterDelay are coroutines; the last starts CloseDoor by name through
 * CoroutineEx after its delay. Start moves the whole door hierarchy onto the IgnoredScanGridMap
 * layer.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Local positions for the two door halves: OpenDoor tweens them to the Dist values, and CloseDoor
/// lerps them back to the Origin values.
/// </summary>
[System.Serializable]
public class DoorSideInfo
{
	public Vector3 leftOriginPos = Vector3.zero;
	public Vector3 rightOriginPos = Vector3.zero;
	public Vector3 leftDistPos = Vector3.zero;
	public Vector3 rightDistPos = Vector3.zero;
}

[System.Serializable]
public class ZoneDoorInfo : MonoBehaviour
{
	public int zoneIndex;

	public bool setComplete = false;
	
	public OpenTypes openType = OpenTypes.DoubleSideOpen;

	public Transform leftTr;
	public Transform rightTr;

	AnimationClip m_Anim;
	Animation m_Animation;

	public bool isActive = false;

	OpenDoor m_OpenDoor;
	CloseDoor m_CloseDoor;
	public TweenPosition m_Tp;

	DoorObject[] m_DoorObj;
	public List<BoxCollider> boxCol;
	public BoxCollider openBoxCol;
	public bool isOpened = false;

	public DoorSideInfo sideInfo = new DoorSideInfo();
	
	public iTween.EaseType curveType = iTween.EaseType.easeOutCirc;     // itween 커브타입 ( korename : 커브타입 )

	// 레이저 벽 전용
	public Transform laserTr;
	LineRenderer[] lineRenders;
	Color laserColor = Color.white;

	// Use this for initialization
	void Start () {
        TransformEx.DoRecursively(transform, (x) => {
            x.gameObject.layer = LayerMask.NameToLayer("IgnoredScanGridMap");
        });
	}

	/// <summary>
	/// 아래의 루틴은 전부 스테이지 로직 시스템으로 맨 앞에서 실행해야 합니다.
	/// </summary>
	public void Initialize()
	{
		setComplete = true;
		
		m_OpenDoor = transform.GetComponentInChildren<OpenDoor>();
		m_CloseDoor = transform.GetComponentInChildren<CloseDoor>();
		
		openBoxCol = m_OpenDoor.GetComponent<BoxCollider>();

		m_DoorObj = transform.GetComponentsInChildren<DoorObject>();
		// boxCol gets one entry per DoorObject, which is null where that object has no
		// BoxCollider; the open and close loops skip null entries.
		if(m_DoorObj != null)
		{
			boxCol = new List<BoxCollider>();
			for(int i=0; i<m_DoorObj.Length; i++)
			{
				boxCol.Add(m_DoorObj[i].GetComponent<BoxCollider>());
			}
		}
	}

	public Vector3 GetOpenDoorPos()
	{
		if(openBoxCol == null)
			return Vector3.zero;

		// The collider center is in the collider's local space, so TransformPoint turns it into a
		// world position; while no collider is set, this returns zero.
		return openBoxCol.transform.TransformPoint(openBoxCol.center);
	}

	public void UseableOpen()
	{
		if(m_OpenDoor == null)
		{
			return;
		}

		isActive = true;
		m_OpenDoor.UsableOpen();
	}

	/// <summary>
	/// Doubles or halves each non-trigger BoxCollider under the door and leaves triggers untouched.
	/// Calling with true and then false restores the size, e.g. 1×2×1 becomes 2×4×2 and back.
	/// </summary>
	public void BoxCollSet(bool isSizeUp)
	{
		if(isSizeUp)
		{
			BoxCollider[] cols = GetComponentsInChildren<BoxCollider>();
			for(int i=0; i<cols.Length; i++)
			{
				if(cols[i].isTrigger == false)
				{
					cols[i].size = cols[i].size * 2;
				}
			}
		}
		else
		{
			BoxCollider[] cols = GetComponentsInChildren<BoxCollider>();
			for(int i=0; i<cols.Length; i++)
			{
				if(cols[i].isTrigger == false)
				{
					cols[i].size = cols[i].size * 0.5f;
				}
			}
		}
	}

	/// <summary>
	/// The double door starts two local iTween moves of duration seconds and is marked opened at
	/// once. Up-down and laser doors ignore duration and fade over about 0.3 seconds of TimeManager
	/// time.
	/// </summary>
	public IEnumerator OpenDoor(float duration)
    {
		float step = 0f;

		if (openType == OpenTypes.DoubleSideOpen)
		{
			SoundManager.instance.PlaySound(new SoundInfo { audioClipName = "door", isBGM = false, maxEqualSound = 1 }, null);
			
			Hashtable moveArg = new Hashtable();
			moveArg.Add("islocal", true);
			moveArg.Add("time", duration);
			moveArg.Add("position", sideInfo.leftDistPos);
			moveArg.Add("easetype", curveType);
			iTween.MoveTo(leftTr.gameObject, moveArg);
			
			moveArg.Clear();
			moveArg.Add("islocal", true);
			moveArg.Add("time", duration);
			moveArg.Add("position", sideInfo.rightDistPos);
			moveArg.Add("easetype", curveType);
			iTween.MoveTo(rightTr.gameObject, moveArg);
			
			isOpened = true;
		}
		else if (openType == OpenTypes.UpDownOpen || openType == OpenTypes.LaserOpen)
		{
			if(laserTr != null)
			{
				lineRenders = laserTr.GetComponentsInChildren<LineRenderer>();
				
				while(true)
				{
					float laserwidth = Mathf.Lerp(1f, 0f, step);
					int lineLoopCnt = lineRenders.Length;
					laserColor.a = laserwidth;
					for (int i = 0; i < lineLoopCnt; i++)
					{
						lineRenders[i].SetColors(laserColor, laserColor);
					}
					
					// Lerp clamps step, so once step reaches 1 the alpha is exactly 0 and this
					// test passes; the blockers are switched off only then.
					if (laserwidth <= float.Epsilon)
					{
						int colCount = boxCol.Count;
						for (int i = 0; i < colCount; i++)
						{
							if (boxCol[i] != null)
								boxCol[i].enabled = false;
						}
						
						isOpened = true;
						break;
					}
					
					step += TimeManager.delta / 0.3f;
					yield return null;
				}
			}

            SoundManager.instance.OnUIEvent(SoundManager.UIEvent.Efx_OpenDoor);
		}

		// Whatever the door type, the door's own BoxCollider ends up enabled.
		if(GetComponent<BoxCollider>() != null)
		{
			if(GetComponent<BoxCollider>().enabled == false)
			{
				GetComponent<BoxCollider>().enabled = true;
			}
		}

		yield return "break";
	}


	/// <summary>
	/// Adds TimeManager.delta each frame until the total reaches delay, e.g. delay 2 with delta 0.5
	/// breaks on the fourth frame. It then starts CloseDoor as its own coroutine.
	/// </summary>
	public IEnumerator CloseDoorAfterDelay(float delay, float duration)
	{
		float step = 0.0f;
		while (true) 
        {
			step += TimeManager.delta;
			if (step >= delay) 
            {				
				break;
			}
			yield return null;
		}
		
		CoroutineEx.StartCoroutineEx(this, "CloseDoor", new object[] { duration }, null, null);
		yield return "break";
	}

    /// <summary>
    /// 문 닫기
    /// </summary>
	public IEnumerator CloseDoor(float duration)
	{
		float step = 0f;

        // 닫히는 문의 존 번호를 보내준다. StageManager가 이 문의 존 벗으로 이동하면, 이 문을 파괴하기 위해서
        StageManager.instance.MapElementsReleaseClearZone(zoneIndex);

		if (openType == OpenTypes.DoubleSideOpen)
		{
			while(true)
			{
				// step rises by delta over duration, and the loop ends when step reaches one,
				// so the close takes about duration seconds.
				step += TimeManager.delta / duration;
				// Lerping from the current position with a growing step closes faster than linear:
				// at step 0.5 half of the remaining gap is covered, and at step 1 the half lands
				// exactly on its origin.
				leftTr.localPosition = Vector3.Lerp(leftTr.localPosition, sideInfo.leftOriginPos, step);
				rightTr.localPosition = Vector3.Lerp(rightTr.localPosition, sideInfo.rightOriginPos, step);
				
				if(step >= 1f)
					break;
				
				yield return null;
			}
		}
		else if (openType == OpenTypes.UpDownOpen || openType == OpenTypes.LaserOpen)
		{
			// Swaps m_Tp's endpoints in place, so each call reverses the direction again.
			Vector3 tempVec = Vector3.zero;
			tempVec = m_Tp.from;
			m_Tp.from = m_Tp.to;
			m_Tp.to = tempVec;
			
			if(laserTr != null)
			{
				lineRenders = laserTr.GetComponentsInChildren<LineRenderer>();
				
				// The blockers come back before the lasers fade in, so the passage is shut from
				// the first frame.
				int colCount = boxCol.Count;
				for (int i = 0; i < colCount; i++)
				{
					if (boxCol[i] != null)
						boxCol[i].enabled = true;
				}
				
				while(true)
				{
					float laserwidth = Mathf.Lerp(0f, 1f, step);
					laserColor.a = laserwidth;
					int lineLoopCnt = lineRenders.Length;
					for (int i = 0; i < lineLoopCnt; i++)
					{
						lineRenders[i].SetColors(laserColor, laserColor);
					}
					
					if (laserwidth >= 1f)
					{
						break;
					}

					step += TimeManager.delta / 0.3f;
					yield return null;
				}

                SoundManager.instance.OnUIEvent(SoundManager.UIEvent.Efx_CloseDoor);
			}
		}
    }
}
