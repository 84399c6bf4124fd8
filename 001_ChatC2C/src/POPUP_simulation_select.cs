/*
 * Shows a popup for picking one of three simulation play modes (gold, nonstop, challenge) and
 * entering it, or for leaving with the earlier stage selection put back. Initialize saves the
 * current world, area and stage selection from GameGlobal. It then lays out each mode group,
 * showing that mode's disabled variant and its locked locale text whenever CheckCanEnter rejects
 * the mode. Entering a mode checks CheckCanEnter again, writes the play mode and a mode-based
 * stage id into GameGlobal, starts loading the special-mode scene and closes the popup. Exit and
 * back-board both run the cancel action, restore the saved ids and close.
 */
using UnityEngine;
using dystopia.protocol.constant;

public class POPUP_simulation_select : UIRootEx {

    PopupInfo m_PopupInfo;
    UI_specialmode m_specialmodeUI;

	/// <summary>
	/// Snapshot of the selection taken in Initialize. It stays -1 until then, and SetPrevIds writes
	/// it back on exit.
	/// </summary>
	int prevWorldId = -1;
	int prevAreaId = -1;
	int prevStageId = -1;
	
	/// <summary>
	/// Gold is locked while the user level is below this value. With 5, level 4 is locked and level
	/// 5 opens it.
	/// </summary>
	int GoldOepnLev = 5;
	/// <summary>
	/// World, area and stage thresholds that CheckCanEnter passes to IsAtOrBefore for the nonstop
	/// mode.
	/// </summary>
	int OpenNonstopWorld = 1;
	int OpenNonstopeArea = 1;
	int OpenNonstopeStage = 10;
	
	/// <summary>
	/// Same kind of thresholds for the challenge mode, set one area later than nonstop.
	/// </summary>
	int OpenChallengeWorld = 1;
	int OpenChallengeArea = 2;
	int OpenChallengeStage = 10;
	
    public override void Initialize(PopupInfo popupInfo)
    {
        base.Initialize();
		m_PopupInfo = popupInfo;
		// Taken before anything in this popup changes the GameGlobal selection, so exiting
		// restores the values that were active when the popup opened.
		prevWorldId = GameGlobal.instance.selectedWorldID;
		prevAreaId = GameGlobal.instance.selectedAreaID;
		prevStageId = GameGlobal.instance.selectedStageID;
		
		CanEnterSimulationInit();
		
		// Is null when the current root is not a UI_specialmode. ClosePopupBySimulationPlayMode
		// skips InitGamePlayMode in that case.
		m_specialmodeUI = UIManager.instance.GetCurrentRoot() as UI_specialmode;
    }

	/// <summary>
	/// clearPath contains a {0} slot. It gets "" for the normal group or "_disabled" for the
	/// disabled group, so ".../grp_mode_gold{0}/..." becomes ".../grp_mode_gold_disabled/...". When
	/// the mode is locked, the normal label is hidden and the disabled label gets the locale name
	/// for id 0.
	/// </summary>
	private void SetGoldClearConditon(string clearPath){
		string gold_clearCondition = string.Empty;
		if(CheckCanEnter(GamePlayMode.Gold) == false){
			OnOffset(string.Format(clearPath, string.Empty), false);	
			SetText(string.Format(clearPath, "_disabled"), LocaleDataManager.instance.GetSimulationStageNameLocale(0, GamePlayMode.Gold));
		}				 			
		else{			
			SetText(string.Format(clearPath, string.Empty), LocaleDataManager.instance.GetSimulationStageNameLocale(JSonDataManager.instance.GetGoldenData().stageNameId, GamePlayMode.Gold));
		}
	}
	
	private void SetNonstopClearCondition(string clearPath){
		if(CheckCanEnter(GamePlayMode.Nonstop) == false){
			OnOffset(string.Format(clearPath, string.Empty), false);			
			SetText(string.Format(clearPath, "_disabled"), LocaleDataManager.instance.GetSimulationStageNameLocale(0, GamePlayMode.Nonstop));
		}			
		else{
			SetText(string.Format(clearPath, string.Empty), LocaleDataManager.instance.GetSimulationStageNameLocale(JSonDataManager.instance.GetNonStopData().nonstopId, GamePlayMode.Nonstop));
		}
	}
	
