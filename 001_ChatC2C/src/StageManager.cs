/*
 * Runs one in-game stage: it loads stage, zone and preset XML into ZoneInfo and PresetInfo objects
 * keyed by zone index, places the map, spawns the local, party or PvP characters and fills the
 * SpawnManager enemy pool ahead of play. SetInfo (or SetPvPInfo and SetTutorial for those modes)
 * does the loading. WaitForStartMotion then waits for the UI's StartEnd coroutine to finish and
 * builds one Zone per index with SetZone. Zones report back through OnDeadEnemy and CheckNextZone,
 * and NextZone opens doors, starts the next zone, loops the stage or ends it, after which
 * StageClear sends the result and ReleaseCommons tears the scene down. It also pools HP bars,
 * damage numbers, message texts and target indicators under the UI camera; PreLoadIngameUI must
 * run before those pools are used.
 */
using UnityEngine;
using Vector3 = UnityEngine.Vector3;
using System.Collections.Generic;
using System.Collections;
using System.IO;
using System.Linq;
using System;
using LitJson;
using Nettention.Proud;

public class StageManager : MonoBehaviour
{
	private static StageManager m_Instance = null;
	public static StageManager instance
	{
		get 
		{
			// m_Instance is not assigned here: instantiating the prefab runs its Awake, which
			// stores the new object. If the prefab has no StageManager component, this still
			// returns null.
			if (null == m_Instance)
			{
				//오브젝트 생성
				GameObject tmpObj = Resources.Load("TempPrefabs/StageManager") as GameObject;
				GameObject stageManagerObj = GameObject.Instantiate(tmpObj) as GameObject;
				// Cuts the "(Clone)" suffix Unity appends, so the object keeps the prefab's plain
				// name.
				stageManagerObj.name = stageManagerObj.name.Split('(')[0];
			}
			
			return m_Instance;
		}
	}

	#region zone mgr
	public Zone m_nextZone;
	
	/// <summary>
	/// Zone index of the zone being played. NextZone sets it, and GetNextZonePos reads it to decide
	/// whether the exit is a warp.
	/// </summary>
	private int m_currentPlayZoneIdx = 1;
	public int currentPlayZoneIdx
	{
		get { return m_currentPlayZoneIdx; }
		set { m_currentPlayZoneIdx = value; }
	}
	
	/// <summary>
	/// Counts passes through a Loop stage. NextZone raises it each time the last zone is cleared
	/// and the stage restarts from its first zone.
	/// </summary>
	public int replayZoneCount = 1;
	public bool isPause = false;
	public StageInfo m_currentStageInfo = null;
	public PresetInfo m_currentPreset = null;
	public WaveInfo m_currentWave = null;

	//XMLInfo
	public List<int> m_zoneIndexList;
	/// <summary>
	/// Filled by LoadZone and LoadPreset and keyed by zone index, so each zone can have only one
	/// ZoneInfo and one PresetInfo.
	/// </summary>
	public Dictionary<int, ZoneInfo> m_zoneInfos = null;
	public Dictionary<int, PresetInfo> m_presetInfos = null;
	/// <summary>
	/// Zones created by SetZone, in the order of m_zoneIndexList. NextZone looks for the next zone
	/// by walking this list in order.
	/// </summary>
	public List<Zone> m_ZoneList = null;

	public bool isLoading = false;
	public bool loadComplete = false;
	MainCameraEffect camEffect;

	/// <summary>
	/// Enemies that are alive in the world. OnDeadEnemy removes an enemy before it is returned to
	/// the pool, and GetTargetList and GetDistanceEnemys search this list.
	/// </summary>
	public List<CharacterObject> spawnEnemys = new List<CharacterObject>();
	public List<CharacterObject> spawnPlayers = new List<CharacterObject>();
	
	/// <summary>
	/// Map elements spawned by MapElementCreate, grouped by zone index so
	/// MapElementsReleaseClearZone can destroy one zone's group at once.
	/// </summary>
	public Dictionary<int, List<CharacterObject>> mapElements = new Dictionary<int, List<CharacterObject>>();
	public GameObject mainTargetEFfect = null;
	
	public int curSpawnEnemyIndex = 0;
	private bool m_IsStageClear = false;
	public bool isGameOver = false;


	public Dictionary<int, ZoneIndicator> m_zoneIndicators = null;
#endregion

	private Transform trs_Skills;
	private Transform trs_Effect;

	public bool isClear = false;
	public int retryCnt = 0;

	private GameObject mapObject;
	[HideInInspector]
	public GameObject mapColObject;

	public GameObject playerObj;
	public CharacterObject playerInfo;
	/// <summary>
	/// Party members keyed by network host ID. Filled asynchronously by SpawnPartyPlayers and
	/// emptied on stage clear or release.
	/// </summary>
	public Dictionary<HostID, CharacterObject> partyPlayers;
	/// <summary>
	/// UIDs of every player in the session, re-sorted after each add. Index i in this sorted order
	/// picks spawn point i in Set_MultiPlayerPosition, and element 0 is returned by
	/// Get_NextMonsterMaster.
	/// </summary>
	public List<ulong> allPartyPlayersID;
	private int m_NextMonsterMasterIndex = 0;

	[HideInInspector]
	public ClientMultiplayCode CurrentClientMultiplayCode;

	public List<GameObject> skillObjects = new List<GameObject>();
	public List<GameObject> skillEffectObjects = new List<GameObject>();

	public GameObject userInfoCameraObj;
	public GameObject jarvisObj;

	public List<ZoneDoorInfo> zoneDoorList = new List<ZoneDoorInfo>();
	public List<ZoneWarpInfo> zoneWarpList = new List<ZoneWarpInfo>();
	public List<GameObject> subObjects = new List<GameObject>();

	/// <summary>
	/// Zone index of the last entry in m_zoneIndexList, set in WaitForStartMotion. NextZone never
	/// releases this zone early, and clearing it ends or loops the stage.
	/// </summary>
	public int m_LastZoneIndex;

	private AssetBundle m_Bundle;
	private GameObject mapArea;
	private GameObject mapLevelInArea;

	/// <summary>
	/// Prefab names whose skill assets SetEnemysSkills has already requested, so each prefab's
	/// skills are loaded only once.
	/// </summary>
	private List<string> tempEnemyList = new List<string>();

	/// <summary>
	/// The two PvP start points. They mirror each other through the origin, so PvpTempPostion can
	/// use either one as the facing direction toward the other.
	/// </summary>
	private Vector3[] tempPos = { new Vector3(-3,0,-3), new Vector3(3, 0, 3) };

	/// <summary>
	/// Registers the first instance as the singleton; a later instance leaves the existing one in
	/// place. It creates the restoreRoot holder and, only in the InGame scene, waits for the UI
	/// root.
	/// </summary>
	void Awake()
	{
		DebugFileLogger.Log("StageManager Awake()");

		if (null == m_Instance)
		{
			m_Instance = this;
		}

		if (restoreRoot == null)
		{
			restoreRoot = new GameObject("DamageRestored");
			restoreRoot.transform.parent = base.transform;
		}

		if (GameGlobal.instance.CurrentScene != GameScene.InGame) return;

		CoroutineEx.StartCoroutineEx(this, "WaitForUIRoot");
	}

	/// <summary>
	/// Polls until UIManager has a current root, then caches it as UI_ingame together with its
	/// child camera. A root of another type leaves m_CurrentRoot null.
	/// </summary>
	IEnumerator WaitForUIRoot()
	{
		yield return new WaitForCondition(() => UIManager.instance.GetCurrentRoot() != null);

		m_CurrentRoot = UIManager.instance.GetCurrentRoot() as UI_ingame;

		if (m_CurrentRoot != null)
		{
			m_UICam = m_CurrentRoot.GetComponentInChildren<Camera>();

			if (m_UICam == null)
			{
				DebugFileLogger.LogError("m_UICam == null");
				yield break;
			}
		}
	}

	void MainTargetLoadCallback(GameObject obj, object values)
	{
		mainTargetEFfect = obj;
	}

	/// <summary>
	/// Squared distances are compared, so no square root is taken: with a distance of 5, an enemy
	/// counts when its squared offset is below 25. The owner is skipped. Where is deferred, so the
	/// result reflects spawnEnemys at the moment it is enumerated, not when this is called.
	/// </summary>
	public IEnumerable<CharacterObject> GetDistanceEnemys(float distance, Transform owner)
	{
		return spawnEnemys.Where(x => x.transform != owner && Vector3.SqrMagnitude(x.transform.position - owner.position) < distance * distance);
	}

	/// <summary>
	/// Destroys the StageInfo component that Ls_SetStageInfo added and drops the loaded zone and
	/// preset tables. The end-of-game sound event fires only when the current scene is already
	/// something other than InGame.
	/// </summary>
	void OnDestroy()
	{
		DebugFileLogger.Log("StageManager OnDestroy()");

		if (null != m_currentStageInfo)
		{
			GameObject.Destroy(m_currentStageInfo);
			m_currentStageInfo = null;
		}
		if (m_ZoneList != null)
		{
			m_ZoneList = null;
		}
		if (m_currentPreset != null)
		{
			m_currentPreset = null;
		}
		if (null != m_currentWave)
		{
			m_currentWave = null;
		}
		if (m_zoneInfos != null)
		{
			m_zoneInfos.Clear();
			m_zoneInfos = null;
		}
		if (m_presetInfos != null)
		{
			m_presetInfos.Clear();
			m_presetInfos = null;
		}
		if (m_zoneIndexList != null)
		{
			m_zoneIndexList.Clear();
			m_zoneIndexList = null;
		}
		if (mapElements != null)
		{
			mapElements.Clear();
			mapElements = null;
		}

		if (null != SoundManager.instance && GameGlobal.instance != null && GameGlobal.instance.CurrentScene != GameScene.InGame)
		{
			SoundManager.instance.OnSoundEvent(SoundManager.Event.EndInGame);
		}
	}

	/// <summary>
	/// Loads everything a stage needs before play. It clears the old tables, runs LoadStage (stage
	/// XML, map, player spawn), loads one zone XML per index, and records the indices in
	/// m_zoneIndexList. Then it loads presets and preloads UI and enemies. presetlist[i] is paired
	/// with zoneList[i], so presetlist must not be longer than zoneList. Modes with no case in the
	/// switches load no zones or presets.
	/// </summary>
	public void SetInfo(List<int> zoneList, List<int> presetlist)
	{
		isLoading = true;
		isClear = false;
		StageData stageData = GameGlobal.instance.CurrentStageData;
		
		if (m_presetInfos != null) 
		{
			m_presetInfos.Clear ();
			m_presetInfos = null;
		}
		if (m_zoneInfos != null)
		{
			m_zoneInfos.Clear();
			m_zoneInfos = null;
		}
		if (m_ZoneList != null)
		{
			m_ZoneList.Clear ();
			m_ZoneList = null;
		}
		
		DebugFileLogger.Log("StageManager.SetInfo");
		LoadStage(stageData);

		m_zoneInfos = new Dictionary<int, ZoneInfo>();

		for(int i =0; i < zoneList.Count; ++i)
		{
			// Recapture takes world, area and stage from the current StageData; the other listed
			// modes take the selected IDs from GameGlobal.
			switch (GameGlobal.instance.curSelectPlayMode)
			{
			case GamePlayMode.Recapture:
				LoadZone(stageData.worldID, stageData.areaID, stageData.stageId, (int)zoneList[i]);
				break;
			case GamePlayMode.Gold:
				LoadZone(GameGlobal.instance.selectedWorldID, GameGlobal.instance.selectedAreaID, GameGlobal.instance.selectedStageID, (int)zoneList[i]);
				break;
			case GamePlayMode.Nonstop:
				LoadZone(GameGlobal.instance.selectedWorldID, GameGlobal.instance.selectedAreaID, GameGlobal.instance.selectedStageID, (int)zoneList[i]);
				break;
			case GamePlayMode.Challenge:
				LoadZone(GameGlobal.instance.selectedWorldID, GameGlobal.instance.selectedAreaID, GameGlobal.instance.selectedStageID, (int)zoneList[i]);
				break;
			case GamePlayMode.Infiltrate:
				LoadZone(GameGlobal.instance.selectedWorldID, GameGlobal.instance.selectedAreaID, GameGlobal.instance.selectedStageID, (int)zoneList[i]);
				break;
			}
				
		}
			
		// Starts empty; WaitForStartMotion fills it through SetZone once the start UI has
		// finished.
		m_ZoneList = new List<Zone>();
		
		loadComplete = true;
		
		m_zoneIndexList.Clear();
		for(int i =0; i < zoneList.Count; ++i)
		{
			m_zoneIndexList.Add((int)zoneList[i]);
		}

		m_presetInfos = new Dictionary<int, PresetInfo>();

		for(int i =0; i < presetlist.Count; ++i)
		{
			switch (GameGlobal.instance.curSelectPlayMode)
			{
			case GamePlayMode.Recapture:
				LoadPreset(stageData.worldID, stageData.areaID, stageData.stageId, (int)zoneList[i], (int)presetlist[i]);
				break;
			case GamePlayMode.Gold:
				LoadPreset(GameGlobal.instance.selectedWorldID, GameGlobal.instance.selectedAreaID, GameGlobal.instance.selectedStageID, (int)zoneList[i], (int)presetlist[i]);
				break;
			case GamePlayMode.Nonstop:
				LoadPreset(GameGlobal.instance.selectedWorldID, GameGlobal.instance.selectedAreaID, GameGlobal.instance.selectedStageID, (int)zoneList[i],(int)presetlist[i]);
				break;
			case GamePlayMode.Challenge:
				LoadPreset(GameGlobal.instance.selectedWorldID, GameGlobal.instance.selectedAreaID, GameGlobal.instance.selectedStageID, (int)zoneList[i],(int)presetlist[i]);
				break;
			case GamePlayMode.Infiltrate:
				LoadPreset(GameGlobal.instance.selectedWorldID, GameGlobal.instance.selectedAreaID, GameGlobal.instance.selectedStageID, (int)zoneList[i],(int)presetlist[i]);
				break;
			}
				
		}

		PreLoadIngameUI();
		PreLoadEnemy2();

		// Moves the loading screen to 40 percent at the character step, but only if that screen is
		// open.
		if (UIManager.instance.GetUIRootEx("UI_loading") != null)
		{
			UIManager.instance.GetUIRootEx("UI_loading").GetComponent<UI_loading>().UpdateProgress(0.4f, UI_loading.LoadingStep.LoadCharacter);
		}
	}
	/// <summary>
	/// Finds the MainCameraEffect by a fixed path under the "Ingame" object. The camera methods
	/// call this lazily when camEffect is still null.
	/// </summary>
	public void SetCameraObject()
	{
		camEffect = GameObject.Find("Ingame").transform.FindChild("GameBasicFunction_/CameraParent/Main Camera").GetComponent<MainCameraEffect>();
	}
	/// <summary>
	/// Chooses the World or Simulation variant of the stage-start camera from the camera's
	/// IsWorldSuffixed flag. The same choice is made for every other camera case in this class.
	/// </summary>
	public void PlayCameraStageStart()
	{
		if (camEffect == null)
		{
			SetCameraObject ();
		}
		
		if (camEffect.IsWorldSuffixed)
		{
			PlayCamera(CameraApplyCase.StageStart_World);
		}
		else
		{
			PlayCamera(CameraApplyCase.StageStart_Simulation);
		}
	}
	public void PlayCameraZoneIn(Action callback = null)
	{
		if (camEffect == null)
		{
			SetCameraObject ();
		}
		
		if (camEffect.IsWorldSuffixed)
		{
			PlayCamera(CameraApplyCase.ZoneIn_World,callback);
		}
		else
		{
			PlayCamera(CameraApplyCase.ZoneIn_Simulation,callback);
		}
	}
	public void PlayCamera(CameraApplyCase camType, Action callback = null)
	{
		if (camEffect == null)
		{
			SetCameraObject ();
		}

		camEffect.PlayCameraEffect(camType, callback);
	}

