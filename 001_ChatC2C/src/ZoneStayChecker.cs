/*
 * Places and sizes a trigger box from the owner zone's checker data. A Player-layer entry only
 * logs a warning, and only when every lower-index zone is cleared. On exit it resets the player's
 * stay-zone index.
 */
using UnityEngine;
using System.Linq;

[RequireComponent(typeof(BoxCollider))]
public class ZoneStayChecker : MonoBehaviour 
{
    BoxCollider boxCol;
    Zone m_OwnerZone;

    public void Initialize(Zone targetZone)
    {
        m_OwnerZone = targetZone;

        transform.position = targetZone.m_zoneInfo.zoneCheckerPos;

        transform.localEulerAngles = targetZone.m_zoneInfo.zoneCheckerRot;

        boxCol = GetComponent<BoxCollider>();
        boxCol.isTrigger = true;
        boxCol.size = targetZone.m_zoneInfo.zoneCheckerSize;
        boxCol.center = targetZone.m_zoneInfo.zoneCheckerCenter;
    }

    public void OnTriggerEnter(Collider col)
    {
        if (m_OwnerZone == null)
        {
            DebugFileLogger.LogError("m_OwnerZone == null");
            return;
        }

        if (col.gameObject.layer == LayerMask.NameToLayer("Player"))
        {
            // Entry is ignored while any earlier zone is still uncleared.
            if (StageManager.instance.m_ZoneList.Any(x => x.m_zoneInfo.zoneIndex < m_OwnerZone.m_zoneInfo.zoneIndex && x.isClear == false))
            {
                return;
            }

            DebugFileLogger.LogWarning("ZoneStayChecker OnTriggerEnter stay zone : " + m_OwnerZone.m_zoneInfo.zoneIndex);
        }
    }

    public void OnTriggerExit(Collider col)
    {
        if (m_OwnerZone == null)
        {
            DebugFileLogger.LogError("m_OwnerZone == null");
            return;
        }

        if (col.gameObject.layer == LayerMask.NameToLayer("Player"))
        {
            // The exiting collider's own CharacterObject gets curStayZoneIdx set to -1, marking it
            // as in no zone.
            CharacterObject targetChar = col.gameObject.GetComponent<CharacterObject>();
            targetChar.curStayZoneIdx = -1;
        }
    }
}
