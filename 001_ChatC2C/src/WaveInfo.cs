/*
 * Wave component holding one wave's spawn, dependence and start settings. When a Player-layer
 * collider enters its trigger, it spawns each entry of EnemyTempList through SpawnManager. Each
 * spawned CharacterObject is tagged with this waveIndex, given an indicator and recorded in
 * StageManager.spawnEnemys. Entries are ignored while StageManager is running WaitForStartMotion,
 * and in tutorial mode.
 */
using UnityEngine;
using System.Collections.Generic;

[System.Serializable]
public class WaveInfo : MonoBehaviour {
    public bool IsClear = false;

	public int spawnEnemyId = -1;
	public bool isActive = false;
	public bool isSpawn = false;

	public int waveIndex;
    public SpawnType spawnType;
    public int spawnCount;

    public WaveDependence dependenceType;
	public int prevWaveIndex;

	public WaveStartCondition startCondition;

	public WaveStartCondition subCondition;
	public int sc_minEnemyCount;
	public int curDeadEnemyCount;

   	public Enemy sc_specialEnemy;
	private int sc_specialEnemyIndex = -1; 
	
	public float sc_timeZone;
	public float sc_timeWave;

	public int sc_WaveIndex;

	public float[] respawnTime;
	
	public int curRespawnIndex = -1;
	
	[HideInInspector]
	public List<Enemy> Enemys;
	public WaveEffect waveEffect;

	[HideInInspector]
	public Vector3 enterWaveOffset = Vector3.zero;
	[HideInInspector]
	public Vector3 enterWaveScale = Vector3.zero;
	
	[HideInInspector]
	public List<EnemyData> EnemyTempList;

	public void OnTriggerEnter(Collider col)
	{
		if(CoroutineEx.IsCoroutineEx(StageManager.instance, "WaitForStartMotion") == true)
		{
			return;
		}

		if(GameGlobal.instance.curSelectPlayMode == GamePlayMode.Tutorial)
		{
			return;
		}
		
		if (col.gameObject.layer == LayerMask.NameToLayer("Player"))
		{
			// Disabling the trigger box first makes the wave spawn only once, because later
			// entries no longer reach this handler.
			BoxCollider box = GetComponent<BoxCollider>();
			if(box != null)
				box.enabled = false;

			Vector3 spawnPos = Vector3.zero;
			NPCData curNPCData = null;

			GameObject tempEnemy = null;
			CharacterObject tempCharObj = null;
			CapsuleCollider tempColl = null;

			EnemyTempList.ForEach(x => {
				SpawnManager.instance.RunSpawn(x, (obj, values) => {
					CharacterObject charObj = null;
					charObj = obj.GetComponent<CharacterObject>();
					charObj.SetEnemyInfo(-1, waveIndex, x, true);

                    // 인디케이터 추가
                    StageManager.instance.AddIndicator(charObj);

					StageManager.instance.spawnEnemys.Add(charObj);
				});
			});

			// Set right after every spawn request has been issued.
			isActive = true;
		}
	}
}
