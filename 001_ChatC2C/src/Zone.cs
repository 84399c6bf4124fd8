/*
 * Builds one stage zone from a ZoneInfo and runs its enemy waves until the zone is clear.
 * Initialize creates the zone's trigger objects, copies the preset's waves and, for zone 1 only,
 * starts the first waves at once. Other zones start them when ZoneEnterCheck calls
 * FirstWaveStarter. Starting a wave sets flags on its WaveInfo and spawns enemies through
 * SpawnManager, registering each one in StageManager's lists. OnDeadEnemy counts deaths per wave,
 * marks waves clear under the zone's clear rule, and chains later waves through NextWaveStarter.
 * When the zone is done it calls StageManager.CheckNextZone.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using dystopia.protocol.constant;
using dystopia.protocol.stage;

public class Zone : MonoBehaviour
{
    public ZoneInfo m_zoneInfo;
    public bool isActive;
    public List<WaveInfo> waves = new List<WaveInfo>();

    private WaveInfo m_CurrentWave;
    private bool isFirstSpawn = true;
    public bool isClear;

    /// <summary>
    /// Used only in Gold play mode: maps each spawned monster's UID to its position at spawn time.
    /// </summary>
    private Dictionary<int,Vector3> goldMonsterPostion = new Dictionary<int, Vector3>();
    public ZoneDoorInfo zoneMoveDoor;

    public Bounds currentBound = new Bounds();
    public int spawnningBoundIndex;
    public List<Bounds> spawnedBounds = new List<Bounds>();

    /// <summary>
    /// Both null checks return before anything is stored, so m_zoneInfo keeps its earlier value.
    /// The preset is attached to the passed ZoneInfo object itself, so other holders of that object
    /// see it too.
    /// </summary>
    public void Initialize(ZoneInfo zoneInfo, PresetInfo presetInfo)
    {
        if (zoneInfo == null)
        {
            DebugFileLogger.LogError("zoneInfo == null");
            return;
        }
        if (presetInfo == null)
        {
            DebugFileLogger.LogError("presetInfo == null");
            return;
        }

        zoneInfo.presetInfo = presetInfo;

        this.m_zoneInfo = zoneInfo;

       
        // A zero enter position means the zone gets no entry trigger. ZoneIndicatorOff and
        // ZoneEnterCheck both sit on this one object, so they share the single BoxCollider their
        // RequireComponent attributes add.
        if(zoneInfo.zoneEnterObj == null)
        {
            if (zoneInfo.zoneEnterPos != Vector3.zero)
            {
                m_zoneInfo.zoneEnterObj = new GameObject(string.Format("zoneEnter_{0}", zoneInfo.zoneIndex));
                m_zoneInfo.zoneEnterObj.AddComponent<ZoneIndicatorOff>();
                m_zoneInfo.zoneEnterObj.transform.parent = transform;
                m_zoneInfo.zoneEnterObj.transform.position = zoneInfo.zoneEnterPos;
                m_zoneInfo.zoneEnterObj.transform.localEulerAngles = zoneInfo.zoneEnterRot;
                var enterChecker = m_zoneInfo.zoneEnterObj.AddComponent<ZoneEnterCheck>();
                enterChecker.Initialize(this);
                m_zoneInfo.zoneEnterObj.gameObject.layer = LayerMask.NameToLayer("IgnoredScanGridMap");
            }
        }

        // The stay checker is always built when it is missing, whatever its position.
        if(zoneInfo.zoneCheckerObj == null)
        {
            m_zoneInfo.zoneCheckerObj = new GameObject(string.Format("zoneChecker_{0}", zoneInfo.zoneIndex));
            m_zoneInfo.zoneCheckerObj.transform.parent = transform;
            m_zoneInfo.zoneCheckerObj.transform.position = zoneInfo.zoneCheckerPos;
            m_zoneInfo.zoneCheckerObj.transform.localEulerAngles = zoneInfo.zoneCheckerRot;
            var zoneStayChecker = m_zoneInfo.zoneCheckerObj.AddComponent<ZoneStayChecker>();
            zoneStayChecker.Initialize(this);
            m_zoneInfo.zoneCheckerObj.gameObject.layer = LayerMask.NameToLayer("IgnoredScanGridMap");
        }

        // Only Warp zones get an exit object, which carries the next zone index, sound, effect and
        // timing.
        if (zoneInfo.moveType == ZoneMoveType.Warp)
        {
            if(zoneInfo.zoneOutObj == null)
            {
                m_zoneInfo.zoneOutObj = new GameObject(string.Format("zoneOut_{0}", zoneInfo.zoneIndex));
                m_zoneInfo.zoneOutObj.transform.parent = transform;
                m_zoneInfo.zoneOutObj.transform.position = zoneInfo.zoneOutPos;
                m_zoneInfo.zoneOutObj.transform.localEulerAngles = zoneInfo.zoneOutRot;
                var zoneOutObj = m_zoneInfo.zoneOutObj.AddComponent<ZoneOut>();
                zoneOutObj.next_zoneIndex = zoneInfo.warpNextZoneIndex;
                zoneOutObj.soundName = zoneInfo.outSoundName;
                zoneOutObj.effectName = zoneInfo.outEffectName;
                zoneOutObj.outTime = zoneInfo.warpOutTime;

                // Nothing here adds a BoxCollider itself, so this lookup expects one to exist
                // after AddComponent<ZoneOut>.
                var col = m_zoneInfo.zoneOutObj.GetComponent<BoxCollider>();
                col.size = zoneInfo.zoneOutSize;
                col.center = zoneInfo.zoneOutCenter;
                col.gameObject.layer = LayerMask.NameToLayer("IgnoredScanGridMap");
                m_zoneInfo.zoneOutObj.gameObject.layer = LayerMask.NameToLayer("IgnoredScanGridMap");
            }
            
        }

        // Zone 1 is the first zone, so it gets no arrival object. Every other zone gets one that
        // holds its previous zone index.
        if(zoneInfo.zoneIndex != 1)
        {
            if(zoneInfo.zoneInObj == null)
            {
                m_zoneInfo.zoneInObj = new GameObject(string.Format("zoneIn_{0}", zoneInfo.zoneIndex));
                m_zoneInfo.zoneInObj.transform.parent = transform;
                m_zoneInfo.zoneInObj.transform.position = zoneInfo.zoneInPos;
                m_zoneInfo.zoneInObj.transform.localEulerAngles = zoneInfo.zoneInRot;
                var zoneInObj = m_zoneInfo.zoneInObj.AddComponent<ZoneIn>();
                zoneInObj.prev_zoneIndex = zoneInfo.warpPrevZoneIndex;
                zoneInObj.soundName = zoneInfo.inSoundName;
                zoneInObj.effectName = zoneInfo.inEffectName;
                zoneInObj.inTime = zoneInfo.warpInTime;
                m_zoneInfo.zoneInObj.gameObject.layer = LayerMask.NameToLayer("IgnoredScanGridMap");
            }
        }
     

        // Clearing first means repeated Initialize calls don't stack waves. The list holds the
        // preset's own WaveInfo objects, so the flags set on them later show in the preset data.
        waves.Clear();

        for (int i = 0; i < zoneInfo.presetInfo.waveInfo.Count; i++)
		{
			waves.Add(zoneInfo.presetInfo.waveInfo[i]);
		}

        // This is null when StageManager has no door for this zone index.
        zoneMoveDoor = StageManager.instance.zoneDoorList.FirstOrDefault(x => x.zoneIndex == zoneInfo.zoneIndex);

        // Null entries are skipped. An empty list is replaced with null, so later code only needs
        // a null check.
        if (zoneInfo.MapElements != null && zoneInfo.MapElements.Count > 0)
        {
            for (int i = 0; i < zoneInfo.MapElements.Count; i++)
            {
                if (zoneInfo.MapElements[i] != null)
                {
                    StageManager.instance.MapElementCreate(zoneInfo.zoneIndex, zoneInfo.MapElements[i]);
                }
            }
        }
        else
        {
            zoneInfo.MapElements = null;
        }

        
        if(zoneInfo.zoneIndex == 1)
        {
            // Zone 1 starts its waves during setup. Other zones wait for the player to reach their
            // enter trigger.
            FirstWaveStarter();
        }
    }

    /// <summary>
    /// Only objects that are active are found, because GetComponentsInChildren is called without
    /// includeInactive. Any CharacterObject on the zone object itself is included.
    /// </summary>
    public void ReleaseAllEnemy()
    {
        if (transform.childCount > 0)
        {
            var childs = transform.GetComponentsInChildren<CharacterObject>();
            for (int i = 0; i < childs.Length; i++)
            {
                childs[i].SetDead(true);
            }
        }
    }

    /// <summary>
    /// Marks the zone cleared and inactive and sets waves to null. The wave methods below loop over
    /// waves, so they must not run after this.
    /// </summary>
    public void Release()
    {
        m_CurrentWave = null;

        if(waves != null)
        {
            waves.Clear();
            waves = null;
        }
        
        isActive = false;
        isClear = true;
    }

    /// <summary>
    /// Pauses this zone's coroutines, which holds any delayed wave starts. It also flags every
    /// enemy in StageManager's global spawn list, including enemies from other zones.
    /// </summary>
    public void Pause()
    {
        CoroutineEx.PauseAllCoroutines(this);

        foreach (var item in StageManager.instance.spawnEnemys)
        {
            item.isPause = true;
        }
    }

    public void Resume()
    {
        CoroutineEx.ResumeAllCoroutines(this);

        foreach (var item in StageManager.instance.spawnEnemys)
        {
            item.isPause = false;
        }
    }


    private IEnumerator PlayWaveEffect()
    {
        if (m_CurrentWave == null || m_CurrentWave.waveEffect == null)
        {
            yield return "break";
        }
        yield return new WaitForSecond(m_CurrentWave.waveEffect.delay);

        GameObject effect = Resources.Load(string.Format("TempPrefabs/{0}", m_CurrentWave.waveEffect.effectName)) as GameObject;
        if (effect != null)
        {
            GameObject clone = Object.Instantiate(effect) as GameObject;
            clone.transform.position = m_CurrentWave.waveEffect.effectPosition;
            clone.transform.parent = transform;
            clone.name = m_CurrentWave.waveEffect.effectName;
            clone.transform.localScale = m_CurrentWave.waveEffect.effectScale;
        }
    }


    public List<PlayerSpawnInfo> GetPlayerSpawnInfo()
    {
        return m_zoneInfo.player_spawnInfo;
    }

    /// <summary>
    /// Returns null when there is no list or the index is past its end.
    /// </summary>
    public PlayerSpawnInfo GetPlayerSpawnInfo(int index ) 
    {
        if (m_zoneInfo.player_spawnInfo == null || index >= m_zoneInfo.player_spawnInfo.Count)
            return null;
        return m_zoneInfo.player_spawnInfo[index];
    }

    /// <summary>
    /// Bounds is a struct, so Remove drops the first entry equal in value to the enemy's bounds.
    /// </summary>
    public void BoundsRemove(CharacterObject enemy)
    {
        if (spawnedBounds.Count > 0)
        {
            spawnedBounds.Remove(enemy.spawnBounds);
        }
    }

    /// <summary>
    /// isSpawn is set first because DelayTimeWaveStart waits on the previous wave's isSpawn flag.
    /// </summary>
    private void SpawnningWave(WaveInfo wave)
    {
        wave.isSpawn = true;
        CharacterObject enemyObj = null;

        if(wave.spawnType == SpawnType.Default)
        {
            // A Default wave with no enemies clears the whole zone at once and asks StageManager
            // to move on.
            if(wave.EnemyTempList.Count <= 0)
            {
                isClear = true;
                isActive = true;
                StageManager.instance.CheckNextZone(m_zoneInfo.zoneIndex);
                return;
            }
        }

       

        for (int i = 0; i < wave.EnemyTempList.Count; i++)
        {
            // Each enemy template is spawned through SpawnManager. The callback sets up the
            // spawned object once SpawnManager hands it back.
            SpawnManager.instance.RunSpawn(wave.EnemyTempList[i],
            (GameObject obj, object values) =>
            {
                enemyObj = obj.GetComponent<CharacterObject>();
                RegistEnemyInfo(enemyObj,wave.EnemyTempList[i], wave.waveIndex);

                if (enemyObj.npcData.bossType == BossType.MossNPC)
                {
                    StageManager.instance.OnMossSpawn(wave.EnemyTempList[i].enemyID);
                }

                if(enemyObj.npcData.bossType == BossType.BossNPC)
                {
                    StageManager.instance.OnBossSpawn(wave.EnemyTempList[i].enemyID);
                }

                StageManager.instance.spawnEnemys.Add(enemyObj);

                // The UID is the list's length before the add, so UIDs run 0, 1, 2 and so on in
                // spawn order. For example, with 4 IDs already listed, the new enemy gets UID 4.
                enemyObj.m_MonsterUID = StageManager.instance.allEnemyID.Count;
                StageManager.instance.allEnemyID.Add(enemyObj.m_MonsterUID);

                if (StageManager.instance.m_currentStageInfo.playMode == GamePlayMode.Infiltrate)
                {
                    enemyObj.m_MasterUID = StageManager.instance.Get_NextMonsterMaster();
                }

                if (StageManager.instance.m_currentStageInfo.playMode == GamePlayMode.Gold)
                {
                    goldMonsterPostion.Add(enemyObj.m_MonsterUID, enemyObj.transform.position);
                }

                // Initialize runs only when the object hasn't finished loading yet.
                if (!enemyObj.IsLoadComplete)
                {
                    enemyObj.Initialize();
                }
            }); // obj Call Back
        }// enemy Array for End

        // isActive is set here as well as in WaveStart, so callers that reach SpawnningWave
        // directly still mark the wave active.
        wave.isActive = true;
        isActive = true;
       
    }

   

    private void RegistEnemyInfo(CharacterObject enemyObj, EnemyData enemy, int waveIndex)
    {
        enemyObj.SetEnemyInfo(m_zoneInfo.zoneIndex, waveIndex, enemy);
        StageManager.instance.AddIndicator(enemyObj);
    }

    /// <summary>
    /// Finds the first wave whose index matches the dead enemy's wave. If none matches, nothing
    /// happens.
    /// </summary>
    public void OnDeadEnemy(EnemyInfo enemyInfo)
    {
        bool IsClear = false;

        WaveInfo searchWave = null;

        for (int i = 0; i < waves.Count; i++)
        {
            if (waves[i].waveIndex == enemyInfo.waveIndex)
            {
                searchWave = waves[i];
                break;
            }
               
        }

      

        if (searchWave != null)
        {
            searchWave.curDeadEnemyCount++;
            // A Default wave is finished when deaths reach its template count; other spawn types
            // use spawnCount. For example, a Default wave with 3 templates is finished on the
            // third death, since 3 <= 3.
            switch (m_zoneInfo.m_zoneClearType)
            {
                case ZoneClearType.ClearAllWave:
                    if ((searchWave.spawnType == SpawnType.Default) ?
                        searchWave.EnemyTempList.Count <= searchWave.curDeadEnemyCount
                        :
                        searchWave.spawnCount <= searchWave.curDeadEnemyCount
                       )
                    {
                        searchWave.isActive = false;
                        searchWave.IsClear = true;
                        // In ClearAllWave mode the zone moves on only when every wave in the list
                        // is clear, not just this one.
                        if (IsAllWaveClear())
                        {
                            StageManager.instance.CheckNextZone(m_zoneInfo.zoneIndex);
                            IsClear = true;
                        }
                    }
                    break;
                case ZoneClearType.ClearSpecialWave:
                    if ((searchWave.spawnType == SpawnType.Default) ?
                        searchWave.EnemyTempList.Count <= searchWave.curDeadEnemyCount
                        :
                        searchWave.spawnCount <= searchWave.curDeadEnemyCount)
                    {
                        // In ClearSpecialWave mode only the wave named by zc_specialWaveIndex ends
                        // the zone. Finishing any other wave just lets later waves chain on.
                        if (m_zoneInfo.zc_specialWaveIndex == enemyInfo.waveIndex)
                        {
                            isClear = true;
                            isActive = false;

                            // This must run before the loop below marks waves clear and inactive,
                            // because it picks pending waves by those flags.
                            SpecialWaveClearSetData();
                            
                            // Stops delayed wave starts that are still waiting, so they can't
                            // spawn enemies into a cleared zone.
                            this.StopWaitDelayWave();
                            for (int i = 0; i < waves.Count; i++)
                            {
                                waves[i].IsClear = true;
                                waves[i].isActive = false;
                            }

                            StageManager.instance.AllDeadEnemy();
                            StageManager.instance.CheckNextZone(m_zoneInfo.zoneIndex);
                            IsClear = true;
                        }
                    }
                    break;
            }

            // This runs after every death, not only when a wave ends. That lets a MinMonster wave
            // start as soon as its previous wave thins out.
            if(IsClear == false)
            {
                NextWaveStarter(enemyInfo.waveIndex);
            }
        }
    }

    /// <summary>
    /// Grants the rewards the zone skips by ending early. First, gold entries keyed at or above
    /// StageManager.curSpawnEnemyIndex are paid out with their matching items through
    /// ItemManager.ForcedGetItem.
    /// </summary>
    private void SpecialWaveClearSetData()
    {
        int startMobIndex = StageManager.instance.curSpawnEnemyIndex;
        List<EnemyInfo> lastEnemyList = new List<EnemyInfo>();
        foreach (var item in GameGlobal.instance.currentRewardGolds)
        {
            if (item.Key >= startMobIndex)
            {
                var enemyInfo = new EnemyInfo();
                enemyInfo.SetReward(item.Value.goldValue, GameGlobal.instance.currentRewardItems.Where(y => y.idx == item.Key));
                lastEnemyList.Add(enemyInfo);
            }
        }

        for (int i = 0; i < lastEnemyList.Count; i++)
        {
            ItemManager.instance.ForcedGetItem(lastEnemyList[i]);
        }

        DebugFileLogger.Log("KillEnemyCount  Before: " + GameGlobal.instance.totalKilledEnemy.Values.Sum());

        NPCData tempNpc = null;
        for (int i = 0; i < waves.Count; i++)
        {
            // A wave counts as pending if it was never started, or if it is active but has not
            // spawned yet, such as one still waiting on a timer. Each pending enemy is credited as
            // if it had been killed.
            if ((!waves[i].IsClear && !waves[i].isActive) ||
                (waves[i].isActive && !waves[i].isSpawn))
            {
                for (int k = 0; k < waves[i].EnemyTempList.Count; k++)
                {
                    // Each pending template adds its NPC's rewardExp and one kill under its enemy
                    // ID. For example, a pending wave with two templates of ID X raises
                    // totalKilledEnemy[X] by 2.
                    tempNpc = JSonDataManager.instance.GetNPCData(waves[i].EnemyTempList[k].enemyID);

                    GameGlobal.instance.totalGetExp += tempNpc.rewardExp;

                    if (GameGlobal.instance.totalKilledEnemy.ContainsKey(waves[i].EnemyTempList[k].enemyID))
                    {
                        GameGlobal.instance.totalKilledEnemy[waves[i].EnemyTempList[k].enemyID]++;
                    }
                    else
                    {
                        GameGlobal.instance.totalKilledEnemy.Add(waves[i].EnemyTempList[k].enemyID, 1);
                    }
                    
                }
            }
        }
        
      
        DebugFileLogger.Log("KillEnemyCount After: " + GameGlobal.instance.totalKilledEnemy.Values.Sum());
    }

    /// <summary>
    /// Picks waves that are neither active nor clear and whose start condition is ZoneStart,
    /// TimeZone or TimeWave. The three checks act as one OR.
    /// </summary>
    public void FirstWaveStarter()
    {
        List<int> searchWaveIndexList = new List<int>();

        for (int i = 0; i < waves.Count; i++)
        {
            if (IsFindWave(WaveStartCondition.ZoneStart,false,false,waves[i]))
            {
                searchWaveIndexList.Add(i);
                continue;
            }

            if (IsFindWave(WaveStartCondition.TimeZone, false, false, waves[i]))
            {
                searchWaveIndexList.Add(i);
                continue;
            }

            if (IsFindWave(WaveStartCondition.TimeWave, false, false, waves[i]))
            {
                searchWaveIndexList.Add(i);
                continue;
            }
        }


        // With no candidate wave, only a log line is written and nothing starts.
        if (searchWaveIndexList == null || searchWaveIndexList.Count == 0)
        {
            DebugFileLogger.Log("This Wave Is Last Wave");
            return;
        }

        for (int i = 0; i < searchWaveIndexList.Count; i++)
        {
            WaveStarter(waves[searchWaveIndexList[i]]);
        }

    }

    /// <summary>
    /// Starts every wave that is neither active nor clear and whose prevWaveIndex equals
    /// curWaveIndex. If none match, it does nothing.
    /// </summary>
    public void NextWaveStarter(int curWaveIndex)
    {
        List<int> searchWaveIndexList = new List<int>();

        for (int i = 0; i < waves.Count; i++)
        {
            if (IsNextWave(curWaveIndex, waves[i]))
            {
                searchWaveIndexList.Add(i);
            }
        }

        if (searchWaveIndexList == null || searchWaveIndexList.Count == 0)
        {
            return;
        }

        for (int i = 0; i < searchWaveIndexList.Count; i++)
        {
            WaveStarter(waves[searchWaveIndexList[i]]);
        }
    }

    /// <summary>
    /// Dispatches on the wave's start condition. SpecialPosition and any other value do nothing
    /// here.
    /// </summary>
    private void WaveStarter(WaveInfo searchWave)
    {
        if (searchWave == null)
        {
            DebugFileLogger.Log("Search Wave Is Null");
            return;
        }
            

        switch (searchWave.startCondition)
        {
            case WaveStartCondition.MinMonster:
                MinMonsterWave(searchWave);
                break;
            case WaveStartCondition.SpecialMonsterKill:
                SpecialMonsterKillWave(searchWave);
                break;
            case WaveStartCondition.SpecialPosition:
                break;
            case WaveStartCondition.TimeWave:
                TimeWave(searchWave);
                break;
            case WaveStartCondition.TimeZone:
                TimeZoneWave(searchWave);
                break;
            case WaveStartCondition.ZoneStart:
                ZoneWave(searchWave);
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Looks up the wave named as this wave's previous one. For example, a previous wave with 5
    /// templates and 3 deaths has 2 left, so this wave starts when sc_minEnemyCount is 2 or more.
    /// </summary>
    private void MinMonsterWave(WaveInfo searchWave)
    {
        WaveInfo prevWave = null;


        for(int i =0; i < waves.Count; i ++)
        {
            if(IsPrevWave(searchWave.waveIndex,waves[i]))
            {
                prevWave = waves[i];
                break;
            }
        }

        if (prevWave == null)
        {
            DebugFileLogger.LogError("ZoneIndex : " + m_zoneInfo.zoneIndex + " WaveIndex : " + searchWave.waveIndex + "Prev Wave Is Null"); 
            return;
        }

        // The count remaining comes from EnemyTempList.Count even when the previous wave's spawn
        // type is not Default.
        if(prevWave.EnemyTempList.Count -prevWave.curDeadEnemyCount <= searchWave.sc_minEnemyCount)
        {
            WaveStart(searchWave);
        }
    }

    private void SpecialMonsterKillWave(WaveInfo searchWave)
    {
        WaveInfo prevWave = null;

        for (int i = 0; i < waves.Count; i++)
        {
            if (IsPrevWave(searchWave.waveIndex, waves[i]))
            {
                prevWave = waves[i];
                break;
            }
        }

        if (prevWave == null)
        {
            DebugFileLogger.LogError("ZoneIndex : " + m_zoneInfo.zoneIndex + " WaveIndex : " + searchWave.waveIndex + "Prev Wave Is Null");
            return;
        }

        // Only CharacterObjects under the previous wave's transform are checked. The wave starts
        // once any dead one there has the special enemy's ID.
        if (searchWave.sc_specialEnemy != null)
        {
            var enemyArr= prevWave.transform.GetComponentsInChildren<CharacterObject>();
            for (int i = 0; i < enemyArr.Length; i++)
            {
                if (enemyArr[i].Get_IsDead() && enemyArr[i].enemyInfo.Enemy.enemyID.Equals(searchWave.sc_specialEnemy.enemyID))
                {
                    WaveStart(searchWave);
                    break;
                }
            }

        }

    }

    /// <summary>
    /// isActive is set before the wait so IsNextWave and IsFindWave skip this wave meanwhile. The
    /// coroutine is started by name so StopWaitDelayWave can stop it.
    /// </summary>
    private void TimeWave(WaveInfo searchWave)
    {
        searchWave.isActive = true;
        CoroutineEx.StartCoroutineEx(this, "DelayTimeWaveStart", new object[] {searchWave});
    }

    

    private void ZoneWave(WaveInfo searchWave)
    {
        WaveStart(searchWave);
    }

    /// <summary>
    /// The delay is the wave's sc_timeZone value.
    /// </summary>
    private void TimeZoneWave(WaveInfo searchWave)
    {
        WaveDelayStart(searchWave, searchWave.sc_timeZone);
    }

    public void WaveStart(WaveInfo wave)
    {
        wave.isActive = true;
        SpawnningWave(wave);
    }

    /// <summary>
    /// Marks the wave active before the delay, for the same reason as TimeWave, and starts the
    /// named coroutine.
    /// </summary>
    private void WaveDelayStart(WaveInfo wave , float delayTime)
    {
        wave.isActive = true;
        CoroutineEx.StartCoroutineEx(this, "DelayWaveStart", new object[] { wave ,  delayTime });
    }

    /// <summary>
    /// The delay is counted only after the boss spawn direction ends, so it never overlaps it.
    /// </summary>
    private IEnumerator DelayWaveStart(WaveInfo wave , float delayTime)
    {
        yield return new WaitForCondition(() => StageManager.instance.isBossSpawnDirectionOn == false);
        yield return new WaitForSecond(delayTime);

        WaveStart(wave);
    }

    /// <summary>
    /// The previous wave is looked up before the waits. The timer starts only once that wave has
    /// spawned and the boss direction has ended.
    /// </summary>
    private IEnumerator DelayTimeWaveStart(WaveInfo wave)
    {
        WaveInfo prevWave = null;

        for (int i = 0; i < waves.Count; i++)
        {
            if (IsPrevWave(wave.waveIndex, waves[i]))
            {
                prevWave = waves[i];
                break;
            }
        }

        yield return new WaitForCondition(() => StageManager.instance.isBossSpawnDirectionOn == false);
        yield return new WaitForCondition(() =>
        {
            bool compareData = true;
            return prevWave.isSpawn == compareData;
        });
        yield return new WaitForSecond(wave.sc_timeWave);

        WaveStart(wave);
    }

    /// <summary>
    /// Stops both kinds of delayed start on this zone by coroutine name. This is the only way waves
    /// that are waiting get cancelled.
    /// </summary>
    public void StopWaitDelayWave()
    {
        if (this.IsCoroutineEx("DelayWaveStart"))
        {
            this.StopAllCoroutineEx("DelayWaveStart");
        }

        if (this.IsCoroutineEx("DelayTimeWaveStart"))
        {
            this.StopAllCoroutineEx("DelayTimeWaveStart");
        }
    }

    /// <summary>
    /// True only for a wave that is neither active nor clear and whose prevWaveIndex equals
    /// curWaveIndex.
    /// </summary>
    private bool IsNextWave(int curWaveIndex ,WaveInfo compareWave)
    {
        if (compareWave.isActive || compareWave.IsClear)
            return false;

        if (compareWave.prevWaveIndex != curWaveIndex)
        {
            return false;
        }

        return true;
    }

    /// <summary>
    /// Looks up the wave numbered curWaveIndex and checks whether compareWave is the wave its
    /// prevWaveIndex names.
    /// </summary>
    private bool IsPrevWave( int curWaveIndex , WaveInfo compareWave)
    {
        WaveInfo curWave = null;

        for (int i = 0; i < waves.Count; i++)
        {
            if (waves[i].waveIndex == curWaveIndex)
            {
                curWave = waves[i];
                break;
            }

        }
        if (curWave.prevWaveIndex == compareWave.waveIndex)
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Returns true for an empty wave list.
    /// </summary>
    public bool IsAllWaveClear()
    {
        bool isClear = true;

        for (int i = 0; i < waves.Count; i++)
        {
            if (!waves[i].IsClear)
            {
                isClear = false;
                break;
            }
        }

        return isClear;
    }

    /// <summary>
    /// True when any wave with the zone's special index is clear.
    /// </summary>
    private bool IsSpecialWaveClear()
    {
        bool isClear = false;

        for (int i = 0; i < waves.Count; i++)
        {
            if (waves[i].waveIndex == m_zoneInfo.zc_specialWaveIndex && waves[i].IsClear)
            {
                isClear = true;
            }
        }

        return isClear;
    }

    /// <summary>
    /// All three must match exactly, so passing false, false picks only waves that are neither
    /// active nor clear.
    /// </summary>
    private bool IsFindWave(WaveStartCondition condtion, bool isActive, bool isClear , WaveInfo compareWave )
    {
        if (compareWave.startCondition == condtion &&
               compareWave.isActive == isActive &&
               compareWave.IsClear == isClear)
        {
            return true;
        }
        return false;
    }
   
}
