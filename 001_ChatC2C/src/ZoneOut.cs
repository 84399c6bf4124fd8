/*
 * Departure side of a zone warp. Start switches off the required BoxCollider, and Set_EnableWarp
 * turns it back on as a trigger. When a Player-layer collider enters, it starts the current zone's
 * warp-start effect, stops the character, sets its forced look and stop, and queues it with a zero
 * timer. Update adds Time.deltaTime to each timer; once a timer reaches outTime, the character is
 * moved to the next zone's ZoneIn object and handed to that ZoneIn.
 */
using UnityEngine;
using System.Collections.Generic;

[RequireComponent(typeof(BoxCollider))]
public class ZoneOut : MonoBehaviour {

	public int next_zoneIndex;

	public string effectName;
	public string soundName;
	public float outTime;

	BoxCollider m_BoxCol;

    public struct WarpObjects
    {
        public CharacterObject characterObj;
        public float warpDelayTime;
    }
    List<WarpObjects> WarpObjets;

    // Use this for initialization
    void Start () 
    {
		m_BoxCol = GetComponent<BoxCollider>();
		// Off until Set_EnableWarp, so no warp fires before the zone allows it.
		m_BoxCol.enabled = false;
		m_BoxCol.isTrigger = true;

        WarpObjets = new List<WarpObjects>();
        WarpObjets.Clear();
	}

    // Update is called once per frame
    void Update()
    {
        for (int i = 0; i < WarpObjets.Count; i++ )
        {
            WarpObjects temp;
            temp = WarpObjets[i];
            temp.warpDelayTime += Time.deltaTime;

            // Entries are structs, so the updated copy is stored back before the check.
            WarpObjets[i] = temp;

            if (WarpObjets[i].warpDelayTime >= outTime)
            {
                On_PlayerWarp(WarpObjets[i].characterObj);
                WarpObjets.Remove(WarpObjets[i]);
                // Returning right after a removal keeps the index valid; later entries wait one
                // frame longer.
                return;
            }
        }
    }

    // 워프 활성화 -> Dy > Ingame
    public void Set_EnableWarp()
    {
        Set_EnableWarpActivate_Effect();

        if (m_BoxCol != null)
        { 
            m_BoxCol.enabled = true;
            m_BoxCol.isTrigger = true;
        }
    }

	public void OnTriggerEnter(Collider col)
	{
        // 플레이어Only 워프가능
		if( col.gameObject.layer == LayerMask.NameToLayer("Player") )
		{
            BoxCollider temp = GetComponent<BoxCollider>();

            Set_EnableWarpOut_Effect();
            Set_PlayerWarp(col.gameObject.GetComponent<CharacterObject>());
		}

	}

    void Set_EnableWarpActivate_Effect()
    {
    }

    void Set_EnableWarpOut_Effect()
    {
        StageManager.instance.WarpEffectStart(StageManager.instance.currentPlayZoneIdx);
    }

    void Set_PlayerWarp(CharacterObject obj)
    {
        WarpObjects warpObj;
        warpObj.characterObj = obj;
        warpObj.warpDelayTime = 0f;

        WarpObjets.Add(warpObj);

        Set_PlayerControllOff(obj);
    }

    void Set_PlayerControllOff(CharacterObject obj)
    {
        obj.Stop();
        obj.Set_ForceLook(true);
        obj.Set_ForceStop(true);
    }

    void On_PlayerWarp(CharacterObject obj)
    {
        // The zoneInObj of zone next_zoneIndex is both the arrival point and the ZoneIn that
        // finishes the warp.
        ZoneInfo nextZone = StageManager.instance.GetZoneInfo(next_zoneIndex);
        obj.transform.position = nextZone.zoneInObj.transform.position;
        nextZone.zoneInObj.GetComponent<ZoneIn>().Add_WarpObject(obj);
    }
}
