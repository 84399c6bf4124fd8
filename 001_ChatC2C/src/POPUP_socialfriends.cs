/*
 * Runs the social friends popup, with three categories: management, friendship and facebook. Start
 * loads the list-item prefab asynchronously, and only its callback wires the search input and asks
 * FriendsManager to refresh data. OpenFriendCallback then builds the first list. The current
 * category, sort button, sort direction and friendship sub-button are shared fields. Each button
 * handler changes one or more of them and calls FriendScollView, which fetches, sorts and binds
 * the list from those fields. Items are bound lazily through ItemCallback and are handed
 * RefreshFriendUICallback, so an item action can rebuild the list and counters.
 */
using UnityEngine;
using System.Collections.Generic;

public class POPUP_socialfriends : UIRootEx
{
    /// <summary>
    /// Used only to format the maximum shown in the count labels.
    /// </summary>
    const int LIMIT_FRINED_COUNT = 50;
    UIScrollViewEx m_BasedScrollView;
    UIScrollViewEx m_SearchScrollView;
    GameObject obj_ItemPrefab;

    /// <summary>
    /// These enum fields start at their zero members (management, characterinfo, Ascending,
    /// recommend), not at None, because None is -1.
    /// </summary>
    FriendsCategory m_FriendsCurCategory;
    FriendsArrangeBtnName m_FriendsCurManageBtn;
    FriendsArrangeType m_FriendsCurArrangeType;

    FriendsFShipBtnName m_FriendsCurFShipBtn;

    /// <summary>
    /// Rebuilt by every FriendScollView call, and read later by ItemCallback when rows are bound.
    /// </summary>
    List<GameFriends> m_CurFriendList = null;

    void Start()
    {
        InitFriendsObject();
    }

    void FriendsOpen()
    {
        FriendsManager.instance.RefreshFriendData(OpenFriendCallback, null);
    }

    #region 초기화
    /// <summary>
    /// Sets up the UI lazily, because the item prefab arrives through an asynchronous load.
    /// </summary>
    void InitFriendsObject()
    {
        m_BasedScrollView = transform.Find("grp_list/grp_baselist/pnl_baseitemList").GetComponent<UIScrollViewEx>();
        m_SearchScrollView = transform.Find("grp_list/grp_searchlist/grp_list/pnl_baseitemList").GetComponent<UIScrollViewEx>();

        // Everything that needs the prefab runs inside this callback, including FriendsOpen. No
        // list is built before the prefab exists.
        AssetBundleManager.instance.LoadUIType("GUI/Patch/Item_socialfriends", (obj, values) =>
        {
            obj.SetActive(false);
            obj_ItemPrefab = obj;

            UIInput input = transform.Find("grp_list/grp_searchlist/input_userid").GetComponent<UIInput>();
            input.onReturnKey = UIInput.OnReturnKey.Submit;
            // Routes Enter in the input field to OnButton_btn_search by method name, so that
            // method must stay public and keep its name.
            EventDelegate ed = new EventDelegate();
            ed.Set(this, "OnButton_btn_search");
            input.onSubmit.Add(ed);

            GetInput("POPUP_socialfriends/grp_list/grp_searchlist/input_userid").defaultText = GetLocaleData(CONTENTS_FRIENDTEXT.N001_ENTER_NAME_OF_YOUR_FRIEND);
            GetInput("POPUP_socialfriends/grp_list/grp_searchlist/input_userid").label.color = Color.gray;
            // Starts the data refresh, whose callback (OpenFriendCallback) builds the first
            // visible list.
            FriendsOpen();
            SetSearchDefaultText();
        });
    }
    void SetFriendsCartegory(FriendsCategory category)
    {
        m_FriendsCurCategory = category;
        FriendsCategoryBtn(m_FriendsCurCategory);
        FriendsCategorySelect(m_FriendsCurCategory);
    }
    /// <summary>
    /// Updates the sort state and its arrow sprites, rebuilds the list in the new order, and then
    /// refreshes the counters.
    /// </summary>
    void SetFriendManagementBtn(FriendsArrangeBtnName btnName, FriendsArrangeType arrangeType, bool isInit = false)
    {
        FriendsManagementButtons(btnName, arrangeType, isInit);
        FriendScollView();
        SetFriendCountingText();
    }
    void SetFriendship(FriendsFShipBtnName btnName)
    {
        FriendShipButtons(btnName);
        FriendScollView();
        SetFriendCountingText();
    }
    /// <summary>
    /// Shows the own, accept-waiting and demand-waiting counts from FriendsManager, each against
    /// the fixed limit.
    /// </summary>
    void SetFriendCountingText()
    {
        SetText("POPUP_socialfriends/grp_friendcount/txt_currentcount", FriendsManager.instance.OwnFriendCount.ToString());
        SetText("POPUP_socialfriends/grp_friendcount/txt_maxcount", string.Format("/{0}", LIMIT_FRINED_COUNT));
        SetText("POPUP_socialfriends/grp_friendship_btn/btn_accept_waite/txt_waite_count", string.Format("{0}/{1}", FriendsManager.instance.AcceptWaitingFriendCount, LIMIT_FRINED_COUNT));
        SetText("POPUP_socialfriends/grp_friendship_btn/btn_demand_waite/txt_waite_count", string.Format("{0}/{1}", FriendsManager.instance.DemmandWattingFriendCount, LIMIT_FRINED_COUNT));
    }
    void InputSearchClear()
    {
        if(GetInputText("POPUP_socialfriends/grp_list/grp_searchlist/input_userid").Length > 0)
        {
            GetInput("POPUP_socialfriends/grp_list/grp_searchlist/input_userid").value = string.Empty;
        }
    }
    void SetSearchDefaultText()
    {
    }
    #endregion

