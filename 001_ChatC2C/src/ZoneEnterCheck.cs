/*
 * Turns a zone's entry trigger into the point where that zone starts. A Player-layer collider
 * triggers it only when no lower-index zone is still uncleared. It then hides zone indicators for
 * zones after the first, fires ZonEnterCallback and plays the camera zone-in. For zones whose
 * start condition is SpecialPosition, it also starts the zone timer and first waves, disables its
 * own collider and fixes the player's position.
 */
using UnityEngine;
using System.Linq;

[RequireComponent(typeof(BoxCollider))]
public class ZoneEnterCheck : MonoBehaviour 
{
    BoxCollider boxCol;
    Zone m_OwnerZone;
    bool isMonsterSpawn;

    public System.Action ZonEnterCallback;

    public void Initialize(Zone targetZone )
    {
        m_OwnerZone = targetZone;

        // Moves the object and sizes its trigger box from the owner zone's enter data.
        transform.position = targetZone.m_zoneInfo.zoneEnterPos;
        transform.localEulerAngles = targetZone.m_zoneInfo.zoneEnterRot;

        boxCol = GetComponent<BoxCollider>();
        boxCol.isTrigger = true;
        boxCol.size = targetZone.m_zoneInfo.zoneEnterSize;
        boxCol.center = targetZone.m_zoneInfo.zoneEnterCenter;
    }

    public void OnTriggerEnter(Collider col)
    {
        if(m_OwnerZone == null)
        {
            DebugFileLogger.LogError("m_OwnerZone == null");
            return;
        }

        if (col.gameObject.layer == LayerMask.NameToLayer("Player"))
        {
            if (StageManager.instance.m_ZoneList.Any(x => x.m_zoneInfo.zoneIndex < m_OwnerZone.m_zoneInfo.zoneIndex && x.isClear == false))
            {
                return;
            }
            



            if(m_OwnerZone.m_zoneInfo.zoneIndex != 1)
                StageManager.instance.OffZoneIndicator();

            bool isSinglePlay = true;
            // Any Boss-type enemy in the zone's waves ends the handler here, before the callback,
            // camera and wave start.
            foreach (var wave in m_OwnerZone.waves)
            {
                foreach (var enemy in wave.EnemyTempList)
                {
                    if(enemy.type ==  EnemyType.Boss)
                    {
                        isSinglePlay = false;
                        return;
                    }    
                }
            }

            if(ZonEnterCallback != null)
            {
                ZonEnterCallback();
            }

            if(isSinglePlay)
                StageManager.instance.PlayCameraZoneIn();

            // Zones with any other start condition stop here, after the callback and camera have
            // already run.
            if(m_OwnerZone.m_zoneInfo.startCondition != ZoneStartCondition.SpecialPosition)
            {
                DebugFileLogger.LogError("m_zoneInfo.startCondition != ZoneStartCondition.SpecialPosition");
                return;
            }

            TimeManager.StartZone();
            
            if (m_OwnerZone.m_zoneInfo.startCondition == ZoneStartCondition.SpecialPosition)
            {
                
                m_OwnerZone.FirstWaveStarter();
            }

            // Turning off the collider makes this trigger act once.
            BoxCollider enterCollider = this.GetComponent<BoxCollider>();
            enterCollider.enabled = false;

            StageManager.instance.playerInfo.Set_FixPostion();
            StageManager.instance.playerInfo.Set_AllWaveClear(false);
            
        }
    }

  
}
