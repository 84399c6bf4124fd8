/*
 * Shows a PvP popup in which one of three panel groups is visible, chosen by the popup type in the
 * PopupInfo given to Initialize. InitObject finds the two scroll views and loads the shop item
 * prefab asynchronously. Only when that load callback runs does PopupShow build a delegate chain
 * for the current type and invoke it. For the medal shop the chain fills the list, then the title
 * texts, then the medal count, in that order; the other two types add no handlers. Exit runs the
 * cancel action, clears the info, plays a sound and closes.
 */
using UnityEngine;
using WellFired;
using System;
using dystopia.protocol.constant;
using dystopia.protocol;

public class POPUP_PvP_1vs1 : UIRootEx {

    PopupInfo m_PopupInfo;

    public UIScrollViewEx m_RewardScrollView;
    public UIScrollViewEx m_MedalScrollView;

    public GameObject obj_ShopItem = null;

    PopupShowHandler m_PopupShowHandler;

    /// <summary>
    /// Reads through m_PopupInfo on every access, so it only gives a value once Initialize has
    /// stored the info.
    /// </summary>
    private PvpPopup popupType
    {
        get
        {
            return m_PopupInfo.pvpPopupData.popupType;
        }
    }

    private void Start()
    {
        InitObject();
    }

    public override void Initialize(PopupInfo info)
    {
        base.Initialize();

        m_PopupInfo = info;

        InitObject();
        OnOffPanels();
    }

    private void InitObject()
    {
        m_RewardScrollView = transform.Find(@"grp_rewardinfo/pnl_1vs1rewardlist").GetComponent<UIScrollViewEx>();
        m_MedalScrollView = transform.Find(@"grp_medalshop/pnl_itemlist").GetComponent<UIScrollViewEx>();

        // The loaded instance is deactivated so it serves as a hidden template, and it is stored
        // before PopupShow runs because the list init reads obj_ShopItem.
        AssetBundleManager.instance.LoadUIType("GUI/Patch/Item_shopmenu", (o, values) =>
        {
            o.SetActive(false);
            obj_ShopItem = o;

            PopupShow();
        });
    }

    private void OnOffPanels()
    {
        // Each group path comes from the lowercased enum name: a member named Medalshop gives
        // "grp_medalshop". Only the group whose index equals popupType is switched on.
        for(int i=0; i<3; ++i)
        {
            OnOffset(string.Format(@"POPUP_PvP_1vs1/grp_{0}", ((PvpPopup)(i)).ToString().ToLower()), (i == (int)popupType), false);
        }
    }

    private void PopupShow()
    {
        SetPopupShowHandler();

        if (m_PopupShowHandler != null)
            m_PopupShowHandler();
    }

    private void SetPopupShowHandler()
    {
        // For the medal shop, the first handler is assigned with = so that a repeated call
        // replaces the chain instead of stacking duplicate handlers; the += lines then fix the
        // call order.
        switch (popupType)
        {
            case PvpPopup.RewardInfo:
                break;

            case PvpPopup.Medalshop:
                m_PopupShowHandler = MedalShop_ShowListInit;
                m_PopupShowHandler += MedalShop_ShowTitle;
                m_PopupShowHandler += MedalShop_ShowMedalCount;
                break;

            case PvpPopup.RankingReward:
                break;
        }
    }

    private void MedalShop_ShowListInit()
    {
        // Builds the medal list from the loaded template, with MedalShop_ItemCallback as the
        // per-item callback.
        m_MedalScrollView.Init<Item_Shopmenu>(3, MedalShop_ItemCallback, obj_ShopItem);
    }

    void MedalShop_ItemCallback(UIListItem item, int index)
    {

    }

    void MedalShop_ShowTitle()
    {
        string strPath = @"POPUP_PvP_1vs1/grp_medalshop/{0}";

        SetText(string.Format(strPath, @"grp_title/txt_medalshoptitle"),        @"TITLE");
        SetText(string.Format(strPath, @"txt_msg"),    @"Message");
    }

    void MedalShop_ShowMedalCount()
    {
        SetText(@"POPUP_PvP_1vs1/grp_medalshop/grp_medal/txt_medalcount", "11");
    }

    private void OnButton_btn_exit()
    {
        if (m_PopupInfo.cancelAction != null)
            m_PopupInfo.cancelAction();

        m_PopupInfo = null;

        SoundManager.instance.OnUIEvent(SoundManager.UIEvent.Btn_Cancel1);
        PopupManager.instance.ClosePopup(this);
    }

    private delegate void PopupShowHandler();
}
