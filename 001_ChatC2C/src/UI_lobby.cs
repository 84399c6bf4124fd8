/*
 * Sets up the lobby in Start. It puts its UI camera above the main camera and refreshes the common
 * UI. It queues today's unchecked notice popups, then the attendance popup, and refreshes badges.
 * It also copies the current play's research, training and stage data into the matching owned
 * character. OnDestroy undoes the lobby mode that Start turns on in the common UI, and Initialize
 * also refreshes the user wallet.
 */
using UnityEngine;
using System.Collections.Generic;
using dystopia.protocol.login;
using dystopia.protocol.research;
using dystopia.protocol.training;
using dystopia.protocol.stage;
using dystopia.protocol.notice;

public class UI_lobby : UIRootEx
{
	Transform t_profile;
	Camera grp_userProfile;
	Transform trs_dragHandler;
	Transform trs_LeftbuttonList;
	GameObject btn_ImageTraining;
	GameObject btn_Research;
	Camera mainCamera;
    void Awake()
    {
        IAPContoller.instance.TryRestoreProducts();
    }
	void Start()
	{
		mainCamera = GameObject.Find("Main Camera").GetComponent<Camera>();
		// One depth above the main camera makes this camera render after it, so the lobby UI draws
		// over the scene.
		transform.FindChild("Camera").GetComponent<Camera>().depth = mainCamera.depth +1;
		GameGlobal.instance.continueStageIndex = 0;
        trs_dragHandler =transform.FindChild("Camera/col_cameraDrag");
        UICharacterManager.instance.ConnectObjectCallback(trs_dragHandler);
		// Arriving from the login scene, the alpha tween starts from full opacity.
		if (SceneLoadingManager.m_PrevSceneName == GameScene.Login )
		{
			GetComponent<TweenAlpha>().from = 1f;
		}
        
		GameObject.Find("Camera").SetActive(true);

        UIManager.instance.GetCommon_UI().UpdateUserInfo();

        // Copies today's unchecked notices into a local list that both the notice button and the
        // popup loop use.
        List<Notice> _todayNotices = new List<Notice>();
        _todayNotices.AddRange(NoticeManager.instance.TodayNotices_NonCheck);
        UI_common cm = UIManager.instance.GetCommon_UI();
        // The notice button's on state follows whether any unchecked notice exists today.
        cm.OnOffset(
            "UI_common/Camera/anchor_TopRight/grp_button/btn_notice",
            _todayNotices.Count != 0,
            false
            );
        if( NoticeManager.instance.bool_PopupCheck ) {
            for( int i = 0; i < _todayNotices.Count; i++ ) {
                PopupInfo info = new PopupInfo();
                info.applyAnimation = false;
                info.isLock = true;
                info.popupType = PopupTypes.Custom;
                info.popupName = "notice";
                info.noticeData = new PopupInfo.PopupNotice(_todayNotices[i]);
                // Only the first notice popup gets NoticeAfterAttendance as its cancel action, so
                // the attendance check is hooked once rather than once per notice.
                if( i == 0 )		info.cancelAction = NoticeAfterAttendance;
                PopupManager.instance.ShowPopup( info );
            }
            // With no notices to show, the attendance check runs right away.
            if( _todayNotices.Count == 0 )		NoticeAfterAttendance();
            // While this flag stays false, Start skips the notice popups and goes straight to the
            // attendance check.
            NoticeManager.instance.bool_PopupCheck = false;
        }
        else {
            NoticeAfterAttendance();
        }

        BadgeManager.instance.UpdateCommonUIBadge( BadgeType.TrainingBadge );
        BadgeManager.instance.UpdateCommonUIBadge( BadgeType.SkillBadge );
        BadgeManager.instance.UpdateCommonUIBadge( BadgeType.PostBadge );
		BadgeManager.instance.UpdateCommonUIBadge( BadgeType.ResearchBadge );
		BadgeManager.instance.UpdateCommonUIBadge( BadgeType.ShopListBadge );
		// Finds the owned character whose slot matches the current character and writes the
		// current play's data into it: training always, research only when GetCurPlayResearchInfo
		// is non-null, stages only when GetCurPlayStageInfo is non-empty.
		for(int i = 0; i < GameGlobal.instance.GetOwnCharacterList().Count; ++i)
		{
			if (GameGlobal.instance.GetOwnCharacter(i).character.character_slot == GameGlobal.instance.GetCurrentCharacterInfo().slotNum)
			{
				OtherCharacter _character = new OtherCharacter();
				_character = GameGlobal.instance.GetOwnCharacter(i);			
				if(GameGlobal.instance.GetCurPlayResearchInfo() != null)
				{
					if(null != _character.researchs)
						_character.researchs.Clear();
					_character.researchs.AddRange(GameGlobal.instance.GetCurPlayResearchInfo());
				}
				_character.training = GameGlobal.instance.GetCurPlayTrainingInfo();
				if(GameGlobal.instance.GetCurPlayStageInfo().Count != 0)
				{
					if(null != _character.stages)
						_character.stages.Clear();
					_character.stages.AddRange(GameGlobal.instance.GetCurPlayStageInfo());
				}
			}
		}
		BadgeManager.instance.UpdateCommonUIBadge( BadgeType.CharacterBadge );
		
		if( cm != null )
		{
			cm.TweenALLCallback( true );
			cm.OnUiLobbyScene(true);
		}

		SoundManager.instance.OnSoundEvent(SoundManager.Event.OnLobby);
		TutorialManger.instance.CheckTutorialSequence();

		TapjoyManager.instance.OnEvent(TapjoyManager.CustomEvent.EnterLobby);
	}
	/// <summary>
	/// Shows the attendance popup only when AttendanceManager's popup flag is set; reached from the
	/// first notice's cancel action or directly from Start.
	/// </summary>
	void NoticeAfterAttendance() {
		if( AttendanceManager.instance.bool_PopupCheck ) {
			PopupInfo info = new PopupInfo();
			info.applyAnimation = false;
			info.isLock = true;
			info.popupType = PopupTypes.Custom;
			info.popupName = "attendance";
			PopupManager.instance.ShowPopup( info );
		}
	}
    /// <summary>
    /// Undoes the OnUiLobbyScene(true) call from Start when the lobby is destroyed.
    /// </summary>
    void OnDestroy()
    {
		UI_common cm = UIManager.instance.GetCommon_UI();
		if(cm != null)
			cm.OnUiLobbyScene(false);
    }

    public override void Initialize()
    {
        base.Initialize();
        GameGlobal.instance.UpdateUserWallet();
    }
}
