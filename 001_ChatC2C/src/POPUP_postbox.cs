/*
 * Shows the mailbox. It loads the post row prefab and requests the post list from the server, then
 * sorts the posts newest first by id and splits them into ticket, coupon, gacha and normal lists;
 * the selected tab decides which list the scroll view shows. Single claims and receive-all pass
 * each post through Max_Calculation, so rewards that would reach a wallet or inventory cap are
 * refused or left out. A claimed post is removed from PostListAll, which rebuilds the category
 * lists and scroll view and saves the list to player prefs, and a reward popup or summary message
 * follows. Receive-all splits large claims into batches of up to eleven ids and finishes only
 * after every batch has replied.
 */
using UnityEngine;
using System.Collections.Generic;
using dystopia.protocol;
using dystopia.protocol.constant;
using System.Linq;
using UnityEngine.UI;
using System;
using StringBuilder = System.Text.StringBuilder;

public class POPUP_postbox : UIRootEx
{
    public PopupInfo m_PopupInfo = null;

    UIScrollViewEx m_PostScrollview;

    GameObject PostItemResource = null;

    /// <summary>
    /// Every post from PostManager, sorted by descending PostId; the four category lists below hold
    /// the same PostData objects, split by GiftboxCategory.
    /// </summary>
    public List<PostData> PostListAll;
    
    List<PostData> PostList_normal;
    List<PostData> PostList_ticket;
    List<PostData> PostList_coupon;
    List<PostData> PostList_gacha;

    /// <summary>
    /// Per-tab new-mail flags, set from PostManager on first entry and cleared when a tab is opened
    /// or the popup exits.
    /// </summary>
    bool normal_badge;
    bool ticket_badge;
    bool coupon_badge;
    bool gacha_badge;

    public PostCategory m_PostCategory;
    /// <summary>
    /// Mailbox capacity shown in the notice text beside the current post count.
    /// </summary>
    private int postMax = 99;

    /// <summary>
    /// Caps used by Max_Calculation; a claim is refused once the current amount plus the reward
    /// would reach the cap, not only exceed it. InvenMax is replaced with the inventory slot count
    /// when the scroll view is set up.
    /// </summary>
    public int TicketMax = 999;
    public int CouponMax = 99999;
    public int GachaMax = 99;
    public int MoneyMax = 999999;
    public int CashMax = 99999;
    public int MaterialMax = 9999;
    public int InvenMax = 99;
    public int SynapseMax = 999999;
    /// <summary>
    /// Receive-all sends a batch once it holds more than this many ids, so each full batch carries
    /// 11 ids.
    /// </summary>
    private int PacketSplitNum = 10;

    /// <summary>
    /// Ids requested by the last receive-all; PostGetAllSuccess removes exactly these posts.
    /// </summary>
    List<ulong> PostGetIds;

    /// <summary>
    /// Same list object as the current tab's category list; row callbacks and receive-all read it
    /// by index.
    /// </summary>
    List<PostData> Current_PostDatas;

    public override void Initialize(PopupInfo popupInfo)
    {
        base.Initialize();
        m_PopupInfo = popupInfo;
       
        InitPostScrollView();         
    }

    public void InitPostScrollView()
    {
        InvenMax = InventoryManager.instance.InvenSlotCount;
        m_PostScrollview = transform.FindChild("grp_list/pnl_baseitemList").GetComponent<UIScrollViewEx>();
        // Raises the list panel's depth by one.
        transform.FindChild("grp_list/pnl_baseitemList").GetComponent<UIPanel>().depth = transform.FindChild("grp_list/pnl_baseitemList").GetComponent<UIPanel>().depth + 1;
        AssetBundleManager.instance.LoadUIType("GUI/Patch/Item_postbox", (obj, values) => 
        {
            obj.SetActive(false);
            PostItemResource = obj;
            // The post list request is sent only after the row prefab has loaded, and
            // FirstEnterPost runs when the server replies.
            NetworkManager.instance.RequestPostList(FirstEnterPost);
        });      
    }