	/// <summary>
	/// Fills the enemy pool from the loaded presets. For each monster key it keeps the largest
	/// count seen in any single preset, not the sum. If one preset needs 3 of a monster and another
	/// needs 5, five are loaded: enough for the biggest preset, and reused between presets. Each
	/// loaded enemy is initialized with zone and wave -1, since it is not yet tied to a wave, and
	/// handed to SpawnManager.RestoreEnemy.
	/// </summary>
	public void PreLoadEnemy2()
	{
		List<CreateMonsterData> list = new List<CreateMonsterData>();
		
		CreateMonsterData createMonsterData = null;
		foreach (KeyValuePair<int, PresetInfo> preset in m_presetInfos)
		{
			createMonsterData = new CreateMonsterData (preset.Key, preset.Value);
			list.Add (createMonsterData);
		}
		
		
		// Sum of every preset's totalCount. It is only logged and compared with makeMonsterCount
		// to show how many objects the max-per-preset rule saved.
		int totalMonsterCount = 0;
		Dictionary<string, int> monsterDataDic = new Dictionary<string, int> ();
		
		for (int i = 0; i < list.Count; i++)
		{
			totalMonsterCount += list [i].totalCount;
			
			foreach (KeyValuePair<string, int> monsterCnt in list[i].MonsterCount)
			{
				if (monsterDataDic.ContainsKey(monsterCnt.Key))
				{
					if (monsterDataDic[monsterCnt.Key] < monsterCnt.Value)
					{
						monsterDataDic[monsterCnt.Key] = monsterCnt.Value;
					}
				}
				else
				{
					monsterDataDic.Add (monsterCnt.Key, monsterCnt.Value);
				}
			}
		}
		
		int makeMonsterCount = 0;
		
		foreach(KeyValuePair<string, int> monsterData in monsterDataDic)
		{
			NPCData npcDdata = JSonDataManager.instance.GetNPCData (monsterData.Key);
			
			for(int i=0; i<monsterData.Value; ++i)
			{
				makeMonsterCount++;
				AssetBundleManager.instance.LoadNPC(string.Format("Character/Prefabs/{0}", npcDdata.prefabName), delegate(GameObject obj, object values)
				{
					obj.gameObject.name = npcDdata.prefabName;
					obj.transform.position = Vector3.zero;
					
					CharacterObject tempObj = obj.GetComponent<CharacterObject>();
					// A prefab without CharacterObject is logged and left out of the pool.
					if (tempObj == null)
					{
						DebugFileLogger.LogError("Please AddComponent CharacterObject to " + npcDdata.prefabName);
						return;
					}
					SetEnemysSkills(obj.name);
					
					Enemy tempEnemy = obj.GetComponent<Enemy>();
					EnemyData tempData = new EnemyData();
					tempData.enemyID = npcDdata.npcId;
					tempData.prefabName = npcDdata.prefabName;
					
					if (tempEnemy != null) 
					{
						tempEnemy.SetData(tempData);
						tempObj.SetEnemyInfo(-1, -1, tempData);
					}
					
					tempObj.Initialize();
					
					SpawnManager.instance.RestoreEnemy(tempObj);
				});
			}
		}
		
		PreLoadEtc();
		
		DebugFileLogger.Log ("<color=red> TotalMonster : " + totalMonsterCount + " MakeMonster : " + makeMonsterCount + "</color>");
	}
	/// <summary>
	/// Gold mode asks for the golden ACT chain data at index 0; every other mode asks for the
	/// recapture chain data.
	/// </summary>
	public void PreLoadEtc()
	{
		AssetBundleManager.instance.GetAudioClip(string.Empty);

		switch (GameGlobal.instance.curSelectPlayMode)
		{
		default:
			JSonDataManager.instance.GetACTChainRecaptureData(0);
			break;
		case GamePlayMode.Gold:
			JSonDataManager.instance.GetACTChainGoldenData(0);
			break;
		}
	}
	/// <summary>
	/// Older preloader that walks waves directly. Waves with spawnType 0 get a CharacterObject
	/// setup through MonsterSpawnCallback with zone, wave and enemy data attached. Other waves get
	/// Enemy components that stay inactive and are added to that wave's Enemys list. A missing NPC
	/// entry in a spawnType 0 wave stops the whole method.
	/// </summary>
	public void PreLoadEnemy()
	{
		DebugFileLogger.Log ("PreLoadEnemy");
		NPCData npcData = null;
		string tempEnemyName = string.Empty;
		
		DebugFileLogger.Log ("m_zoneInfos.Count : " + m_zoneInfos.Count);
		
		for(int i = 0; i < m_zoneInfos.Count; ++i)
		{
			// Converts the values to a list on every pass, so i walks the ZoneInfos in dictionary
			// order and reads each one's zoneIndex as the preset key.
			int zoneKey = m_zoneInfos.Values.ToList()[i].zoneIndex;
			
			if(m_presetInfos.ContainsKey(zoneKey) == false) continue;
			
			int allPresetCount = m_presetInfos[zoneKey].waveInfo.Count;
			
			for(int j=0; j<allPresetCount; j++)
			{
				if(m_presetInfos[zoneKey].waveInfo[j].spawnType == 0)
				{
					List<EnemyData> waveEnemylist = m_presetInfos[zoneKey].waveInfo[j].EnemyTempList;
					m_presetInfos[zoneKey].waveInfo[j].Enemys = new List<Enemy>();

					for(int k=0; k < waveEnemylist.Count; k++)
					{
						npcData = JSonDataManager.instance.GetNPCData(waveEnemylist[k].enemyID);
						
						if(npcData == null)
						{
							DebugFileLogger.LogError(" npcData == null: " + waveEnemylist[k].enemyID);
							return;
						}
						AssetBundleManager.instance.LoadNPC(string.Format("Character/Prefabs/{0}", npcData.prefabName), MonsterSpawnCallback, new LoadAfterCallbackData(zoneKey, j, waveEnemylist[k]));
					}
				}
				else
				{
					List<EnemyData> waveEnemylist = m_presetInfos[zoneKey].waveInfo[j].EnemyTempList;
					m_presetInfos[zoneKey].waveInfo[j].Enemys = new List<Enemy>();
					
					for(int k=0; k < waveEnemylist.Count; k++)
					{
						npcData = JSonDataManager.instance.GetNPCData(waveEnemylist[k].enemyID);
						
						// Copies of j and npcData for the lambda. The callback may run after the
						// loop has moved on, and capturing the loop variable itself would see its
						// later value.
						int waveIdx = j;
						NPCData waveNpcData = npcData;
						AssetBundleManager.instance.LoadNPC(string.Format("Character/Prefabs/{0}", npcData.prefabName), delegate(GameObject enemyObj, object values)
						{
							Enemy tempEnemy = enemyObj.EnsureComponent(typeof(Enemy)) as Enemy;
							enemyObj.gameObject.name = waveNpcData.prefabName;
							enemyObj.transform.position = Vector3.zero;
							enemyObj.SetActive(false);
							
							CharacterObject tempObj = enemyObj.GetComponent<CharacterObject>();
							SetEnemysSkills(enemyObj.name);
							SpawnManager.instance.RestoreEnemy(tempObj);
							
							if (tempEnemy != null) 
							{
								EnemyData enemyData = values as EnemyData;
								tempEnemy.SetData(enemyData);
								m_presetInfos[zoneKey].waveInfo[waveIdx].Enemys.Add(tempEnemy);	
							}
						}, waveEnemylist[k]);
					}
				}
			}
		}
	}
	/// <summary>
	/// Load callback for spawnType 0 waves. It names the object after its prefab, binds it to the
	/// zone, wave and enemy carried in LoadAfterCallbackData, initializes it and returns it to the
	/// SpawnManager pool.
	/// </summary>
	void MonsterSpawnCallback(GameObject obj, object values)
	{
		LoadAfterCallbackData loadData = (LoadAfterCallbackData)values;
		
		obj.gameObject.name = loadData.EnemyData.prefabName;
		obj.transform.position = Vector3.zero;
		CharacterObject tempObj = obj.GetComponent<CharacterObject>();
		if (tempObj == null)
		{
			DebugFileLogger.LogError("Please AddComponent CharacterObject to " + loadData.EnemyData.prefabName);
			return;
		}
		
		SetEnemysSkills(obj.name);

		Enemy tempEnemy = obj.GetComponent<Enemy>();
		if (tempEnemy != null) 
		{
			tempEnemy.SetData(loadData.EnemyData);
			tempObj.SetEnemyInfo(loadData.zoneIndex, loadData.waveIndex, loadData.EnemyData);
		}
		
		tempObj.Initialize();
		SpawnManager.instance.RestoreEnemy(tempObj);
	}

	/// <summary>
	/// Starts WaitForStartMotion through CoroutineEx by name so it can be checked or stopped by
	/// that name.
	/// </summary>
	public void StageStartAfterMoveCamera()
	{
		CoroutineEx.StartCoroutineEx(this, "WaitForStartMotion");
	}
	/// <summary>
	/// Holds every local and party character paused until the UI root's StartEnd coroutine has
	/// finished, then plays the zone-in camera and releases them. It then records the last zone
	/// index, starts the stage timer, switches Nonstop stages to Loop and creates the zones. Zones
	/// are built only here, so SetInfo must already have filled the zone and preset tables.
	/// </summary>
	public IEnumerator WaitForStartMotion()
	{
		playerInfo.isPause = true;

		if(partyPlayers != null)
		{
			Dictionary<HostID, CharacterObject>.Enumerator e_partyPlayer = partyPlayers.GetEnumerator();
			while (e_partyPlayer.MoveNext())
			{
				e_partyPlayer.Current.Value.isPause = true;
			}
		}

		if (GameGlobal.instance.curSelectPlayMode == GamePlayMode.Infiltrate)
		{
			yield return new WaitForCondition(() => CoroutineEx.IsCoroutineEx(m_CurrentRoot, "StartEnd")==false);
		}
		else
		{
			yield return new WaitForCondition(() => CoroutineEx.IsCoroutineEx(m_CurrentRoot, "StartEnd")==false);
		}
		
		PlayCameraZoneIn();
		
		playerInfo.isPause = false;
		playerInfo.actionCtrl.AppearAction.isActive = false;

		if(partyPlayers != null)
		{
			Dictionary<HostID, CharacterObject>.Enumerator e_partyPlayer = partyPlayers.GetEnumerator();
			while (e_partyPlayer.MoveNext())
			{
				e_partyPlayer.Current.Value.isPause = false;
				e_partyPlayer.Current.Value.actionCtrl.AppearAction.isActive = false;
			}
		}
		if(PvpPlayers != null)
		{
			Dictionary<ulong, CharacterObject>.Enumerator e_pvpPlayers = PvpPlayers.GetEnumerator ();
			while (e_pvpPlayers.MoveNext())
			{
				e_pvpPlayers.Current.Value.isPause = false;
				e_pvpPlayers.Current.Value.actionCtrl.AppearAction.isActive = false;
			}
		}
		
		// Takes the last element of m_zoneIndexList, or 0 if the list is empty.
		m_LastZoneIndex = this.m_zoneIndexList.LastOrDefault();
		
		TimeManager.StartStage();

		if (m_currentStageInfo.playMode == GamePlayMode.Nonstop)
		{
			m_currentStageInfo.stageType = StageType.Loop;
		}
		
		for(int i=0; i<m_zoneIndexList.Count; ++i)
		{
			SetZone(m_zoneIndexList[i]);
		}
		
		isLoading = false;
		m_IsStageClear = true;
		
		// Stops any pending stage-clear idle animation on the player and clears its attack state
		// before play begins.
		playerInfo.actionCtrl.StopCoroutine("WaitForStageClearIdleAnim");
		playerInfo.actionCtrl.ClearAttack();
	}
	
	public void OnDeadPlayer()
	{
		m_CurrentRoot.ShowBlackOut();
	}
	
	/// <summary>
	/// In Infiltrate, a dead local player is revived and made the camera target before the clear
	/// camera plays.
	/// </summary>
	public void SetClearCameraAction()
	{
		if (camEffect == null)
		{
			SetCameraObject ();
		}

		if (m_currentStageInfo.playMode == GamePlayMode.Infiltrate)
		{
			if (playerInfo.Get_IsDead())
			{
				camEffect.SetTargetPlayer(playerInfo.transform);
				playerInfo.ReUse ();
			}
		}
		
		if (camEffect.IsWorldSuffixed)
		{
			camEffect.PlayCameraEffect(CameraApplyCase.StageClear_World);
		}
		else
		{
			camEffect.PlayCameraEffect(CameraApplyCase.StageClear_Simulation);
		}
	}
	/// <summary>
	/// Marks the stage cleared, then reports the result in a way that depends on the mode. Most
	/// modes send one server request whose success callback shows the result screen and whose
	/// failure callback returns to the lobby. Infiltrate and PvP first destroy and hide the other
	/// players. Afterwards it plays the clear camera and updates the last-cleared and last-played
	/// world, area and stage.
	/// </summary>
	public void StageClear()
	{
		m_IsStageClear = true;
		SoundManager.instance.OnSoundEvent(SoundManager.Event.StageClear);

		switch (GameGlobal.instance.curSelectPlayMode)
		{
		case GamePlayMode.Recapture:
			NetworkManager.instance.RequestEndStage(true, delegate() { m_CurrentRoot.StageResult(true); }, delegate() { m_CurrentRoot.LobbyButton();});
			break;	
		case GamePlayMode.Nonstop:
			NetworkManager.instance.RequestResultNonStop(true, delegate() { m_CurrentRoot.StageResult(false); }, delegate() { m_CurrentRoot.LobbyButton();});
			break;
		case GamePlayMode.Gold:
			NetworkManager.instance.RequestResultGoldenStage(true, delegate() { m_CurrentRoot.StageResult(false); }, delegate() { m_CurrentRoot.LobbyButton();});
			break;
		case GamePlayMode.Challenge:
			NetworkManager.instance.RequestEndChallenge(m_CurrentRoot.StageTimer.currentTime, delegate() { m_CurrentRoot.StageResult(false); }, delegate() { m_CurrentRoot.LobbyButton();});
			break;
		case GamePlayMode.Infiltrate:
			if(partyPlayers != null)
			{
				// Each remote party player's SamObject is destroyed immediately and the character
				// hidden before the list is dropped.
				partyPlayers.Each(x => 
				{
					GameObject.DestroyImmediate(x.Value.SamObject);
					x.Value.gameObject.SetActive(false);
				});
				partyPlayers.Clear();
				partyPlayers = null;
			}

			NetworkManager.instance.RequestResultInfiltrateStage(
				true, 
				GameGlobal.instance.InfiltMgr.CurrentJoinRoomGuid, 
				m_CurrentRoot.StageResult,
				()=> { m_CurrentRoot.LobbyButton();});
			break;
		case GamePlayMode.PvP_Duel:
			// In an AI duel the winner is chosen here by comparing PvpWinPoint ratios. With more
			// than one opponent, only the last one enumerated counts. An only-client duel shows
			// the result locally without a request; otherwise the same result is sent to the
			// server first.
			if(GameGlobal.instance.IsPvpDuelAi)
			{
				float myP = PvpWinPoint(playerInfo);
				float otherP = 0;

				Dictionary<ulong, CharacterObject>.Enumerator e_Other = PvpPlayers.GetEnumerator ();
				while (e_Other.MoveNext())
				{
					otherP = PvpWinPoint(e_Other.Current.Value);
				}

				if(GameGlobal.instance.IsPvpOnlyClient)
				{
					if(myP > otherP)
					{
						m_CurrentRoot.Pvp_ResultSetType(PvpResult.Win);
					}
					else if(myP < otherP)
					{
						m_CurrentRoot.Pvp_ResultSetType(PvpResult.Lose);
					}
					else
					{
						m_CurrentRoot.Pvp_ResultSetType(PvpResult.Draw);
					}
					m_CurrentRoot.StageResult(true);
				}
				else
				{
					if(myP > otherP)
					{
						NetworkManager.instance.RequestPvpDuelResult(PvpResult.Win,
						                                             delegate() 
						                                             { 
							m_CurrentRoot.Pvp_ResultSetType(PvpResult.Win);
							m_CurrentRoot.StageResult(true);
						},null);
					}
					else if(myP < otherP)
					{
						NetworkManager.instance.RequestPvpDuelResult(PvpResult.Lose,
						                                             delegate() 
						                                             { 
							m_CurrentRoot.Pvp_ResultSetType(PvpResult.Lose);
							m_CurrentRoot.StageResult(true);
						},null);
					}
					else
					{
						NetworkManager.instance.RequestPvpDuelResult(PvpResult.Draw,
						                                             delegate() 
						                                             { 
							m_CurrentRoot.Pvp_ResultSetType(PvpResult.Draw);
							m_CurrentRoot.StageResult(true);
						},null);
					}
				}
			}
			else
			{
				// In a networked duel the outcome comes from PvpDuelProudResult: a draw flag, or
				// the winner's UID compared with the local user's UID.
				if(PvpDuelProudResult.IsDraw)
				{
					NetworkManager.instance.RequestPvpDuelResult(PvpResult.Draw,
					                                             delegate() 
					                                             { 
						m_CurrentRoot.Pvp_ResultSetType(PvpResult.Draw);
						m_CurrentRoot.StageResult(true);
					},null);
				}
				else if(GameGlobal.instance.userInfo.UID == PvpDuelProudResult.WinnerUserUid)
				{
					NetworkManager.instance.RequestPvpDuelResult(PvpResult.Win,
					                                             delegate() 
					                                             { 
						m_CurrentRoot.Pvp_ResultSetType(PvpResult.Win);
						m_CurrentRoot.StageResult(true);
					},null);
				}
				else
				{
					NetworkManager.instance.RequestPvpDuelResult(PvpResult.Lose,
					                                             delegate() 
					                                             { 
						m_CurrentRoot.Pvp_ResultSetType(PvpResult.Lose);
						m_CurrentRoot.StageResult(true);
					},null);
				}
			}

			if(PvpPlayers != null)
			{
				PvpPlayers.Each(x => { 
					GameObject.DestroyImmediate(x.Value.SamObject);
					x.Value.gameObject.SetActive(false);
					});
			}
			PvpPlayers.Clear();
			PvpPlayers = null;
			break;
		}

		SetClearCameraAction();

		// Updates the furthest clear by comparing world, then area, then stage. If the last clear
		// is 1-3-10 and the selection is 1-4-1, the area is higher, so area 4 and stage 1 are
		// stored. With a selection of 1-3-5, nothing changes because stage 5 is below 10.
		if (GameGlobal.instance.LastClearWorldID < GameGlobal.instance.selectedWorldID)
		{
			GameGlobal.instance.LastClearWorldID = GameGlobal.instance.selectedWorldID;
			GameGlobal.instance.LastClearAreaID = GameGlobal.instance.selectedAreaID;
			GameGlobal.instance.LastClearStageID = GameGlobal.instance.selectedStageID;
		}
		else if (GameGlobal.instance.LastClearWorldID == GameGlobal.instance.selectedWorldID)
		{
			if (GameGlobal.instance.LastClearAreaID < GameGlobal.instance.selectedAreaID)
			{
				GameGlobal.instance.LastClearAreaID = GameGlobal.instance.selectedAreaID;
				GameGlobal.instance.LastClearStageID = GameGlobal.instance.selectedStageID;
			}
			else if (GameGlobal.instance.LastClearAreaID == GameGlobal.instance.selectedAreaID)
			{
				if (GameGlobal.instance.LastClearStageID < GameGlobal.instance.selectedStageID)
				{
					GameGlobal.instance.LastClearStageID = GameGlobal.instance.selectedStageID;
				}
			}
		}

		GameGlobal.instance.LastPlayStageID = GameGlobal.instance.selectedStageID;
		GameGlobal.instance.LastPlayAreaID = GameGlobal.instance.selectedAreaID;
		GameGlobal.instance.LastPlayWorldD = GameGlobal.instance.selectedWorldID;
	}
	public bool Get_IsStageClear()
	{
		return m_IsStageClear;
	}