	private void SetChallengeClearCondition(string clearPath){
		UserCharacter userCharInfo = GameGlobal.instance.userCharacter; 
		ChallengeData data = JSonDataManager.instance.GetChallengeData();
		if(CheckCanEnter(GamePlayMode.Challenge) == false){
			OnOffset(string.Format(clearPath, string.Empty), false);			
			// A locked challenge uses stage name id 1, while locked gold and nonstop use id 0.
			SetText(string.Format(clearPath, "_disabled"), LocaleDataManager.instance.GetSimulationStageNameLocale(1, GamePlayMode.Challenge));		
		}
		else{
			SetText(string.Format(clearPath, string.Empty), LocaleDataManager.instance.GetSimulationStageNameLocale(JSonDataManager.instance.GetChallengeData().stageNameId, GamePlayMode.Challenge));
		}
	}	
	
	private void CanEnterSimulationInit(){
		string objPath = string.Empty;
		string disableObjPath = string.Empty;
		// Casts 1 to 3 to GamePlayMode. A case matches only if the mode has one of those numeric
		// values. A value with no case keeps the paths from the previous pass, or empty strings on
		// the first pass.
		for(int i = 1; i <= 3; i++){
			switch((GamePlayMode)i){
				case GamePlayMode.Gold:
					objPath = "POPUP_simulation_select/grp_mode_gold";
					disableObjPath = "POPUP_simulation_select/grp_mode_gold_disabled";
					SetGoldClearConditon("POPUP_simulation_select/grp_mode_gold{0}/grp_clearcondition/txt_clearcondition"); 
				break;
				case GamePlayMode.Nonstop:
					objPath = "POPUP_simulation_select/grp_mode_nonstop";
					disableObjPath = "POPUP_simulation_select/grp_mode_nonstop_disabled";						
					SetNonstopClearCondition("POPUP_simulation_select/grp_mode_nonstop{0}/grp_clearcondition/txt_clearcondition");
				break;
				case GamePlayMode.Challenge:
					objPath = "POPUP_simulation_select/grp_mode_challenge";							
					disableObjPath = "POPUP_simulation_select/grp_mode_challenge_disabled";
					// The challenge clear-condition group is hidden every time, before its text is
					// set.
					OnOffset("POPUP_simulation_select/grp_mode_challenge/grp_clearcondition", false); 
					SetChallengeClearCondition("POPUP_simulation_select/grp_mode_challenge{0}/grp_clearcondition/txt_clearcondition");					
				break;
			}
			
			// CheckCanEnter runs again here, so the challenge data is loaded once more for each
			// layout pass.
			if(CheckCanEnter((GamePlayMode)i)){ 
				OnOffset(disableObjPath, false);
			}
			else {
				OnOffset(disableObjPath, true);
			}			
		}
	}
	
	/// <summary>
	/// Empty mode data always locks a mode. The stage checks lock while the playable stage, ordered
	/// by world, then area, then stage, is at or below the opening stage.
	/// </summary>
	public bool CheckCanEnter(GamePlayMode mode){		
		// Any mode other than these three falls through and returns true.
		switch(mode){
			case GamePlayMode.Gold:				
				if(JSonDataManager.instance.GetGoldenData() == null) return false;				
				if(GameGlobal.instance.userCharacter.level < GoldOepnLev) return false;
			break;			
			case GamePlayMode.Nonstop:				
				if(JSonDataManager.instance.GetNonStopData() == null) return false;
				if(GameGlobal.instance.playableStageInfo.IsAtOrBefore(OpenNonstopWorld, OpenNonstopeArea, OpenNonstopeStage)) return false;
			break;			
			case GamePlayMode.Challenge:
				// Writes the loaded challenge data into GameGlobal on every call, including null
				// when loading fails.
				GameGlobal.instance.CurrentChallengeData = JSonDataManager.instance.GetChallengeData();				
				if(GameGlobal.instance.CurrentChallengeData == null) {
					DebugFileLogger.LogError("ChallengeData Load Fail");
					return false;
				}
				if(GameGlobal.instance.playableStageInfo.IsAtOrBefore(OpenChallengeWorld, OpenChallengeArea, OpenChallengeStage)) return false;
			break;
		}
		
		return true;		
	}
	