    private void FirstEnterPost()
    {
        // Maps each category to whether it holds new posts; a tab's new icon and badge flag are
        // set only when its entry exists and is true.
        var badgeList = PostManager.instance.newItembyCategory();
        bool ischeck = false;
        if ( badgeList.TryGetValue(PostCategory.Ticketmail, out ischeck) && ischeck == true )
        {
            ticket_badge = true;
            OnOffset("POPUP_postbox/grp_categorymenu/btn_ticketmail/spr_newicon", true);
        }
        if( badgeList.TryGetValue(PostCategory.Couponmail, out ischeck) && ischeck == true )
        {
            coupon_badge = true;
            OnOffset("POPUP_postbox/grp_categorymenu/btn_cuponmail/spr_newicon", true);
        }
        if (badgeList.TryGetValue(PostCategory.Gachamail, out ischeck) && ischeck == true)
        {
            gacha_badge = true;
            OnOffset("POPUP_postbox/grp_categorymenu/btn_gachamail/spr_newicon", true);
        }
        if (badgeList.TryGetValue(PostCategory.Normalmail, out ischeck) && ischeck == true)
        {
            normal_badge = true;
            OnOffset("POPUP_postbox/grp_categorymenu/btn_normalmail/spr_newicon", true);
        }

        OnOffset("POPUP_postbox/grp_categorymenu/btn_normalmail/spr_select", false);
        OnOffset("POPUP_postbox/grp_categorymenu/btn_ticketmail/spr_select", false);
        OnOffset("POPUP_postbox/grp_categorymenu/btn_cuponmail/spr_select", false);
        OnOffset("POPUP_postbox/grp_categorymenu/btn_gachamail/spr_select", false);
        OnOffset("POPUP_postbox/btn_receiveall", true);

        // The popup always opens on the normal mail tab, and the notice shows a count of 0 until
        // the list data has been read.
        m_PostCategory = PostCategory.Normalmail;
        OnOffset(string.Format("POPUP_postbox/grp_categorymenu/{0}/spr_select", "btn_normalmail"), true);
        SetText("POPUP_postbox/txt_postboxnotice", string.Format(LocaleDataManager.instance.GetMailText(4),postMax, "0"));
        SetPostListData();
        SetPostListScrollview();
    }

    public void SetPostListData()
    {
        PostListAll = PostManager.instance.GetPostAllList();
        if (PostListAll == null) return;

        // Sorting by ascending PostId and then reversing puts the highest id first, e.g. ids 3, 7,
        // 5 become 7, 5, 3.
        for (int i = 0; i < PostListAll.Count; i++)
        {
            PostListAll.Sort((x, y) => x.PostId.CompareTo(y.PostId)); 
        }
        PostListAll.Reverse();

        Current_PostDatas = new List<PostData>();

        PostList_normal = new List<PostData>();
        PostList_ticket = new List<PostData>();
        PostList_coupon = new List<PostData>();
        PostList_gacha = new List<PostData>();

        // Any category other than ticket, coupon or gacha box goes to the normal list.
        for (int i = 0; i < PostListAll.Count; i++)
        {
            DebugFileLogger.Log("PostCategory : " + PostListAll[i].PostCategory.ToString());
            if (PostListAll[i].PostCategory == GiftboxCategory.TicketBox)
            {
                PostList_ticket.Add(PostListAll[i]);
            } 
            else if (PostListAll[i].PostCategory == GiftboxCategory.CouponBox)
            {
                PostList_coupon.Add(PostListAll[i]);
            }
            else if (PostListAll[i].PostCategory == GiftboxCategory.GachaBox)
            {
                PostList_gacha.Add(PostListAll[i]);
            }
            else
            {
                PostList_normal.Add(PostListAll[i]);
            }
        }
        // Saves the current post list to player prefs, then redraws the scroll view for the
        // selected tab.
        PlayerPrefsManager.instance.SetPostPlayerPrefs(PostListAll);
        SetPostListScrollview();
    }