	List<GameObject> preLoadeffectList = new List<GameObject>();

	/// <summary>
	/// Tears down the in-game scene. It releases the enemy pool, UI pools, zones, party players,
	/// doors, warps, sub objects and the map, then unloads every asset bundle last, so nothing
	/// still in use is loaded from a bundle that has gone. Only zones still active get Release().
	/// </summary>
	public void ReleaseCommons()
	{
		SpawnManager.instance.Release();
		UIManager.instance.OnOff_UserInfo_UICommon(true);
		SoundManager.instance.AllEffectSoundRelease();
		
		m_ZoneList.ForEach(x => 
		{ 
			if (x.isActive) 
			{
				x.Release();
			}
		});
		
		spawnEnemys.Clear();
		
		if(partyPlayers != null)
		{
			partyPlayers.Each(x => 
			                  	{
				GameObject.Destroy (x.Value.gameObject);
			});
			partyPlayers.Clear();
			partyPlayers = null;
		}
		
		for(int i=0; i<zoneDoorList.Count; ++i)
		{
			GameObject.Destroy(zoneDoorList[i].gameObject);
		}
		zoneDoorList.Clear();
		
		for(int i=0; i<zoneWarpList.Count; ++i)
		{
			GameObject.Destroy(zoneWarpList[i].gameObject);
		}
		zoneWarpList.Clear();
		
		if(subObjects != null)
		{
			for(int i=0; i<subObjects.Count; ++i)
			{
				GameObject.Destroy(subObjects[i]);
			}
			subObjects.Clear();
		}
		
		if (m_RestoredHpObjs != null)
		{
			for (int i=0; i<m_RestoredHpObjs.Count; ++i)
			{
				GameObject.Destroy(m_RestoredHpObjs[i]);
			}
			m_RestoredHpObjs.Clear ();
		}
		if(m_RestoredDamages != null)
		{
			for(int i=0; i<m_RestoredDamages.Count; ++i)
			{
				GameObject.Destroy(m_RestoredDamages[i]);
			}
			m_RestoredDamages.Clear();
		}
		if(m_RestoredIndigators != null)
		{
			for (int i=0; i<m_RestoredIndigators.Count; ++i)
			{
				GameObject.Destroy(m_RestoredIndigators[i]);
			}
			m_RestoredIndigators.Clear();
		}
		if(m_RestoredMesTexts != null)
		{
			for(int i = 0; i < m_RestoredMesTexts.Count; i++)
			{
				GameObject.Destroy(m_RestoredMesTexts[i]);
			}
			m_RestoredMesTexts.Clear();
		}
		
		curSpawnEnemyIndex = 0;

		GameGlobal.instance.ClearIngameScene();
		
		preLoadeffectList.Clear();
		
		// DestroyImmediate removes the map now, not at the end of the frame, so it is gone before
		// the asset bundles are unloaded below.
		GameObject.DestroyImmediate(mapObject);
		GameObject.DestroyImmediate(mapColObject);
		mapObject = null;
		mapColObject = null;
		
		retryCnt = 0;
		
		AssetBundleManager.instance.ReleaseAllAssetBundle();
	}
	
	/// <summary>
	/// Revives the player, counts the retry, refreshes the UI player info and resumes the player,
	/// party members and zones.
	/// </summary>
	public void RetryStage()
	{
		playerInfo.ReUse();
		retryCnt++;
		m_CurrentRoot.SetPlayerInfo(false);
		Resume ();
	}
	
	/// <summary>
	/// Grants the enemy's experience reward, unless the game is over, the moment it dies. It then
	/// waits until the enemy reports it can be deleted, resets its shader, returns it to the pool
	/// and removes it from its zone's bounds.
	/// </summary>
	IEnumerator WaitForRestore(CharacterObject enemyObj, Zone targetZone)
	{
		NPCData npcData = JSonDataManager.instance.GetNPCData(enemyObj.enemyInfo.Enemy.enemyID);
		if (npcData != null && !isGameOver)
		{
			GameGlobal.instance.totalGetExp += npcData.rewardExp;
			m_CurrentRoot.ExpUpInGame(enemyObj.npcData.rewardExp);
		}

		yield return new WaitForCondition(()=> enemyObj.Get_CanDelete() == true);
		enemyObj.shaderCtrl.ResetShader();

		if (enemyObj.enemyInfo.zoneIndex <= 0)
		{
			SpawnManager.instance.RestoreEnemy(enemyObj);
		}
		else
		{
			SpawnManager.instance.RestoreEnemy(enemyObj);
		}

		if (targetZone == null)
		{
			DebugFileLogger.LogError("targetZone == null");
			yield break;
		}
		targetZone.BoundsRemove(enemyObj);
	}

	/// <summary>
	/// Copies spawnEnemys first because ForceSetDead can lead to OnDeadEnemy removing entries from
	/// spawnEnemys while this loop runs.
	/// </summary>
	public void AllDeadEnemy()
	{
		List<CharacterObject> enemyObjs = new List<CharacterObject>();
		for(int i=0; i< spawnEnemys.Count; ++i)
		{
			enemyObjs.Add(spawnEnemys[i]);
		}
		for(int i=0; i<enemyObjs.Count; ++i)
		{
			if (enemyObjs[i].actionCtrl != null)
			{
				enemyObjs[i].ForceSetDead();
			}
		}
		enemyObjs.Clear();
		enemyObjs = null;
	}
	/// <summary>
	/// Finds the zone whose index matches the enemy's; if several match, the last one wins because
	/// the loop does not break. The enemy always leaves spawnEnemys and goes back to the pool. The
	/// zone is only told about the death while the stage is neither cleared nor over, so kills
	/// after the end do not advance waves.
	/// </summary>
	public void OnDeadEnemy(CharacterObject enemyObj)
	{
		Zone targetZone = null;
		for(int i=0; i<m_ZoneList.Count; i++)
		{
			if(m_ZoneList[i].m_zoneInfo.zoneIndex == enemyObj.enemyInfo.zoneIndex)
			{
				targetZone = m_ZoneList[i];
			}
		}

		spawnEnemys.Remove(enemyObj);
		CoroutineEx.StartCoroutineEx(this, "WaitForRestore", new object[] { enemyObj, targetZone });
		
		if(targetZone == null)
			{DebugFileLogger.LogError("targetZone == null" ); return;}
		
		if (isClear) return;
		
		if (isGameOver) return;
		
		targetZone.OnDeadEnemy(enemyObj.enemyInfo);
	}
	/// <summary>
	/// Returns null, with a logged error, for an index that LoadZone never loaded.
	/// </summary>
	public ZoneInfo GetZoneInfo(int zoneIndex)
	{
		ZoneInfo info = null;
		
		if (m_zoneInfos.TryGetValue(zoneIndex, out info) == false)
		{
			DebugFileLogger.LogError ("GetZoneInfo() : Zone Info no Exist!");
			return null;
		}
		
		return info;
	}
	public PresetInfo GetPresetInfo(int zoneIndex)
	{
		PresetInfo info = null;
		
		if (m_presetInfos.TryGetValue(zoneIndex, out info) == false)
		{
			DebugFileLogger.LogError ("GetPresetInfo() : preset Info no Exist!");
			return null;
		}
		
		return info;
	}
	/// <summary>
	/// waveIndex is a position in the preset's waveInfo list, not a WaveInfo.waveIndex value. A
	/// position outside the list throws ArgumentOutOfRangeException.
	/// </summary>
	public WaveInfo GetWaveInfo(int zoneIndex, int waveIndex)
	{	
		if (GetPresetInfo (zoneIndex) == null)
		{
			return null;
		}
		
		if (GetPresetInfo (zoneIndex).waveInfo == null || GetPresetInfo(zoneIndex).waveInfo.Count == 0)
		{
			DebugFileLogger.LogError ("GetWaveInfo() : wave Info no Exist!");
			return null;
		}
		
		return GetPresetInfo (zoneIndex).waveInfo [waveIndex];
	}
	
	/// <summary>
	/// Chooses the lobby scene from progress. A zero world or area in the last clear gives the
	/// default "Lobby_W1A1". Otherwise the area starts as the last-cleared area and is replaced by
	/// the last-played area if that stage was already cleared or was stage 1. It becomes
	/// last-played area + 1 if the last cleared stage ID is 10. Example: last played area 4, stage
	/// 7, not cleared, last clear stage 10, gives area 5.
	/// </summary>
	string GetLoadLobbySceneName()
	{
		string loadSceneName = string.Empty;
		
		if (GameGlobal.instance.userCharacter.lastClearStage.world_id == 0 ||
		    GameGlobal.instance.userCharacter.lastClearStage.area_id == 0)
		{
			loadSceneName = "Lobby_W1A1";
		}
		else
		{
			int world_id = GameGlobal.instance.userCharacter.lastClearStage.world_id;
			int area_id = GameGlobal.instance.userCharacter.lastClearStage.area_id;
			
			if (GameGlobal.instance.AlreadyClearStage(
				GameGlobal.instance.lastPlayStageInfo.world_id,
				GameGlobal.instance.lastPlayStageInfo.area_id,
				GameGlobal.instance.lastPlayStageInfo.stage_id) == true)
			{
				area_id = GameGlobal.instance.lastPlayStageInfo.area_id;
			}
			else
			{
				if (GameGlobal.instance.lastPlayStageInfo.stage_id == 1)
				{
					area_id = GameGlobal.instance.lastPlayStageInfo.area_id;
				}
				else if (GameGlobal.instance.LastClearStageID == 10)
				{
					area_id = GameGlobal.instance.lastPlayStageInfo.area_id;
					area_id ++;
				}
			}
			
			// Area is capped at 8. The lookup key is world and area written together, so world 2,
			// area 5 looks up "25"; a missing entry falls back to the default lobby.
			if (area_id > 8) area_id = 8;
			
			AreaData areaData = JSonDataManager.instance.GetAreaData(string.Format("{0}{1}", world_id, area_id));
			
			if (areaData == null)
			{
				loadSceneName = "Lobby_W1A1";
			}
			else
			{
				loadSceneName = areaData.lobbyPrefabName;
			}
		}
		
		return loadSceneName;
	}
	
	/// <summary>
	/// Downloads the lobby scene's asset bundle from its local path, keeps the bundle loaded, then
	/// loads the scene by name, since a scene in a bundle can only be loaded while that bundle is
	/// loaded. An empty download stops quietly; a download error throws.
	/// </summary>
	public IEnumerator LoadLobbySceneByAssetBundle()
	{
		string lobbyPrefabName = GetLoadLobbySceneName();
		
		DebugFileLogger.LogError ("lobbyPrefabName : " + lobbyPrefabName);
		
		if (string.IsNullOrEmpty (lobbyPrefabName))
		{
			DebugFileLogger.LogError ("string.IsNullOrEmpty(SceneName) : " + lobbyPrefabName);
			yield break;
		}
		
		string fullName = PathManager.GetAssetbundleLocalPath (lobbyPrefabName + ".unity3d");
		
		DebugFileLogger.LogError ("fullName : " + fullName);
		
		if (string.IsNullOrEmpty (fullName))
		{
			DebugFileLogger.LogError ("string.IsNullOrEmpty(fullName)");
			yield break;
		}
		
		WWW www = new WWW (fullName);
		
		while (!www.isDone)
			yield return null;
		
		if (www.size == 0)
		{
			DebugFileLogger.LogError ("null == www...");
			www.Dispose ();
			yield break;
		}
		
		if (www.error != null && !string.IsNullOrEmpty (www.error))
		{
			DebugFileLogger.LogError (www.error);
			throw new Exception("WWW download had an error:" + www.error);
		}
		
		while (!www.isDone)
			yield return null;
		
		DebugFileLogger.Log("UI www.isDone");
		
		if (m_Bundle != null)
		{
			// Unload(false) frees the previous bundle's data but keeps objects already loaded from
			// it alive.
			m_Bundle.Unload(false);
		}
		
		m_Bundle = www.assetBundle;
		
		DebugFileLogger.Log ("Load Asset scene " + fullName);
		
		AsyncOperation async = UnityEngine.SceneManagement.SceneManager.LoadSceneAsync (lobbyPrefabName);
		
		DebugFileLogger.Log ("Load Asset scene2 " + lobbyPrefabName);
		
		// The WWW is disposed after the scene load has started, because the bundle has already
		// been taken from it.
		www.Dispose ();
		www = null;
		
		DebugFileLogger.Log ("Load Asset scene3 " + lobbyPrefabName);
		
		while (!async.isDone)
		{
			yield return null;
		}
	}
	
