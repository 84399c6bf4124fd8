/*
 * Drives one row of the social friends list and its buttons. Set binds a GameFriends entry, a
 * button type and a refresh callback, shows only the buttons for that type, and fills level, name,
 * last access, attack, defence and online state. Button handlers check FriendsManager, ask for
 * confirmation where needed, and send a NetworkManager request. Each success callback makes the
 * same change in FriendsManager's local lists and then calls the refresh callback so the list
 * redraws. Clicking the row opens the friend-more popup, whose OK and cancel actions edit
 * FriendsManager directly.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;

public class Item_socialfriends : UIRootEx
{
    string defaultPath = string.Empty;
    GameFriends m_friendsInfo;
    System.Action m_refreshUiCallback;
    FriendsItemBtnType btnType;
    bool isSearch = false;
    
    void Awake()
    {
        Initialize();

        // Builds a format template: the row's full hierarchy path with "/PopupMgr/" removed, plus
        // "/{0}". For example, string.Format(defaultPath, "grp_txt/txt_lv") yields that child's
        // path.
        defaultPath = string.Format ("{0}/{1}", GameObjectEx.GetFullName(gameObject).Replace ("/PopupMgr/", string.Empty), "{0}");
    }

    void OnClick()
    {
        PopupFriendMore ();
    }

    public void Set (GameFriends friendInfo, FriendsItemBtnType btnType, System.Action refreshUiCallback)
    {
        m_friendsInfo = friendInfo;
        this.btnType = btnType;

        // Keeps the latest callback passed in.
        if (null == m_refreshUiCallback || m_refreshUiCallback != refreshUiCallback)
        {
            m_refreshUiCallback = refreshUiCallback;
        }
    
        OnOffBtn (btnType);
        
        // The thumbnail is set with an empty texture name.
        SetTexture(string.Format(defaultPath, "grp_charactericon/img_thumbnail"), string.Empty, 1f);

        SetText(string.Format(defaultPath, "grp_txt/txt_lv"), string.Format("Level {0}", m_friendsInfo.level));
        SetText(string.Format(defaultPath, "grp_txt/txt_name"), m_friendsInfo.nickName);
        
        SetText(string.Format(defaultPath, "grp_txt/txt_accessinfo"), m_friendsInfo.GetOffLineTime ());
        
        SetText(string.Format(defaultPath, "grp_txt/grp_attack/txt_attack_count"), m_friendsInfo.attack.ToString());
        SetText(string.Format(defaultPath, "grp_txt/grp_defense/txt_defense_count"), m_friendsInfo.defence.ToString());

        // Decides whether a successful demand moves the entry out of searchFriendList or out of
        // recommendFriendList.
        isSearch = btnType.Equals(FriendsItemBtnType.friendsearchDemand);

        OnOffOnline (m_friendsInfo.isOnline);
    }

    /// <summary>
    /// 해당 버튼 타입에 따라 버튼들을 off 시킴
    /// </summary>
    /// <param name="btnType"></param>
    void OnOffBtn (FriendsItemBtnType btnType)
    {
        // The affinity button is always hidden. The demand button shows for both the recommend and
        // search types, and reject and agree appear together only for agree_reject.
        OnOffset (string.Format(defaultPath, "grp_btn/btn_affinityview"), false);
        OnOffset (string.Format(defaultPath, "grp_btn/btn_frienddemand"), btnType.Equals(FriendsItemBtnType.frienddemand) || btnType.Equals(FriendsItemBtnType.friendsearchDemand));
            
        OnOffset (string.Format(defaultPath, "grp_btn/btn_reject"), btnType.Equals(FriendsItemBtnType.agree_reject));
        OnOffset (string.Format(defaultPath, "grp_btn/btn_agree"), btnType.Equals(FriendsItemBtnType.agree_reject));

        OnOffset (string.Format(defaultPath, "grp_btn/btn_demand_cancel"), btnType.Equals(FriendsItemBtnType.demand_cancel));
    }

    /// <summary>
    /// 온라인 여부에 따라 온오프
    /// </summary>
    /// <param name="isOnline"></param>
    void OnOffOnline (bool isOnline)
    {
        OnOffset (string.Format(defaultPath, "grp_access/spr_accessicon_on"), isOnline);
        OnOffset (string.Format(defaultPath, "grp_access/spr_accessicon_off"), !isOnline);
    }

    #region  Private method
    /// <summary>
    /// 해당 친구와 나에 관계에 의존하여 팝업뷰에 있는 친구등록 버튼의 출력 여부를 결정함.
    /// </summary>
    /// <returns>FriendMoreBtnType</returns>
    FriendMoreBtnType GetFriendMoreBtnType()
    {
        // Friends get Delete and recommendations get Demand; every other type, friendsearchDemand
        // included, gets Disable.
        switch (btnType)
        {
            case FriendsItemBtnType.affinityview:
                return FriendMoreBtnType.Delete;
            case FriendsItemBtnType.frienddemand:
                return FriendMoreBtnType.Demand;
            default:
                return FriendMoreBtnType.Disable;
        }
    }

    #region Make Popup

    /// <summary>
    /// Text List 띄움.
    /// </summary>
    void PopupTxt()
    {
        PopupInfo pInfo = new PopupInfo();

        pInfo.isLock = true;
        pInfo.applyAnimation = true;
        pInfo.popupName = "textlist";
        pInfo.popupType = PopupTypes.Custom;

        pInfo.textData = new PopupInfo.PopupTextList();

        PopupManager.instance.ShowPopup(pInfo);
    }

    void PopupFriendMore()
    {
        PopupInfo pInfo = new PopupInfo();

        pInfo.isLock = true;
        pInfo.applyAnimation = true;
        pInfo.popupName = "friendmoreview";
        pInfo.popupType = PopupTypes.Custom;

        pInfo.friendData = new PopupInfo.PopupFriendMore(m_friendsInfo, GetFriendMoreBtnType());
        // OK moves the friend into outgoing requests locally, taking it from search results or
        // recommendations according to isSearch, and this method sends no request. Cancel removes
        // the friend from own friends. Both then redraw through the refresh callback.
        pInfo.okAction =
            delegate() {
            if (!isSearch)
            {
                FriendsManager.instance.RecommandToDemandWaitList(m_friendsInfo);
            }
            else
            {
                FriendsManager.instance.SearchFriendToDemandWaiting(m_friendsInfo);
            }
            if (null != m_refreshUiCallback)
                m_refreshUiCallback();
        };
        pInfo.cancelAction = delegate() {
            FriendsManager.instance.RemoveOwnFriendList(m_friendsInfo);
            if (null != m_refreshUiCallback)
                m_refreshUiCallback();
        };
        
        PopupManager.instance.ShowPopup(pInfo);
    }

    /// <summary>
    /// 경고창 띄움
    /// </summary>
    void NoticePopup(string message)
    {
        PopupInfo pInfo = new PopupInfo();

        pInfo.popupType = PopupTypes.Normal;
        pInfo.isLock = true;
        pInfo.applyAnimation = true;
        pInfo.mainMessage = message;
        pInfo.isOneButton = true;

        PopupManager.instance.ShowPopup(pInfo);
    }

    /// <summary>
    /// okAction runs only when the player confirms, so the reject and cancel requests go out only
    /// after confirmation.
    /// </summary>
    void NoticeTwoButtonPopup(string message, System.Action ok_callback)
    {
        PopupInfo pInfo = new PopupInfo();

		pInfo.popupType = PopupTypes.Normal;
        pInfo.isLock = true;
        pInfo.applyAnimation = true;
        pInfo.okAction = ok_callback;
		pInfo.mainMessage = message;
		pInfo.isOneButton = false;
		
		PopupManager.instance.ShowPopup(pInfo);
	}
    #endregion

    /// <summary>
    /// Get String taken by LocaleDataManager
    /// </summary>
    /// <param name="id">CONTENTS_FRIENDTEXT</param>
    /// <returns></returns>
    private string GetLocaleData(CONTENTS_FRIENDTEXT id)
    {
        return LocaleDataManager.instance.GetFriendText(id);
    }
    #endregion

    #region Network
    /// <summary>
    /// Withdraws an outgoing request on the server; on success, DemandRejectSuccessCallback drops
    /// it from the demand list.
    /// </summary>
    void NetworkDemandCancel()
    {
        NetworkManager.instance.RequestFriendListDemandReject(m_friendsInfo.userId, DemandRejectSuccessCallback, null);
    }

    void NetworkRequestReject()
    {
        NetworkManager.instance.RequestFriendReject(m_friendsInfo.userId, FriendRejectSuccessCallback, null);
    }


    #endregion

    #region Network CallBack
    /// <summary>
    /// Repeats the server's accepted demand in the local lists so the view updates without a
    /// refetch; isSearch picks the source list.
    /// </summary>
    void FriendDemandSuccessCallback()
    {
        if (!isSearch)
        {
            FriendsManager.instance.RecommandToDemandWaitList(m_friendsInfo);
        }
        else
        {
            FriendsManager.instance.SearchFriendToDemandWaiting(m_friendsInfo);
        }

        if (null != m_refreshUiCallback)
            m_refreshUiCallback();
    }

    void FriendRejectSuccessCallback()
    {
        FriendsManager.instance.RemoveAcceptWaitingList(m_friendsInfo);
        if (null != m_refreshUiCallback)
            m_refreshUiCallback();
    }
    
    /// <summary>
    /// After the server accepts, moves the entry from accept-waiting into own friends.
    /// </summary>
    void FriendAcceptSuccessCallback()
    {
        FriendsManager.instance.AcceptWaitingToFriendList (m_friendsInfo);
        if (null != m_refreshUiCallback)
            m_refreshUiCallback();
    }
    
    void DemandRejectSuccessCallback()
    {
        FriendsManager.instance.RemoveDemandWaitingList(m_friendsInfo);
        if (null != m_refreshUiCallback)
            m_refreshUiCallback();
    }    
    #endregion

    #region Click Button
    void OnButton_btn_affinityview (GameObject obj)
    {
        PopupTxt ();
    }

    /// <summary>
    /// The checks run in order and stop at the first hit, showing a notice: already a friend,
    /// already in the accept-waiting list, already requested by this player, then the 50
    /// outgoing-request cap. RequestFriendDemand is sent only when all of them pass.
    /// </summary>
    void OnButton_btn_frienddemand (GameObject obj)
    {
        // 단일 버튼만 있으므로 이걸로 바로 분리함
        //consist of already_friend, accept_list,demand_list,recommend_list
        if (FriendsManager.instance.IsAreadyFriend(m_friendsInfo))
        {
            NoticePopup ("Already Friend");
            return;
        }
        else if (FriendsManager.instance.IsAlreadyAcceptList(m_friendsInfo))
        {
            NoticePopup ("AcceptList in Friend");
            return;
        }
        else if (FriendsManager.instance.IsAlreadyDemandList(m_friendsInfo))
        {
            NoticePopup ("Already Demand!");
            return;
        }
        else if(!FriendsManager.instance.IsPossibleDemand())
        {
            NoticePopup ("Max Demand");
            return;
        }
        
        NetworkManager.instance.RequestFriendDemand(m_friendsInfo.userId, FriendDemandSuccessCallback, null);
    }

    void OnButton_btn_reject (GameObject obj)
    {
        NoticeTwoButtonPopup (GetLocaleData(CONTENTS_FRIENDTEXT.N005_ARE_YOU_REJECT_REQUEST), NetworkRequestReject);
    }
    
    void OnButton_btn_agree (GameObject obj)
    {
        // At 50 friends only a notice shows and no accept request is sent.
        if (!FriendsManager.instance.IsPossbleAddFriend())
            NoticePopup ("Full");
        else
            NetworkManager.instance.RequestFriendAccept(m_friendsInfo.userId, FriendAcceptSuccessCallback, null);
    }
    
    void OnButton_btn_demand_cancel (GameObject obj)
    {
        NoticeTwoButtonPopup (GetLocaleData(CONTENTS_FRIENDTEXT.N006_ARE_YOU_CANCEL_REQUEST), NetworkDemandCancel);
    }
    #endregion
}
