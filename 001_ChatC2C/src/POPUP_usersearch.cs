/*
 * Shows a matchmaking wait popup whose layout depends on the current play mode. Infiltrate chooses
 * the one- or two-player search group from the join member count. A PvP duel revenge shows the
 * revenge group and runs a 25 second countdown, which on expiry shows a "TimeOut" notice and
 * closes. Other cases use the two-member layout. Cancel disables its button and, for PvP duel
 * only, asks the chat server to cancel the match, closing on success or failure. Every close goes
 * through ClosePopup.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class POPUP_usersearch : UIRootEx
{
    PopupInfo m_PopupInfo;

    public override void Initialize(PopupInfo popupInfo)
    {
        base.Initialize();
        m_PopupInfo = popupInfo;
    }

    // Use this for initialization
    void Start () {

        switch (GameGlobal.instance.curSelectPlayMode)
        {
            case GamePlayMode.Infiltrate:
                SetInfiltrateSearch( GameGlobal.instance.InfiltMgr.CurrentJoinMemberCount );
                break;
            case GamePlayMode.PvP_Duel:
                if (m_PopupInfo.userSearchData.isRevenge)
                {
                    SetPvpRevengeSearch();
                    // Starts the countdown coroutine by its method name, with no completion
                    // actions.
                    CoroutineEx.StartCoroutineEx(this, "PvpRevengeWaitingTime", (System.Action)null, (System.Action)null);
                }
                else
                {
                    SetInfiltrateSearch(2);
                }
                break;
            default:
                SetInfiltrateSearch(2);
                break;
        }
    }

    public void SetInfiltrateSearch(int currentJoinMember)
    {
        // Counts below 1 leave the current layout unchanged.
        if (currentJoinMember < 1) return;

        OnOffset("POPUP_usersearch/grp_revenge", false);
        // One member shows grp_two and two members show grp_one. Any count above 2 closes the
        // popup.
        if (currentJoinMember == 1)
        {
            OnOffset("POPUP_usersearch/grp_two", true);
            OnOffset("POPUP_usersearch/grp_one", false);
        }
        else if (currentJoinMember == 2)
        {
            OnOffset("POPUP_usersearch/grp_two", false);
            OnOffset("POPUP_usersearch/grp_one", true);
        }
        else
        {
            ClosePopup();
        }
    }
    
    public void SetPvpRevengeSearch()
    {
        OnOffset("POPUP_usersearch/grp_two", false);
        OnOffset("POPUP_usersearch/grp_one", false);
        OnOffset("POPUP_usersearch/grp_revenge", true);
        
        SetText("POPUP_usersearch/txt_searchmsg", LocaleDataManager.instance.GetUICommonLocale(254));
    }

    /// <summary>
    /// path has a {0} slot for the child name. isCompleted switches between the loading spinner and
    /// the icon, and sets the matching message.
    /// </summary>
    public void SetSearchInfo(string path, bool isCompleted)
    {
        OnOffset(string.Format(path, "grp_loading"), !isCompleted);
        OnOffset(string.Format(path, "spr_icon"), isCompleted);
        
        string messege = isCompleted ? "[test]complete." : "[test]finding...";
        SetText(string.Format(path, "txt_searchinfo"), messege);
    }
    
    IEnumerator PvpRevengeWaitingTime()
    {
        // The label counts down 25, 24 and so on to 1, one second apart. When the count reaches 0,
        // the timeout notice is shown and the popup closes.
        int limitTime = 25;
        while (true)
        {
            if (limitTime <= 0)
            {
                TimeOutRevengePopup();
                ClosePopup();
                yield return "break";
            }
            // 결과값 기다리는 시간
            SetText("POPUP_usersearch/grp_revenge/grp_search_1/txt_waittimecount", string.Format(LocaleDataManager.instance.GetLabelTextLocale(LABEL_LOCALE.N030_VALUE_SECOND), limitTime));
            yield return new WaitForSecond(1f, true, false);
            limitTime--;
        }
    }

    void TimeOutRevengePopup()
    {
        PopupInfo info = new PopupInfo();
        info.isOneButton = true;
        info.isLock = true;
        info.popupType = PopupTypes.Normal;
        info.mainMessage = "TimeOut";		
        PopupManager.instance.ShowPopup(info);
    }

    #region NGUI_CALLBACK

    void OnButton_btn_cancel(GameObject btnobj)
    {
        DebugFileLogger.Log("OnButton_btn_cancel Method!!");
        
        DisableCancelButton();
        // In any mode other than PvP duel, the button is only disabled and the popup stays open.
        switch(GameGlobal.instance.curSelectPlayMode)
        {
            case GamePlayMode.PvP_Duel:
				ChatNetworkMgr.instance.RequestPvpMatchCancel(ClosePopup, MatchCancelFailCallback);
                break;
        }
		
    }

    #endregion

    /// <summary>
    /// The failure reason is only logged, and the popup closes anyway.
    /// </summary>
    private void MatchCancelFailCallback(string reson)
    {
        DebugFileLogger.Log(reson);
        ClosePopup();
    }
    
    public void DisableCancelButton()
    {
        SetButtonSpriteState("POPUP_usersearch/btn_cancel", false, true);
    }
    
    /// <summary>
    /// Shared close path. It runs cancelAction once, clears the info, plays the cancel sound and
    /// closes.
    /// </summary>
    public void ClosePopup()
    {
        if (m_PopupInfo != null && m_PopupInfo.cancelAction != null)
        {
            m_PopupInfo.cancelAction();
        }
        m_PopupInfo = null;

        SoundManager.instance.OnUIEvent(SoundManager.UIEvent.Btn_Cancel1);
        
        PopupManager.instance.ClosePopup(this);
    }    
}