	/// <summary>
	/// The load callback treats values as the scene name and switches to it synchronously.
	/// </summary>
	public void LoadLobby()
	{
		//임시로 asssetBundle 로만 로비 전환
		AssetBundleManager.instance.LoadLobbyScene (GetLoadLobbySceneName(), delegate(GameObject obj, object values) {
			UnityEngine.SceneManagement.SceneManager.LoadScene((string)values);
		}, null);
	}
	
	/// <summary>
	/// Picks the lobby with the same rules as GetLoadLobbySceneName, then sets up that lobby's map
	/// objects through Ls_SetMapObjects instead of loading a scene.
	/// </summary>
	public void LobbySetMapObject()
	{
		string tempsc = string.Empty;
		
		if (GameGlobal.instance.userCharacter.lastClearStage.world_id == 0 ||
		    GameGlobal.instance.userCharacter.lastClearStage.area_id == 0)
		{
			tempsc = "Lobby_W1A1";
		}
		else
		{
			int world_id = GameGlobal.instance.userCharacter.lastClearStage.world_id;
			int area_id = GameGlobal.instance.userCharacter.lastClearStage.area_id;

			if (GameGlobal.instance.AlreadyClearStage(
				GameGlobal.instance.lastPlayStageInfo.world_id,
				GameGlobal.instance.lastPlayStageInfo.area_id,
				GameGlobal.instance.lastPlayStageInfo.stage_id) == true)
			{
				area_id = GameGlobal.instance.lastPlayStageInfo.area_id;
			}
			else
			{
				if (GameGlobal.instance.lastPlayStageInfo.stage_id == 1)
				{
					area_id = GameGlobal.instance.lastPlayStageInfo.area_id;
				}
				else if (GameGlobal.instance.LastClearStageID == 10)
				{
					area_id = GameGlobal.instance.lastPlayStageInfo.area_id;
					area_id ++;
				}
			}

			if (area_id > 8)
				area_id = 8;
			AreaData areaData = JSonDataManager.instance.GetAreaData(string.Format("{0}{1}", world_id, area_id));

			if (areaData == null)
			{
				tempsc = "Lobby_W1A1";
			}
			else
			{
				tempsc = areaData.lobbyPrefabName;
			}
		}

		Ls_SetMapObjects(tempsc);
	}

	/// <summary>
	/// Builds the stage shell: stage info, map objects, zone indicators, doors and warps, then the
	/// player and any party members. For Recapture, mapObject points at the single level child
	/// while indicators, doors and warps are collected, so only that level is searched, and is
	/// switched back to the whole area at the end. In Infiltrate, the host counts itself as the
	/// first player ready to start.
	/// </summary>
	public void LoadStage(StageData stageData)
	{
		m_PartyPlayerReadyToStartCount = 0;
		Ls_SetStageInfo (stageData);
		Ls_SetMapObjects(Ls_GetMapPrefabName (stageData));

		//레캡처면 맵 오브젝트가 레벨 한개 가지고 있음.
		if (GameGlobal.instance.curSelectPlayMode == GamePlayMode.Recapture)
		{
			mapObject = mapLevelInArea;
		}
		SetZoneIndicator ();
		SetZoneDoor ();
		SetZoneWarp ();
		
		// A fresh list, so characters from a previous stage are not kept;
		// SpawnPlayerCommonCallback adds each newly loaded character.
		spawnPlayers = new List<CharacterObject>();
		spawnPlayers.Clear();

		SetCharactersSkills(SpawnPlayer);

		SpawnPartyPlayersAll();
		
		if (GameGlobal.instance.curSelectPlayMode == GamePlayMode.Infiltrate)
		{
			Set_MultiPlayerPosition();

			if(!playerInfo.Get_IsHostPlayer()) 
			{
				CurrentClientMultiplayCode = ClientMultiplayCode.ReadyToStart;
			}
			else 
			{
				CurrentClientMultiplayCode = ClientMultiplayCode.ReadyToStart;
				m_PartyPlayerReadyToStartCount++;
			}
		}

		if (GameGlobal.instance.curSelectPlayMode == GamePlayMode.Recapture)
		{
			mapObject = mapArea;
		}
	}

	/// <summary>
	/// Reads "stage_{world}_{area}_{stage}.xml" and attaches the result as a StageInfo component on
	/// this object. Only Recapture reads stageData, so PvP and Tutorial pass null.
	/// </summary>
	void Ls_SetStageInfo(StageData stageData)
	{
		string tempStageXmlFileName = string.Empty;

		switch (GameGlobal.instance.curSelectPlayMode)
		{
		case GamePlayMode.Recapture:
			tempStageXmlFileName = string.Format("stage_{0}_{1}_{2}.xml", 
			                                     stageData.worldID, stageData.areaID,stageData.stageId);
			break;
		default:
			tempStageXmlFileName = string.Format("stage_{0}_{1}_{2}.xml", 
			                                     GameGlobal.instance.selectedWorldID, GameGlobal.instance.selectedAreaID, 
			                                     GameGlobal.instance.selectedStageID);
			break;
		}

		DebugFileLogger.Log(string.Format("stage xml load file : {0}", tempStageXmlFileName));
		StageXmlData tempStageXmlData = XmlManager.LoadStream<StageXmlData>(tempStageXmlFileName);
		
		StageInfo curStageInfo = base.gameObject.AddComponent<StageInfo>() as StageInfo;
		curStageInfo.SetData(tempStageXmlData);

		m_currentStageInfo = curStageInfo;
	}

	/// <summary>
	/// PvP_Duel uses the map of the golden data, and Tutorial uses a fixed map name. An unknown
	/// mode logs an error and returns an empty name.
	/// </summary>
	string Ls_GetMapPrefabName(StageData stageData)
	{
		switch (GameGlobal.instance.curSelectPlayMode)
		{
		case GamePlayMode.Recapture:
			return stageData.mapPrefabName;
		case GamePlayMode.Gold:
			return GameGlobal.instance.CurrentGoldenData.mapPrefabName;
		case GamePlayMode.Nonstop:
			return GameGlobal.instance.CurrentNonstopData.mapPrefabName;
		case GamePlayMode.Challenge:
			return GameGlobal.instance.CurrentChallengeData.prefabName;
		case GamePlayMode.Infiltrate:
			return GameGlobal.instance.CurrentInfiltrateData.mapPrefabName;
        case GamePlayMode.PvP_Duel:
			return JSonDataManager.instance.GetGoldenData().mapPrefabName;
		case GamePlayMode.Tutorial:
			return "Env_Ep1_Area2_Tutorial";
		default:
			DebugFileLogger.LogError("GameGlobal CurSelectMode : " + GameGlobal.instance.curSelectPlayMode.ToString() + " Not Defined! ");
			return string.Empty;
		}
	}

	/// <summary>
	/// Finds the map already in the scene by prefab name. For Recapture it keeps only the current
	/// stage's level child: for stage 3, the child ending in _L3 is activated and _L1, _L2 and _L4
	/// through _L10 are destroyed before unused assets are unloaded. It then finds the "_Col"
	/// collision object, applies the light map and moves this object onto the map's position and
	/// rotation.
	/// </summary>
	void Ls_SetMapObjects(string mapPrefabName)
	{
		if (GameGlobal.instance.curSelectPlayMode == GamePlayMode.Recapture)
		{
			mapArea = GameObject.Find(mapPrefabName);
			mapObject = mapArea;

			string levelName = string.Format(mapPrefabName+"_L{0}", GameGlobal.instance.CurrentStageData.stageId);
			DebugFileLogger.Log("levelName : " + levelName);
			
			mapLevelInArea = mapArea.transform.FindChild(levelName).gameObject;
			mapLevelInArea.SetActive(true);
			
			GameObject deleteMapLevel = null;
			for(int i = 1; i < 11; i++)
			{
				if (i != GameGlobal.instance.CurrentStageData.stageId)
				{
					deleteMapLevel = mapArea.transform.Find(string.Format(mapPrefabName+"_L{0}", i)).gameObject;
					GameObject.Destroy(deleteMapLevel);
				}
			}
			
			Resources.UnloadUnusedAssets();
			
			LightMapData lightMapData = mapLevelInArea.GetComponent<LightMapData>();
			if (lightMapData == null)
			{
				DebugFileLogger.LogError("name : " + levelName + " not have LightMapData");
			}
			else
			{
				lightMapData.LoadLightMap();
				lightMapData.AmbientLightSet();
			}
		}
		else
		{
			mapObject = GameObject.Find(mapPrefabName);
		}

		mapObject.AddComponent<MapShaderReselect>();

		// For Recapture, the collision root is looked up by the area name and then the current
		// level's "_L{stage}_Col" child is activated.
		mapColObject = GameObject.Find(string.Format("{0}_Col", mapPrefabName));
		if (GameGlobal.instance.curSelectPlayMode == GamePlayMode.Recapture)
		{
			string stageColName = string.Format(mapPrefabName+"_L{0}_Col", GameGlobal.instance.CurrentStageData.stageId);

			DebugFileLogger.Log("stageColName : " + stageColName);
			
			mapColObject.transform.FindChild(stageColName).gameObject.SetActive(true);
		}

		if (mapObject != null)
		{
			m_LightMap = mapObject.GetComponent<LightMap>();
			if (m_LightMap != null)
			{
				m_LightMap.LightMapApply();
			}
			else
			{
				DebugFileLogger.LogError("Nothing LightMap Component");
			}
		}

		transform.position = mapObject.transform.position;
		transform.eulerAngles = mapObject.transform.eulerAngles;
	}

	/// <summary>
	/// Registers each ZoneIndicator under mapObject by zone index and hides it; CheckZoneIndicator
	/// shows it later. A duplicate index is logged and the first one is kept.
	/// GetComponentsInChildren without includeInactive skips indicators already inactive.
	/// </summary>
	private void SetZoneIndicator()
	{
		ZoneIndicator[] zoneIndicators = mapObject.GetComponentsInChildren<ZoneIndicator> ();
		if (zoneIndicators == null) return;
		
		if(m_zoneIndicators == null)
		{
			m_zoneIndicators = new Dictionary<int,ZoneIndicator>();
		}
		
		for(int i = 0; i < zoneIndicators.Length; i++)
		{
			if(m_zoneIndicators.ContainsKey(zoneIndicators[i].zoneIndex) == true)
			{
				DebugFileLogger.LogError(string.Format("SetZoneIndicator() ==> m_zoneIndicators.ContainsKey is {0}",zoneIndicators[i].zoneIndex));
			}
			else
			{
				m_zoneIndicators.Add(zoneIndicators[i].zoneIndex, zoneIndicators[i]);
				zoneIndicators[i].gameObject.SetActive(false);

				SetIndicatorEffect(zoneIndicators[i]);
			}
		}
	}

	/// <summary>
	/// Under the indicator's "Path" child, every renderer object is activated but its renderer is
	/// switched off. Only the first "Path_Effect" found beneath those renderers is activated and
	/// has its renderers switched on.
	/// </summary>
	void SetIndicatorEffect(ZoneIndicator zone)
	{
		Transform tempPath = zone.transform.Find("Path");
		Transform tempEffect = null;
		
		Renderer[] tempRends = null;
		Renderer[] tempEffectRends = null;
		if(tempPath == null)
		{
			return;
		}
		
		tempPath.gameObject.SetActive(true);
		
		tempRends = tempPath.GetComponentsInChildren<Renderer>(true);
		
		for(int i = 0; i < tempRends.Length; i++)
		{
			tempRends[i].gameObject.SetActive(true);
			tempRends[i].enabled = false;
			if(tempEffect == null)
			{
				tempEffect = tempRends[i].transform.Find("Path_Effect");
			}
		}
		
		if(tempEffect == null)
		{
			return;
		}
		
		tempEffect.gameObject.SetActive(true);
		tempEffect.gameObject.AddComponent<MapShaderReselect>();
		tempEffectRends = tempEffect.GetComponentsInChildren<Renderer>(true);

		for(int i=0; i<tempEffectRends.Length; i++)
		{
			tempEffectRends[i].enabled = true;
		}
	}

	/// <summary>
	/// Registers and initializes every ZoneDoorInfo under mapObject whose grandparent is active, so
	/// doors in disabled map branches are left out. Each door object needs two ancestors.
	/// </summary>
	void SetZoneDoor()
	{
		ZoneDoorInfo tempZoneDoor = null;
		mapObject.transform.DoRecursively(delegate(Transform x)
		{
			tempZoneDoor = x.GetComponent<ZoneDoorInfo>();
			
			if(tempZoneDoor != null)
			{
				if (!x.gameObject.transform.parent.transform.parent.gameObject.activeSelf) return;
				
				zoneDoorList.Add(tempZoneDoor);
				tempZoneDoor.Initialize();
				tempZoneDoor = null;
			}
		});
	}

	/// <summary>
	/// Same walk as SetZoneDoor for ZoneWarpInfo, without initialization.
	/// </summary>
	void SetZoneWarp()
	{
		ZoneWarpInfo tempZoneWarp = null;
		mapObject.transform.DoRecursively(delegate(Transform x)
		{
			tempZoneWarp = x.GetComponent<ZoneWarpInfo>();
			
			if(tempZoneWarp != null)
			{
				if (!x.gameObject.transform.parent.transform.parent.gameObject.activeSelf) return;

				zoneWarpList.Add(tempZoneWarp);
				tempZoneWarp = null;
			}
		});
	}

	/// <summary>
	/// For a new prefab name, requests "&lt;name&gt;_Skills" from Action/Prefabs and
	/// "&lt;name&gt;_Skills_Effect" from Effects/Prefabs, skipping either if an object of that name
	/// has already been loaded. Repeated names return at once through tempEnemyList.
	/// </summary>
	public void SetEnemysSkills(string name)
	{
		SetSkillParent ();

		bool isHad = false;
		for(int i = 0; i < tempEnemyList.Count; i++)
		{
			if(tempEnemyList[i] == name)
			{
				isHad = true;
				break;
			}
		}
		if(!isHad)
		{
			tempEnemyList.Add(name);
			string findName = name;
			findName += "_Skills";
			bool isFind = false;
			for(int i = 0; i < skillObjects.Count; i++)
			{
				if(skillObjects[i].name == findName)
				{
					isFind = true;
				}
			}
			if(!isFind)
				AssetBundleManager.instance.LoadAction("Action/Prefabs/" + findName, SkillLoadCallback);

			findName = name;
			findName += "_Skills_Effect";
			isFind = false;
			for(int i = 0; i < skillEffectObjects.Count; i++)
			{
				if(skillEffectObjects[i].name == findName)
				{
					isFind = true;
				}
			}
			if(!isFind)
				AssetBundleManager.instance.LoadEffect("Effects/Prefabs/" + findName, SkillEffectLoadCallback);
		}
	}

	/// <summary>
	/// Looks up the "Skills" and "Effects" children used as parents by the skill load callbacks. It
	/// is called before every load so the parents are set when a callback runs.
	/// </summary>
	void SetSkillParent()
	{
		trs_Skills = transform.Find("Skills");
		trs_Effect = transform.FindChild("Effects");
	}