    public void SetPostListScrollview()
    {
        // Without post data, the receive-all button is disabled and nothing is shown.
        if (PostListAll == null)
        {
            UIButton receiveall = transform.FindChild("btn_receiveall").GetComponent<UIButton>();
            receiveall.isEnabled = false;
            return;
        }

        int count = 0;
        
        if(m_PostCategory == PostCategory.Ticketmail)
        {
            Current_PostDatas = PostList_ticket;
        }
        else if(m_PostCategory == PostCategory.Couponmail)
        {
            Current_PostDatas = PostList_coupon;
        }
        else if (m_PostCategory == PostCategory.Gachamail)
        {
            Current_PostDatas = PostList_gacha;
        }
        else
        {
            Current_PostDatas = PostList_normal;
        }

        // Current_PostDatas now refers to the tab's list itself, not a copy.
        count = Current_SetPostListScrollview(Current_PostDatas);

        // Receive-all is enabled only when the current tab has at least one post.
        if ( count <= 0)
        {
            UIButton receiveall = transform.FindChild("btn_receiveall").GetComponent<UIButton>();
            receiveall.isEnabled = false;
        }
        else
        {
            UIButton receiveall = transform.FindChild("btn_receiveall").GetComponent<UIButton>();
            receiveall.isEnabled = true;
        }
        SetText("POPUP_postbox/txt_postboxnotice", string.Format(LocaleDataManager.instance.GetMailText(4), postMax, PostListAll.Count));

    }

    public int Current_SetPostListScrollview(List<PostData> Current_PostCategory)
    {
        // An empty tab sets up the scroll view with zero rows and no item callback or prefab.
        if(Current_PostCategory.Count == 0)
        {
            m_PostScrollview.Init<Item_postbox>(Current_PostCategory.Count);
        }
        else
        {
            m_PostScrollview.Init<Item_postbox>(Current_PostCategory.Count, PostCallback, PostItemResource);
        }          
        return Current_PostCategory.Count;
    }

    /// <summary>
    /// Hands each row its index into Current_PostDatas and the handler for its own receive button.
    /// </summary>
    public void PostCallback(UIListItem item, int index)
    {
        DebugFileLogger.Log("PostCallback");
        item.Target.GetComponent<Item_postbox>().Set(index, Current_PostDatas);
        item.Target.GetComponent<Item_postbox>().SetPostButtonEvent(PostReceiveButtonEvent);
    }

