/*
 * Runs the world-map stage selection screen. It loads area map prefabs into hologram_maps and
 * shows one of them through SetWorldMap. It registers callbacks on that map's WorldMap, so picking
 * a stage loads the stage or infiltrate data, moves the camera, and then opens a detail panel with
 * costs, rewards, buffs and recommended stats. The selected world, area and stage live in
 * GameGlobal and are joined into string keys for JSonDataManager lookups. The detail setters read
 * gd_stageData or gd_infiltrateData, so OnSelecetStageCallback or a stage button must load them
 * first. Coroutines tick once a second for the occupation reward timer, and the entry buttons
 * check tickets, inventory space and buff gold before sending a network request.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using dystopia.protocol.constant;

public class UI_recapture : UIRootEx {
	
	private const int AreaMinNumber = 1;
	/// <summary>
	/// This is a field initializer, so it is read from GameGlobal once, when the component is
	/// created, and later changes to MaxAreaId are not seen here. It caps the next-area buttons and
	/// hides the next-stage button on the last stage of the last area.
	/// </summary>
	private int AreaMaxNumber =  GameGlobal.instance.MaxAreaId;
	
	private Transform grp_stageDetailInfo;
	private Transform grp_infiltrationDetailInfo;
	
	private Transform grp_rewardList;
	private Transform grp_buffList;
	/// <summary>
	/// Holds one flag per buff slot, with index 0 for slot 1. SetBuffItem loads the flags from
	/// player prefs, Togglebuff flips them, and the enter button reads them to build the buff list.
	/// </summary>
	private bool[] Chk_BuffList = new bool[3];
	
	private Transform grp_infiltrationInfo;
	private Transform grp_reward;
	private Transform grp_rwd_recapture;
	private Transform grp_rwd_safety;
	
	private UIButton btn_PrevArea;
	private UIButton btn_NextArea;
	
	/// <summary>
	/// Highest selectable stage index in the shown area. SetWorldMap resets it from
	/// playableStageInfo each time it runs. OnSelecetStageCallback raises it by one when infiltrate
	/// mode is open.
	/// </summary>
	private int curPlayableStageID;
	private GameObject tempButtonGroup;
	
	private GameObject hologram_map;
	/// <summary>
	/// Map objects loaded so far, one per prefab. Entries are matched by GameObject name, which is
	/// why the loaders strip "(Clone)" so the name equals worldMapPrefabName.
	/// </summary>
	private List<GameObject> hologram_maps;
	/// <summary>
	/// 0 means the overview camera. Other values are the stage index on the current map, and 11 is
	/// used for the infiltrate stage.
	/// </summary>
	private int selectStageIndex = 0;
	
	public WorldMap worldmapInfo;
	private StageData gd_stageData;
	private InfiltrateStageData gd_infiltrateData;
	
	private UIProgressBar prb_timegauge;
	/// <summary>
	/// Last star count logged by ProgressSubCheck. It starts at -1 so the first call always logs.
	/// </summary>
	private int countTemp = -1;
	
	private bool isMovingBetweenStage = false;
	/// <summary>
	/// Set when the detail panel has been opened. It is cleared when a new stage is selected or
	/// when a stage button starts a move, and the prev/next stage buttons do nothing while it is
	/// false.
	/// </summary>
	private bool isAlreadyAction = false;
	private bool isPartyRoom = false;
	
	void Start(){
		// The screen opens in recapture mode; OnSelecetStageCallback switches to infiltrate only
		// when index 11 is picked.
		GameGlobal.instance.curSelectPlayMode = GamePlayMode.Recapture;
		
		grp_infiltrationDetailInfo = transform.FindChild("Camera/anchor_Right/grp_infiltration");
		
		grp_stageDetailInfo = transform.FindChild("Camera/anchor_Right/grp_stageinfo");
		grp_buffList = grp_stageDetailInfo.FindChild("grp_buff/grp_buffinfo");
		grp_rewardList = grp_stageDetailInfo.FindChild("grp_stagereward/grp_achievablereward/grp_rewardinfo");
		grp_reward = grp_stageDetailInfo.transform.FindChild("grp_stagereward/grp_reward");
		grp_rwd_recapture = grp_reward.transform.FindChild("grp_item");
		grp_rwd_safety = grp_reward.transform.FindChild("grp_occupation");
		
		// The stage detail panel starts hidden; OnStageDetailInfo shows it later through a tween.
		if(grp_stageDetailInfo.gameObject.activeSelf){
			grp_stageDetailInfo.gameObject.SetActive(false);
		}
		
		btn_PrevArea = transform.FindChild("Camera/anchor_Left/btn_PrevArea").GetComponent<UIButton>();
		btn_NextArea = transform.FindChild("Camera/anchor_Right/btn_NextArea").GetComponent<UIButton>();
		
		grp_infiltrationInfo = transform.FindChild("Camera/anchor_Center/grp_infiltrateinfo");
		// Nothing about infiltration is shown until a map is displayed; SetWorldMap turns it back
		// on.
		OnOffInfiltrationInfo(false);
	}
	
	void OnDestroy(){
		// Party players and the party room camera are released only when the character manager
		// exists and has its info dictionary; otherwise teardown does nothing here.
		if(UICharacterManager.instance != null && UICharacterManager.instance.dic_CharacterInfos != null){
			UICharacterManager.instance.ReleasePartyPlayerAll();
			GameGlobal.instance.OnOffPartyRoomCamera(false);
		}
	}
	
	/// <summary>
	/// Requests every area's map prefab and yields one frame between requests. It then waits until
	/// hologram_maps holds as many entries as the area table before calling complete. Each loaded
	/// map is activated and initialized with its area id and blur off.
	/// </summary>
	public IEnumerator OnLoadAllWorldMap(System.Action complete = null){
		Dictionary<string, AreaData> tblData = JSonDataManager.instance.GetAllAreaData();
		
		foreach(AreaData tAreaData in tblData.Values){
			string worldMapName = tAreaData.worldMapPrefabName;
			
			AssetBundleManager.instance.LoadAllType(string.Format("WorldMap/Prefab/{0}", worldMapName), delegate(GameObject obj, object values) {
				obj.name = obj.name.Replace("(Clone)", string.Empty);
				obj.SetActive(true);
				
				WorldMap worldMap = null;
				// Reuses a WorldMap component already on the prefab and adds one only when it is
				// absent; the other loaders use the same pattern.
				worldMap = obj.GetComponent<WorldMap>() == null ? obj.AddComponent<WorldMap>() : obj.GetComponent<WorldMap>();
				worldMap.Initialize(false, tAreaData.area_id);
					
				hologram_maps.Add(obj);
			});
			
			yield return null;
		}
		
		yield return new WaitForCondition(() => tblData.Count == hologram_maps.Count);
		
		if(complete != null){
			complete();
		}
		yield return null;
	}
	
	public IEnumerator OnLoadWorldMap(int AreaNum, System.Action complete = null){
		// Builds the area key with world 1 fixed, so AreaNum 3 gives "13". SetWorldMap builds its
		// key from selectedWorldID instead.
		string areaKey = string.Format("{0}{1}", 1, AreaNum);
		
		AreaData areaData = JSonDataManager.instance.GetAreaData(areaKey);
		if(areaData == null){
			DebugFileLogger.LogError("areaData == null : " + areaKey);
			yield break;
		}
		string worldMapName = areaData.worldMapPrefabName;
		
		if(hologram_maps == null){
			hologram_maps = new List<GameObject>();
		}
		
		// Count taken before the request. The wait below is released once exactly one new map has
		// been appended.
		int loadCount = hologram_maps.Count;
		bool alreadyLoad = false;
		// A map already in the list is not requested again, and the continue handling inside the
		// block below is skipped too; complete still runs.
		for(int i=0; i<hologram_maps.Count; i++){
			if(hologram_maps[i].name == worldMapName){
				DebugFileLogger.LogError("already exist : " + worldMapName);
				alreadyLoad = true;
				break;
			}
		}
		
		if(alreadyLoad == false) {
		AssetBundleManager.instance.LoadAllType(string.Format("WorldMap/Prefab/{0}", worldMapName), delegate(GameObject obj, object values) {
			obj.name = obj.name.Replace("(Clone)", string.Empty);
			obj.SetActive(true);
			
			WorldMap worldMap = null;
			worldMap = obj.GetComponent<WorldMap>() == null ? obj.AddComponent<WorldMap>() : obj.GetComponent<WorldMap>();
			worldMap.Initialize(false, AreaNum);
				
			hologram_maps.Add(obj);
		});
			// LoadAllType calls back before it returns, so the condition already holds if the map was found;
			// if no bundle or resource holds the prefab, no callback comes and this waits forever.
			yield return new WaitForCondition(() => loadCount == hologram_maps.Count - 1);
			
			// 이어하기로 로딩된 경우의 처리는 여기에서
			if(GameGlobal.instance.continueStageIndex > 0){
				// Shows the area stored in GameGlobal, which can differ from AreaNum.
				SetWorldMap(GameGlobal.instance.selectedAreaID);
				// Only the Current and Next continue types reselect the saved stage as if it were
				// tapped; other types just show the map.
				if(GameGlobal.instance.m_continueType == ContinueType.Current || GameGlobal.instance.m_continueType == ContinueType.Next){
					OnSelecetStageCallback(GameGlobal.instance.continueStageIndex);
				}
				SetMoveAreaButtonStatus();
			}
		}
		
		if(complete != null){
			complete();
		}
		yield return null;
	}
	
	/// <summary>
	/// Counterpart of OnLoadWorldMap without yielding, used by the area and stage buttons. complete
	/// runs on both the fresh-load path and the already-loaded path. An unknown area key returns
	/// early without calling complete, so the caller's SetWorldMap does not run.
	/// </summary>
	public void LoadWorldMap(int AreaNum, System.Action complete = null){
		string areaKey = string.Format("{0}{1}", 1, AreaNum);
		
		AreaData areaData = JSonDataManager.instance.GetAreaData(areaKey);
		if(areaData == null){
			DebugFileLogger.LogError("areaData == null : " + areaKey);
			return;
		}
		string worldMapName = areaData.worldMapPrefabName;
		
		if(hologram_maps == null){
			hologram_maps = new List<GameObject>();
		}
		
		int loadCount = hologram_maps.Count;
		bool alreadyLoad = false;
		for(int i=0; i<hologram_maps.Count; i++){
			if(hologram_maps[i].name == worldMapName){
				DebugFileLogger.LogError("already exist : " + worldMapName);
				alreadyLoad = true;
				break;
			}
		}
		
		// Unlike OnLoadWorldMap, this version does not wait, but LoadAllType calls back before it
		// returns, so the new map is already in hologram_maps. If no bundle or resource holds the
		// prefab, no callback comes and SetWorldMap keeps the previous hologram_map.
		if(alreadyLoad == false) {
			AssetBundleManager.instance.LoadAllType(string.Format("WorldMap/Prefab/{0}", worldMapName), delegate(GameObject obj, object values) {
				obj.name = obj.name.Replace("(Clone)", string.Empty);
				obj.SetActive(true);
				
				WorldMap worldMap = null;
				worldMap = obj.GetComponent<WorldMap>() == null ? obj.AddComponent<WorldMap>() : obj.GetComponent<WorldMap>();
				worldMap.Initialize(false, AreaNum);
					
				hologram_maps.Add(obj);
			});
		
			// 이어하기로 로딩된 경우의 처리는 여기에서
			if(GameGlobal.instance.continueStageIndex > 0){
				SetWorldMap(GameGlobal.instance.selectedAreaID);
				if(GameGlobal.instance.m_continueType == ContinueType.Current || GameGlobal.instance.m_continueType == ContinueType.Next){
					OnSelecetStageCallback(GameGlobal.instance.continueStageIndex);
				}
				SetMoveAreaButtonStatus();
			}
		}
		
		if(complete != null){
			complete();
		}
	}
	
	/// <summary>
	/// Switches the visible map. It looks up the area data, updates the top-left area number and
	/// name, activates the map whose name matches the prefab and deactivates all others. It then
	/// initializes that map's WorldMap with LoadCompliteWorldMapInfo as the completion callback.
	/// The stage buttons pass cameraBlurInit false when crossing into another area.
	/// </summary>
	public void SetWorldMap(int area_index, bool cameraBlurInit = true){
		string areaKey = string.Format("{0}{1}", GameGlobal.instance.selectedWorldID, area_index);
		
		AreaData areaData = JSonDataManager.instance.GetAreaData(areaKey);
		if(areaData == null){
			DebugFileLogger.LogError("areaData == null : " + areaKey);
			return;
		}

		// The labels use selectedAreaID rather than area_index; every caller in this class passes
		// selectedAreaID, so the two agree.
		SetText("UI_recapture/Camera/anchor_TopLeft/grp_worldmapstageinfo/txt_stagenumber", GameGlobal.instance.selectedAreaID.ToString());
		SetText("UI_recapture/Camera/anchor_TopLeft/grp_worldmapstageinfo/txt_stagename", LocaleDataManager.instance.GetAreaNameLocale(GameGlobal.instance.selectedAreaID));
		OnOffAreaInfo(true);
		
		for(int i=0; i<hologram_maps.Count; i++){
			if(areaData.worldMapPrefabName == hologram_maps[i].name){
				hologram_map = hologram_maps[i];
				hologram_maps[i].SetActive(true);
			} else {
				hologram_maps[i].SetActive(false);
			}
		}
		
		worldmapInfo = hologram_map.transform.GetComponent<WorldMap>() == null ? hologram_map.AddComponent<WorldMap>() : hologram_map.transform.GetComponent<WorldMap>();
		// Reset here so a higher value raised on a previous area does not carry over.
		curPlayableStageID = GameGlobal.instance.playableStageInfo.stage_id;
		worldmapInfo.Initialize(cameraBlurInit, area_index, LoadCompliteWorldMapInfo);
		
		OnOffInfiltrationInfo(true);
		// While browsing, the vignette is hidden and its collider disabled. The background fade
		// coroutines reactivate the object when a detail panel opens.
		hologram_map.transform.FindChild("BG/Blk_Vignette").gameObject.SetActive(false);
		hologram_map.transform.FindChild("BG/Blk_Vignette").gameObject.GetComponent<MeshCollider>().enabled = false;
	}
	
	/// <summary>
	/// Sets how far the shown area is playable. The playable area uses the stored stage id; earlier
	/// areas pass one more than the number of stage buttons, so 11 buttons gives 12; later areas
	/// pass 0. Select and move callbacks are registered only for areas up to the playable one.
	/// </summary>
	public void LoadCompliteWorldMapInfo(int area_index){
		if(area_index <= GameGlobal.instance.playableStageInfo.area_id){
			if(area_index == GameGlobal.instance.playableStageInfo.area_id){
				worldmapInfo.SetStagePlayInfo(GameGlobal.instance.playableStageInfo.stage_id);
			} else {
				worldmapInfo.SetStagePlayInfo(worldmapInfo.m_BtnInfo.Count + 1);
			}
			
			worldmapInfo.SetMoveCallback(OnMoveCompleteCallback);
			worldmapInfo.SetSelectCallback(OnSelecetStageCallback);
		} else {
			worldmapInfo.SetStagePlayInfo(0);
		}
		
		// Places the infiltrate hint over stage button 11. The position starts at minus half the
		// screen, e.g. (-960,-540) on 1920x1080, and then adds that button's screen position, so a
		// button at screen (960,540) lands at the anchor's center.
		transform.FindChild("Camera/anchor_Center/grp_infiltrateinfo").localPosition = new Vector3(-Screen.width / 2f, -Screen.height / 2f, 0);
		transform.FindChild("Camera/anchor_Center/grp_infiltrateinfo").localPosition += worldmapInfo.GetWorldToScreenPos(11);
	}
	
	/// <summary>
	/// Infiltrate mode is open for areas before the last cleared one, and for the last cleared area
	/// only once its stage 10 is cleared. With LastClearAreaID 3 and LastClearStageID 7, area 2
	/// gives true while areas 3 and 4 give false. With LastClearStageID 10, area 3 also gives true.
	/// </summary>
	public bool CheckPlayableInfiltrateMode(int areaID){
		if( areaID < GameGlobal.instance.LastClearAreaID ){
			return true;
		} else  if( areaID ==  GameGlobal.instance.LastClearAreaID ){
			if( GameGlobal.instance.LastClearStageID == 10){
				return true;
			} else {	
				return false;
			}
		} else {
			return false;
		}
	}
	
	/// <summary>
	/// Shows the hint only while infiltrate mode is still locked, with text such as "3-10 clear"
	/// for area 3. Once the mode is unlocked, or when disableInfiltration is set, the hint is
	/// hidden.
	/// </summary>
	public void OnOffInfiltrationInfo(bool isActive){
		if(GameGlobal.instance.disableInfiltration)
			isActive = false;
		
		// The group is looked up again when null, so a call that arrives before Start has run
		// still finds it.
		if(grp_infiltrationInfo == null)
			grp_infiltrationInfo = transform.FindChild("Camera/anchor_Center/grp_infiltrateinfo");
		
		if(isActive){
			if( CheckPlayableInfiltrateMode( GameGlobal.instance.selectedAreaID )) {
					grp_infiltrationInfo.gameObject.SetActive(false);
			} else {
				grp_infiltrationInfo.gameObject.SetActive(true);
				SetText("UI_recapture/Camera/anchor_Center/grp_infiltrateinfo/txt_infiltrateinfo", GameGlobal.instance.selectedAreaID + "-10 clear");
			}
		} else {
			grp_infiltrationInfo.gameObject.SetActive(isActive);
		}
	}
	
	public void OnOffAreaInfo(bool isActive){
		OnOffset("UI_recapture/Camera/anchor_TopLeft/grp_worldmapstageinfo", isActive);
	}
	
	/// <summary>
	/// After the base initialization, refreshes the user wallet first and then the common UI's user
	/// info.
	/// </summary>
	public override void Initialize(){
		base.Initialize();
		
		GameGlobal.instance.UpdateUserWallet();
		UIManager.instance.GetCommon_UI().UpdateUserInfo();
	}
	
	/// <summary>
	/// Registered as the WorldMap move callback in LoadCompliteWorldMapInfo. Index 0 means the
	/// camera is back at the overview: the panel closes and OnOffLand(0, false) is called. Any
	/// other index opens the panel for that stage and calls OnOffLand with that index.
	/// selectStageIndex follows the index in both cases.
	/// </summary>
	public void OnMoveCompleteCallback(int index){
		selectStageIndex = index;
		if(index == 0){
			CoroutineEx.StartCoroutineEx(this, "OffStageDetailInfo");
			worldmapInfo.OnOffLand(0, false);
			
			return;
		} else {
			CoroutineEx.StartCoroutineEx(this, "OnStageDetailInfo");
			worldmapInfo.OnOffLand(index);
			
			return;
		}
	}
	
	/// <summary>
	/// Registered as the WorldMap select callback and also called by the continue path. A stage
	/// past curPlayableStageID is allowed only when infiltrate mode is open, and then
	/// curPlayableStageID grows by one: with 10 playable, choosing 11 in an unlocked area makes it
	/// 11 and the call continues. Index 11 loads infiltrate data and any other index loads stage
	/// data. A missing record returns with nothing changed.
	/// </summary>
	public void OnSelecetStageCallback(int index){
		if(index > curPlayableStageID) {
			if( CheckPlayableInfiltrateMode( GameGlobal.instance.selectedAreaID )){
				curPlayableStageID = curPlayableStageID + 1;
			} else {
				return;
			}
		}
		// The stage key is world, area and index joined together, so world 1, area 3, stage 7
		// gives "137" and stage 10 gives "1310".
		string tStageID = string.Format("{0}{1}{2}", GameGlobal.instance.selectedWorldID, GameGlobal.instance.selectedAreaID, index);
		if(index == 11) {
			gd_infiltrateData = JSonDataManager.instance.GetInfiltrateStageData(tStageID);
			if(gd_infiltrateData == null){
				return;
			}
			GameGlobal.instance.curSelectPlayMode = GamePlayMode.Infiltrate;
		} else {
			gd_stageData = JSonDataManager.instance.GetStageData(tStageID);
			if(gd_stageData == null){
				return;
			}
			GameGlobal.instance.curSelectPlayMode = GamePlayMode.Recapture;
		}
		
		selectStageIndex = index;
		
		// Cleared so the stage buttons stay inactive until OnStageDetailInfo opens the panel for
		// this stage.
		isAlreadyAction = false;
		
		worldmapInfo.BlurApply(true);
		worldmapInfo.OnOffLand(index, false);
		
		// Blur and land state are set before the camera move. The area and infiltrate overlays are
		// hidden while the camera focuses on the stage.
		worldmapInfo.MoveCamera(index);
		
		OnOffAreaInfo(false);
		OnOffInfiltrationInfo(false);
	}
	
	/// <summary>
	/// Fades the vignette in over about half a second. alpha advances by twice the frame time, and
	/// the opacity is alpha times 0.745, so it rises from 0 to 0.745. The final assignment pins it
	/// at 0.745 because the loop usually overshoots.
	/// </summary>
	public IEnumerator OnStageDetailInfoBackGround(){
		GameObject backboard = hologram_map.transform.FindChild("BG/Blk_Vignette").gameObject;
		backboard.SetActive(true);
		
		// Reading renderer.material gives this renderer its own material instance, so the fade
		// does not alter other objects that use the same material asset.
		Material tempMaterial = backboard.GetComponent<MeshRenderer>().material;
		tempMaterial.color = new Color(tempMaterial.color.r, tempMaterial.color.g, tempMaterial.color.b, 0f);
		
		float alpha = 0f;
		
		while(alpha < 1.0f){
			tempMaterial.color = new Color(tempMaterial.color.r, tempMaterial.color.g, tempMaterial.color.b, (alpha / 1.0f) * 0.745f);
			alpha += (Time.deltaTime * 2f);
			yield return null;
		}
		tempMaterial.color = new Color(tempMaterial.color.r, tempMaterial.color.g, tempMaterial.color.b, 0.745f);
		yield return null;
	}
	
	/// <summary>
	/// Fades the vignette out three times faster than it fades in, in about a sixth of a second,
	/// from 0.745 down to 0, and then hides the object.
	/// </summary>
	public IEnumerator OnStageDetailInfoBackGroundOut(){
		GameObject backboard = hologram_map.transform.FindChild("BG/Blk_Vignette").gameObject;
		backboard.SetActive(true);
		
		Material tempMaterial = backboard.GetComponent<MeshRenderer>().material;
		tempMaterial.color = new Color(tempMaterial.color.r, tempMaterial.color.g, tempMaterial.color.b, 0.745f);
		
		float alpha = 0f;
		while(alpha < 1.0f){
			tempMaterial.color = new Color(tempMaterial.color.r, tempMaterial.color.g, tempMaterial.color.b, 0.745f - ((alpha / 1.0f) * 0.745f));
			alpha += (Time.deltaTime * 6f);
			yield return null;
		}
		tempMaterial.color = new Color(tempMaterial.color.r, tempMaterial.color.g, tempMaterial.color.b, 0f);
		backboard.SetActive(false);
		yield return null;
		
	}
	
	/// <summary>
	/// Opens the panel for the current play mode. It hides the area arrows, marks the panel as
	/// opened, and disables the title typewriter so SetStageTitle can restart it. It then tweens
	/// the panel in, starts the background fade and title coroutines by name, and fills the
	/// details. The coroutine names are strings, so renaming those methods breaks these calls.
	/// </summary>
	public IEnumerator OnStageDetailInfo(){
		if(isAlreadyAction){
			yield return null;
		}
		SetMoveAreaButtonStatus(false);
		isAlreadyAction = true;
		
		if(GameGlobal.instance.curSelectPlayMode == GamePlayMode.Recapture) {
			GetObject("UI_recapture/Camera/anchor_Right/grp_stageinfo/grp_stageinfotitle/txt_stagename").GetComponent<TypewriterEffect>().enabled = false;
			OnOffset_tween("UI_recapture/Camera/anchor_Right/grp_stageinfo", true);
			CoroutineEx.StartCoroutineEx(this, "OnStageDetailInfoBackGround");
			CoroutineEx.StartCoroutineEx(this, "SetStageTitle");
			SetStageDetailInfo();
		} else {
			GetObject("UI_recapture/Camera/anchor_Right/grp_infiltration/grp_stageinfotitle/txt_stagename").GetComponent<TypewriterEffect>().enabled = false;
			OnOffset_tween("UI_recapture/Camera/anchor_Right/grp_infiltration", true);
			CoroutineEx.StartCoroutineEx(this, "OnStageDetailInfoBackGround");
			CoroutineEx.StartCoroutineEx(this, "SetStageTitle");
			SetInfiltrateStageDetailInfo();
		}
	}
	
	/// <summary>
	/// Tweens out the panel that matches the current mode. The background fade-out and the
	/// restoring of the area arrows and infiltrate hint wait for the tween's callback.
	/// </summary>
	public IEnumerator OffStageDetailInfo(){
		if(isAlreadyAction){
			yield return null;
		}
		isAlreadyAction = true;
		
		if(GameGlobal.instance.curSelectPlayMode == GamePlayMode.Recapture) {
			OnOffset_tween("UI_recapture/Camera/anchor_Right/grp_stageinfo", false, delegate(){
				OffStageDetailInfoCallback();
			});
		} else {
			OnOffset_tween("UI_recapture/Camera/anchor_Right/grp_infiltration", false, delegate(){
				OffStageDetailInfoCallback();
			});
		}
		yield return null;
	}
	
	private void OffStageDetailInfoCallback(){
		CoroutineEx.StartCoroutineEx(this, "OnStageDetailInfoBackGroundOut");
		SetMoveAreaButtonStatus(true);
		OnOffInfiltrationInfo(true);
	}
	
	/// <summary>
	/// Reads selectStageIndex, so it must run after that is set. Recapture shows "area - stage",
	/// e.g. "3 - 7"; infiltrate formats a localized title with the area id. The typewriter on the
	/// name label is enabled and reset after the text is set, so the new name types out from the
	/// start.
	/// </summary>
	public IEnumerator SetStageTitle(){
		DebugFileLogger.Log("SetStageTitle");
		
		string stageid = string.Format("{0}{1}{2}", GameGlobal.instance.selectedWorldID, GameGlobal.instance.selectedAreaID, selectStageIndex);
		int stageID;
		string stageName;
		string stageNum;
		string path_name;
		string path_number;
				
		if(GameGlobal.instance.curSelectPlayMode == GamePlayMode.Recapture){
			stageID = JSonDataManager.instance.GetStageData(stageid).stageNameId;
			stageName = LocaleDataManager.instance.GetStageNameLocale(stageID);
			stageNum = string.Format("{0} - {1}", GameGlobal.instance.selectedAreaID, selectStageIndex);
			
			path_name = "UI_recapture/Camera/anchor_Right/grp_stageinfo/grp_stageinfotitle/txt_stagename";
			path_number = "UI_recapture/Camera/anchor_Right/grp_stageinfo/grp_stageinfotitle/txt_stagenumber";
			SetText(path_number, stageNum);
		} else {
			stageID = JSonDataManager.instance.GetInfiltrateStageData(stageid).stage_localeID;
			stageName = LocaleDataManager.instance.GetInfiltrationStageNameLocale(stageID);
			stageNum = string.Format(LocaleDataManager.instance.GetLabelTextLocale(LABEL_LOCALE.N020_INGAME_START_TITLE), GameGlobal.instance.selectedAreaID);
			
			path_name = "UI_recapture/Camera/anchor_Right/grp_infiltration/grp_stageinfotitle/txt_stagename";
			path_number = "UI_recapture/Camera/anchor_Right/grp_infiltration/grp_stageinfotitle/txt_stagenumber";
			SetText(path_number, stageNum);
		}
		
		SetText(path_name, stageName);
		
		var writeEffect = GetObject(path_name).GetComponent<TypewriterEffect>();
		if (writeEffect != null) { writeEffect.enabled = true; writeEffect.ResetToBeginning(); }

		yield return null;
	}
	
	/// <summary>
	/// Clearing the continue type stops later map loads from reselecting the saved stage. A cleared
	/// stage shows the occupation reward and its timer, and an uncleared one the first-clear
	/// reward; isOccupation records which. The remaining setters fill costs, items, buffs, element
	/// and recommended stats, and the stage arrows are set last.
	/// </summary>
	public void SetStageDetailInfo(){
		DebugFileLogger.Log("SetStageDetailInfo");
		
		GameGlobal.instance.m_continueType = ContinueType.None;
		
		if( GameGlobal.instance.AlreadyClearStage(selectStageIndex) ){
			if( grp_rwd_recapture.gameObject.activeSelf) {
				grp_rwd_recapture.gameObject.SetActive(false);
			}
			if( !grp_rwd_safety.gameObject.activeSelf){
				grp_rwd_safety.gameObject.SetActive(true);
			}
			
			SetRewardDetailInfo("UI_recapture/Camera/anchor_Right/grp_stageinfo/grp_stagereward/grp_reward/grp_occupation/grp_item/{0}", JSonDataManager.instance.GetStageRewardData(gd_stageData.safetyRewardId));
			grp_reward.transform.FindChild("@txt_occupationreward").GetComponent<UILabel>().gameObject.SetActive(true);
			grp_reward.transform.FindChild("@txt_recapturereward").GetComponent<UILabel>().gameObject.SetActive(false);
			SetSafetyRewardInfo();
			
			GameGlobal.instance.isOccupation = true;
		} else {
			if( grp_rwd_safety.gameObject.activeSelf) {
				grp_rwd_safety.gameObject.SetActive(false);
			}
			if( !grp_rwd_recapture.gameObject.activeSelf){
				grp_rwd_recapture.gameObject.SetActive(true);
			}
			SetRewardDetailInfo("UI_recapture/Camera/anchor_Right/grp_stageinfo/grp_stagereward/grp_reward/grp_item/{0}", JSonDataManager.instance.GetStageRewardData(gd_stageData.firstRewardId));
			grp_reward.transform.FindChild("@txt_recapturereward").GetComponent<UILabel>().gameObject.SetActive(true);
			grp_reward.transform.FindChild("@txt_occupationreward").GetComponent<UILabel>().gameObject.SetActive(false);
			SetRecaptureRewardInfo();
			
			GameGlobal.instance.isOccupation = false;
		}
		
		SetPlayCost();
		SetAchievableItem();
		SetBuffItem();
		SetElement();
		SetRecommendStat();
		
		SetMoveStageButtonStatus(GameGlobal.instance.selectedWorldID, GameGlobal.instance.selectedAreaID, selectStageIndex);
	}
	
	/// <summary>
	/// On a cleared recapture stage, button group 2 shows the replay cost for both enter and the
	/// recapture part of quick occupation, with the first safetyCost entry for the quick part. On
	/// an uncleared stage, group 1 shows the play cost. Infiltrate shows the same ticket cost on
	/// both party buttons.
	/// </summary>
	public void SetPlayCost(){
		int gold = 0;
		if(GameGlobal.instance.curSelectPlayMode == GamePlayMode.Recapture) {
			string path = "UI_recapture/Camera/anchor_Right/grp_stageinfo/grp_button{0}";
			
			if( GameGlobal.instance.AlreadyClearStage(selectStageIndex) ){
				SetSafetyCoupon(true);
				
				gold = gd_stageData.replayCost[WalletType.RecaptureTicket];
				OnOffset(string.Format(path, "1"), false);
				OnOffset(string.Format(path, "2"), true);
				
				SetText(string.Format(path, "2/btn_enter/txt_cost"), gold.ToString());
				SetText(string.Format(path, "2/btn_quickoccupation/grp_quick/txt_cost"), gd_stageData.safetyCost.FirstOrDefault().Value.ToString());
				SetText(string.Format(path, "2/btn_quickoccupation/grp_recpature/txt_cost"), gold.ToString());
				
			} else {
				SetSafetyCoupon(false);
				
				OnOffset(string.Format(path, "1"), true);
				OnOffset(string.Format(path, "2"), false);
				
				gold = gd_stageData.playCost[WalletType.RecaptureTicket];
				SetText(string.Format(path, "1/btn_enter/txt_cost"), gold.ToString());
			}
		} else{
			gold = gd_infiltrateData.playCost[WalletType.InfiltrateTicket];
			SetText("UI_recapture/Camera/anchor_Right/grp_infiltration/grp_button/btn_partyjoin/txt_cost", gold.ToString());
			SetText("UI_recapture/Camera/anchor_Right/grp_infiltration/grp_button/btn_partycreate/txt_cost", gold.ToString());
		}
	}
	
	/// <summary>
	/// The coupon count is written only when the group is shown.
	/// </summary>
	public void SetSafetyCoupon(bool isOn){
		if( isOn ){
			SetText("UI_recapture/Camera/anchor_Top/grp_quickoccupationticket/txt_currentamount", GameGlobal.instance.userWallet.SafetyCoupon.count.ToString());
		}
		OnOffset("UI_recapture/Camera/anchor_Top/grp_quickoccupationticket", isOn);
	}
	
	
	public void SetInfiltrateStageDetailInfo(){
		SetPlayCost();
		SetAchievableItem();
		SetBuffItem();		
	}
	
	/// <summary>
	/// Resolves the icon path for a reward by its type. Item and synapse icons lose everything from
	/// the first dot, so "GUI/Textures/item/icon_a.png" becomes "GUI/Textures/item/icon_a". An
	/// unknown type is logged and returns before the slot is shown.
	/// </summary>
	public void SetRewardInfo(string path, string rewardID){
		StageRewardData gd_rewardData;
		string tpath = string.Format("{0}/img_itemicon", path);
		gd_rewardData = JSonDataManager.instance.GetStageRewardData(rewardID);
		string iconName = string.Empty;
		
		string tempName = string.Empty;
		switch(gd_rewardData.rewardType){
			case RewardType.RewardItem:
				tempName = string.Format("GUI/Textures/item/{0}", JSonDataManager.instance.GetItemDataWithKey(gd_rewardData.GetItemKey(GameGlobal.instance.userCharacter.id)).iconName);
				iconName = tempName.Split('.')[0];
				break;
			case RewardType.RewardWallet:
				iconName = Utils.WalletTypeToIconName(gd_rewardData.walletType);
				break;
			case RewardType.RewardSynapse:
				tempName = string.Format("GUI/Textures/item/{0}", JSonDataManager.instance.GetSynapseData(gd_rewardData.synapseId).GetIconName(1));
				iconName = tempName.Split('.')[0];
				break;
			case RewardType.DragmaSoul:
				iconName = iconName = "GUI/Textures/item/icon_gamemoney_1";			
				break;
			default :
				DebugFileLogger.Log("SetRewardInfo: Unkown rewardType // gd_rewardData.rewardType : " + gd_rewardData.rewardType);
				return;
		}
		
		DebugFileLogger.Log(iconName);
		
		OnOffset(path, true);
		SetTexture(tpath, iconName);
	}
	
	/// <summary>
	/// The count label stays blank for an amount of 1 or less; amountMin 5 shows "5". A missing
	/// reward record leaves the label unchanged.
	/// </summary>
	public void SetRecaptureRewardInfo(){
		StageRewardData gd_rewardData;
		string tpath = "UI_recapture/Camera/anchor_Right/grp_stageinfo/grp_stagereward/grp_reward/grp_item/txt_itemcount";
		gd_rewardData = JSonDataManager.instance.GetStageRewardData(gd_stageData.firstRewardId);
		
		if(gd_rewardData != null){
			if(gd_rewardData.amountMin > 1){
				SetText(tpath, gd_rewardData.amountMin.ToString());
			} else {
				SetText(tpath, string.Empty);
			}
		}
	}
	
	/// <summary>
	/// Occupation runs in cycles of safety_time plus safetyRetainTime, counted from safety_rtime.
	/// Take safety_time 3600, retain 600 and safety_rtime 1000. At time 2800 the offset is 1800,
	/// under 3600, so the gauge fills with 1800 seconds left. At 5000 the offset is 4000, past
	/// 3600, so MAX shows with 4200 - 4000 = 200 seconds until the cycle restarts.
	/// </summary>
	public void SetSafetyRewardInfo(){
		StageRewardData gd_rewardData;
		StagePlayInfo tStageInfo = GameGlobal.instance.GetStagePlayInfo(selectStageIndex);
		
		if(tStageInfo == null){
			return;
		}
		
		UILabel lb_gaugetime = grp_rwd_safety.FindChild("txt_gaugetime").GetComponent<UILabel>();
		prb_timegauge = grp_rwd_safety.FindChild("progressbar_occupationgauge").GetComponent<UIProgressBar>();
		
		int baseTime = tStageInfo.safety_rtime + tStageInfo.safety_time;
		int tempTime = TimeManager.GetCurrntUTCTime() - tStageInfo.safety_rtime;
		// Before safety_rtime the difference is negative, and C#'s % keeps the sign, so remainTime
		// is negative and nothing is updated. A zero cycle length makes the % throw
		// DivideByZeroException.
		int remainTime = tempTime % (tStageInfo.safety_time + gd_stageData.safetyRetainTime);
		
		// Each timer is stopped by name before any restart. Repeated calls, such as the one
		// RemainGetRewardTime makes after reaching zero, therefore never leave two copies running.
		if(remainTime >= 0){//점령 상태인 경우
			//코루틴들을 일단 멈춘다.
			if(CoroutineEx.IsCoroutineEx(this, "RemainGetRewardTime")){ CoroutineEx.StopCoroutineEx(this, "RemainGetRewardTime"); }
			if(CoroutineEx.IsCoroutineEx(this, "RemainGetRewardGauge")){ CoroutineEx.StopCoroutineEx(this, "RemainGetRewardGauge"); }
			if(CoroutineEx.IsCoroutineEx(this, "RemainGetRewardItemCount")){ CoroutineEx.StopCoroutineEx(this, "RemainGetRewardItemCount"); }
			
			if(remainTime < tStageInfo.safety_time){
				lb_gaugetime.color = new Color(1, 1, 1);
				
				// Countdown, gauge and item count start together from the same offset. The gauge
				// and item count coroutines both write prb_timegauge through GetPercentage.
				CoroutineEx.StartCoroutineEx(this, "RemainGetRewardTime", new object[]{ (tStageInfo.safety_time - remainTime) });
				CoroutineEx.StartCoroutineEx(this, "RemainGetRewardGauge", new object[]{ remainTime, tStageInfo.safety_time });
				CoroutineEx.StartCoroutineEx(this, "RemainGetRewardItemCount", new object[]{ remainTime, tStageInfo.safety_time, "UI_recapture/Camera/anchor_Right/grp_stageinfo/grp_stagereward/grp_reward/grp_occupation/grp_item/txt_count", gd_stageData.safetyRewardId });
				
				grp_rwd_safety.FindChild("@txt_gaugeinfo_1").gameObject.SetActive(true);
				grp_rwd_safety.FindChild("@txt_gaugeinfo_2").gameObject.SetActive(false);
			} else  {
				// Seconds left in the retain phase, which is the time until the next cycle begins.
				int temp = tStageInfo.safety_time + gd_stageData.safetyRetainTime - remainTime;
				
				lb_gaugetime.color = new Color(1, 0, 0); 
				SetText("UI_recapture/Camera/anchor_Right/grp_stageinfo/grp_stagereward/grp_reward/grp_occupation/txt_max", "MAX");
				prb_timegauge.value = 1.0f;
				
				gd_rewardData = JSonDataManager.instance.GetStageRewardData(gd_stageData.safetyRewardId);
				if(gd_rewardData != null){
					SetRewardDetailInfo("UI_recapture/Camera/anchor_Right/grp_stageinfo/grp_stagereward/grp_reward/grp_occupation/grp_item/{0}", gd_rewardData);
				}
				
				CoroutineEx.StartCoroutineEx(this, "RemainGetRewardTime", new object[]{ temp });
				grp_rwd_safety.FindChild("@txt_gaugeinfo_1").gameObject.SetActive(false);
				grp_rwd_safety.FindChild("@txt_gaugeinfo_2").gameObject.SetActive(true);
			}
		}
	}
	
	/// <summary>
	/// Shows the remaining time each second as minutes and seconds, so 125 gives 2 and 5. One
	/// second after 0 has been shown, it calls SetSafetyRewardInfo to work out the next phase from
	/// the clock, and then ends.
	/// </summary>
	public IEnumerator RemainGetRewardTime(int time){
		while(true){
			if(time < 0){
				SetSafetyRewardInfo();
				break;
			}
			
			SetText("UI_recapture/Camera/anchor_Right/grp_stageinfo/grp_stagereward/grp_reward/grp_occupation/txt_gaugetime", Utils.TimeFormat("{0}:{1}", time / 60, time % 60, true, true));
			yield return new WaitForSecond(1.0f, true);
			time--;
		}
	}
	
	/// <summary>
	/// Counts up from the elapsed seconds and shows the percent in the label. GetPercentage moves
	/// the gauge as a side effect. The loop ends once the percentage passes 100.
	/// </summary>
	public IEnumerator RemainGetRewardGauge(int time, int baseTime){
		while(true){
			int percentage = GetPercentage(time, baseTime);
			
			if(prb_timegauge.value > 1.0f || percentage > 100){
				break;
			}
			
			SetText("UI_recapture/Camera/anchor_Right/grp_stageinfo/grp_stagereward/grp_reward/grp_occupation/txt_max", string.Format("{0}%", percentage.ToString()));
			
			yield return new WaitForSecond(1.0f, true);
			time++;
		}
	}
	
	/// <summary>
	/// Never ends on its own; it runs until SetSafetyRewardInfo stops it by name. Each tick scales
	/// amountMin by the percentage and rounds with Convert.ToInt32, which rounds halves to even:
	/// amountMin 20 at 50% gives 10, and amountMin 5 at 50% gives 2.5, shown as 2.
	/// </summary>
	public IEnumerator RemainGetRewardItemCount(int time, int baseTime, string path, string rewardID){
		int amount = 0;
		
		while(true){
			int percentage = GetPercentage(time, baseTime);
			
			StageRewardData gd_rewardData = JSonDataManager.instance.GetStageRewardData(rewardID);
			if(gd_rewardData != null){
				amount = System.Convert.ToInt32(gd_rewardData.amountMin * (percentage * 0.01));
			}
			
			SetText(path, amount.ToString());
			
			yield return new WaitForSecond(1.0f, true);
			time++;
		}
	}
	
	/// <summary>
	/// Divides in floating point, so 900 of 3600 gives 0.25 rather than integer 0. It sets the
	/// gauge to that ratio and returns it as a whole percent, 25.
	/// </summary>
	public int GetPercentage(int time, int baseTime){
		int percentage = 0;
		float t = (float) (time / (baseTime * 1.0));
		
		prb_timegauge.value = t;
		
		percentage = System.Convert.ToInt32( t * 100);
		
		return percentage;
	}
	
	/// <summary>
	/// Fills achievable-item slots from the stage or infiltrate item list. Slots are numbered from
	/// 1, and the second format argument keeps "{0}" in the path, so i = 0 gives
	/// ".../grp_item_1/{0}" for the item setters to fill with child names. Ids with no item data
	/// are skipped, which leaves that slot as it was.
	/// </summary>
	public void SetAchievableItem(){
		GameObject tempobj;
		ItemData gd_itemData;
		string path;
		int i;
		
		int[] rewardItems = null;
		
		string tpath = string.Empty;
		if(GameGlobal.instance.curSelectPlayMode == GamePlayMode.Recapture){
			tpath = "UI_recapture/Camera/anchor_Right/grp_stageinfo/grp_stagereward/grp_achievablereward/grp_rewardinfo/grp_item_{0}/{1}";
			rewardItems = gd_stageData.itemList;
		} else {
			tpath = "UI_recapture/Camera/anchor_Right/grp_infiltration/grp_stagereward/grp_item/grp_item_{0}/{1}";
			rewardItems = gd_infiltrateData.itemList.ToArray();
		}
		
		for(i = 0; i < rewardItems.Length; i++){
			gd_itemData = JSonDataManager.instance.GetItemData(rewardItems[i]);
			if(gd_itemData == null){
				continue;
			}
			path = string.Format(tpath, i + 1, "{0}");
			SetItemDetailInfo(path, gd_itemData);
		}
		grp_rewardList.gameObject.SetActive(true);
	}
	
	
	
	/// <summary>
	/// Achievable items always show count 1, which displays as blank, and no reinforce level; the
	/// compare group is always hidden.
	/// </summary>
	public void SetItemDetailInfo(string path, ItemData achieveItem){
		SetItemDetailAreaInfo(path, achieveItem.area_id, achieveItem.isAreaMark);
		SetItemDetailTexure(path, "GUI/Textures/item/{0}", achieveItem.iconName);
		SetItemDetailCount(path, 1);
		SetItemDetailReinforce(path, 0);
		SetItemDetailGrade(path, achieveItem.rarity);
		SetItemDetailComapre(path, achieveItem);
	}
	
	/// <summary>
	/// Item rewards use the full item display. Synapse rewards use the level-1 icon, and every
	/// other type uses the wallet icon. Non-item rewards hide the area mark and the reinforce
	/// level, show amountMax, and always use grade R.
	/// </summary>
	public void SetRewardDetailInfo(string path, StageRewardData rewardData){
		ItemData itemData = null;
		string iconPathAndName = string.Empty;
		
		switch(rewardData.rewardType){
		case RewardType.RewardItem :
				itemData = JSonDataManager.instance.GetItemDataWithKey(rewardData.GetItemKey(GameGlobal.instance.userCharacter.id));
				SetItemDetailInfo(path, itemData);
				return;
			case RewardType.RewardSynapse :
				iconPathAndName = string.Format("GUI/Textures/item/{0}", JSonDataManager.instance.GetSynapseData(rewardData.synapseId).GetIconName(1));
				break;
			default :
				iconPathAndName = Utils.WalletTypeToIconName(rewardData.walletType);
				break;
		}
		
		SetItemDetailAreaInfo(path, -1);
		SetItemDetailTexure(path, iconPathAndName);
		SetItemDetailCount(path, rewardData.amountMax);
		SetItemDetailReinforce(path, -1);
		SetItemDetailGrade(path, ItemGrade.R);
		SetItemDetailComapre(path, null);
	}
	
	// 비교 미사용
	private int SetItemDetailCompareStats(Item origin, Item compare){
		if(compare == null) return -1;
		return origin.GetMainStat.CompareTo(compare.GetMainStat);
	}
	
	private int SetItemDetailComparePotentialStat(Item origin, Item compare){
		if(compare == null) return -1;
		return origin.GetPotentialMainStat.CompareTo(compare.GetPotentialMainStat);
	}
	
	private void SetItemDetailComapre(string path, ItemData achieveData){
        OnOffset(string.Format(path, "grp_compare"), false);
	}
	
	/// <summary>
	/// A negative areaId, as passed for non-item rewards, hides the area badge. Otherwise the badge
	/// and its number follow areaMark.
	/// </summary>
	private void SetItemDetailAreaInfo(string path, int areaId, bool areaMark = false){
		if(areaId < 0){
			OnOffset(string.Format(path, "grp_stage"), false);
			return;
		} else {
			OnOffset(string.Format(path, "grp_stage"), areaMark);
			if(areaMark == true)
				SetText(string.Format(path, "grp_stage/txt_count"),  areaId.ToString());
		}
	}
	
	/// <summary>
	/// Counts of 1 or less show nothing, so single items have no number.
	/// </summary>
	private void SetItemDetailCount(string path, int itemCount){
		SetText(string.Format(path, "txt_count"), (itemCount > 1) ? itemCount.ToString() : string.Empty);
	}
	
	private void SetItemDetailReinforce(string path, int reinforceNum){
		OnOffset(string.Format(path, "grp_reinforce"), (reinforceNum > 0));
		SetText(string.Format(path, "grp_reinforce/txt_reinforce"), (reinforceNum <= 0) ? string.Empty : string.Format("+ {0}", reinforceNum));
	}
	
	/// <summary>
	/// The sprite name is "ui_type_" plus the lowercased grade name, so ItemGrade.S gives
	/// "ui_type_s".
	/// </summary>
	private void SetItemDetailGrade(string path, ItemGrade grade){
		OnOffset(string.Format(path, "spr_class"), true);
		SetSprite(string.Format(path, "spr_class"), string.Format("ui_type_{0}", grade.ToString().ToLower()));
		SetItemGradeEffect(path, grade);
	}
	
	/// <summary>
	/// Only S and R grades get the glow, e.g. "ui_type_r_ef"; every other grade hides it.
	/// </summary>
	private void SetItemGradeEffect(string path, ItemGrade grade){
		bool isApply = (grade == ItemGrade.S || grade == ItemGrade.R);
		OnOffset(string.Format(path, "grp_grade_ef"), isApply);
		if(isApply){
			SetSprite(string.Format(path, "grp_grade_ef/spr_1"), string.Format("ui_type_{0}_ef", grade.ToString().ToLower()));
			SetSprite(string.Format(path, "grp_grade_ef/spr_1"), string.Format("ui_type_{0}_ef", grade.ToString().ToLower()));
		}
	}
	
	/// <summary>
	/// iconPath is a format string with one slot for the icon file name.
	/// </summary>
	private void SetItemDetailTexure(string path, string iconPath, string iconName){
		SetTexture(string.Format(path, "img_thumbnail"), string.Format(iconPath, iconName));
	}
	
	// 장비 타입이 아닌 경우 어떤 아이템인지 확인이 달라, 함수화 해서 Set 해서 사용
	private void SetItemDetailTexure(string path, string iconPathAndName){
		SetTexture(string.Format(path, "img_thumbnail"), iconPathAndName);
	}
	
	/// <summary>
	/// Reads the three saved toggles for the current play mode, then fills three buff slots from
	/// the stage or infiltrate buff list, which must hold at least three ids. Each slot shows the
	/// name, the description with the buff amount, and the icon. For each coupon type, an owned
	/// coupon shows "owned/required", e.g. "4/1"; otherwise the gold cost is shown. When there are
	/// several coupon types, the last one decides what is shown.
	/// </summary>
	public void SetBuffItem(){
		BuffData gd_buffData;
		int[] rewardItems = null;
		string tpath = null;
		
		if(GameGlobal.instance.curSelectPlayMode == GamePlayMode.Recapture) {
			rewardItems = gd_stageData.buffList;
			for(int i = 0; i < 3; i++){
				// Keyed on the mode name, e.g. "Recapture", so recapture and infiltrate keep
				// separate selections.
				Chk_BuffList[i] = PlayerPrefsManager.instance.GetBuffPlayerPrefs(GameGlobal.instance.curSelectPlayMode.ToString(), (i+1));
			}
			tpath = "UI_recapture/Camera/anchor_Right/grp_stageinfo/grp_buff";
		} else {
			rewardItems = gd_infiltrateData.buffList.ToArray();
			for(int i = 0; i < 3; i++){
				Chk_BuffList[i] = PlayerPrefsManager.instance.GetBuffPlayerPrefs(GameGlobal.instance.curSelectPlayMode.ToString(), (i+1));
			}
			tpath = "UI_recapture/Camera/anchor_Right/grp_infiltration/grp_buff";
		}	
		
		for(int i = 0; i < 3; i++){
			gd_buffData = JSonDataManager.instance.GetBuffData(rewardItems[i]);
			string path01 = string.Format("/grp_buffinfo/btn_buffitem_{0}/txt_buffname_01", (i+1));
			string path02 = string.Format("/grp_buffinfo/btn_buffitem_{0}/txt_buffname_02", (i+1));
			SetText(string.Format("{0}{1}", tpath, path01), LocaleDataManager.instance.GetBuffNameLocale(gd_buffData.locale_nameId));
			SetText(string.Format("{0}{1}", tpath, path02), string.Format( LocaleDataManager.instance.GetBuffDescriptionLocale( gd_buffData.locale_descId ) , gd_buffData.amount)  );
			SetTexture(tpath + string.Format("/grp_buffinfo/btn_buffitem_{0}/grp_icon/icon_buff{0}", (i+1)), string.Format("GUI/Textures/buff/{0}", gd_buffData.iconName));
		
			foreach(KeyValuePair<WalletType, int> kv in gd_buffData.playCoupon){
				int testCount = GameGlobal.instance.userWallet.GetCoupon(kv.Key).count;
				SetText(string.Format("{0}/grp_bufftitle/grp_buffcoupon{1}/txt_count{1}", tpath, (i+1)), testCount.ToString());
				if(testCount > 0) {
					OnOffset(string.Format("{0}/grp_buffinfo/btn_buffitem_{1}/grp_coin", tpath, (i+1)), false);
					OnOffset(string.Format("{0}/grp_buffinfo/btn_buffitem_{1}/grp_coupon{1}", tpath, (i+1)), true);
					string path03 = string.Format("/grp_buffinfo/btn_buffitem_{0}/grp_coupon{0}/txt_count{0}", (i+1));
					SetText(string.Format("{0}{1}", tpath, path03), string.Format("{0}/{1}", testCount, gd_buffData.playCoupon[kv.Key] ) );
				} else {
					OnOffset(string.Format("{0}/grp_buffinfo/btn_buffitem_{1}/grp_coupon{1}", tpath, (i+1)), false);
					OnOffset(string.Format("{0}/grp_buffinfo/btn_buffitem_{1}/grp_coin", tpath, (i+1)), true);
					string path04 = string.Format("/grp_buffinfo/btn_buffitem_{0}/grp_coin/txt_coincount", (i+1));
					SetText(tpath + path04, gd_buffData.playCost[WalletType.Gold].ToString());
				}
			}
			
			OnOffset(string.Format("{0}/grp_buffinfo/btn_buffitem_{1}/grp_select", tpath, (i+1)), Chk_BuffList[i]);
			
		}
		grp_buffList.gameObject.SetActive(true);
	}
	
	/// <summary>
	/// Passing false hides both arrows, as happens while a panel is open. Otherwise the previous
	/// arrow hides at area 1 and the next arrow hides at AreaMaxNumber.
	/// </summary>
	public void SetMoveAreaButtonStatus(bool isOn = true) {
		if(btn_PrevArea == null){
			btn_PrevArea = transform.FindChild("Camera/anchor_Left/btn_PrevArea").GetComponent<UIButton>();
		}
		
		if(btn_NextArea == null){
			btn_NextArea = transform.FindChild("Camera/anchor_Right/btn_NextArea").GetComponent<UIButton>();	
		}
		
		if(isOn == false) {
			btn_PrevArea.gameObject.SetActive(false);
			btn_NextArea.gameObject.SetActive(false);
		} else {
			if(GameGlobal.instance.selectedAreaID == 1){
				btn_PrevArea.gameObject.SetActive(false);
			} else {
				btn_PrevArea.gameObject.SetActive(true);
			}
			
			
			if(GameGlobal.instance.selectedAreaID == AreaMaxNumber){
				btn_NextArea.gameObject.SetActive(false);
			} else {	
				btn_NextArea.gameObject.SetActive(true);
			}
		}
	}
	
	/// <summary>
	/// Next is shown only for a cleared stage. Previous hides at 1-1-1, and next hides at stage 10
	/// of the last area of world 1.
	/// </summary>
	public void SetMoveStageButtonStatus(int world, int area, int stage) {
		grp_stageDetailInfo.FindChild("btn_PrevStage").gameObject.SetActive(true);
		grp_stageDetailInfo.FindChild("btn_NextStage").gameObject.SetActive(true);
		
		if(GameGlobal.instance.AlreadyClearStage(world, area, stage) == false){
			grp_stageDetailInfo.FindChild("btn_NextStage").gameObject.SetActive(false);
		}
		
		if(world == 1 && area == 1 && stage == 1){
			grp_stageDetailInfo.FindChild("btn_PrevStage").gameObject.SetActive(false);
		}
		
		if(world == 1 && area == AreaMaxNumber && stage == 10){
			grp_stageDetailInfo.FindChild("btn_NextStage").gameObject.SetActive(false);
		}
	}
	
	/// <summary>
	/// Areas 1 and 2 of world 1 show no element icon. Elsewhere the icon comes from the stage's
	/// icn_attribute.
	/// </summary>
	public void SetElement(){
		string tempID = string.Format("{0}{1}{2}", GameGlobal.instance.selectedWorldID, GameGlobal.instance.selectedAreaID, selectStageIndex);
		
		if(GameGlobal.instance.selectedWorldID == 1){
			if(GameGlobal.instance.selectedAreaID == 1 || GameGlobal.instance.selectedAreaID == 2){
				OnOffset("UI_recapture/Camera/anchor_Right/grp_stageinfo/grp_stageinfotitle/grp_gs", false);
				return;
			}
		}
		OnOffset("UI_recapture/Camera/anchor_Right/grp_stageinfo/grp_stageinfotitle/grp_gs", true);
		SetTexture(GetObject("UI_recapture/Camera/anchor_Right/grp_stageinfo/grp_stageinfotitle/grp_gs/icon_element").gameObject, string.Format("GUI/Textures/item/{0}", JSonDataManager.instance.GetStageData(tempID).icn_attribute));
	}
	
	/// <summary>
	/// Colors the recommended values by comparing them with the character's stats: at or above
	/// shows green, at least 90% yellow, and below that red. With a recommended attack of 1000,
	/// 1000 or more is green, 900 to 999 is yellow, and under 900 is red. The label shows the
	/// recommended value, not the character's.
	/// </summary>
	public void SetRecommendStat(){
		string tempID = string.Format("{0}{1}{2}", GameGlobal.instance.selectedWorldID, GameGlobal.instance.selectedAreaID, selectStageIndex);
		int atk = JSonDataManager.instance.GetStageData(tempID).attackPoint;
		int def = JSonDataManager.instance.GetStageData(tempID).defencePoint;
		
		int atk_count = GameGlobal.instance.userCharacter.GS_Attack;
		int def_count = GameGlobal.instance.userCharacter.GS_Defence;
		
		float highChk = 1.1f;
		float lowChk = 0.9f;
		
		if(atk_count >= atk){
			SetText("UI_recapture/Camera/anchor_Right/grp_stageinfo/grp_stageinfotitle/grp_recomend/txt_atkcount", atk.ToString(), Color.green);
		} else if(atk_count >= (atk * lowChk) && atk_count < atk){
			SetText("UI_recapture/Camera/anchor_Right/grp_stageinfo/grp_stageinfotitle/grp_recomend/txt_atkcount", atk.ToString(), Color.yellow);
		} else {
			SetText("UI_recapture/Camera/anchor_Right/grp_stageinfo/grp_stageinfotitle/grp_recomend/txt_atkcount", atk.ToString(), Color.red);
		}
		
		if(def_count >= def){
			SetText("UI_recapture/Camera/anchor_Right/grp_stageinfo/grp_stageinfotitle/grp_recomend/txt_defcount", def.ToString(), Color.green);
		} else if(def_count >= (def * lowChk) && def_count < def){
			SetText("UI_recapture/Camera/anchor_Right/grp_stageinfo/grp_stageinfotitle/grp_recomend/txt_defcount", def.ToString(), Color.yellow);
		} else {
			SetText("UI_recapture/Camera/anchor_Right/grp_stageinfo/grp_stageinfotitle/grp_recomend/txt_defcount", def.ToString(), Color.red);
		}
	}
	
	/// <summary>
	/// Steps back one area, never below 1. It refreshes the arrows, loads the map if needed, and
	/// shows it with blur reset.
	/// </summary>
	void OnButton_btn_PrevArea(GameObject btnobj){
		DebugFileLogger.Log("OnButton_btn_PrevArea Method!!");
		SoundManager.instance.OnUIEvent(SoundManager.UIEvent.Btn_Select1);
		if(GameGlobal.instance.selectedAreaID > 1){
			GameGlobal.instance.selectedAreaID --;
		}
		
		SetMoveAreaButtonStatus();
		LoadWorldMap(GameGlobal.instance.selectedAreaID, delegate(){
			SetWorldMap(GameGlobal.instance.selectedAreaID);
		} );
		
	}
	
	/// <summary>
	/// Steps forward one area, never past AreaMaxNumber, then loads and shows that map the same
	/// way.
	/// </summary>
	void OnButton_btn_NextArea(GameObject btnobj){
		DebugFileLogger.Log("OnButton_btn_NextArea Method!!");
		SoundManager.instance.OnUIEvent(SoundManager.UIEvent.Btn_Select1);
		if(GameGlobal.instance.selectedAreaID < AreaMaxNumber){
			GameGlobal.instance.selectedAreaID ++;
		}
		
		SetMoveAreaButtonStatus();
		LoadWorldMap(GameGlobal.instance.selectedAreaID, delegate(){
			SetWorldMap(GameGlobal.instance.selectedAreaID);
		} );
		
	}
	
	/// <summary>
	/// Works only after the panel has opened. Inside an area the camera moves to the previous
	/// stage. From stage 1 it switches to the previous area's map without a blur reset and moves to
	/// stage 10.
	/// </summary>
	void OnButton_btn_PrevStage(GameObject btnobj){
		DebugFileLogger.Log("OnButton_btn_PrevStage Method!!");
		
		SoundManager.instance.OnUIEvent(SoundManager.UIEvent.Btn_Select1);
		if(isAlreadyAction == false){
			return;
		}
		
		isMovingBetweenStage = true;
		
		isAlreadyAction = false;
		
		if(GameGlobal.instance.selectedStageID != 1){
			worldmapInfo.MoveCamera(GameGlobal.instance.selectedStageID - 1);
		} else {
			if(GameGlobal.instance.selectedAreaID > 1){
				GameGlobal.instance.selectedAreaID --;
			}
			
			SetMoveAreaButtonStatus();
			
			LoadWorldMap(GameGlobal.instance.selectedAreaID, delegate(){
				SetWorldMap(GameGlobal.instance.selectedAreaID, false);
			} );
			worldmapInfo.MoveCamera(10);
		}
		
		// MoveCamera has set selectedStageID to the stage it moves to, so this loads the data for
		// that stage.
		string tStageID = string.Format("{0}{1}{2}", GameGlobal.instance.selectedWorldID, GameGlobal.instance.selectedAreaID, GameGlobal.instance.selectedStageID);
		GameGlobal.instance.curSelectPlayMode = GamePlayMode.Recapture;
		gd_stageData = JSonDataManager.instance.GetStageData(tStageID);
	}
	
	/// <summary>
	/// Mirrors the previous-stage button. From stage 10 it moves to stage 1 of the next area and
	/// hides the infiltrate hint.
	/// </summary>
	void OnButton_btn_NextStage(GameObject btnobj){
		DebugFileLogger.Log("OnButton_btn_NextStage Method!!");
		
		SoundManager.instance.OnUIEvent(SoundManager.UIEvent.Btn_Select1);
		if(isAlreadyAction == false){
			return;
		}
		
		isMovingBetweenStage = true;
		
		isAlreadyAction = false;
		
		
		if(GameGlobal.instance.selectedStageID != 10){
			worldmapInfo.MoveCamera(GameGlobal.instance.selectedStageID + 1);
		} else {
			if(GameGlobal.instance.selectedAreaID < AreaMaxNumber){
				GameGlobal.instance.selectedAreaID ++;
			}
			
			SetMoveAreaButtonStatus();
			
			LoadWorldMap(GameGlobal.instance.selectedAreaID, delegate(){
				SetWorldMap(GameGlobal.instance.selectedAreaID, false);
			} );
			worldmapInfo.MoveCamera(1);
			OnOffInfiltrationInfo(false);
		}
		
		string tStageID = string.Format("{0}{1}{2}", GameGlobal.instance.selectedWorldID, GameGlobal.instance.selectedAreaID, GameGlobal.instance.selectedStageID);
		GameGlobal.instance.curSelectPlayMode = GamePlayMode.Recapture;
		gd_stageData = JSonDataManager.instance.GetStageData(tStageID);
	}
	
	/// <summary>
	/// Returns the camera to the overview at index 0, removes the blur, closes the panel, and
	/// brings back the area info.
	/// </summary>
	void OnButton_btn_exit(GameObject btnobj){
		DebugFileLogger.Log("OnButton_btn_exit Method!!");
		
		SoundManager.instance.OnUIEvent(SoundManager.UIEvent.Btn_Cancel1);
		
		worldmapInfo.BlurApply(false);
		CoroutineEx.StartCoroutineEx(this, "OffStageDetailInfo");
		worldmapInfo.MoveCamera(0);
		worldmapInfo.OnOffLand(0, false);
		
		OnOffAreaInfo(true);
	}
	
	void OnButton_btn_buffitem_1(GameObject btnobj){
		DebugFileLogger.Log("OnButton_btn_buffitem_1 Method!!");
		Togglebuff(btnobj, 1);
	}
	
	void OnButton_btn_buffitem_2(GameObject btnobj){
		DebugFileLogger.Log("OnButton_btn_buffitem_2 Method!!");
		Togglebuff(btnobj, 2);
	}
	
	void OnButton_btn_buffitem_3(GameObject btnobj){
		DebugFileLogger.Log("OnButton_btn_buffitem_3 Method!!");
		Togglebuff(btnobj, 3);
	}
	
	/// <summary>
	/// Checks in order: replay tickets against the first replayCost entry, safety coupons against
	/// the first safetyCost entry, then free inventory slots. Each failure shows a popup and stops,
	/// and only the ticket and inventory popups offer a follow-up action. prevExp is stored before
	/// the request, and OpenInstantCompletePopup is passed as its callback.
	/// </summary>
	void OnButton_btn_quickoccupation(GameObject btnObj){
		if(gd_stageData.replayCost.FirstOrDefault().Value > GameGlobal.instance.userWallet.recaptureTicket.value ){
			string item =  LocaleDataManager.instance.GetUICommonLocale(284);
			PopupManager.instance.ShowPopup(new PopupInfo(){
				popupType = PopupTypes.Normal,
				isOneButton = false,
				mainMessage = string.Format(LocaleDataManager.instance.GetPopupTextLocale(POPUP_LOCALE.N013_NOT_ENOUGH_TICKET),  item),
				okAction = ShowTicketShop,
				isLock = true,
				} );
			return;
		}
		
		if(gd_stageData.safetyCost.FirstOrDefault().Value > GameGlobal.instance.userWallet.SafetyCoupon.count ){
			string sCcoupon =  LocaleDataManager.instance.GetUICommonLocale(315);
			PopupManager.instance.ShowPopup(new PopupInfo(){
				popupType = PopupTypes.Normal,
				isOneButton = true,
				mainMessage = string.Format(LocaleDataManager.instance.GetPopupTextLocale(POPUP_LOCALE.N040_NOT_ENOUGH_SAFETYCOUPON),  sCcoupon),
				isLock = true,
				} );
			
			return;
		}
		
		if(InventoryManager.instance.GetOwnItemCount() >= InventoryManager.instance.InvenSlotCount) { 
			PopupManager.instance.ShowPopup(new PopupInfo(){
				popupType = PopupTypes.Normal,
				isOneButton = false,
				mainMessage = string.Format(LocaleDataManager.instance.GetPopupTextLocale(POPUP_LOCALE.N046_INVENTORY_IS_FULL)),
				okAction = GoToInven,
				isLock = true,
				} );
			return;
		}
		
		GameGlobal.instance.prevExp = GameGlobal.instance.userCharacter.exp;
		NetworkManager.instance.RequestInstantCompleteStage(gd_stageData, null, OpenInstantCompletePopup);
	}
	
	/// <summary>
	/// Opens the custom quick occupation result popup, locked and animated.
	/// </summary>
	void OpenInstantCompletePopup(){
		PopupInfo popInfo = new PopupInfo();
		popInfo.isLock = true;
		popInfo.popupType = PopupTypes.Custom;
		popInfo.applyAnimation = true;
		popInfo.popupName = "quickoccupationresult";
		PopupManager.instance.ShowPopup(popInfo);
	}
	
	/// <summary>
	/// The visibility of the slot's grp_select child is the state being flipped. The flag array at
	/// index num - 1 and the saved preference for the current mode follow it.
	/// </summary>
	void Togglebuff(GameObject btnobj, int num){
		GameObject tempObj = btnobj.transform.Find("grp_select").gameObject;
		if(tempObj.activeSelf == false){
			Chk_BuffList[num-1] = true;
			tempObj.SetActive(true);
			PlayerPrefsManager.instance.SetBuffPlayerPrefs(GameGlobal.instance.curSelectPlayMode.ToString(), num, true);
			
		} else {
			Chk_BuffList[num-1] = false;
			tempObj.SetActive(false);
			PlayerPrefsManager.instance.SetBuffPlayerPrefs(GameGlobal.instance.curSelectPlayMode.ToString(), num, false);
		}
	}
	
	private void ShowTicketShop() {
		ShopManager.instance.ShowPopupShop(ShopType.TicketShop,WalletType.RecaptureTicket);
	}
	
	private void ShowGoldShop() {
		ShopManager.instance.ShowPopupShop(ShopType.GoldShop,WalletType.RecaptureTicket);
	}
	
	private void GoToInven() {
		UIManager.instance.GetCommon_UI().OnOffBottomButtonAnimator(UICommonBottomBtn.Inven);
		SceneLoadingManager.Loading(GameScene.Inventory, false);//씬 로딩으로 처리 
	}
	
	public void DownComplete(){
		UIManager.instance.OnOff_Indicator(false);
		DebugFileLogger.Log("DownComplete");
	}
	
	public void ProgressFileCount(int completeFile, int totalFile){
		DebugFileLogger.Log(string.Format(" {0} / {1}", completeFile, totalFile));
	}
	
	/// <summary>
	/// Logs a bar of stars in tenths, so 0.37 gives 3 stars. It logs only when the count changes.
	/// </summary>
	public void ProgressSubCheck(float progress){
		int count = (int)(progress * 10);
		if(count == countTemp){return;}
		
		System.Text.StringBuilder tempStr = new System.Text.StringBuilder();
		
		for(int i= 0; i < count; i++){
			tempStr.Append(" * ");
		}
		DebugFileLogger.Log("progress : " + tempStr.ToString());
		
		countTemp = count;
	}
	
	/// <summary>
	/// Handles recapture entry only outside a party room. It stores the stage, stops if a scene
	/// download is pending, and picks the replay or play ticket cost by clear state. It then checks
	/// that cost against userWallet.RT, checks inventory space, and finally totals the gold for the
	/// selected buffs.
	/// </summary>
	void OnButton_btn_enter(GameObject btnobj){
		DebugFileLogger.Log("OnButton_btn_enter Method!!");
		
		SoundManager.instance.OnUIEvent(SoundManager.UIEvent.Efx_GameStart);
		if( isPartyRoom == false) {
			GameGlobal.instance.selectedStageID = selectStageIndex;
			
			string popupmsg = string.Empty;
			int cost = 0;
			if(PatchManager.instance.NeedDownloadSceneFile()){
					DebugFileLogger.Log("<colot=blue> SceneName " + UI_loading.GetSceneName() + "</color>" );
					PatchManager.instance.ShowPopupDownLoad();
					return;
			}
			if(GameGlobal.instance.AlreadyClearStage(GameGlobal.instance.selectedWorldID, GameGlobal.instance.selectedAreaID, GameGlobal.instance.selectedStageID)){
				popupmsg = LocaleDataManager.instance.GetUICommonLocale(88);
				cost = GameGlobal.instance.CurrentStageData.replayCost[WalletType.RecaptureTicket];
			} else {
				popupmsg = LocaleDataManager.instance.GetUICommonLocale(87);
				cost = GameGlobal.instance.CurrentStageData.playCost[WalletType.RecaptureTicket];
			}
			
			if(cost > GameGlobal.instance.userWallet.RT) {
				PopupManager.instance.ShowPopup(new PopupInfo(){
					popupType = PopupTypes.Normal,
					isOneButton = false,
					mainMessage = string.Format(LocaleDataManager.instance.GetPopupTextLocale(POPUP_LOCALE.N013_NOT_ENOUGH_TICKET),  popupmsg),
					okAction = ShowTicketShop,
					isLock = true,
					} );
				return;
			}
				if(InventoryManager.instance.GetOwnItemCount() >= InventoryManager.instance.InvenSlotCount) { 
					PopupManager.instance.ShowPopup(new PopupInfo(){
						popupType = PopupTypes.Normal,
						isOneButton = false,
						mainMessage = string.Format(LocaleDataManager.instance.GetPopupTextLocale(POPUP_LOCALE.N046_INVENTORY_IS_FULL)),
						okAction = GoToInven,
						isLock = true,
						} );
					return;
				}
				
				List<Buff> usedBuffList = new List<Buff>();
				BuffData gd_buffData = null;
				
				Buff buff;
				int tempGold = 0;
				
				// Each selected slot becomes a Buff. A slot uses a coupon when the user holds any
				// of a coupon type; otherwise the last playCost entry is added to the gold total.
				// With slots 1 and 3 selected, no coupons and costs of 500 and 300, the total is
				// 800, and holding 700 gold would show the shop popup.
				for(int i = 0; i < 3; i++){
					if(Chk_BuffList[i] == true){
						gd_buffData = JSonDataManager.instance.GetBuffData(gd_stageData.buffList[i]);
						buff = new Buff();
						buff.buff_id = JSonDataManager.instance.GetBuffData(gd_stageData.buffList[i]).buffId;
						
						foreach(KeyValuePair<WalletType, int> kv in gd_buffData.playCoupon){
						
							if( GameGlobal.instance.userWallet.GetCoupon(kv.Key).count > 0 ){
								buff.is_coupon = true;
							} else {
								tempGold += JSonDataManager.instance.GetBuffData(buff.buff_id).playCost.LastOrDefault().Value;
							}
							
						}
						usedBuffList.Add(buff);
					}
				}
				if(tempGold > GameGlobal.instance.userWallet.Gold) {
					PopupManager.instance.ShowPopup(new PopupInfo(){
						popupType = PopupTypes.Normal,
						isOneButton = false,
						mainMessage = string.Format(LocaleDataManager.instance.GetPopupTextLocale(POPUP_LOCALE.N016_CONFIRM_MOVE_TO_SHOP),  LocaleDataManager.instance.GetUICommonLocale(91)),
						okAction = ShowGoldShop,
						isLock = true,
						} );
					return;
				}
			// The buff list is sent with the request; on success the game is entered through
			// EnterStageCallback.
			NetworkManager.instance.RequestEnterStage(usedBuffList, delegate(){
				EnterStageCallback();	
			} , delegate(){
				EnterStageFailCallback();	
			} );
		} else {
		
			return;
		}
	}
	
	/// <summary>
	/// Checks the infiltrate ticket cost against userWallet.IT and checks inventory space. It then
	/// marks the character as a joiner with direct entry; nothing else is started here.
	/// </summary>
	void OnButton_btn_partyjoin(GameObject btnobj){
		DebugFileLogger.Log("OnButton_btn_partyjoin Method!!");
		
		string tStageID = string.Format("{0}{1}{2}", GameGlobal.instance.selectedWorldID, GameGlobal.instance.selectedAreaID, GameGlobal.instance.selectedStageID);
		
		int cost = JSonDataManager.instance.GetInfiltrateStageData(tStageID).playCost[WalletType.InfiltrateTicket];
		
		if(cost > GameGlobal.instance.userWallet.IT) {
			string ItemName = LocaleDataManager.instance.GetUICommonLocale(285);
			string popupMsg = string.Format(LocaleDataManager.instance.GetPopupTextLocale(POPUP_LOCALE.N013_NOT_ENOUGH_TICKET), ItemName);
			PopupManager.instance.ShowPopup(new PopupInfo(){
				popupType = PopupTypes.Normal,
				isOneButton = false,
				mainMessage = popupMsg,
				okAction = ShowTicketShop,
				isLock = true,
				} );
			return;
		}
		if(InventoryManager.instance.GetOwnItemCount() >= InventoryManager.instance.InvenSlotCount) { 
			PopupManager.instance.ShowPopup(new PopupInfo(){
						popupType = PopupTypes.Normal,
						isOneButton = false,
						mainMessage = string.Format(LocaleDataManager.instance.GetPopupTextLocale(POPUP_LOCALE.N046_INVENTORY_IS_FULL)),
						okAction = GoToInven,
						isLock = true,
						} );
			return;
		}
		GameGlobal.instance.userCharacter.isPartyLeader = false;//Test Joiner Mode
		GameGlobal.instance.InfiltMgr.partyJoinType = InfiltrateJoinType.DirectEnter;
	}
	
	/// <summary>
	/// Runs the same checks as joining, but marks the character as the party leader creating a
	/// party.
	/// </summary>
	void OnButton_btn_partycreate(GameObject btnobj){
		DebugFileLogger.Log("OnButton_btn_partycreate Method!!");
		
		string tStageID = string.Format("{0}{1}{2}", GameGlobal.instance.selectedWorldID, GameGlobal.instance.selectedAreaID, GameGlobal.instance.selectedStageID);
		
		int cost = JSonDataManager.instance.GetInfiltrateStageData(tStageID).playCost[WalletType.InfiltrateTicket];
		
		if(cost > GameGlobal.instance.userWallet.IT) {
			string ItemName = LocaleDataManager.instance.GetUICommonLocale(285);
			string popupMsg = string.Format(LocaleDataManager.instance.GetPopupTextLocale(POPUP_LOCALE.N013_NOT_ENOUGH_TICKET), ItemName);
			PopupManager.instance.ShowPopup(new PopupInfo(){
				popupType = PopupTypes.Normal,
				isOneButton = false,
				mainMessage = popupMsg,
				okAction = ShowTicketShop,
				isLock = true,
				} );
			return;
		}
		if(InventoryManager.instance.GetOwnItemCount() >= InventoryManager.instance.InvenSlotCount) { 
			PopupManager.instance.ShowPopup(new PopupInfo(){
				popupType = PopupTypes.Normal,
				isOneButton = false,
				mainMessage = string.Format(LocaleDataManager.instance.GetPopupTextLocale(POPUP_LOCALE.N046_INVENTORY_IS_FULL)),
				okAction = GoToInven,
				isLock = true,
				} );
			return;
		}
		GameGlobal.instance.userCharacter.isPartyLeader = true;//Test party Create
		GameGlobal.instance.InfiltMgr.partyJoinType = InfiltrateJoinType.Create;
		
	}

	void ConnectEntryServer(){
	}
	
	
	void ConnectLobbyServerReseult(){
	}
	
	/// <summary>
	/// Opens the user search popup if it is absent. If it is already open, it updates the popup
	/// with the current member count.
	/// </summary>
	public void ShowPopypSearchParty(){
		if(PopupManager.instance.GetPopupComponent("usersearch") == null) {
			PopupManager.instance.ShowPopup(new PopupInfo(){
				popupType = PopupTypes.Custom,
				popupName = "usersearch",
				isLock = true,
			});
		} else {
			POPUP_usersearch pu = PopupManager.instance.GetPopupComponent("usersearch") as POPUP_usersearch;
			pu.SetInfiltrateSearch(GameGlobal.instance.InfiltMgr.CurrentJoinMemberCount);
		}
	}
	
	public void MoveToInfiltrateLobbyScene(){
		SceneLoadingManager.Loading(GameScene.InfiltrateLobby, false);
	}
	
	/// <summary>
	/// Starts the in-game scene load and records the selected world, area and stage as the last
	/// played. It then enters the game through the character manager.
	/// </summary>
	public void TempInfiltrateEnterStage(){
		SceneLoadingManager.Loading(GameScene.InGame, true);//씬 로딩으로 처리 
		
		GameGlobal.instance.LastPlayStageID = GameGlobal.instance.selectedStageID;
		GameGlobal.instance.LastPlayWorldD = GameGlobal.instance.selectedWorldID;
		GameGlobal.instance.LastPlayAreaID = GameGlobal.instance.selectedAreaID;
		
		UICharacterManager.instance.EnterIngame();
	}

	/// <summary>
	/// Enters the stage with no buff list and no failure callback.
	/// </summary>
	public void EnterPopupOkCallback(){
		NetworkManager.instance.RequestEnterStage(null, delegate(){
			EnterStageCallback();	
		}, null );
	}
	
	public void EnterStageCallback(){
		UICharacterManager.instance.EnterIngame();
	}
	
	public void EnterStageFailCallback(){
		
	}
	
	public void EnterPopupCancelCallback(){
		
	}
	
	#region Temp
	void EnterStageCallback_temp(){
		EnterStageCallback();
	}
	void EnterStageFailCallback_temp(){
		EnterStageFailCallback();
	}
	#endregion	
}