	/// <summary>
	/// Requests the character's skill effect and skill action prefabs by character ID and then
	/// calls spawnPlayer right away. The spawn does not wait for those loads.
	/// </summary>
	void SetCharactersSkills(System.Action<UserCharacter, HostID, int> spawnPlayer, UserCharacter charInfo, HostID hostID, int index)
	{
		SetSkillParent();

		AssetBundleManager.instance.LoadEffect(string.Format("Effects/Prefabs/{0}_Skills_Effect", charInfo.id.ToString()), SkillEffectLoadCallback);
		AssetBundleManager.instance.LoadAction(string.Format("Action/Prefabs/{0}_Skills", charInfo.id.ToString()), SkillLoadCallback);

		if (spawnPlayer != null)
		{
			spawnPlayer (charInfo, hostID, index);
		}
	}
	void SetCharactersSkills(System.Action<UserCharacter, HostID> spawnPlayer, UserCharacter charInfo, HostID hostID)
	{
		SetSkillParent();
		
		AssetBundleManager.instance.LoadEffect(string.Format("Effects/Prefabs/{0}_Skills_Effect", charInfo.id.ToString()), SkillEffectLoadCallback);
		AssetBundleManager.instance.LoadAction(string.Format("Action/Prefabs/{0}_Skills", charInfo.id.ToString()), SkillLoadCallback);
		
		if (spawnPlayer != null)
		{
			spawnPlayer (charInfo, hostID);
		}
	}
	/// <summary>
	/// Default version for the local character: the asset names come from GameGlobal's
	/// userCharacter instead of a parameter.
	/// </summary>
	public void SetCharactersSkills(System.Action<HostID> spawnPlayer, HostID hostID = (HostID)0)
	{
		SetSkillParent ();

		AssetBundleManager.instance.LoadEffect(string.Format("Effects/Prefabs/{0}_Skills_Effect", GameGlobal.instance.userCharacter.id.ToString()), SkillEffectLoadCallback);
		AssetBundleManager.instance.LoadAction(string.Format("Action/Prefabs/{0}_Skills", GameGlobal.instance.userCharacter.id.ToString()), SkillLoadCallback);
		
		if (spawnPlayer != null)
		{
			spawnPlayer (hostID);
		}
	}

	/// <summary>
	/// Keeps a reference to the loaded effect prefab and parents it under "Effects".
	/// </summary>
	void SkillEffectLoadCallback(GameObject obj, object values)
	{
		skillEffectObjects.Add(obj);
		
		obj.transform.parent = trs_Effect;
	}
	/// <summary>
	/// Parents the skill prefab under "Skills". Each Character_Skill missing its clip or motion
	/// gets an animation load by its own name, and sound sources with a clip name but no clip get
	/// that clip from the asset bundles. The prefab is expected to carry a SoundEffectManager.
	/// </summary>
	void SkillLoadCallback(GameObject obj, object values)
	{
		skillObjects.Add(obj);
		obj.transform.parent = trs_Skills;
		
		Character_Skill[] allSkill = obj.GetComponentsInChildren<Character_Skill>();
		for (int i = 0; i < allSkill.Length; ++i)
		{
			if (allSkill[i].skillClip == null || allSkill[i].skillMotion == null)
			{
				AssetBundleManager.instance.LoadCharacterAnimation(allSkill[i].name, SkillLoadAfterCallback, allSkill[i]);
			}
		}
		
		SoundEffectManager tempManager = obj.GetComponent<SoundEffectManager>();
		if (tempManager.Sources != null)
		{
			for(int i=0; i<tempManager.Sources.Length; i++)
			{
				if (string.IsNullOrEmpty(tempManager.Sources[i].clipName) == false)
				{
					if (tempManager.Sources[i].clip == null)
					{
						tempManager.Sources[i].clip = AssetBundleManager.instance.GetAudioClip(string.Format("{0}", tempManager.Sources[i].clipName));
					}
				}
			}
		}
		
	}
	/// <summary>
	/// One clip fills both skillClip and skillMotion.
	/// </summary>
	void SkillLoadAfterCallback(AnimationClip clip, object values)
	{
		Character_Skill skill = values as Character_Skill;
		skill.skillClip = clip;
		skill.skillMotion = clip;
	}

	/// <summary>
	/// Loads "Character/{id in lower case}/Prefabs/{id}"; an ID of "Alpha" gives
	/// "Character/alpha/Prefabs/Alpha". The loaded object becomes playerObj and playerInfo. hostID
	/// 0 keeps the prefab's host ID. In Infiltrate, the local UID joins the sorted party UID list.
	/// </summary>
	public void SpawnPlayer(HostID hostID = (HostID)0)
	{
		AssetBundleManager.instance.LoadAllType(string.Format("Character/{0}/Prefabs/{1}", GameGlobal.instance.userCharacter.id.ToString().ToLower(), GameGlobal.instance.userCharacter.id.ToString()), delegate(GameObject playerObject, object values) 
		{
			SpawnPlayerCommonCallback (playerObject);
			playerObj = playerObject;
			
			UICharacterManager.instance.SetEquipItem(GameGlobal.instance.userCharacter, null);
			
			CharacterObject tempCharacter = playerObject.GetComponent<CharacterObject>();
			
			playerInfo = playerObject.GetComponent<CharacterObject>();
			playerInfo.CurrentStageInfo = m_currentStageInfo;
			tempCharacter.m_MyUID = GameGlobal.instance.userInfo.UID;
			if(hostID != (HostID)0)
			{
				tempCharacter.hostID = hostID;
			}
			
			if (GameGlobal.instance.curSelectPlayMode == GamePlayMode.Infiltrate)
			{
				tempCharacter.m_UserCharacter = GameGlobal.instance.userCharacter;
				tempCharacter.m_MyUID = GameGlobal.instance.userInfo.UID;
				allPartyPlayersID.Add(GameGlobal.instance.userInfo.UID);
				allPartyPlayersID.Sort();
			}
		});
	}
	
	/// <summary>
	/// Common setup for any spawned character. It resets the transform, uses light probes and
	/// blended reflection probes, parents it under this object and adds it to spawnPlayers. The
	/// "Forward/GameObject" marker is shown only in the Pvp scene; SetMonsterIndicator toggles it
	/// later.
	/// </summary>
	private void SpawnPlayerCommonCallback(GameObject playerObject)
	{
		if (playerObject == null)
		{
			DebugFileLogger.LogError("playerObj == null");
			return;
		}
		
		if(playerObject.transform.Find("Forward") != null)
		{
			playerObject.transform.Find("Forward").gameObject.SetActive(true);
		}
		if(playerObject.transform.Find("Forward/GameObject") != null)
		{
			if(GameGlobal.instance.CurrentScene == GameScene.Pvp)
			{
				playerObject.transform.Find("Forward/GameObject").gameObject.SetActive(true);
			}
			else
			{
				playerObject.transform.Find("Forward/GameObject").gameObject.SetActive(false);
			}
		}

		playerObject.transform.position = Vector3.zero;
		playerObject.transform.localRotation = Quaternion.identity;
		playerObject.transform.localScale = new Vector3(1, 1, 1);
		
		Renderer[] rends = playerObject.GetComponentsInChildren<Renderer>();
		for (int i=0; i<rends.Length; i++)
		{
			rends[i].useLightProbes = true;
			rends[i].reflectionProbeUsage = UnityEngine.Rendering.ReflectionProbeUsage.BlendProbes;
		}
		
		playerObject.transform.parent = base.transform;
		
		spawnPlayers.Add(playerObject.GetComponent<CharacterObject>());
	}
	/// <summary>
	/// Spawns each joined party member with an index counting up from 1. It then flags the party
	/// players present at this point as players and party members.
	/// </summary>
	public void SpawnPartyPlayersAll()
	{
		if (GameGlobal.instance.InfiltMgr.GetDicJoinPartyMemberInfos() == null) return;

		int index = 1;

		GameGlobal.instance.InfiltMgr.GetDicJoinPartyMemberInfos().Each(x => 
		                                                                {
			SetCharactersSkills(SpawnPartyPlayers, x.Value, x.Key, index);

			index ++;
		});

		if(partyPlayers != null && partyPlayers.Count > 0)
		{
			partyPlayers.Each(x =>
			                  	{
				x.Value.IsPlayer = true;
				x.Value.isPartyPlayer = true;
			});
		}
	}
	/// <summary>
	/// Loads the member's character, equips it on its "IngameModel" child and names it
	/// "{id}_{hostId}". It registers it under hostId, keeping the first one for a duplicate host,
	/// and adds its UID to the sorted UID list.
	/// </summary>
	public void SpawnPartyPlayers(UserCharacter characterInfo, HostID hostId, int index)
	{
		AssetBundleManager.instance.LoadAllType(string.Format("Character/{0}/Prefabs/{1}", characterInfo.id.ToString().ToLower(), characterInfo.id.ToString()), (partyPlayerObject, values) => 
		{
			SpawnPlayerCommonCallback (partyPlayerObject);
			UICharacterManager.instance.SetEquipItem(characterInfo, partyPlayerObject.transform.FindChild ("IngameModel"));
			partyPlayerObject.name = string.Format("{0}_{1}", characterInfo.id.ToString(), hostId);
			
			if (partyPlayers == null) partyPlayers = new Dictionary<HostID, CharacterObject>();
			CharacterObject tempObj = partyPlayerObject.GetComponent<CharacterObject>();
			
			if (partyPlayers.ContainsKey(hostId) == false)
			{
				partyPlayers.Add(hostId, tempObj);
				partyPlayers[hostId].hostID = hostId;
			}
			
			tempObj.m_MyUID = characterInfo.uid;
			tempObj.m_UserCharacter = characterInfo;
			
			allPartyPlayersID.Add(characterInfo.uid);
			allPartyPlayersID.Sort();
		});
	}
	/// <summary>
	/// Gives the i-th UID in ascending order the i-th spawn point. UIDs 30, 12 and 57 become 12,
	/// 30, 57, so UID 12 gets spawnInfo[0] and UID 57 gets spawnInfo[2]. It stops when the spawn
	/// points run out.
	/// </summary>
	private void Set_MultiPlayerPosition()
	{
		for(int i = 0; i < allPartyPlayersID.Count; i++)
		{
			if(m_currentStageInfo.spawnInfo.Count <= i)
			{
				break;
			}
			
			if(playerInfo.m_MyUID == allPartyPlayersID[i])
			{
				playerObj.transform.position = m_currentStageInfo.spawnInfo[i].startPosition;
				playerObj.transform.localEulerAngles = m_currentStageInfo.spawnInfo[i].startRotation;
				playerObj.transform.localScale = m_currentStageInfo.spawnInfo[i].startScale;
				continue;
			}
			
			partyPlayers.Each(x => 
			                  	{
				if(x.Value.m_MyUID == allPartyPlayersID[i])
				{
					x.Value.transform.position = m_currentStageInfo.spawnInfo[i].startPosition;
					x.Value.transform.localEulerAngles = m_currentStageInfo.spawnInfo[i].startRotation;
					x.Value.transform.localScale = m_currentStageInfo.spawnInfo[i].startScale;
				}
			});
		}
	}
	
	/// <summary>
	/// Collects every child with EffectAutoDestroy, then clones each one with DeleteOnActionEnd
	/// off, places it at y = -3000 and activates it. The clones are not stored; the list only holds
	/// the sources.
	/// </summary>
	public void PreLoadEffect(CharacterObject unit)
	{		
		preLoadeffectList.Clear();
		unit.transform.DoRecursively(delegate(Transform x) 
		                             {
			if (x.GetComponent<EffectAutoDestroy>() != null)
			{
				preLoadeffectList.Add(x.gameObject);
			}
		});
		
		GameObject tempObj = null;
		for (int i=0; i<preLoadeffectList.Count; ++i)
		{
			tempObj = GameObject.Instantiate(preLoadeffectList[i].gameObject) as GameObject;
			tempObj.GetComponent<EffectAutoDestroy>().DeleteOnActionEnd = false;
			tempObj.transform.position = new Vector3(0, -3000, 0);
			tempObj.SetActive(true);
		}

	}
	
	/// <summary>
	/// Puts jarvisObj under this object, enables its follow and then moves it through N, NE, E, SE,
	/// S, SW, W, NW and back to S, one step every 2 seconds, 18 seconds in all.
	/// </summary>
	IEnumerator WaitForJarvis()
	{
		SmoothFollow sf = jarvisObj.GetComponent<SmoothFollow>();
		jarvisObj.transform.parent = base.transform;
		sf.isActive = true;
		yield return new WaitForSecond(2f, true, false);
		sf.JarvisMove(DirectionType.N);
		yield return new WaitForSecond(2f, true, false);
		sf.JarvisMove(DirectionType.NE);
		yield return new WaitForSecond(2f, true, false);
		sf.JarvisMove(DirectionType.E);
		yield return new WaitForSecond(2f, true, false);
		sf.JarvisMove(DirectionType.SE);
		yield return new WaitForSecond(2f, true, false);
		sf.JarvisMove(DirectionType.S);
		yield return new WaitForSecond(2f, true, false);
		sf.JarvisMove(DirectionType.SW);
		yield return new WaitForSecond(2f, true, false);
		sf.JarvisMove(DirectionType.W);
		yield return new WaitForSecond(2f, true, false);
		sf.JarvisMove(DirectionType.NW);
		yield return new WaitForSecond(2f, true, false);
		sf.JarvisMove(DirectionType.S);
	}

//	LightmapSetting
	private LightMap m_LightMap;

	public GameObject restoreRoot;
	
	private UI_ingame m_CurrentRoot = null;
	private Camera m_UICam = null;

	/// <summary>
	/// Free lists for the UI overlay pools. The Add methods take from the front or instantiate a
	/// new object, and the Restore methods append returned objects.
	/// </summary>
	public List<HpObject> 			m_RestoredHpObjs = new List<HpObject> ();
	private GameObject 				preloadedHp = null;

	private GameObject				preloadedIndicator = null;
	
	private GameObject 				preloadedMesText = null;

	public GameObject 				preloadedDamageObj = null;
	private GameObject[] 			preloadedDamageAtl = null;
	public List<MesTextObject>		m_RestoredMesTexts = new List<MesTextObject>();
	public List<DamageObject> 		m_RestoredDamages = new List<DamageObject>();

	/// <summary>
	/// Counts damage objects in use: AddDamageObject raises it and RestoreDamage lowers it, never
	/// below zero. m_ActiveIndicatorCnt below is a separate count for target indicators.
	/// </summary>
	public int 						m_activeIndicatorCnt = 0;
	public List<TargetIndigator> 	m_RestoredIndigators = new List<TargetIndigator>();

	int m_ActiveIndicatorCnt = 0;

	private Transform m_NPCindicator;

	/// <summary>
	/// Caches the in-game UI root and its camera, then loads each overlay prefab and the two
	/// damage-font atlases once, since later calls skip anything already loaded. Without a UI
	/// camera it returns before ItemManager is initialized.
	/// </summary>
	public void PreLoadIngameUI()
	{
		m_CurrentRoot = UIManager.instance.GetCurrentRoot()  as UI_ingame;
		
		m_UICam = m_CurrentRoot.GetComponentInChildren<Camera>();
		
		if (m_UICam == null)
		{
			DebugFileLogger.LogError("m_UICam == null");
			return;
		}

		if (preloadedHp == null)
		{
			preloadedHp = Resources.Load("InGame/ImgFont/HpObject") as GameObject;
			preloadedHp.transform.position = Vector3.zero;
		}
		
		if (preloadedIndicator == null)
		{
			preloadedIndicator = Resources.Load("InGame/Indicator/Indicator") as GameObject;
			preloadedIndicator.transform.position = Vector3.zero;
		}

		if (preloadedMesText == null)
		{
			preloadedMesText = Resources.Load("InGame/ImgFont/MesText") as GameObject;
			preloadedMesText.transform.position = Vector3.zero;
		}
		
		if (preloadedDamageObj == null)
		{
			preloadedDamageObj = Resources.Load("InGame/ImgFont/Damage") as GameObject;
			preloadedDamageObj.transform.position = Vector3.zero;
		}
		
		if (preloadedDamageAtl == null)
		{
			preloadedDamageAtl = new GameObject[2];
			preloadedDamageAtl[0] = Resources.Load("GUI/Atlas/atl_damagefont_r1") as GameObject;
			preloadedDamageAtl[1] = Resources.Load("GUI/Atlas/atl_damagefont_y") as GameObject;
		}

		ItemManager.instance.Init (m_CurrentRoot);
	}

