/*
 * Arrival side of a zone warp. Add_WarpObject, called by ZoneOut, starts the next zone's warp-end
 * effect and queues the character with a zero timer. Update adds Time.deltaTime to each timer.
 * Once a timer reaches inTime, that character's forced action, look and stop are cleared and it is
 * dropped from the queue.
 */
using UnityEngine;
using System.Collections.Generic;

public class ZoneIn : MonoBehaviour
{
	public int prev_zoneIndex;

	public string effectName;
	public string soundName;
	public float inTime;

    public struct WarpObjects
    {
        public CharacterObject characterObj;
        public float warpDelayTime;
    }
    List<WarpObjects> WarpObjets;

	// Use this for initialization
	void Start ()
    {
        WarpObjets = new List<WarpObjects>();
        WarpObjets.Clear();
	}

    // Update is called once per frame
    void Update()
    {
        for (int i = 0; i < WarpObjets.Count; i++)
        {
            // WarpObjects is a struct, so the entry is copied, changed and written back.
            WarpObjects temp = WarpObjets[i];
            temp.warpDelayTime += Time.deltaTime;
            WarpObjets[i] = temp;

            if (WarpObjets[i].warpDelayTime >= inTime)
            {
                Complite_PlayerWarp(WarpObjets[i].characterObj);
                WarpObjets.Remove(WarpObjets[i]);
                // Returning right after a removal keeps the index valid; entries after it miss
                // this frame's time.
                return;
            }
        }
    }

    public void Add_WarpObject(CharacterObject obj)
    {
        WarpObjects warpObj;
        warpObj.characterObj = obj;
        warpObj.warpDelayTime = 0f;

        WarpObjets.Add(warpObj);

        Set_EnableWarpOut_Effect();
    }

    void Complite_PlayerWarp(CharacterObject obj)
    {
        Set_PlayerControllOn(obj);
    }

    void Set_PlayerControllOn(CharacterObject obj)
    {
        obj.Set_ForceActionStop();
        obj.Set_ForceLook(false);
        obj.Set_ForceStop(false);
    }

    void Set_EnableWarpOut_Effect()
    {
        StageManager.instance.WarpEffectEnd(StageManager.instance.currentPlayZoneIdx + 1);
    }
}
