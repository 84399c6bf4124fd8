/*
 * Lets the player pick online friends from a scrolling list and invite them to the current
 * infiltration room. Once the row prefab loads, the online friend list is copied, the scroll view
 * is built, and each row reports ticks through SelectCallback, which keeps m_selectedFriendsList
 * and redraws the two selection slots. The invite button registers each selected friend with the
 * infiltration manager and sends one chat-server request per friend. It then asks the lobby UI to
 * show progress and closes through ClosePopup, which also runs the caller's cancel action.
 */
using UnityEngine;
using dystopia.protocol;
using JsonFx.Json;
using System.Collections.Generic;

using UnityEngine.UI;
using System.Linq;

public class POPUP_partyfriendlist : UIRootEx
{
    /// <summary>
    /// Caller's popup settings; its cancelAction runs when the popup closes, and the field is then
    /// cleared.
    /// </summary>
    PopupInfo m_PopupInfo = null;
    GameObject pnl_friendlist = null;

    GameObject item_friendInfo;
    List<GameFriends> m_friendsList;

    /// <summary>
    /// Friends ticked in the list, in the order they were ticked; index 0 fills grp_selectfriend_1
    /// and index 1 fills grp_selectfriend_2.
    /// </summary>
    List<GameFriends> m_selectedFriendsList;

    UIScrollViewEx m_scrollViewFriendlist;

    public POPUP_partyfriendlist() { }

    public override void Initialize(PopupInfo popupInfo)
    {
        base.Initialize();

        m_PopupInfo = popupInfo;
        // Resets the shared invite selection count to zero each time the popup opens.
        GameGlobal.instance.InfiltMgr.selectInviteFriendCount = 0;
        pnl_friendlist = transform.FindChild("grp_friendlist/pnl_baseitemList").gameObject;

        
        m_scrollViewFriendlist = transform.FindChild("grp_friendlist/pnl_baseitemList").GetComponent<UIScrollViewEx>();
    }

    void Start()
    {
        InitObj();
    }

    void InitObj()
    {
        // The row prefab arrives in a callback, so the friend list, scroll view and selection list
        // are set up only after loading completes.
        AssetBundleManager.instance.LoadUIType("GUI/Patch/Item_partyfriendlist", (obj, values) => 
        {
            obj.SetActive(false);
            item_friendInfo = obj;

            SetFriendListInfo();
            SetScrollFriendlist();
            // Passing null blanks both selection slots by writing empty name and level text.
            SetSelectFriendInfo(transform.FindChild("grp_selectfriend_1"), null);
            SetSelectFriendInfo(transform.FindChild("grp_selectfriend_2"), null);

            if (m_selectedFriendsList == null)
            {
                m_selectedFriendsList = new List<GameFriends>();
            }
        });
    }