    #region 버튼 On/Off
    /// <summary>
    /// Pressing the already selected sort button flips the direction, unless isInit is set, in
    /// which case the given direction is forced. Pressing another button selects it with the given
    /// direction. Example: on first open the current button is characterinfo (0) and the type is
    /// Ascending (0), so OpenFriendCallback's non-init call flips it to Descending.
    /// </summary>
    void FriendsManagementButtons(FriendsArrangeBtnName btnName, FriendsArrangeType arrangeType, bool isInit = false)
    {
        if (m_FriendsCurManageBtn.Equals(btnName))
        {
            if(isInit == false)
            {
                if (m_FriendsCurArrangeType.Equals(FriendsArrangeType.Ascending))
                {
                    m_FriendsCurArrangeType = FriendsArrangeType.Descending;
                }
                else
                {
                    m_FriendsCurArrangeType = FriendsArrangeType.Ascending;
                }
            }
            else
            {
                m_FriendsCurArrangeType = arrangeType;
            }
        }
        else
        {
            m_FriendsCurManageBtn = btnName;
            m_FriendsCurArrangeType = arrangeType;
        }

        // Only the selected button shows an arrow, up for Ascending or down for Descending. All
        // other buttons have both arrows hidden.
        bool isSelect = false;
        for (int i = 0; i < (int)FriendsArrangeBtnName.Max; i++)
        {
            isSelect = m_FriendsCurManageBtn.Equals((FriendsArrangeBtnName)i);
            OnOffset(string.Format("POPUP_socialfriends/grp_management_btn/btn_{0}/spr_up", ((FriendsArrangeBtnName)i).ToString()), isSelect && m_FriendsCurArrangeType.Equals(FriendsArrangeType.Ascending), false);
            OnOffset(string.Format("POPUP_socialfriends/grp_management_btn/btn_{0}/spr_down", ((FriendsArrangeBtnName)i).ToString()), isSelect && m_FriendsCurArrangeType.Equals(FriendsArrangeType.Descending), false);
        }
    }

    /// <summary>
    /// Stores the friendship sub-button. With isInit false, a repeated press of the same button
    /// changes nothing, but callers still rebuild the list afterwards.
    /// </summary>
    void FriendShipButtons(FriendsFShipBtnName btnName, bool isInit = false)
    {
        if (isInit == false && m_FriendsCurFShipBtn.Equals(btnName))
            return;

        m_FriendsCurFShipBtn = btnName;
    }
    