	public void OnButton_btn_enter_gold(GameObject btnobj)
    {
		// Checks again at click time, because the popup may have been laid out before the
		// conditions changed.
		if(CheckCanEnter(GamePlayMode.Gold) == false){
			return;
		}
		
		ClosePopupBySimulationPlayMode(GamePlayMode.Gold);
	}	
	
	public void OnButton_btn_enter_nonstop(GameObject btnobj)
    {
		if(CheckCanEnter(GamePlayMode.Nonstop) == false){
			return;
		}
		
		ClosePopupBySimulationPlayMode(GamePlayMode.Nonstop);
	}
	
	public void OnButton_btn_enter_challenge(GameObject btnobj)
	{
		if(CheckCanEnter(GamePlayMode.Challenge) == false){
			return;
		}
		
		ClosePopupBySimulationPlayMode(GamePlayMode.Challenge);
	}
	
	public void OnButton_btn_enter()
    {
    }
	
	public void ClosePopupBySimulationPlayMode(GamePlayMode mode)
	{
		// Cleared first, so entering a mode never runs cancelAction.
		m_PopupInfo = null;
        
        SoundManager.instance.OnUIEvent(SoundManager.UIEvent.Btn_Cancel1);		
		
		// The play mode and stage ids are written before the scene load starts and before
		// InitGamePlayMode is called.
		GameGlobal.instance.curSelectPlayMode = mode;
		
		SetSimulationStageIDByPlayMode(mode);
		
        SceneLoadingManager.Loading(GameScene.SpecialMode, false) ;
		
		if(m_specialmodeUI != null){
			m_specialmodeUI.InitGamePlayMode();
		}
		
		PopupManager.instance.ClosePopup(this);		
	}
	
	/// <summary>
	/// Used only by the exit and back-board paths. Entering a mode keeps the simulation ids
	/// instead.
	/// </summary>
	void SetPrevIds(){
		GameGlobal.instance.selectedWorldID = prevWorldId;
		GameGlobal.instance.selectedAreaID = prevAreaId;
		GameGlobal.instance.selectedStageID = prevStageId;		
	}
	
	/// <summary>
	/// The area id becomes the mode's numeric value. For example, a mode value of 2 gives world 0,
	/// area 2, stage 1.
	/// </summary>
	private void SetSimulationStageIDByPlayMode(GamePlayMode mode){
		GameGlobal.instance.selectedWorldID = 0;
		GameGlobal.instance.selectedAreaID = (int)mode;
		GameGlobal.instance.selectedStageID = 1;		
	}

    public void OnButton_btn_exit(GameObject btnobj)
    {
        // Runs the caller's cancel action only if both the info and the action exist. The info is
        // then cleared so it can't run twice.
        if (m_PopupInfo != null && m_PopupInfo.cancelAction != null)
        {
            m_PopupInfo.cancelAction();
        }
        m_PopupInfo = null;
		
		SetPrevIds();
        
        SoundManager.instance.OnUIEvent(SoundManager.UIEvent.Btn_Cancel1);        
        
        PopupManager.instance.ClosePopup(this);
    }
	
	/// <summary>
	/// Does the same as OnButton_btn_exit, including putting back the saved selection.
	/// </summary>
	public void OnButton_back_board(GameObject btnobj)
    {
        if (m_PopupInfo != null && m_PopupInfo.cancelAction != null)
        {
            m_PopupInfo.cancelAction();
        }
        m_PopupInfo = null;
		
		SetPrevIds();
        
        SoundManager.instance.OnUIEvent(SoundManager.UIEvent.Btn_Cancel1);        
        
        PopupManager.instance.ClosePopup(this);
    }
}