    /// <summary>
    /// Fills one selection slot with a friend's nickname and level; a null friend leaves both
    /// labels empty.
    /// </summary>
    void SetSelectFriendInfo(Transform trans, GameFriends info,bool disabled = false)
    {
        string level = string.Empty;
        string nickName = string.Empty;
        if (info != null)
        {
            nickName = info.nickName;
            level = info.level.ToString();
        }      

        trans.FindChild("txt_name").GetComponent<UILabel>().text = nickName;
        trans.FindChild("txt_level").GetComponent<UILabel>().text = level;

        if (disabled)
        {
            trans.FindChild("txt_name").gameObject.SetActive(false);
            trans.FindChild("txt_level").gameObject.SetActive(false);
            trans.FindChild("grp_disabled").gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Rebuilds m_friendsList as new GameFriends objects made from FriendsManager's online friends,
    /// reusing the list if it already exists.
    /// </summary>
    void SetFriendListInfo()
    {        
        if (m_friendsList == null)
        {
            m_friendsList = new List<GameFriends>();
        }
        else
        {
            m_friendsList.Clear();
        }
        for (int i = 0; i < FriendsManager.instance.onlineFriendList.Count; i++)
        {
            m_friendsList.Add(new GameFriends(FriendsManager.instance.onlineFriendList[i]));
        }
    }

    void OnButton_btn_partyinvite(GameObject btnobj)
    {
        DebugFileLogger.Log("OnButton_btn_partyinvite Method!!");

        // With nothing selected, the button closes the popup without sending any request.
        if (m_selectedFriendsList == null || m_selectedFriendsList.Count <= 0)
        {
            ClosePopup();
            return;
        }
      
        for (int i = 0; i < m_selectedFriendsList.Count; i++)
        {
            GameGlobal.instance.InfiltMgr.AddInviteFriendInfo(m_selectedFriendsList[i]);
            // Each invite carries the globally selected world, area and stage ids and the guid of
            // the room currently joined.
            ChatNetworkMgr.instance.RequestInviteInfiltrate(m_selectedFriendsList[i].userId, GameGlobal.instance.selectedWorldID, GameGlobal.instance.selectedAreaID, GameGlobal.instance.selectedStageID, GameGlobal.instance.InfiltMgr.CurrentJoinRoomGuid, null, null);
        }
        var ui = UIManager.instance.GetComponentUI() as UI_infiltratelobby;
        if(ui != null)
            ui.SetInviteProgress();

        ClosePopup();
    }

    /// <summary>
    /// Sets the name and visibility of the invite info group under grp_{index}; for index 2 the
    /// path is Camera/anchor_center/grp_2/grp_inviteinfo. The name is written only when friendInfo
    /// is not null, while visibility is always applied.
    /// </summary>
    public void SetInviteStatus(int index, GameFriends friendInfo, bool isActive)
    {
        const string path = "Camera/anchor_center/grp_{0}/grp_inviteinfo";

        var objTrans = transform.FindChild(string.Format(path, index));

        if (friendInfo != null)
        {
            objTrans.transform.FindChild("txt_name").GetComponent<UILabel>().text = friendInfo.nickName;
        }
            objTrans.gameObject.SetActive(isActive);

     }

    void OnButton_btn_exitenchant(GameObject btnobj)
    {
        DebugFileLogger.Log("OnButton_btn_exitenchant Method!!");
        ClosePopup();
    }

    void SetScrollFriendlist()
    {
        // Rows are created for m_friendsList.Count entries, and CallbackSelectFriendInfo fills
        // each row by its index.
        m_scrollViewFriendlist.Init<Item_partyfriendlist>(m_friendsList.Count, CallbackSelectFriendInfo, item_friendInfo);
    }

    public void CallbackSelectFriendInfo(UIListItem item, int index)
    {
        SetFriendInfo(item.Target.GetComponent<Item_partyfriendlist>(), m_friendsList[index]);
    }

    public void SetFriendInfo(Item_partyfriendlist item, GameFriends info)
    {
        DebugFileLogger.Log(string.Format("[info] uid : {0}", info.userId));

        item.SetInfo(info);
        item.SetCallback(SelectCallback);
    }

    /// <summary>
    /// Runs the caller's cancel action, clears the stored popup info so it cannot run again, plays
    /// the cancel sound and closes.
    /// </summary>
    void ClosePopup()
    {
        if (m_PopupInfo != null && m_PopupInfo.cancelAction != null)
            m_PopupInfo.cancelAction.Invoke();

        m_PopupInfo = null;

        SoundManager.instance.OnUIEvent(SoundManager.UIEvent.Btn_Cancel1);

        PopupManager.instance.ClosePopup(this);
    }

    public void SelectCallback(bool selected, GameFriends info)
    {
        DebugFileLogger.Log(string.Format("{0} / {1}", selected, info.nickName));
        if (selected)
        {
            m_selectedFriendsList.Add(info);
        }
        else
        {
            DeleteSelectFriendList(info);
        }

        // Both slots are cleared first and then refilled from the list, so after a removal the
        // remaining friend moves up to slot 1.
        SetSelectFriendInfo(transform.FindChild("grp_selectfriend_1"), null);
        SetSelectFriendInfo(transform.FindChild("grp_selectfriend_2"), null);

        for (int i = 0; i < m_selectedFriendsList.Count; i++)
        {
            SetSelectFriendInfo(transform.FindChild(string.Format("grp_selectfriend_{0}", i + 1)), m_selectedFriendsList[i]);
        }
    }

    /// <summary>
    /// Removes the first entry equal to info; an empty or missing list is left unchanged.
    /// </summary>
    public void DeleteSelectFriendList(GameFriends info)
    {
        if (m_selectedFriendsList == null || m_selectedFriendsList.Count == 0)
            return;

        m_selectedFriendsList.Remove(info);
    }
}