    void FriendsCategorySelect(FriendsCategory category)
    {
        for (int i = 0; i < (int)FriendsCategory.Max; i++)
        {
            OnOffset(string.Format("POPUP_socialfriends/grp_categorymenu/btn_{0}/spr_select", ((FriendsCategory)i).ToString()), category.Equals((FriendsCategory)i), false);
        }
    }

    void FriendsCategoryBtn(FriendsCategory category)
    {
        OnOffset("POPUP_socialfriends/grp_management_btn", category.Equals(FriendsCategory.management), false);
        OnOffset("POPUP_socialfriends/grp_friendship_btn", category.Equals(FriendsCategory.friendship), false);
        OnOffset("POPUP_socialfriends/txt_facebook_notice", category.Equals(FriendsCategory.facebook), false);
    }
    #endregion

    #region ScrollView관련
    /// <summary>
    /// Shows exactly one of the two list groups, base or search, matching the list type.
    /// </summary>
    void FriendsScrollViewSet(FriendsListType list)
    {
        OnOffset("POPUP_socialfriends/grp_list/grp_baselist", list.Equals(FriendsListType.BaseList), false);
        OnOffset("POPUP_socialfriends/grp_list/grp_searchlist", list.Equals(FriendsListType.SearchList), false);
    }

    /// <summary>
    /// Fetches the list for the current category and friendship button, picks the matching scroll
    /// view, sorts the list, and then initialises the view with the item count.
    /// </summary>
    void FriendScollView()
    {
        m_CurFriendList = FriendsManager.instance.GetFriendList(m_FriendsCurCategory, m_FriendsCurFShipBtn);
        // A null result is replaced with an empty list, so the Count and index reads below stay
        // valid.
        if(m_CurFriendList == null)
        {
            m_CurFriendList = new List<GameFriends>();
        }

        FriendsListType listType = FriendsCheckList();
        FriendsScrollViewSet(listType);

        // Sorting must happen before Init, because ItemCallback reads rows by index from this
        // list.
        SetFriendListSort();

        if (listType.Equals(FriendsListType.BaseList))
        {
            m_BasedScrollView.Init<Item_socialfriends>(m_CurFriendList.Count, ItemCallback, obj_ItemPrefab);
            m_BasedScrollView.ResetPosition();
        }
        else
        {
            m_SearchScrollView.Init<Item_socialfriends>(m_CurFriendList.Count, ItemCallback, obj_ItemPrefab);
            m_SearchScrollView.ResetPosition();
        }
    }

    /// <summary>
    /// Only the friendship category with the search sub-button uses the search list. Every other
    /// combination, facebook included, uses the base list.
    /// </summary>
    FriendsListType FriendsCheckList()
    {
        if (m_FriendsCurCategory.Equals(FriendsCategory.friendship) && m_FriendsCurFShipBtn.Equals(FriendsFShipBtnName.friendsearch))
            return FriendsListType.SearchList;

        return FriendsListType.BaseList;
    }

    /// <summary>
    /// Picks which action buttons each row shows. Management always gets affinityview. Every other
    /// category, facebook included, is decided by the current friendship sub-button.
    /// </summary>
    FriendsItemBtnType FriendsCheckBtnType()
    {
        if (m_FriendsCurCategory.Equals(FriendsCategory.management))
            return FriendsItemBtnType.affinityview;

        switch(m_FriendsCurFShipBtn)
        {
            case FriendsFShipBtnName.recommend:
                return FriendsItemBtnType.frienddemand;
            case FriendsFShipBtnName.friendsearch:
                return FriendsItemBtnType.friendsearchDemand;
            case FriendsFShipBtnName.accept_waite:
                return FriendsItemBtnType.agree_reject;
            case FriendsFShipBtnName.demand_waite:
                return FriendsItemBtnType.demand_cancel;
        }

        return FriendsItemBtnType.agree_reject;
    }