	/// <summary>
	/// Reuses the pooled HP object at the front of the list or instantiates one from the preloaded
	/// prefab. It then parents it under the UI camera and binds it to the target. It returns null,
	/// with a logged error, if the object or UI camera is missing.
	/// </summary>
	public HpObject AddHpObject(CharacterObject target)
	{
		HpObject hpObj = null;
		if (m_RestoredHpObjs.Count != 0)
		{
			hpObj = m_RestoredHpObjs[0];
			
			if (null == hpObj)
			{
				DebugFileLogger.LogError ("null == hpObj");
				return null;
			}
			m_RestoredHpObjs.RemoveAt (0);
		}
		else
		{
			//	Instanciate
			GameObject newHpObj = GameObject.Instantiate(preloadedHp) as GameObject;
			
			if (null == newHpObj)
			{
				DebugFileLogger.LogError ("null == newHpObj");
				return null;
			}
			newHpObj.name = newHpObj.name.Replace ("(Clone)", string.Empty);
			hpObj = newHpObj.GetComponent<HpObject>();
		}

		if (null == hpObj)
		{
			DebugFileLogger.LogError ("null == hpObj");
			return null;
		}
		
		if (m_UICam == null)
		{
			DebugFileLogger.LogError("m_UICam == null");
			return null;
		}
				
		hpObj.transform.parent = m_UICam.transform;
		hpObj.Initialize(target);
		
		return hpObj;
	}
	
	/// <summary>
	/// A null object is logged and not pooled.
	/// </summary>
	public void RestoreHpObj (HpObject hpobj)
	{
		if (hpobj == null)
		{
			DebugFileLogger.LogError ("hpobj == null");
			return;
		}
		m_RestoredHpObjs.Add (hpobj);
	}

	/// <summary>
	/// Same pooling as AddHpObject for message texts; a pooled text is reactivated and bound to the
	/// target and the skill's next-action info.
	/// </summary>
	public void AddMesTextObject(CharacterObject target, Character_Skill._EnemyDoNextAction mesInfo)
	{
		MesTextObject mesText = null;
		
		if (m_RestoredMesTexts.Count != 0)
		{
			mesText = m_RestoredMesTexts[0];
			
			if (null == mesText)
			{
				DebugFileLogger.LogError ("null == mesText");
				return;
			}
			
			m_RestoredMesTexts.RemoveAt (0);
		}
		else
		{
			//	Instanciate
			GameObject newMesText = GameObject.Instantiate(preloadedMesText) as GameObject;
			
			if (null == newMesText)
			{
				DebugFileLogger.LogError ("null == newMesText");
				return;
			}
			newMesText.name = newMesText.name.Replace ("(Clone)", string.Empty);
			mesText = newMesText.GetComponent<MesTextObject>();
		}
		
		if (null == mesText)
		{
			DebugFileLogger.LogError ("null == mesText");
			return;
		}
		
		if (m_UICam == null)
		{
			DebugFileLogger.LogError("m_UICam == null");
			return;
		}
		
		mesText.transform.parent = m_UICam.transform;
		mesText.gameObject.SetActive(true);
		mesText.Initialize(target, mesInfo);
	}

	public void RestoreMesText (MesTextObject text)
	{
		if (text == null)
		{
			DebugFileLogger.LogError ("damageObj == null");
			return;
		}
		
		m_RestoredMesTexts.Add (text);
	}

	/// <summary>
	/// Same pooling for damage numbers; each one is initialized with the two damage-font atlases
	/// and raises m_activeIndicatorCnt.
	/// </summary>
	public void AddDamageObject(CharacterObject target, DamageInfo damageInfo)
	{
		DamageObject damageObj = null;
		
		if (m_RestoredDamages.Count != 0)
		{
			damageObj = m_RestoredDamages[0];

			if (null == damageObj)
			{
				DebugFileLogger.LogError ("null == damageObject");
				return;
			}
			
			m_RestoredDamages.RemoveAt (0);
		}
		else
		{
			//	Instanciate
			GameObject newDamageObject = GameObject.Instantiate(preloadedDamageObj) as GameObject;
			
			if (null == newDamageObject)
			{
				DebugFileLogger.LogError ("null == newDamageObject");
				return;
			}
			newDamageObject.name = newDamageObject.name.Replace ("(Clone)", string.Empty);
			damageObj = newDamageObject.GetComponent<DamageObject>();
		}
		
		if (null == damageObj)
		{
			DebugFileLogger.LogError ("null == damageObject");
			return;
		}
		
		if (m_UICam == null)
		{
			DebugFileLogger.LogError("m_UICam == null");
			return;
		}
		
		damageObj.transform.parent = m_UICam.transform;
		damageObj.gameObject.SetActive(true);
		damageObj.Initialize(target, damageInfo, preloadedDamageAtl);
		m_activeIndicatorCnt++;
	}
	
	/// <summary>
	/// Clamps the count at zero so extra restores cannot drive it negative.
	/// </summary>
	public void RestoreDamage (DamageObject damageObj)
	{
		if (damageObj == null)
		{
			DebugFileLogger.LogError ("damageObj == null");
			return;
		}
		m_activeIndicatorCnt--;
		
		m_RestoredDamages.Add (damageObj);
		
		if (m_activeIndicatorCnt <= 0) 
		{
			m_activeIndicatorCnt = 0;
		}
	}

	/// <summary>
	/// Caches the player's "Forward/GameObject" transform on first use and toggles it; later calls
	/// keep the cached one.
	/// </summary>
	public void SetMonsterIndicator(bool isActive)
	{
		if (instance.playerObj == null) return;
		
		if (m_NPCindicator == null) m_NPCindicator = instance.playerObj.transform.FindChild("Forward/GameObject");
		
		if (m_NPCindicator == null) return;
		
		m_NPCindicator.gameObject.SetActive(isActive);
	}

	/// <summary>
	/// Takes a target indicator from the pool or instantiates one, raises the active count, shows
	/// the player's direction marker and binds the indicator to the target. Unlike the other pools,
	/// it does not reparent the object.
	/// </summary>
	public void AddIndicator(CharacterObject target)
	{
		TargetIndigator indigator = null;
		
		if (m_RestoredIndigators.Count != 0)
		{
			indigator = m_RestoredIndigators[0];
			
			if (null == indigator)
			{
				DebugFileLogger.LogError ("null == indigator");
				return;
			}
			
			m_RestoredIndigators.RemoveAt (0);
		}
		else
		{
			//	Instanciate
			GameObject newIndigator = GameObject.Instantiate(preloadedIndicator) as GameObject;
			
			if (null == newIndigator)
			{
				DebugFileLogger.LogError ("null == newIndigator");
				return;
			}
			newIndigator.name = newIndigator.name.Replace ("(Clone)", string.Empty);
			indigator = newIndigator.GetComponent<TargetIndigator>();
		}
		
		if (null == indigator)
		{
			DebugFileLogger.LogError ("null == indigator");
			return;
		}
		
		m_ActiveIndicatorCnt++;

		SetMonsterIndicator(true);
		indigator.Initialize(target);
	}
	
	/// <summary>
	/// Lowers the active count and hides the direction marker once it reaches zero. Two adds
	/// followed by two restores leave the count at 0 with the marker hidden.
	/// </summary>
	public void RestoreIndicator (TargetIndigator indigator)
	{
		if (indigator == null)
		{
			DebugFileLogger.LogError ("damageObj == null");
			return;
		}
		
		m_RestoredIndigators.Add (indigator);
		m_ActiveIndicatorCnt--;

		if (m_ActiveIndicatorCnt <= 0) 
		{
			m_ActiveIndicatorCnt = 0;
			SetMonsterIndicator(false);
		}
	}

	public float activeFalseDistance = 10.0f;

	public void OffZoneIndicator()
	{
		if (m_zoneIndicators == null) return;
		
		foreach(ZoneIndicator zInfo in m_zoneIndicators.Values)
		{
			zInfo.gameObject.SetActive(false);
		}
	}
	
	/// <summary>
	/// Waits for the player object, then shows the indicator registered under the cleared zone's
	/// index, but only if some uncleared zone with a higher index still exists.
	/// </summary>
	IEnumerator CheckZoneIndicator(Zone prev)
	{
		yield return new WaitForCondition(()=> playerObj != null);
		
		Zone next = m_ZoneList.FirstOrDefault(x => x.isClear == false && x.m_zoneInfo.zoneIndex > prev.m_zoneInfo.zoneIndex);
		
		if (next == null) yield break; 
		
		if (m_zoneIndicators == null) yield break;
		
		if (m_zoneIndicators.ContainsKey(prev.m_zoneInfo.zoneIndex) == false) yield break;
		
		m_zoneIndicators[prev.m_zoneInfo.zoneIndex].gameObject.SetActive(true);
	}
	
	/// <summary>
	/// Turns on the warp of the zone's ZoneOut object; zones without a zone-out object are skipped.
	/// </summary>
	private void SetZoneWarpOpen(Zone target)
	{
		if (target == null) return;
		if (target.m_zoneInfo.zoneOutObj == null) return;
		DebugFileLogger.Log("========================================= SetZoneDoorOpen :" + target.isClear);
		
		target.m_zoneInfo.zoneOutObj.GetComponent<ZoneOut>().Set_EnableWarp();
	}

	/// <summary>
	/// Warp-type zones also get their warp enabled; then the zone's door, if any, is made usable.
	/// </summary>
	private void SetZoneDoorOpen(Zone target)
	{
		if (target.m_zoneInfo.moveType == ZoneMoveType.Warp)
		{
			SetZoneWarpOpen(target);
		}

		if (target == null) return;
		if (target.zoneMoveDoor == null) return;

		BoxCollider targetCollider = target.zoneMoveDoor.GetComponent<BoxCollider>();
		
		DebugFileLogger.Log("========================================= SetZoneDoorOpen :" + target.isClear);
		
		target.zoneMoveDoor.UseableOpen();
	}

	/// <summary>
	/// Called when a zone's waves are all done. In Challenge mode, a zone below the data's zoneMax
	/// starts the next challenge step on the UI instead of moving on. With zoneMax 5, zone 3 calls
	/// StartChallengeStep(3) and zone 5 goes to NextZone.
	/// </summary>
	public void CheckNextZone(int zoneIndex)
	{
		instance.playerInfo.End_FixPosition();
		
		instance.playerInfo.Set_AllWaveClear(true);
		
		if (GameGlobal.instance.curSelectPlayMode != GamePlayMode.Challenge)
		{
			NextZone(zoneIndex);
		}
		else
		{
			if (zoneIndex >= JSonDataManager.instance.GetChallengeData().zoneMax)
			{
				NextZone(zoneIndex);
			}
			else
			{
				m_CurrentRoot.StartChallengeStep(zoneIndex);
			}
		}
	}

	/// <summary>
	/// Falls back to the player's position when there is no next zone or its enter position is
	/// zero, which is treated as unset. For a warp exit it returns the zone-out object's position;
	/// otherwise the next zone's local enter point is converted to world space.
	/// </summary>
	public Vector3 GetNextZonePos()
	{
		if(m_nextZone == null) return playerInfo.transform.position;
		
		if(m_nextZone.m_zoneInfo == null || m_nextZone.m_zoneInfo.zoneEnterPos == Vector3.zero)
			return playerInfo.transform.position;

		if (GetZoneInfo(currentPlayZoneIdx).moveType == ZoneMoveType.Warp)
		{
			return GetZoneInfo (currentPlayZoneIdx).zoneOutObj.transform.position;
		}

		return m_nextZone.transform.TransformPoint(m_nextZone.m_zoneInfo.zoneEnterPos);
	}

	/// <summary>
	/// Advances after a zone is cleared. In a Common stage the cleared zone is released unless it
	/// is the last one. The next zone is the first uncleared zone in list order with a higher
	/// index. Example with zones 1, 2, 3: clearing 2 releases it, opens its door and starts zone
	/// 3's first wave. Clearing 3 finds nothing, and since 3 is the last zone the stage ends or,
	/// for Loop stages, restarts.
	/// </summary>
	public void NextZone(int zoneIndex)
	{	
		currentPlayZoneIdx = zoneIndex;

		//클리어한 Zone을 셋팅해준다.
		Zone prev = null;
		for (int i=0; i<m_ZoneList.Count; ++i)
		{
			if (m_ZoneList[i].m_zoneInfo.zoneIndex == zoneIndex)
			{
				prev = m_ZoneList[i];
				break;
			}
		}

		if (m_currentStageInfo.stageType == StageType.Common)
		{
			if (prev != null && prev.isActive)
			{
				if (prev.m_zoneInfo.zoneIndex != m_LastZoneIndex)
				{
					prev.Release();
				}
			}
		}

		//다음 Zone 받아들이기
		m_nextZone = null;
		for (int i=0; i<m_ZoneList.Count; ++i)
		{
			if (m_ZoneList[i].isClear == false && m_ZoneList[i].m_zoneInfo.zoneIndex > zoneIndex)
			{
				m_nextZone = m_ZoneList[i];
				break;
			}
		}

		if (m_nextZone == null)
		{
			// No later zone, but this is not the last zone: only zone 1, once cleared, gets the
			// indicator, zone-out camera and open door; every other case returns without changes.
			if (zoneIndex != m_LastZoneIndex)
			{
				if (zoneIndex == 1 && prev.isClear)
				{
					if (CoroutineEx.IsCoroutineEx(this, "CheckZoneIndicator"))
					{
						CoroutineEx.StopCoroutineEx(this, "CheckZoneIndicator");
					}
					CoroutineEx.StartCoroutineEx(this, "CheckZoneIndicator", new object[] { prev });
					if (camEffect.IsWorldSuffixed)
					{
						PlayCamera(CameraApplyCase.ZoneOut_World);
					}
					else if (GameGlobal.instance.curSelectPlayMode != GamePlayMode.Challenge)
					{
						PlayCamera(CameraApplyCase.ZoneOut_Simulation);
					}
					
					SetZoneDoorOpen(prev);
				}
				return;
			}

			switch (m_currentStageInfo.stageType)
			{
			// The stage is over: every active zone drops its enemies and is released, and isClear
			// stops later deaths from reaching zones. Tutorial stops here; otherwise the UI's
			// StartEnd runs once, with false, and items are released.
			case StageType.Common:

				for (int i =0; i < m_ZoneList.Count; ++i)
				{
					if (m_ZoneList[i].isActive)
					{
						m_ZoneList[i].ReleaseAllEnemy();
						m_ZoneList[i].Release();
					}
				}
				isClear = true;
			
				DebugFileLogger.LogWarning("StageClear : " + zoneIndex);
				
				if (m_CurrentRoot == null)
				{
					DebugFileLogger.LogError ("ingameRoot == null");
					return;
				}
				
				if (GameGlobal.instance.curSelectPlayMode == GamePlayMode.Tutorial)
				{
					return;
				}

				if (!CoroutineEx.IsCoroutineEx(m_CurrentRoot, "StartEnd"))
				{
					CoroutineEx.StartCoroutineEx (m_CurrentRoot, "StartEnd", new object[] { false });
				}

				ItemManager.instance.ReleaseAllItems();

				break;
			
			// Every wave and zone is reset to not cleared, with dead counts zeroed. Gold and
			// Nonstop then restart from the first zone in the list; other modes only log an error.
			case StageType.Loop:
				
				replayZoneCount++;
				
				foreach (KeyValuePair<int, PresetInfo> preset in m_presetInfos)
				{
					for (int i=0; i<preset.Value.waveInfo.Count; i++)
					{
						preset.Value.waveInfo[i].IsClear = false;
						preset.Value.waveInfo[i].isActive = false;
						preset.Value.waveInfo[i].curDeadEnemyCount = 0;
					}
				}
				
				for (int i=0; i<m_ZoneList.Count; i++)
				{
					m_ZoneList[i].isClear = false;
				}
				
				switch (m_currentStageInfo.playMode)
				{
				case GamePlayMode.Gold:
				case GamePlayMode.Nonstop:
					
					m_nextZone = m_ZoneList[0];
					m_nextZone.FirstWaveStarter();
					
					break;
					
				default:
					DebugFileLogger.LogError(m_currentStageInfo.playMode.ToString() + " Is NotDefined Stage Type : Loop");
					break;
				}
				  
				break;
			}
		}
		else
		{
			// The indicator coroutine is restarted so only one runs, tracking the zone just
			// cleared.
			if (CoroutineEx.IsCoroutineEx(this, "CheckZoneIndicator"))
			{
				CoroutineEx.StopCoroutineEx(this, "CheckZoneIndicator");
			}
			if (prev != null)
			{
				CoroutineEx.StartCoroutineEx(this, "CheckZoneIndicator", new object[] { prev });
			}
			
			if (camEffect.IsWorldSuffixed)
			{
				PlayCamera(CameraApplyCase.ZoneOut_World);
			}
			else if (GameGlobal.instance.curSelectPlayMode != GamePlayMode.Challenge)
			{
				PlayCamera(CameraApplyCase.ZoneOut_Simulation);
			}

			if (prev != null)
			{
				SetZoneDoorOpen(prev);
			}
			// Zones that start on a special object or position wait for that trigger instead of
			// starting their first wave here.
			if (m_nextZone.m_zoneInfo.startCondition == ZoneStartCondition.SpecialObject
			    || m_nextZone.m_zoneInfo.startCondition == ZoneStartCondition.SpecialPosition)
			{
				return;
			}
			
			m_nextZone.FirstWaveStarter();
		}
	}
	