    /// <summary>
    /// Returns true when claiming the post would reach a holding cap. Coupons, the four named
    /// tickets, gold and cash add the reward to the wallet amount, while other ticket kinds,
    /// synapse and gacha compare the reward count alone. Example: 999,000 gold plus a 1,000 gold
    /// reward gives 1,000,000, which is at least MoneyMax 999,999, so the claim is refused. Reward
    /// and wallet types not listed return false.
    /// </summary>
    private bool Max_Calculation(PostData PostGetdata)
    {
        switch (PostGetdata.PostInfo.reward_type)
        {
            case RewardType.RewardCoupon:
                {
                    if (PostGetdata.PostInfo.wtype == WalletType.SubChangeInitCoupon)
                    {
                        if (GameGlobal.instance.userWallet.SubChangeInitCoupon.count + PostGetdata.PostInfo.count >= CouponMax)
                        {
                            return true;
                        }
                    }
                    else if (PostGetdata.PostInfo.wtype == WalletType.SubReinforceInitCoupon)
                    {
                        if (GameGlobal.instance.userWallet.SubReinforceInitCoupon.count + PostGetdata.PostInfo.count >= CouponMax)
                        {
                            return true;
                        }
                    }
                }
                break;
            case RewardType.RewardTicket:
                {
                    if (PostGetdata.PostInfo.wtype == WalletType.RecaptureTicket)
                    {
                        if (GameGlobal.instance.userWallet.recaptureTicket.value + PostGetdata.PostInfo.count >= TicketMax)
                        {
                            return true;
                        }
                    }
                    else if (PostGetdata.PostInfo.wtype == WalletType.GoldenTicket)
                    {
                        if (GameGlobal.instance.userWallet.GoldenTicket.value + PostGetdata.PostInfo.count >= TicketMax)
                        {
                            return true;
                        }
                    }
                    else if (PostGetdata.PostInfo.wtype == WalletType.ChallengeTicket)
                    {
                        if (GameGlobal.instance.userWallet.ChallengeTicket.value + PostGetdata.PostInfo.count >= TicketMax)
                        {
                            return true;
                        }
                    }
                    else if (PostGetdata.PostInfo.wtype == WalletType.NonStopTicket)
                    {
                        if (GameGlobal.instance.userWallet.NonStopTicket.value + PostGetdata.PostInfo.count >= TicketMax)
                        {
                            return true;
                        }
                    }
                    else
                    {
                        if (PostGetdata.PostInfo.count >= TicketMax)
                        {
                            return true;
                        }
                    }
                }
                break;
            case RewardType.RewardWallet:
                {
                    if (PostGetdata.PostInfo.wtype == WalletType.Gold)
                    {
                        if (GameGlobal.instance.userWallet.Gold + PostGetdata.PostInfo.count >= MoneyMax)
                        {
                            return true;
                        }
                    }
                    else if (PostGetdata.PostInfo.wtype == WalletType.Cash)
                    {
                        if (GameGlobal.instance.userWallet.Cash + PostGetdata.PostInfo.count >= CashMax)
                        {
                            return true;
                        }
                    }
                }
                break;
            case RewardType.RewardItem:
                {
                    // Items are checked against inventory slots; a material the player already
                    // owns may stack instead of taking a new slot.
                    ItemData data = JSonDataManager.instance.GetItemDataWithKey(PostGetdata.PostInfo.item_key);
                    if (data.type == ItemType.Material)
                    {
                        Item targetItem = InventoryManager.instance.GetOwnItemInfoById(data.itemID);
                        //재료가 없을 경우
                        if (targetItem == null)
                        {
                            DebugFileLogger.Log("new Material! ");
                            // A new material needs one more slot, so the claim is refused once
                            // owned items plus one would reach InvenMax.
                            if (InventoryManager.instance.GetOwnItemCount() + 1 >= InvenMax)
                            {
                                return true;
                            }
                        }
                        else
                        {
                            DebugFileLogger.Log("Aleady Material!");
                            // Example: owning 9,000 of a material, a 500 reward gives 9,500,
                            // within MaterialMax 9,999, so it fits; a 1,500 reward gives 10,500
                            // and falls through to the slot check.
                            if (targetItem.count <= MaterialMax)
                            {
                                //MaterialMax 이하+전리품 개수 <MaterialMax 아직 부족하므로 false
                                if ((targetItem.count + PostGetdata.PostInfo.count) <= MaterialMax)
                                {
                                    DebugFileLogger.Log("Aleady Material! change count");
                                    return false;
                                }
                                //MaterialMax이하 +전리품 개수 >=MaterialMax 가 넘어갈 수 있으므로 인벤토리 개수값 확인.
                                else
                                {
                                    if (InventoryManager.instance.GetOwnItemCount() + 1 >= InvenMax)
                                    {
                                        DebugFileLogger.Log("Aleady Material! change count, Add another Material");
                                        return true;
                                    }
                                }
                            }

                            if (InventoryManager.instance.GetOwnItemCount() + 1 >= InvenMax)
                            {
                                DebugFileLogger.Log("Aleady Material! Add another Material");
                                return true;
                            }
                        }
                    }
                    else
                    {
                        // Each non-material item counts as one slot, so the reward count is added
                        // to the owned item count.
                        if (InventoryManager.instance.GetOwnItemCount() + PostGetdata.PostInfo.count >= InvenMax)
                        {
                            return true;
                        }
                    }
                }
                break;
            case RewardType.RewardSynapse:
                {
                    if (PostGetdata.PostInfo.count >= SynapseMax)
                    {
                        return true;
                    }
                }
                break;
            case RewardType.RewardGacha:
                {
                    if (PostGetdata.PostInfo.count >= GachaMax)
                    {
                        return true;
                    }
                }
                break;
        }
        return false;
    }