    /// <summary>
    /// Empty or null lists are left as they are.
    /// </summary>
    void SetFriendListSort()
    {
        if (m_CurFriendList == null || m_CurFriendList.Count == 0)
            return;
        // The comparison takes the current category, sort button and direction, so a change to any
        // of them needs a new sort.
        m_CurFriendList.Sort((x, y) => { return x.Compare(y, m_FriendsCurCategory, m_FriendsCurManageBtn, m_FriendsCurArrangeType); });
    }

    #endregion
    #region Callback
    /// <summary>
    /// Runs once the initial refresh completes and opens on management, sorted by characterinfo.
    /// </summary>
    void OpenFriendCallback()
    {
        SetFriendsCartegory(FriendsCategory.management);
        // isInit is false here, so the direction comes from the toggle in FriendsManagementButtons
        // rather than from this argument.
        SetFriendManagementBtn(FriendsArrangeBtnName.characterinfo, FriendsArrangeType.Descending);
        SetFriendCountingText();
    }

    /// <summary>
    /// Called by the scroll view for each visible row index.
    /// </summary>
    void ItemCallback(UIListItem item, int index)
    {
        // Guards against an index past the end of the list, in case the view asks for a row the
        // current list no longer has.
        if (m_CurFriendList.Count > index)
        {
            item.Target.GetComponent<Item_socialfriends>().Set(m_CurFriendList[index], FriendsCheckBtnType(), RefreshFriendUICallback);
        }
    }

    /// <summary>
    /// Handed to every item, so that an action on one row rebuilds the whole list and counters and
    /// empties the search field.
    /// </summary>
    void RefreshFriendUICallback()
    {
        FriendScollView();
        SetFriendCountingText();
        InputSearchClear();
    }

    void RecommandFriendCallback()
    {
        SetFriendship(FriendsFShipBtnName.recommend);
    }

    /// <summary>
    /// An empty result keeps the current list on screen, shows a notice and empties the input. Only
    /// a non-empty result switches to the search list.
    /// </summary>
    void SearchFriendSuccessCallback()
    {
        if (FriendsManager.instance.searchFriendList.Count == 0)
        {
            NoticeOnButtonPopup(GetLocaleData(CONTENTS_FRIENDTEXT.N002_NO_FRIENDS_FOUND));
            InputSearchClear();
            return;
        }

        SetFriendship(FriendsFShipBtnName.friendsearch);
    }
    #endregion

    #region Locale
    string GetLocaleData(CONTENTS_FRIENDTEXT id)
    {
        return LocaleDataManager.instance.GetFriendText(id);
    }
    #endregion

    /// <summary>
    /// 확인용
    /// </summary>
    void NoticeOnButtonPopup(string message)
    {
        PopupInfo pInfo = new PopupInfo();
        pInfo.popupType = PopupTypes.Normal;
        pInfo.isLock = true;
        pInfo.applyAnimation = true;
        pInfo.mainMessage = message;
        pInfo.isOneButton = true;
        PopupManager.instance.ShowPopup(pInfo);
    }

    #region 버튼 클릭
    /// <summary>
    /// Re-entering management resets the sort to characterinfo Descending. isInit is true, so there
    /// is no toggle.
    /// </summary>
    void OnButton_btn_management(GameObject obj)
    {
        if (m_FriendsCurCategory.Equals(FriendsCategory.management))
            return;

        SetFriendsCartegory(FriendsCategory.management);
        SetFriendManagementBtn(FriendsArrangeBtnName.characterinfo, FriendsArrangeType.Descending, true);
    }

    /// <summary>
    /// The category switches at once, but the list is only rebuilt when the recommendation request
    /// returns through RecommandFriendCallback.
    /// </summary>
    void OnButton_btn_friendship(GameObject obj)
    {
        if (m_FriendsCurCategory.Equals(FriendsCategory.friendship))
            return;
    
        SetFriendsCartegory(FriendsCategory.friendship);
        NetworkManager.instance.RequestFriendListRecommend(RecommandFriendCallback);
    }