    /// <summary>
    /// Adds a Zone component to the ZoneInfo's own object and lists it even without a preset. Only
    /// when a preset exists are its wave objects moved under the zone and the zone initialized with
    /// both.
    /// </summary>
    private void SetZone(int zoneIndex)
    {
        if(m_zoneInfos.ContainsKey(zoneIndex) == false) return;
        
        Zone tempZone = m_zoneInfos[zoneIndex].gameObject.AddComponent<Zone>() as Zone;
        
        m_ZoneList.Add(tempZone);
        
        if(m_presetInfos.ContainsKey(zoneIndex) == true)
        {
            for(int i =0; i < m_presetInfos[zoneIndex].waveInfo.Count; ++i)
            {
                m_presetInfos[zoneIndex].waveInfo[i].transform.parent = tempZone.transform;
            }
            
            if (tempZone != null)
            {
                tempZone.Initialize(m_zoneInfos[zoneIndex], m_presetInfos[zoneIndex]);   
            }
        }
    }

	/// <summary>
	/// Pauses the local player, party members and every zone; PvP players are not touched.
	/// </summary>
	public void Pause()
	{
		isPause = true;
		playerInfo.isPause = true;
		
		if(partyPlayers != null)
			partyPlayers.Each(x => { x.Value.isPause = true;});
		for(int i=0; i<m_ZoneList.Count; i++)
		{
			m_ZoneList[i].Pause();
		}
	}

	public void Resume()
	{
		isPause = false;
		playerInfo.isPause = false;
		
		if(partyPlayers != null)
			partyPlayers.Each(x => { x.Value.isPause = false;});
		for(int i=0; i<m_ZoneList.Count; i++)
		{
			m_ZoneList[i].Resume();
		}
	}

	/// <summary>
	/// Shows only the boss UI, with no popup, camera or AI pause.
	/// </summary>
	public void OnMossSpawn(string enemyID)
	{		
		m_CurrentRoot.SetBossUi(enemyID);
	}

	public bool isBossSpawnDirectionOn = false;
	bool IsBossDirectPlayerAIMode = false;

	public int mapStartCamIndex = 4;

	/// <summary>
	/// Starts the boss entrance: flags it, shows the boss UI and popup, runs OnBossPopupDirect,
	/// stops the player for the boss camera and plays the boss-spawn sound.
	/// </summary>
	public void OnBossSpawn(string enemyID)
	{
		if (m_CurrentRoot == null) return;
		
		isBossSpawnDirectionOn = true;
		
		m_CurrentRoot.SetBossUi(enemyID);
		m_CurrentRoot.SetBossPopupDirect(true, enemyID);

		CoroutineEx.StartCoroutineEx(this, "OnBossPopupDirect");
		playerInfo.StopForBossCamera();

		SoundManager.instance.OnSoundEvent(SoundManager.Event.OnBossSpwan);
	}
	
	/// <summary>
	/// Freezes the player and remembers whether its AI was running, stops every enemy's AI and
	/// plays spawn animations. Bosses get an animated camera case numbered 1000, plus the area ID
	/// on stage 10: area 3, stage 10 gives 1003, and any other stage gives 1000. It ends on its own
	/// after 5 seconds.
	/// </summary>
	IEnumerator OnBossPopupDirect()
	{
		playerInfo.Stop();
		playerInfo.Set_ForceStopForBossDirect(true);
		if (CoroutineEx.IsCoroutineEx(playerInfo.actionCtrl, "StartAI"))
		{
			IsBossDirectPlayerAIMode = true;
			CoroutineEx.StopCoroutineEx(playerInfo.actionCtrl, "StartAI");
		}

		for (int i=0; i<spawnEnemys.Count; i++)
		{
			CoroutineEx.StopCoroutineEx(spawnEnemys[i].actionCtrl, "StartAI");
			
			if (spawnEnemys[i].enemyInfo.Enemy.type == EnemyType.Boss)
			{
				int bossCamEnumNumber = 1000;

				if (GameGlobal.instance.selectedStageID == 10)
				{
					bossCamEnumNumber += GameGlobal.instance.selectedAreaID;
				}

				camEffect.AniCamStart(spawnEnemys[i].transform, (CameraApplyCase)bossCamEnumNumber, null);
			}

			spawnEnemys[i].actionCtrl.SetSpawnAnim();
		}

		yield return new WaitForSecond(5f, true, false);

		OnBossPopupDirectSkip();
	}

	/// <summary>
	/// Also callable before the 5 seconds are up; it stops the direction coroutine if it is still
	/// running. Enemy AI restarts, the boss camera returns to the zone-in camera, and the player's
	/// AI resumes only if it had been running before.
	/// </summary>
	public void OnBossPopupDirectSkip()
	{
		if (CoroutineEx.IsCoroutineEx(this, "OnBossPopupDirect"))
		{
			CoroutineEx.StopCoroutineEx(this, "OnBossPopupDirect");
		}
		
		for (int i=0; i<spawnEnemys.Count; i++)
		{
			CoroutineEx.StartCoroutineEx(spawnEnemys[i].actionCtrl, "StartAI");
		}
		
		isBossSpawnDirectionOn = false;
		
		camEffect.AniCamStop(()=>
		                     {
			if (camEffect.IsWorldSuffixed)
			{
				PlayCamera(CameraApplyCase.ZoneIn_World);
			}
			else
			{
				PlayCamera(CameraApplyCase.ZoneIn_Simulation);
			}	
		});
		
		m_CurrentRoot.SetBossPopupDirect(false, string.Empty);
		playerInfo.PlayForBossCamera();
		if (IsBossDirectPlayerAIMode)
		{
			IsBossDirectPlayerAIMode = false;
			playerInfo.actionCtrl.StartCoroutine ("StartAI");
		}
		playerInfo.Set_ForceStopForBossDirect(false);
	}
	
	public void OnBossDead()
	{
		if (m_CurrentRoot == null) return;
		m_CurrentRoot.BossUIOnOff(false);
	}

	/// <summary>
	/// Reads "zone_{world}_{area}_{stage}_{zone}.xml" into a ZoneInfo on a new "zone_{index}"
	/// object under this one. Loading the same zone index twice throws on the dictionary Add.
	/// </summary>
	public void LoadZone(int worldID, int areaID, int stageID, int zoneIndex)
	{
		string tempXmlFileName = string.Format("zone_{0}_{1}_{2}_{3}.xml",
		                                       worldID, areaID, stageID, zoneIndex);

		ZoneXmlData tempZoneXmlData = XmlManager.LoadStream<ZoneXmlData>(tempXmlFileName);
		
		GameObject tempZoneObj = new GameObject(string.Format("zone_{0}", zoneIndex.ToString()));
		tempZoneObj.transform.parent = base.transform;
		
		ZoneInfo tempZoneInfo = tempZoneObj.AddComponent<ZoneInfo>();
		tempZoneInfo.SetData(tempZoneXmlData);
		m_zoneInfos.Add(zoneIndex, tempZoneInfo);
	}

	/// <summary>
	/// Reads "preset_{world}_{area}_{stage}_{zone}_{preset}.xml" and builds a WaveInfo object per
	/// wave. It copies spawn, dependency, condition and timing fields, converts respawn times to
	/// float and turns the enemy and effect entries into EnemyData and WaveEffect. The preset is
	/// stored under the zone index, so a second preset for the same zone throws.
	/// </summary>
	public void LoadPreset(int worldID, int areaID, int stageID, int zoneIndex, int presetIndex)
	{
		string tempPresetXmlFileName = string.Format("preset_{0}_{1}_{2}_{3}_{4}.xml", 
		                                             worldID, areaID, stageID, zoneIndex, presetIndex);

		DebugFileLogger.Log(string.Format("preset xml load file : {0}", tempPresetXmlFileName));
		
		PresetContainer tempPresetXmlData = XmlManager.LoadStream<PresetContainer>(tempPresetXmlFileName);
		
		PresetInfo tempPresetInfo = new PresetInfo();
		tempPresetInfo.presetIndex = tempPresetXmlData.presetIndex;
		tempPresetInfo.presetName = tempPresetXmlData.presetName;
		tempPresetInfo.waveInfo = new List<WaveInfo>();

		GameObject tempWaveObj = null;
		
		for(int i = 0; i < tempPresetXmlData.waves.Count; i++)
		{
			// Wave objects start at the scene root; SetZone later moves them under their Zone.
			tempWaveObj = new GameObject(string.Format("wave_{0}", tempPresetXmlData.waves[i].waveIndex.ToString()));
			
			WaveInfo tempWaveInfo = tempWaveObj.GetComponent<WaveInfo>();
			if (tempWaveInfo == null)
			{
				tempWaveInfo = tempWaveObj.AddComponent<WaveInfo>();
			}

			tempWaveInfo.spawnType = tempPresetXmlData.waves[i].spawnType;

			tempWaveInfo.spawnCount = tempPresetXmlData.waves[i].spawnCnt;

			tempWaveInfo.spawnEnemyId = tempPresetXmlData.waves[i].spawnEnemyId;

			if(tempPresetXmlData.waves[i].respawnTime != null)
			{
				tempWaveInfo.respawnTime = new float[tempPresetXmlData.waves[i].respawnTime.Length];
				for(int j = 0; j < tempPresetXmlData.waves[i].respawnTime.Length; j++)
				{
					tempWaveInfo.respawnTime[j] = (float)tempPresetXmlData.waves[i].respawnTime[j];
				}
			}
			tempWaveInfo.waveIndex = tempPresetXmlData.waves[i].waveIndex;
			tempWaveInfo.dependenceType = tempPresetXmlData.waves[i].dependenceType;
			tempWaveInfo.prevWaveIndex = tempPresetXmlData.waves[i].prevWaveIndex;
						
			tempWaveInfo.startCondition = tempPresetXmlData.waves[i].startCondition;
			tempWaveInfo.subCondition = tempPresetXmlData.waves[i].subCondition;
			tempWaveInfo.sc_minEnemyCount = tempPresetXmlData.waves[i].minEnemyCount;
			tempWaveInfo.sc_timeWave = tempPresetXmlData.waves[i].timeWave;
			tempWaveInfo.sc_WaveIndex = tempPresetXmlData.waves[i].t_WaveIndex;
			tempWaveInfo.sc_timeZone = tempPresetXmlData.waves[i].timeZone;
			
			// Waves started by position get a trigger BoxCollider sized and offset from the XML.
			if (tempWaveInfo.startCondition == WaveStartCondition.SpecialPosition)
			{
				BoxCollider tempCollider = tempWaveObj.EnsureComponent(typeof(BoxCollider)) as BoxCollider;
				tempCollider.isTrigger = true;
				tempCollider.center = tempPresetXmlData.waves[i].waveEnterOffset;
				tempCollider.size = tempPresetXmlData.waves[i].waveEnterScale;
			}
			
			if (tempPresetXmlData.waves[i].Enemys != null)
			{
				tempWaveInfo.EnemyTempList = new List<EnemyData>();
				
				NPCData tempNpcData = null;
				for(int j = 0; j < tempPresetXmlData.waves[i].Enemys.Count; j++)
				{
					EnemyData tempEnemy = new EnemyData();
					tempEnemy.ConvertFromXmlData(tempPresetXmlData.waves[i].Enemys[j]);
					tempNpcData = JSonDataManager.instance.GetNPCData (tempEnemy.enemyID);
					tempWaveInfo.EnemyTempList.Add(tempEnemy);
				}
			}

			if (tempPresetXmlData.waves[i].waveEffect != null)
			{
				WaveEffect tempEffect = new WaveEffect();
				tempEffect.ConvertFromXmlData(tempPresetXmlData.waves[i].waveEffect);

				tempWaveInfo.waveEffect = tempEffect;
			}
			
			tempPresetInfo.waveInfo.Add(tempWaveInfo);
		}
		
		m_presetInfos.Add(zoneIndex, tempPresetInfo);
	}

	public List<GameObject> EveryEnemys = new List<GameObject>();
	
	/// <summary>
	/// Gathers the enemies listed by child EventZones, resets the party UID and enemy ID lists, and
	/// plays the in-game start sound in the InGame scene.
	/// </summary>
	void Start()
	{
		EventZone[] tempZones = GetComponentsInChildren<EventZone>();
		for (int i=0; i<tempZones.Length; i++)
		{
			GameObject[] tempEnemys = tempZones[i].Get_EnemyList();
			for (int j=0; j<tempEnemys.Length; j++)
			{
				EveryEnemys.Add (tempEnemys[j]);
			}
		}

		allPartyPlayersID = new List<ulong>();
		allPartyPlayersID.Clear();

		allEnemyID = new List<int>();
		allEnemyID.Clear();

		m_NextMonsterMasterIndex = 0;

		IsBossDirectPlayerAIMode = false;

		if (GameGlobal.instance.CurrentScene == GameScene.InGame)
		{
			SoundManager.instance.OnSoundEvent(SoundManager.Event.StartInGame);
		}
	}
	/// <summary>
	/// Returns the smallest party UID, since the list is kept sorted; it throws if the list is
	/// empty.
	/// </summary>
	public ulong Get_NextMonsterMaster()
	{
		return allPartyPlayersID[0];
	}
	
	int m_PartyPlayerReadyToStartCount = 0;
	
	/// <summary>
	/// Only the host counts arrivals. With three party UIDs, the host's own count from LoadStage
	/// plus two calls reaches 3, switching the code to StartEnemySpawn.
	/// </summary>
	public void Add_ReadyToStart()
	{
		if (playerInfo.Get_IsHostPlayer()) 
		{
			m_PartyPlayerReadyToStartCount++;
			
			if (m_PartyPlayerReadyToStartCount >= allPartyPlayersID.Count)
			{
				CurrentClientMultiplayCode = ClientMultiplayCode.StartEnemySpawn;
			}
		}
	}

	public List<int> allEnemyID = null;

	/// <summary>
	/// Marks every still-living enemy with that monster UID as dead.
	/// </summary>
	public void Dead_Enemy(int uid)
	{
		foreach(CharacterObject obj in spawnEnemys)
		{
			if(!obj.Get_IsDead() && obj.m_MonsterUID == uid)
			{
				obj.SetDead(true);
			}
		}
	}