    /// <summary>
    /// Claims a single post by id. The post is looked up in PostListAll and its id kept in
    /// postGetId so the reply handler can find it; if the reward would hit a cap, an inventory-full
    /// message is shown instead of sending a request.
    /// </summary>
    public void PostReceiveButtonEvent(ulong postId)
    {
        DebugFileLogger.Log("PostReceiveButtonEvent");

        PostData get = null;
        for(int i = 0; i< PostListAll.Count; i++)
        {
            if(PostListAll[i].PostId == postId)
            {
                get = PostListAll[i];
                break;
            }
        }
        if(get == null)
        {
            return;
        }

        // Claiming any post hides the new icon on the normal mail tab.
        if (GetObject(string.Format("POPUP_postbox/grp_categorymenu/{0}/spr_newicon",
            "btn_normalmail")).activeSelf == true)
        {
            OnOffset(string.Format("POPUP_postbox/grp_categorymenu/{0}/spr_newicon",
           "btn_normalmail"),false);
        }

        if (!Max_Calculation(get))
        {
            List<ulong> ids = new List<ulong>();
            ids.Add(postId);
            postGetId = postId;
            NetworkManager.instance.RequestPostGet(ids, false , PostGetSucces);
        }
        else
        {
            PopupManager.instance.ShowPopup(new PopupInfo()
            {
                popupType = PopupTypes.Normal,
                isOneButton = true,
                mainMessage = LocaleDataManager.instance.GetPopupTextLocale(POPUP_LOCALE.N046_INVENTORY_IS_FULL),
                isLock = true
            });
        }
    }

    /// <summary>
    /// Id of the post claimed through PostReceiveButtonEvent, read back by PostGetSucces.
    /// </summary>
    private ulong postGetId;

    /// <summary>
    /// Handles a single-claim reply. It reads the reward name, amount and icon from PostManager,
    /// removes the post (which rebuilds the lists and scroll view), saves the list and shows the
    /// reward popup. If the id is not found, the popup still opens with an empty name and zero
    /// count.
    /// </summary>
    private void PostGetSucces()
    {
        if(PostListAll == null)
        {
            return;
        }
        string postInfoName = string.Empty;
        int postInfoCount = 0;
        string postIconName = string.Empty;

        for (int i = 0; i < PostListAll.Count; i++)
        {
            if (PostListAll[i].PostId == postGetId)
            {
                postInfoName = PostManager.instance.Current_Reward_Name;
                postInfoCount = PostManager.instance.Current_Reward_Amount;
                postIconName = PostManager.instance.Current_Reward_Icon;              

                PostRemove(i);
                break;
            }
        }
        PlayerPrefsManager.instance.SetPostPlayerPrefs(PostListAll);

        PopupInfo popupinfo = null;
        // Gacha mail uses the box effect popup; every other tab uses the plain postbox reward
        // popup.
        switch (m_PostCategory)
        {
            case PostCategory.Gachamail:
                popupinfo = SetPopupGacha(postInfoName, postInfoCount, postIconName);
                break;
            default:
                popupinfo = SetPopupReward(postInfoName, postInfoCount, postIconName);
                break;
        }
        PopupManager.instance.ShowPopup(popupinfo);
    }

    /// <summary>
    /// Both builders make a locked custom popup without animation that carries the reward name,
    /// count and icon; they differ only in popup name.
    /// </summary>
    private PopupInfo SetPopupReward(string postInfoName, int postInfoCount, string postIconName)
    {
        PopupInfo popupInfo = new PopupInfo();
        popupInfo.applyAnimation = false;
        popupInfo.isLock = true;
        popupInfo.popupType = PopupTypes.Custom;
        popupInfo.popupName = "postboxreward";
        popupInfo.postData = new PopupInfo.PopupPostData(postInfoName, postInfoCount, postIconName);

        return popupInfo;
    }

    private PopupInfo SetPopupGacha(string postInfoName, int postInfoCount, string postIconName)
    {
        PopupInfo popupInfo = new PopupInfo();
        popupInfo.applyAnimation = false;
        popupInfo.isLock = true;
        popupInfo.popupType = PopupTypes.Custom;
        popupInfo.popupName = "boxeffect";
        popupInfo.postData = new PopupInfo.PopupPostData(postInfoName, postInfoCount, postIconName);

        return popupInfo;
    }