    /// <summary>
    /// Switches only the visible groups and the selection highlight, without calling
    /// FriendScollView.
    /// </summary>
    void OnButton_btn_facebook(GameObject obj)
    {
        if (m_FriendsCurCategory.Equals(FriendsCategory.facebook))
            return;

        SetFriendsCartegory(FriendsCategory.facebook);
    }

    void OnButton_btn_characterinfo(GameObject obj)
    {
        SetFriendManagementBtn(FriendsArrangeBtnName.characterinfo, FriendsArrangeType.Descending);
    }

    void OnButton_btn_connectlast(GameObject obj)
    {
        SetFriendManagementBtn(FriendsArrangeBtnName.connectlast, FriendsArrangeType.Descending);
    }

    void OnButton_btn_affinity(GameObject obj)
    {
        SetFriendManagementBtn(FriendsArrangeBtnName.affinity, FriendsArrangeType.Descending);
    }

    void OnButton_btn_recommend(GameObject obj)
    {
        NetworkManager.instance.RequestFriendListRecommend(RecommandFriendCallback);
    }

    /// <summary>
    /// Clears both the typed text and the previous results before showing the search list, so it
    /// opens empty.
    /// </summary>
    void OnButton_btn_friendsearch(GameObject obj)
    {
        InputSearchClear();
        FriendsManager.instance.SearchFriendListClear();
        SetFriendship(FriendsFShipBtnName.friendsearch);
    }

    void OnButton_btn_accept_waite(GameObject obj)
    {
        SetFriendship(FriendsFShipBtnName.accept_waite);
    }

    void OnButton_btn_demand_waite(GameObject obj)
    {
        SetFriendship(FriendsFShipBtnName.demand_waite);
    }

    /// <summary>
    /// Public because it is invoked by name from the input's submit delegate, as well as being a
    /// button handler.
    /// </summary>
    public void OnButton_btn_search()
    {
        string searchName = GetInputText("POPUP_socialfriends/grp_list/grp_searchlist/input_userid");
        // Names shorter than two characters, including an empty input, are rejected locally
        // without a network request.
        if (searchName.Length < 2)
        {
            NoticeOnButtonPopup(GetLocaleData(CONTENTS_FRIENDTEXT.N001_ENTER_NAME_OF_YOUR_FRIEND));
            InputSearchClear();
            return;
        }

        // Rejects the player's own nickname and names already in the friend list. Each rejection
        // shows a notice and empties the input.
        if (searchName.Equals(GameGlobal.instance.userCharacter.nickName))
        {
            NoticeOnButtonPopup("It is You.. T_T");
            InputSearchClear();
            return;
        }

        if (FriendsManager.instance.IsAreadyFriend(searchName))
        {
            NoticeOnButtonPopup(GetLocaleData(CONTENTS_FRIENDTEXT.N003_AREADY_FRIENDS));
            InputSearchClear();
            return;
        }

        NetworkManager.instance.RequestFriendSearch(searchName, SearchFriendSuccessCallback);
    }

    /// <summary>
    /// Plays the cancel sound and then closes this popup through PopupManager.
    /// </summary>
    void OnButton_btn_exit(GameObject obj)
    {
        SoundManager.instance.OnUIEvent(SoundManager.UIEvent.Btn_Cancel1);
        PopupManager.instance.ClosePopup(this);
    }
    #endregion
}

#region FriendsCheck
/// <summary>
/// None is -1, so the real members start at 0, and Max doubles as their count for the loops that
/// iterate button names by index.
/// </summary>
public enum FriendsCategory { None = -1, management, friendship, facebook, Max };
public enum FriendsArrangeBtnName { None = -1, characterinfo, connectlast, affinity, Max }
public enum FriendsArrangeType { None = -1, Ascending, Descending, Max };

public enum FriendsFShipBtnName { None = -1, recommend, friendsearch, accept_waite, demand_waite, Max }

/// <summary>
/// Has no None member, so the zero value is BaseList.
/// </summary>
public enum FriendsListType { BaseList, SearchList, Max };
public enum FriendsItemBtnType { affinityview, frienddemand, friendsearchDemand, agree_reject, demand_cancel, Max };
#endregion