	/// <summary>
	/// Opens the doors of one zone over the duration of the first OpenDoor found under this object.
	/// A door whose OpenDoor coroutine is already running is not restarted.
	/// </summary>
	public void OpenDoor(int zoneIndex)
	{
		foreach(ZoneDoorInfo zInfo in zoneDoorList)
		{
			if(zInfo.zoneIndex == zoneIndex)
			{
				OpenDoor openDoor = transform.GetComponentInChildren<OpenDoor>();
				if(	!CoroutineEx.IsCoroutineEx(zInfo, "OpenDoor"))
				{
					CoroutineEx.StartCoroutineEx(zInfo, "OpenDoor", new object[] { openDoor.openDuration });
					SoundManager.instance.OnUIEvent(SoundManager.UIEvent.Efx_OpenDoor);
				}
			}
		}
	}
	/// <summary>
	/// Closes the zone's doors over 0.5 seconds, skipping doors already closing.
	/// </summary>
	public void CloseDoor(int zoneIndex)
	{
		foreach(ZoneDoorInfo zInfo in zoneDoorList)
		{
			if(zInfo.zoneIndex == zoneIndex && !CoroutineEx.IsCoroutineEx(zInfo, "CloseDoor"))
			{
				CoroutineEx.StartCoroutineEx(zInfo, "CloseDoor", new object[] { 0.5f });
				SoundManager.instance.OnUIEvent(SoundManager.UIEvent.Efx_CloseDoor);
			}
		}
	}
	/// <summary>
	/// Only End-type warps of the zone play the start effect.
	/// </summary>
	public void WarpEffectStart(int zoneIndex)
	{
		foreach(ZoneWarpInfo zInfo in zoneWarpList)
		{
			if(zInfo.zoneIndex == zoneIndex && zInfo.warpType == ZoneWarpType.End)
			{
				zInfo.On_WarpEffectStart();
			}
		}
	}
	/// <summary>
	/// Releases the zone's map elements and ends the warp effect for each warp of that zone; after
	/// the first warp the release has nothing left to remove.
	/// </summary>
	public void WarpEffectEnd(int zoneIndex)
	{
		foreach(ZoneWarpInfo zInfo in zoneWarpList)
		{
			if(zInfo.zoneIndex == zoneIndex)
			{
				MapElementsReleaseClearZone(zoneIndex);
				zInfo.On_WarpEffectEnd();
			}
		}
	}
	
	/// <summary>
	/// Loads the element's skills, spawns it through SpawnManager with wave index -1 and files it
	/// under its zone once the spawn callback runs.
	/// </summary>
	public void MapElementCreate(int zoneIndex, Enemy mapElement)
	{
		SetEnemysSkills(mapElement.prefabName);
		
		CharacterObject tempObj = null;
		
		EnemyData data = new EnemyData();
		data.SetData(mapElement);
		
		SpawnManager.instance.RunSpawn(data, (GameObject obj, object values)=>
		                               {
			tempObj = obj.GetComponent<CharacterObject>();
			tempObj.SetEnemyInfo(zoneIndex, -1, data);
			
			if (mapElements.ContainsKey(zoneIndex))
			{
				instance.mapElements[zoneIndex].Add(tempObj);
			}
			else
			{
				List<CharacterObject> newMapElementList = new List<CharacterObject>();
				newMapElementList.Add(tempObj);
				mapElements.Add(zoneIndex, newMapElementList);
			}
		});
	}

	public void MapElementsReleaseClearZone(int zoneIndex)
	{
		if (mapElements.ContainsKey(zoneIndex))
		{
			mapElements[zoneIndex].Each(x => {GameObject.Destroy (x.gameObject);});
			
			mapElements.Remove (zoneIndex);
		}
	}

	public Dictionary<ulong, CharacterObject> PvpPlayers;
	public PvpDuelProudResult PvpDuelProudResult;
	
	/// <summary>
	/// PvP setup: map and stage info without StageData, the local character for the member whose
	/// nickname matches the user's, and PvP opponents for everyone else. Then it preloads the UI
	/// and waits for the start UI.
	/// </summary>
	public void SetPvPInfo()
	{
		isLoading = true;
		Ls_SetStageInfo (null);
		Ls_SetMapObjects(Ls_GetMapPrefabName (null));
		
		MultiNetworkMgr.instance.MultiHelper.GetMembers.Each(x => {
			if (GameGlobal.instance.userCharacter.nickName == x.Value.nickName)
			{
				SetCharactersSkills(SpawnPlayer, x.Key);
			}
		});
		
		MultiNetworkMgr.instance.MultiHelper.GetMembers.Each(x => {
			if (GameGlobal.instance.userCharacter.nickName != x.Value.nickName)
			{
				SetCharactersSkills(SpawnPvpPlayer, x.Value, x.Key);
			}
		});
		
		if (PvpPlayers == null) PvpPlayers = new Dictionary<ulong, CharacterObject>();
		PvpPlayers.Each(x => {
			x.Value.IsPlayer = true;
			x.Value.isPartyPlayer = true;
		});
		
		PreLoadIngameUI();
		
		CoroutineEx.StartCoroutineEx (this, "PvPWaitForStartUI");
	}

	/// <summary>
	/// Sorts member host IDs ascending and gives each spawned player whose UID matches member i the
	/// i-th start point, so the two sides always start in the same places. Only two members fit,
	/// since tempPos has two points.
	/// </summary>
	void TempPostion()
	{
		var tempSortList = new List<ulong> ();
		MultiNetworkMgr.instance.MultiHelper.GetMembers.Each (x => {tempSortList.Add ((ulong)x.Key);});
		tempSortList.Sort ();
		
		for (int i = 0; i < tempSortList.Count; i++)
		{
			spawnPlayers.Each (x => {
				if (x.m_MyUID == MultiNetworkMgr.instance.MultiHelper.GetMembers [(HostID)(int)tempSortList [i]].uid)
				{
					PvpTempPostion(i, x);
				}
			});
		}
	}
	
	/// <summary>
	/// Index 0 stands at (-3,0,-3) and looks along (3,0,3); index 1 does the opposite, so each
	/// player faces the other.
	/// </summary>
	public void PvpTempPostion(int index, CharacterObject charObj)
	{
		charObj.transform.position = tempPos[index];
		
		Vector3 forward = (index == 0)? tempPos[1] : tempPos[0];
		charObj.transform.rotation = Quaternion.LookRotation(forward);
	}
	
	/// <summary>
	/// Keeps the player paused while placing everyone, waits for StartEnd to finish, then releases
	/// all players, adds the local player to spawnEnemys and starts the timer.
	/// </summary>
	IEnumerator PvPWaitForStartUI()
	{
		playerInfo.isPause = true;
		TempPostion();
		
		yield return new WaitForCondition(()=> CoroutineEx.IsCoroutineEx(m_CurrentRoot, "StartEnd")==false);

		playerInfo.isPause = false;
		playerInfo.actionCtrl.AppearAction.isActive = false;
		instance.spawnEnemys.Add(playerInfo);

		if(PvpPlayers != null)
		{
			PvpPlayers.Each(x => {
				x.Value.isPause = false;
				x.Value.actionCtrl.AppearAction.isActive = false;
			});
		}

		TimeManager.StartStage();
		isLoading = false;
		m_IsStageClear = true;
	}
	
	/// <summary>
	/// Opponents are keyed by host ID cast to int and then ulong, and in an AI duel they run on
	/// auto. Re-enabling collisions on layer 8 lets the two characters collide.
	/// </summary>
	public void SpawnPvpPlayer(UserCharacter characterInfo, HostID hostId)
	{
		AssetBundleManager.instance.LoadAllType(string.Format("Character/{0}/Prefabs/{1}", characterInfo.id.ToString().ToLower(), characterInfo.id.ToString()), 
		                                        (playerObject, values) =>
		{
			SpawnPlayerCommonCallback (playerObject);
			CharacterObject tempChar = playerObject.GetComponent<CharacterObject>();
			UICharacterManager.instance.SetEquipItem(characterInfo, playerObject.transform.FindChild ("IngameModel"));
			
			if (PvpPlayers == null) PvpPlayers = new Dictionary<ulong, CharacterObject>();
			
			if (PvpPlayers.ContainsKey((ulong)(int)hostId) == false)
			{
				PvpPlayers.Add((ulong)(int)hostId, tempChar);
				PvpPlayers[(ulong)(int)hostId].hostID = hostId;
			}
			
			playerObject.name = string.Format("{0}_{1}", characterInfo.id.ToString(), (ulong)(int)hostId);
			
			tempChar.m_MyUID = characterInfo.uid;
			tempChar.m_UserCharacter = characterInfo;
			
			if (GameGlobal.instance.IsPvpDuelAi) tempChar.isAuto = true;
			
			allPartyPlayersID.Add(characterInfo.uid);
			allPartyPlayersID.Sort();
			
			SetPvPIgnoreLayerCollision(false);
		});
	}
	
	/// <summary>
	/// Ends a duel: layer 8 stops colliding with itself and all targets are cleared. Auto players
	/// stop their AI and, if alive, pause; manual players lose joystick control and dead ones get
	/// their dead state. The end UI starts after WaitEndDirection's 3-second delay.
	/// </summary>
	public void PvpCheckEnd()
	{
		if (GameGlobal.instance.curSelectPlayMode != GamePlayMode.PvP_Duel) return;
		
		SetPvPIgnoreLayerCollision(true);
		
		spawnPlayers.Each(x =>
		                  	{
			x.MainTarget = null;
			
			if (x.isAuto)
			{
				x.isAuto = false;
				x.actionCtrl.StopCoroutine ("StartAI");
				if (x.Get_IsDead() == false) x.isPause = true;
			}
			else
			{
				x.JoystickBase.IsStop = true;
				if (x.Get_IsDead() == true)
				{
					x.actionCtrl.Set_Dead(true);
				}
			}
		});
		
		m_CurrentRoot.PvPTimerStop ();
		
		CoroutineEx.StartCoroutineEx(this, "WaitEndDirection");
	}
	
	IEnumerator WaitEndDirection()
	{
		yield return new WaitForSecond(3f, true, false);
		
		CoroutineEx.StartCoroutineEx (m_CurrentRoot, "StartEnd", new object[] { false });
	}

	/// <summary>
	/// Tutorial version of SetInfo: zones 1 to 4 with preset 1 each, loaded from the selected
	/// world, area and stage, with the tutorial character spawned.
	/// </summary>
	public void SetTutorial()
	{
		isLoading = true;
		isClear = false;

		if (m_presetInfos != null) 
		{
			m_presetInfos.Clear ();
			m_presetInfos = null;
		}
		if (m_zoneInfos != null)
		{
			m_zoneInfos.Clear();
			m_zoneInfos = null;
		}
		if (m_ZoneList != null)
		{
			m_ZoneList.Clear ();
			m_ZoneList = null;
		}
		
		DebugFileLogger.Log("StageManager.SetInfo");
		Ls_SetStageInfo (null);
		Ls_SetMapObjects(Ls_GetMapPrefabName (null));

		spawnPlayers = new List<CharacterObject>();
		spawnPlayers.Clear();
		
		SetCharactersSkills(spawnTutorialPlayer, (HostID)0);

		SetZoneIndicator ();
		SetZoneDoor ();
		SetZoneWarp ();

		m_zoneInfos = new Dictionary<int, ZoneInfo>();

		m_zoneIndexList.Clear();
		m_ZoneList = new List<Zone>();
		
		for(int i =1; i < 5; ++i)
		{
			LoadZone(GameGlobal.instance.selectedWorldID, GameGlobal.instance.selectedAreaID, GameGlobal.instance.selectedStageID, i);
			m_zoneIndexList.Add(i);
		}

		loadComplete = true;
		
		m_presetInfos = new Dictionary<int, PresetInfo>();
		for(int i =1; i < 5; ++i)
		{
			LoadPreset(GameGlobal.instance.selectedWorldID, GameGlobal.instance.selectedAreaID, GameGlobal.instance.selectedStageID, i, 1);
		}
		PreLoadIngameUI();
		PreLoadEnemy2();


	}

	/// <summary>
	/// Spawns the user's character with the tutorial character's equipment placed at a fixed offset
	/// and rotation, and makes it playerInfo.
	/// </summary>
	private void spawnTutorialPlayer(HostID hostid = (HostID)0)
	{
		AssetBundleManager.instance.LoadAllType(string.Format("Character/{0}/Prefabs/{1}", GameGlobal.instance.userCharacter.id.ToString().ToLower(), GameGlobal.instance.userCharacter.id.ToString()), delegate(GameObject tutorialPlayerObject, object values) 
		                                        {
			SpawnPlayerCommonCallback (tutorialPlayerObject);
			playerObj = tutorialPlayerObject;
			
			UICharacterManager.instance.SetEquipItem(GameGlobal.instance.GetTutorialCharacter, null, true, new Vector3(1.21f, 2.0f, -0.6800f), new Vector3(0.0f, 60.0f, 0.0f));
			
			CharacterObject tempCharacter = tutorialPlayerObject.GetComponent<CharacterObject>();
			
				playerInfo = tempCharacter;
				tempCharacter.m_MyUID = GameGlobal.instance.userInfo.UID;

		});
	}
	
	/// <summary>
	/// Waits for the tutorial player to exist, pauses it until StartEnd finishes, then releases it
	/// and starts the timer.
	/// </summary>
	IEnumerator TutorialWaitForStartUI()
	{
		yield return new WaitForCondition(() => playerInfo != null);
		playerInfo.isPause = true;

		yield return new WaitForCondition(()=> CoroutineEx.IsCoroutineEx(m_CurrentRoot, "StartEnd")==false);
		
					playerInfo.isPause = false;
					playerInfo.actionCtrl.AppearAction.isActive = false;
					
					TimeManager.StartStage();
		isLoading = false;
		m_IsStageClear = true;
	}

	/// <summary>
	/// Matches on WaveInfo.waveIndex, not list position, and starts every wave in that zone that
	/// matches.
	/// </summary>
	public void SelectWaveStart(int zoneIndex, int waveIndex)
	{
		for(int i = 0; i < m_ZoneList.Count; i++)
		{
			if(m_ZoneList[i].waves == null || m_ZoneList[i].waves.Count == 0)
				continue;
			for(int j = 0; j < m_ZoneList[i].waves.Count; j++)
			{			
				if(m_ZoneList[i].m_zoneInfo.zoneIndex == zoneIndex && 
				   m_ZoneList[i].waves[j].waveIndex == waveIndex)
				{
					m_ZoneList[i].WaveStart(m_ZoneList[i].waves[j]);
				}
			}
		}
	}
	
	/// <summary>
	/// Health plus shield over maxShield, clamped to 0..1: HP 30 and shield 20 with maxShield 100
	/// give 0.5.
	/// </summary>
	float PvpWinPoint(CharacterObject charObj)
	{
		return Mathf.Clamp((charObj.CharacterHP+charObj.CharacterShield) / (float)charObj.maxShield, 0, 1);
	}

	/// <summary>
	/// Layer 8 is toggled against itself, so characters on that layer pass through each other when
	/// ignore is true.
	/// </summary>
	private void SetPvPIgnoreLayerCollision(bool ignore)
	{
		Physics.IgnoreLayerCollision(8, 8, ignore);
	}
	/// <summary>
	/// In PvP, every other spawned player is a target, dead or alive, and game over returns null.
	/// Otherwise players target living enemies and enemies target living players.
	/// </summary>
	public List<CharacterObject> GetTargetList(CharacterObject curCharacter)
	{
		List<CharacterObject> tempList = new List<CharacterObject>();

		if (GameGlobal.instance.curSelectPlayMode == GamePlayMode.PvP_Duel)
		{
			if (isGameOver) return null;
			spawnPlayers.Each (x=> 
			{
				if (x.m_MyUID != curCharacter.m_MyUID)
				{
					tempList.Add (x);
				}
			});
		}
		else
		{
			if (curCharacter.IsPlayer)
			{
				for(int i=0; i<spawnEnemys.Count; i++)
				{
					if (!spawnEnemys[i].Get_IsDead()) tempList.Add(spawnEnemys[i]);
				}
			}
			else
			{
				spawnPlayers.Each (x => {if (!x.Get_IsDead()) tempList.Add(x);});
			}
		}

		return tempList;
	}
}
