/*
 * Shows the PvP mode picker and marks each of three modes as enabled or disabled, based on
 * IsModeOn. Initialize records the world, area and stage selection from GameGlobal. It also keeps
 * the current root if that root is a UI_specialmode. Start then lays out the modes and fills each
 * mode's clear-condition label. Entering the duel overwrites the selection with a PvP stage id and
 * loads the special-mode scene. Both cancel handlers run the caller's cancelAction and restore the
 * recorded selection before closing.
 */
using UnityEngine;

public class POPUP_pvp_select : UIRootEx {
	/// <summary>
	/// Character level the duel needs; IsModeOn reports the duel as locked for any level below this
	/// value.
	/// </summary>
	private const int PvpDuelOpenLevel = 99;
	private PopupInfo m_PopupInfo;
	private UI_specialmode m_specialmodeUI;
	/// <summary>
	/// Selection saved by Initialize so that cancelling can write it back; each stays -1 until
	/// Initialize runs.
	/// </summary>
	private int prevWorldId = -1;
	private int prevAreaId = -1;
	private int prevStageId = -1;
	public override void Initialize(PopupInfo info)
	{
		base.Initialize();
		prevWorldId =  GameGlobal.instance.selectedWorldID;
		prevAreaId = GameGlobal.instance.selectedAreaID;
		prevStageId = GameGlobal.instance.selectedStageID;
		
		m_PopupInfo = info;
		m_specialmodeUI = UIManager.instance.GetCurrentRoot() as UI_specialmode;
	}
	private void Start()
	{
		SetMode();
	}
	private void SetMode()
	{
		ModeOnOff("POPUP_PvP_select/grp_mode_1vs1{0}",		GamePlayMode.PvP_Duel);
		ModeOnOff("POPUP_PvP_select/grp_mode_comingsoon1{0}",	GamePlayMode.PvP_Coming_1);
		ModeOnOff("POPUP_PvP_select/grp_mode_comingsoon2{0}",	GamePlayMode.PvP_Coming_2);
	}
	/// <summary>
	/// The path has one placeholder. Formatting it with an empty string gives the enabled group,
	/// e.g. POPUP_PvP_select/grp_mode_1vs1, and with "_disabled" it gives
	/// POPUP_PvP_select/grp_mode_1vs1_disabled. Exactly one of the two is shown, and the condition
	/// text goes into the visible one.
	/// </summary>
	private void ModeOnOff(string path, GamePlayMode mode)
	{
		string enablePath = string.Format(path,	string.Empty);
		string disablePath = string.Format(path,  "_disabled");
		bool modeon = IsModeOn(mode);
		OnOffset(enablePath, modeon, false);
		OnOffset(disablePath, !modeon, false);
		SetCondition(modeon ? enablePath : disablePath, mode, modeon);
	}
	private bool IsModeOn(GamePlayMode mode)
	{
		switch(mode)
		{
			case GamePlayMode.PvP_Duel : 
				if(GameGlobal.instance.userCharacter.level < PvpDuelOpenLevel )
				{
					return false;
				}
				return true;
			case GamePlayMode.PvP_Coming_1 :
				return false;
			case GamePlayMode.PvP_Coming_2 :
				return false;
			default:
				DebugFileLogger.LogError("PvPModeOn Method.This PvPMode is Not Define : " + mode.ToString());
				return false;
		}
	}
	/// <summary>
	/// For the duel, the clear-condition group is shown only while the mode is locked. The other
	/// modes leave conditionStr empty, so their label is cleared.
	/// </summary>
	public void SetCondition(string path, GamePlayMode mode, bool isOn)
	{
		string conditionStr = string.Empty;
		switch(mode)
		{
			case GamePlayMode.PvP_Duel : 
				OnOffset(string.Format("{0}/grp_clearcondition", path), !isOn, false);
				conditionStr = LocaleDataManager.instance.GetDuelStageNameLocale(1);
				break;
			case GamePlayMode.PvP_Coming_1 :
				break;
			case GamePlayMode.PvP_Coming_2 :
				break;
		}
		SetText(string.Format("{0}/grp_clearcondition/txt_clearcondition", path), conditionStr);
	}
	private void OnButton_btn_enter_1vs1()
	{
		GameGlobal.instance.curSelectPlayMode = GamePlayMode.PvP_Duel;
		// The saved selection is not restored on this path, so the PvP ids written here stay in
		// GameGlobal after the popup closes.
		SetPvpStageIDByPlayMode(GamePlayMode.PvP_Duel);
		SceneLoadingManager.Loading(GameScene.SpecialMode, false);
		// Set only when the popup opened over a UI_specialmode root; otherwise this
		// re-initialisation is skipped.
		if(m_specialmodeUI != null)
		{
			m_specialmodeUI.InitGamePlayMode();	
		}	
		SoundManager.instance.OnUIEvent(SoundManager.UIEvent.Btn_Confirm1, string.Empty, 0.0f);
		PopupManager.instance.ClosePopup(this);
	}
	private void SetPrevIds()
	{
		GameGlobal.instance.selectedWorldID = prevWorldId;
		GameGlobal.instance.selectedAreaID = prevAreaId;
		GameGlobal.instance.selectedStageID = prevStageId;   
	}
	/// <summary>
	/// Encodes a PvP stage as world 0, an area equal to the mode's numeric enum value, and stage 1.
	/// </summary>
	private void SetPvpStageIDByPlayMode(GamePlayMode mode)
	{
		GameGlobal.instance.selectedWorldID = 0;
		GameGlobal.instance.selectedAreaID = (int)mode;
		GameGlobal.instance.selectedStageID = 1;
	}
	public void OnButton_btn_exit(GameObject btnobj)
	{
		// The caller's cancelAction runs before the selection is restored and the popup is closed.
		if(m_PopupInfo != null && m_PopupInfo.cancelAction != null)
		{
			m_PopupInfo.cancelAction();
		}
		SetPrevIds();
		m_PopupInfo = null;
		SoundManager.instance.OnUIEvent(SoundManager.UIEvent.Btn_Cancel1, string.Empty, 0.0f);
		PopupManager.instance.ClosePopup(this);
	}
	public void OnButton_back_board(GameObject btnobj)
	{
		if(m_PopupInfo != null && m_PopupInfo.cancelAction != null) {
			m_PopupInfo.cancelAction();
		}
		SetPrevIds();
		SoundManager.instance.OnUIEvent(SoundManager.UIEvent.Btn_Cancel1, string.Empty, 0.0f);
		PopupManager.instance.ClosePopup(this);
	}
}