    /// <summary>
    /// Claims every post in the current tab that passes Max_Calculation; posts that would reach a
    /// cap stay in the list.
    /// </summary>
    public void OnButton_btn_receiveall(GameObject btnobj)
    {
        DebugFileLogger.Log("OnButton_btn_receiveall");

        PostGetIds = new List<ulong>();

        //포스트 최대개수 체크. 아이템인지 계산후 인벤토리에 넣을 수 있는 개수인지 체크.
        for (int i =0 ; i < Current_PostDatas.Count; i++)
        {
            if(!Max_Calculation(Current_PostDatas[i]))
            {
                PostGetIds.Add(Current_PostDatas[i].PostId);
            }
        }

        if (GetObject(string.Format("POPUP_postbox/grp_categorymenu/{0}/spr_newicon",
            "btn_normalmail")).activeSelf == true)
        {
            OnOffset(string.Format("POPUP_postbox/grp_categorymenu/{0}/spr_newicon",
            "btn_normalmail"), false);
        }

        if (PostGetIds.Count > 0)
        {
            if (PostGetIds.Count > PacketSplitNum)
            {
                // Number of batches expected: with 25 ids, (25 + 10) / 11 = 3, matching batches of
                // 11, 11 and 3. Each batch reply decrements it.
                postGetAllPending = (PostGetIds.Count + PacketSplitNum) / (PacketSplitNum + 1);
                List<ulong> postids = new List<ulong>();
                for (int i = 0; i < PostGetIds.Count; i++)
                {
                    //패킷 나누어 보내기.
                    postids.Add(PostGetIds[i]);
                    // A batch is sent as soon as it reaches 11 ids.
                    if(postids.Count > PacketSplitNum)
                    {
                        // Each batch reports back through PostGetAllPartSuccess, and
                        // PostGetAllSuccess runs once every batch has replied.
                        NetworkManager.instance.RequestPostGet(postids, true, PostGetAllPartSuccess);
                        postids.Clear();
                    }
                }
                //나머지 놓쳤을 경우.
                if(postids.Count > 0)
                {
                    NetworkManager.instance.RequestPostGet(postids, true, PostGetAllPartSuccess);
                }
            }
            else
            {
                // Ten or fewer ids go in one request whose reply goes straight to
                // PostGetAllSuccess.
                NetworkManager.instance.RequestPostGet(PostGetIds, true, PostGetAllSuccess);
            }
        }       
    }

    /// <summary>
    /// Batch replies still outstanding for the current receive-all.
    /// </summary>
    private int postGetAllPending;

    private void PostGetAllPartSuccess()
    {
        postGetAllPending--;
        if (postGetAllPending == 0)
        {
            PostGetAllSuccess();
        }
    }

    /// <summary>
    /// Removes the claimed posts, rebuilds the lists and scroll view, saves to player prefs and
    /// shows a one-button summary message.
    /// </summary>
    private void PostGetAllSuccess()
    {
        if (PostListAll == null)
        {
            return;
        }

        PostRemove(PostGetIds);
        SetPostListData();

        PlayerPrefsManager.instance.SetPostPlayerPrefs(PostListAll);

        PopupManager.instance.ShowPopup(new PopupInfo()
        {
            popupType = PopupTypes.Normal,
            isOneButton = true,
            mainMessage = string.Format(LocaleDataManager.instance.GetMailText(111)),
            isLock = true,
            okAction = null
        });

    }

    /// <summary>
    /// Collects the ids of every post in the given list into a fresh PostGetIds.
    /// </summary>
    private void PostGetIdsAdd(List<PostData> CurrentPostList)
    {
        PostGetIds = new List<ulong>();
        for (int i = 0; i < CurrentPostList.Count; i++)
        {
            PostGetIds.Add(CurrentPostList[i].PostId);
        }
    }

    /// <summary>
    /// Removes the post at this index of PostListAll, then rebuilds the category lists and scroll
    /// view.
    /// </summary>
    public void PostRemove(int index)
    {
        if (PostListAll == null)
        {
            return;
        }

        PostListAll.RemoveAt(index);
        SetPostListData();
    }

    public void PostRemove(List<ulong> GetPostList_ids)
    {
        if (PostListAll == null)
        {
            return;
        }

        // Walks backwards so RemoveAt does not shift entries that have not been checked yet.
        for (int i = PostListAll.Count - 1; i >= 0; i--)
        {            
            if (GetPostList_ids.Contains(PostListAll[i].PostId))
            {
                PostListAll.RemoveAt(i);
            }
        }
        SetPostListData();
    }

