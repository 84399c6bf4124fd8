/*
 * Drives the infiltrate party lobby screen. Start sets the play mode, finds the buttons and sets
 * the stage title; leaders keep the invite and start buttons, while other players lose them. Each
 * invite slot shows a friend's name and runs its own countdown coroutine, tracked in
 * m_inviteTimers. When the countdown ends or a cancel button is pressed, the invite is cancelled
 * with the chat server, removed from GameGlobal.instance.InfiltMgr, and the slot is hidden. Every
 * slot change re-checks whether the invite button may stay enabled, based on the manager's member
 * and invite counts.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Nettention.Proud;
using dystopia.protocol;

public class UI_infiltratelobby : UIRootEx
{
    private GameFriends[] m_inviteFriendsInfo = new GameFriends[2];

    private UIButton btn_invite, btn_start;
    private GameObject icn_leader;

    public bool loadComplete;

    /*************************************************************
     * Managing for user info widget path At the  lobby window.
    *************************************************************/
    private string path_userInfo = "Camera/anchor_center/grp_{0}/grp_userinfo/{1}";
    /// <summary>
    /// {0} is the slot number 1 or 2. This path is relative to this transform and is used with
    /// FindChild.
    /// </summary>
    private string path_inviteInfo = "Camera/anchor_center/grp_{0}/grp_inviteinfo";
    /// <summary>
    /// Same group path as path_inviteInfo. InviteTimeChecker adds the root name in front and
    /// txt_count at the end to build the path for SetText.
    /// </summary>
    private string path_inviteTime = "Camera/anchor_center/grp_{0}/grp_inviteinfo";
    private int partyUserMax = 2;
    /// <summary>
    /// Running countdown per invite slot.
    /// </summary>
    private Dictionary<int, Coroutine> m_inviteTimers = new Dictionary<int, Coroutine>();

    public override void Initialize()
    {
        base.Initialize();
    }

    void Start()
    {
        GameGlobal.instance.curSelectPlayMode = GamePlayMode.Infiltrate;

        icn_leader = transform.FindChild("Camera/anchor_center/grp_1/spr_leadericon").gameObject;
        btn_invite = transform.FindChild("Camera/anchor_bottom/btn_partyinvite").GetComponent<UIButton>();
        btn_start = transform.FindChild("Camera/anchor_bottom/btn_start").GetComponent<UIButton>();

        // Leaders hide the leader icon in group 1; non-leaders instead lose the invite and start
        // buttons.
        if(GameGlobal.instance.userCharacter.isPartyLeader)
        {
            icn_leader.SetActive(false);
        }
        else
        {
            btn_invite.gameObject.SetActive(false);
            btn_start.gameObject.SetActive(false);    
        }

        SetInfiltrateTitle();
        loadComplete = true;
    }

    void Update()
    {


    }

    public void SetInfiltrateTitle()
    {
        string format = "{0} {1}";
        // The data key joins the three IDs as text with no separator: world 1, area 2, stage 3
        // gives "123".
        string key = string.Format("{0}{1}{2}", GameGlobal.instance.selectedWorldID, GameGlobal.instance.selectedAreaID, GameGlobal.instance.selectedStageID);
        int localeID = JSonDataManager.instance.GetInfiltrateStageData(key).stage_localeID;
        string stage_title = LocaleDataManager.instance.GetInfiltrationStageNameLocale(localeID);
        string area_title = string.Format(LocaleDataManager.instance.GetLabelTextLocale(LABEL_LOCALE.N020_INGAME_START_TITLE), GameGlobal.instance.selectedAreaID);
        SetText("UI_infiltratelobby/Camera/anchor_top/grp_title/txt_title", string.Format(format, area_title, stage_title));
    }

    public void CheckInviteButtonStatus()
    {
        // With joinMemberMax 3, two joined players plus the local user make 3 and disable
        // inviting. Two pending invites also disable it while only the local user is in, since
        // they fill the 3 - 1 open places.
        if(GameGlobal.instance.InfiltMgr.CurrentJoinMemberCount >= GameGlobal.instance.InfiltMgr.joinMemberMax)
        {
            SetInviteButton(false);
        }
        else if(GameGlobal.instance.InfiltMgr.CurrentInviteFriendsCount == (GameGlobal.instance.InfiltMgr.joinMemberMax - 1))
        {
            SetInviteButton(false);
        }
        else
        {
            SetInviteButton(true);
        }
    }

    /// <summary>
    /// A null userInfo blanks every label. Either way, the slot's invite group is hidden and its
    /// countdown stopped.
    /// </summary>
    public void SetPartyUserInfo(int index, UserCharacter userInfo = null)
    {
        UILabel userName = transform.FindChild(string.Format(path_userInfo, index, "txt_name")).GetComponent<UILabel>();
        UILabel userAttack = transform.FindChild(string.Format(path_userInfo, index, "grp_attack/txt_attack_cnt")).GetComponent<UILabel>();
        UILabel userDefence = transform.FindChild(string.Format(path_userInfo, index, "grp_defense/txt_defense_cnt")).GetComponent<UILabel>();
        UILabel userLevel = transform.FindChild(string.Format(path_userInfo, index, "grp_level/txt_level_cnt")).GetComponent<UILabel>();
        
        if(userInfo != null)
        {
            userName.text = userInfo.nickName;
            userAttack.text = userInfo.GS_Attack.ToString();
            userDefence.text = userInfo.GS_Defence.ToString();
            userLevel.text = userInfo.level.ToString();
        }
        else
        {
            userName.text = string.Empty;
            userAttack.text = string.Empty;
            userDefence.text = string.Empty;
            userLevel.text = string.Empty;
        }
        SetInviteInfoStatus(index, null, false);
    }

    public void SetInviteProgress()
    {
        Dictionary<int, InfiltrateUserInfo> dicInviteInfo = GameGlobal.instance.InfiltMgr.GetDicInviteFriendInfos();

        if (dicInviteInfo == null)
            return;

        InfiltrateUserInfo info = null;
        // Reads slots by keys 1 through Count, showing each friend found and restarting that
        // slot's countdown.
        for(int i = 0; i < dicInviteInfo.Count; i++)
        {
            info = GameGlobal.instance.InfiltMgr.GetInviteFriendInfo(i + 1);

            if (info == null)
                continue;

            SetInviteInfoStatus(i + 1, info.friendInfo, true);
        }
    }

    public void SetInviteInfoStatus(int index, GameFriends friendInfo, bool isActive)
    {
        Transform grp_inviteinfo = transform.FindChild(string.Format(path_inviteInfo, index));

        if (friendInfo != null)
        {
            grp_inviteinfo.transform.FindChild("txt_name").GetComponent<UILabel>().text = friendInfo.nickName;
        }

        // Each slot keeps its own countdown, so stopping one slot's timer leaves the others running.
        if (isActive)
        {
            // Stopping the old timer first keeps a slot from running two countdowns when it is
            // shown again.
            StopInviteTimer(index);
            m_inviteTimers[index] = StartCoroutine(InviteTimeChecker(index, GameGlobal.instance.InfiltMgr.limit_inviteTime));
        }
        else
        {
            StopInviteTimer(index);
        }

        grp_inviteinfo.gameObject.SetActive(isActive);
        CheckInviteButtonStatus();
    }

    /// <summary>
    /// Stops the slot's coroutine and removes its entry; a slot with no entry is left alone.
    /// </summary>
    private void StopInviteTimer(int index)
    {
        Coroutine timer;
        if (m_inviteTimers.TryGetValue(index, out timer))
        {
            if (timer != null)
                StopCoroutine(timer);
            m_inviteTimers.Remove(index);
        }
    }

    /// <summary>
    /// Shows the remaining seconds and waits one second between decrements, so a limit of 10 shows
    /// 10 down to 0. At 0 it calls InviteCancel, which reaches StopInviteTimer for this slot and
    /// stops this coroutine.
    /// </summary>
    public IEnumerator InviteTimeChecker(int index, int limit_time)
    {
        string fullPath = string.Format("UI_infiltratelobby/{0}/txt_count", string.Format(path_inviteTime, index));
        while (true)
        {
            SetText(fullPath, limit_time.ToString());

            if(limit_time <= 0)
            {
                InviteCancel(index);
                yield return "break";
            }
            yield return new WaitForSecond(1f);
            limit_time--;
        }
    }

    public void SetInviteButton(bool isEnabled)
    {
        if(btn_invite != null)
        {
            btn_invite.isEnabled = isEnabled;
        }
    }

    public void ShowErrorPopup(string msg)
    {
        // The OK action disconnects from the multiplayer server.
        PopupManager.instance.ShowPopup(new PopupInfo()
        {
            popupType = PopupTypes.Normal,
            isOneButton = true,
            isLock = true,
            mainMessage = msg,
            okAction = NetworkProccessFail
        });
    }

    public void ShowInviteListPopup()
    {
        PopupManager.instance.ShowPopup(new PopupInfo()
        {
            popupType = PopupTypes.Custom,
            popupName = "partyfriendlist",
            isLock = true
        });
    }

    public void ShowExitConfirmPopup()
    {
        PopupManager.instance.ShowPopup(new PopupInfo()
        {
            popupType = PopupTypes.Normal,
            isOneButton = false,
            isLock = true,
            mainMessage = LocaleDataManager.instance.GetPopupTextLocale(POPUP_LOCALE.N029_CONFIRM_EXIT_PARTY_LOBBY),
            okAction = MoveToWorldMap
        });
    }

    /// <summary>
    /// Releases the preview characters, disconnects and turns off the party room camera. It then
    /// records the selected stage in continueStageIndex before loading the Recapture scene.
    /// </summary>
    public void MoveToWorldMap()
    {
        UICharacterManager.instance.Release();
        UICharacterManager.instance.ReleasePartyPlayerAll();
        MultiNetworkMgr.instance.Disconnect();
        GameGlobal.instance.OnOffPartyRoomCamera(false);
        GameGlobal.instance.continueStageIndex = GameGlobal.instance.selectedStageID;
        SceneLoadingManager.Loading(GameScene.Recapture, false);
    }

    private void NetworkProccessFail()
    {
        MultiNetworkMgr.instance.Disconnect();
    }

    List<ulong> m_requestFriendsUIDList;
    /// <summary>
    /// Reused between calls: it is cleared, not reallocated, each time the friend list arrives.
    /// </summary>
    List<ulong> m_FriendsUIDList;
    public void ReceiveFriendsList()
    {
        if (m_FriendsUIDList == null)
            m_FriendsUIDList = new List<ulong>();
        else
            m_FriendsUIDList.Clear();

        ulong id;
        for (int i = 0; i < FriendsManager.instance.OwnFriendCount; ++i)
        {
            id = FriendsManager.instance.ownFriendList[i].userId;

            //party or invite state skip
            if (GameGlobal.instance.InfiltMgr.ExistJoinPartyMember(id) == true)
                continue;
            else if (GameGlobal.instance.InfiltMgr.GetInviteFriendInfoByUserID(id) != null)
                continue;

            m_FriendsUIDList.Add(id);
        }

        // Only friends who are not already joined or invited are sent. On success the friend list
        // popup opens; on failure an error popup appears whose OK disconnects.
        ChatNetworkMgr.instance.RequestPlayingUserList(m_FriendsUIDList, ShowInviteListPopup, ShowErrorPopup);
    }

    public void InviteCancel(int index, bool requestCancel = true)
    {
        // Indexes of 0 and below are ignored. With requestCancel false, only the slot display is
        // hidden and the manager keeps its entry.
        if (index <= 0)
            return;

        InfiltrateUserInfo info = GameGlobal.instance.InfiltMgr.GetInviteFriendInfo(index);

        if (requestCancel == true)
        {
            // The request is sent before removal, while info still names the invited user.
            ChatNetworkMgr.instance.RequestInviteCancel(info.friendInfo.userId, null, null);
            GameGlobal.instance.InfiltMgr.RemoveInviteFriendInfo(info.friendInfo.userId);
        }

        SetInviteInfoStatus(index, null, false);
    }

    public void InviteSuccess(ulong uid)
    {
        
    }

    public void OnButton_btn_partyinvite(GameObject btn_obj)
    {
        DebugFileLogger.Log("OnButton_btn_partyinvite Method!!");
        // Refreshes friend data first; ReceiveFriendsList runs as its callback.
        FriendsManager.instance.RequestFriendData(ReceiveFriendsList);
    }

    public void OnButton_btn_start(GameObject btn_obj)
    {
        DebugFileLogger.Log("OnButton_btn_start Method!!");
    }

    public void OnButton_btn_exit(GameObject btn_obj)
    {
        DebugFileLogger.Log("OnButton_btn_exit Method!!");
        ShowExitConfirmPopup();
    }

    public void OnButton_btn_cancel(GameObject btn_obj)
    {
        DebugFileLogger.Log("OnButton_btn_cancel Method!!");
        // The slot comes from the button's full hierarchy name. A name containing grp_1 cancels
        // slot 1, grp_2 cancels slot 2, and any other name cancels nothing.
        string nameSpec = btn_obj.GetFullName();

        if(nameSpec.Contains("grp_1"))
        {
            DebugFileLogger.Log("OnButton_btn_cancel-1 Method!!");
            InviteCancel(1);
        }
        else if(nameSpec.Contains("grp_2"))
        {
            DebugFileLogger.Log("OnButton_btn_cancel-2 Method!!");
            InviteCancel(2);
        }
    }
    
}