    /// <summary>
    /// Switches the shown tab based on the button's name. Any name other than the normal, ticket or
    /// coupon button selects gacha mail, which also hides the receive-all button. The tab's badge
    /// flag, its new icon and the normal tab's new icon are cleared, and its select sprite is shown
    /// before the list is redrawn.
    /// </summary>
    public void PostCategoryTabClick(string tabName = "btn_normalmail")
    {
        OnOffset("POPUP_postbox/grp_categorymenu/btn_normalmail/spr_select", false);
        OnOffset("POPUP_postbox/grp_categorymenu/btn_ticketmail/spr_select", false);
        OnOffset("POPUP_postbox/grp_categorymenu/btn_cuponmail/spr_select", false);
        OnOffset("POPUP_postbox/grp_categorymenu/btn_gachamail/spr_select", false);
        OnOffset("POPUP_postbox/btn_receiveall", true);

        if (tabName == "btn_normalmail")
        {
            normal_badge = false;
            m_PostCategory = PostCategory.Normalmail;
        }
        else if (tabName == "btn_ticketmail")
        {
            ticket_badge = false;
            m_PostCategory = PostCategory.Ticketmail;
        }
        else if (tabName == "btn_cuponmail")
        {
            coupon_badge = false;
            m_PostCategory = PostCategory.Couponmail;
        }
        else
        {
            OnOffset("POPUP_postbox/btn_receiveall", false);
            gacha_badge = false;
            m_PostCategory = PostCategory.Gachamail;
        }
        if(GetObject(string.Format("POPUP_postbox/grp_categorymenu/{0}/spr_newicon",
            "btn_normalmail")).activeSelf == true)
        {
            OnOffset(string.Format("POPUP_postbox/grp_categorymenu/{0}/spr_newicon",
           "btn_normalmail"), false); 
        }
        OnOffset(string.Format("POPUP_postbox/grp_categorymenu/{0}/spr_newicon",
            tabName), false);

        OnOffset(string.Format("POPUP_postbox/grp_categorymenu/{0}/spr_select",
            tabName), true);

        SetPostListScrollview();
    }

    /// <summary>
    /// Each of the four tab buttons passes its own object name, which PostCategoryTabClick matches.
    /// </summary>
    public void OnButton_btn_normalmail(GameObject btnobj)
    {
        DebugFileLogger.Log("OnButton_btn_normalmail");
        PostCategoryTabClick(btnobj.name);
    }
    public void OnButton_btn_ticketmail(GameObject btnobj)
    {
        DebugFileLogger.Log("OnButton_btn_ticketmail");       
        PostCategoryTabClick(btnobj.name);
    }
    public void OnButton_btn_cuponmail(GameObject btnobj)
    {
        DebugFileLogger.Log("OnButton_btn_cuponmail");
        PostCategoryTabClick(btnobj.name);
    }

    public void OnButton_btn_gachamail(GameObject btnobj)
    {
        DebugFileLogger.Log("OnButton_btn_gachamail");
        PostCategoryTabClick(btnobj.name);
    }

    /// <summary>
    /// Runs the caller's cancel action, plays the cancel sound and closes, then clears every badge
    /// flag; since all are then false, the postbox new icon in the common top-right UI is hidden.
    /// </summary>
    public void OnButton_btn_exit(GameObject btnobj)
    {
        DebugFileLogger.Log("OnButton_btn_exit!!");
        if (m_PopupInfo != null && m_PopupInfo.cancelAction != null)
            m_PopupInfo.cancelAction.Invoke();

        m_PopupInfo = null;
        SoundManager.instance.OnUIEvent(SoundManager.UIEvent.Btn_Cancel1);
        PopupManager.instance.ClosePopup(this);

        normal_badge = false;
        ticket_badge = false;
        coupon_badge = false;
        gacha_badge = false;

        OnOffset("POPUP_postbox/grp_categorymenu/btn_normalmail/spr_newicon", false);
        if (!normal_badge && !ticket_badge && !coupon_badge && !gacha_badge)
        {
            GameObject.Find("UI_common/Camera/anchor_TopRight/grp_button/btn_postbox/spr_newicon").SetActive(false);
        }
    }


}
