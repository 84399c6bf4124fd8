/*
 * Keeps the client's shop state in one lazily created instance. Server shop lists are turned into
 * ShopData lists, owned support-shop entries are kept by shop id, and a grouping by shop type is
 * built on demand. ReqShopListFromServerData stores a callback, then either asks NetworkManager
 * for the list or regroups the cached list. RequestListSuccess drops the old grouping before
 * regrouping, and SetShopListByShopType runs the stored callback once a grouping exists. A
 * purchase result updates the wallet, applies rewards, records support-shop ownership and
 * refreshes the shop UI. Other helpers format prices, read wallet balances, show shortage popups
 * and check reward totals against limits.
 */
using System.Collections.Generic;

public class ShopManager
{
    public ShopData m_LastPurchaseItem;

    /// <summary>
    /// Shop UI that OnBuyShopSuccess refreshes. It is set through SetUIShop, or by ShowPopupShop
    /// from UIManager while the Shop scene is current.
    /// </summary>
    private UI_shop m_uiShop = null;

    // 일정 시점(홈화면 에서 진입, ???)에 뜬 스페셜 상점
    private POPUP_stageinfo m_SpecialShop = null;

    /// <summary>
    /// Set by ReqShopListFromServerData and invoked by SetShopListByShopType. A later request
    /// replaces it. It stays stored after it runs, so every later SetShopListByShopType call runs
    /// it again.
    /// </summary>
    System.Action completeCallback = null;

    /// <summary>
    /// Shop type last passed to ShowPopupShop; it can also be read and written through SelectType.
    /// </summary>
    dystopia.protocol.constant.ShopType m_selectType;

    /// <summary>
    /// Filled by SetSpecialShopData. It is created on the first call and cleared, not replaced, on
    /// later calls.
    /// </summary>
    public List<ShopData> m_SpecicalShopDataList = null;

    // 전체 Shop 리스트, 서버에서 다 내려 옴.
    private List<ShopData> m_ShopDataList = null;

    /// <summary>
    /// Owned support-shop entries keyed by shopId. An entry with the same id overwrites the earlier
    /// one.
    /// </summary>
    public Dictionary<int, SupportShop> m_OwnSupportShopDict = null;

    // 카테고리 별로 묶여 있는 Shop 리스트
    private Dictionary<dystopia.protocol.constant.ShopType, List<ShopData>> m_dicShopListByType = null;

    /// <summary>
    /// Set true by OnBuyShopResultNotEnoughCost and exposed through NotEnoughCost; nothing in this
    /// class sets it back to false.
    /// </summary>
    private bool m_NotEnoughCost = false;

    /// <summary>
    /// Starts true, so the first ReqShopListFromServerData goes to the server. Only
    /// RequestListSuccess clears it here.
    /// </summary>
    public bool m_NeedRefresh = true;
    #region Singleton

    /// <summary>
    /// Private, so the only instance comes from the instance property.
    /// </summary>
    private ShopManager() { }
    private static ShopManager m_Instance = null;
    public static ShopManager instance
    {
        get
        {
            // Created on first access; every later access returns that same object.
            if (m_Instance == null)
            {
                m_Instance = new ShopManager();
                return m_Instance;
            }
            else
            {
                return m_Instance;
            }
        }
    }

    #endregion

    public dystopia.protocol.constant.ShopType SelectType
    {
        get { return m_selectType; }
        set { m_selectType = value; }
    }

    // 상점 베너나 구매 팝업이 띄워질 수 있는 상황인지 체크
    public bool IsPossiblaPopupShop()
    {
        // False only while the Shop scene is current. In that case ShowPopupShop uses the scene's
        // own UI instead of opening a popup.
        if( (GameGlobal.instance.CurrentScene == GameScene.Shop) )
            return false;

        return true;
    }

    public List<ShopData> ShopList
    {
        get { return m_ShopDataList; }
    }

    /// <summary>
    /// The existing list is cleared and reused, so a caller holding the list reference sees the new
    /// contents. A null argument throws at dataFromServer.Count.
    /// </summary>
    public void SetSpecialShopData(List<dystopia.protocol.shop.Shop> dataFromServer)
    {
        if (m_SpecicalShopDataList == null)
        {
            m_SpecicalShopDataList = new List<ShopData>();
        }
        else
        {
            m_SpecicalShopDataList.Clear();
        }
        for (int i = 0; i < dataFromServer.Count; ++i)
        {
            m_SpecicalShopDataList.Add(new ShopData(dataFromServer[i]));
        }
    }

    /// <summary>
    /// Copies the dictionary's values in enumeration order and drops the keys. m_dicShopListByType
    /// is not reset here, so an existing grouping keeps its old entries until RequestListSuccess
    /// clears it.
    /// </summary>
    public void SetShopData(Dictionary<int, ShopData> shopDataDic)
    {
        if (m_ShopDataList == null)
        {
            m_ShopDataList = new List<ShopData>();
        }
        else
        {
            m_ShopDataList.Clear();
        }

        foreach (var obj in shopDataDic)
        {
            m_ShopDataList.Add(obj.Value);
        }
    }

    /// <summary>
    /// Replaces the cached shop list with one ShopData per server entry, in server order. Like the
    /// other overload, it leaves an existing type grouping untouched.
    /// </summary>
    public void SetShopData(List<dystopia.protocol.shop.Shop> dataFromServer)
    {
        DebugFileLogger.Log("SetShopData");
        if (m_ShopDataList == null)
        {
            m_ShopDataList = new List<ShopData>();
        }
        else
        {
            m_ShopDataList.Clear();
        }
        for (int i = 0; i < dataFromServer.Count; ++i)
        {
            m_ShopDataList.Add(new ShopData(dataFromServer[i]));
            // Indexing by i finds the item just added because the list was emptied first.
            DebugFileLogger.Log("SetShopData : " + m_ShopDataList[i].shop_id);
        }
    }

    /// <summary>
    /// Rebuilds the ownership dictionary from scratch. When the list holds duplicate shop ids, the
    /// last entry wins.
    /// </summary>
    public void SetOwnSupportShopList(List<dystopia.protocol.shop.SupportShop> dataFromServer)
    {
        DebugFileLogger.Log("SetPurchasedSupportShopList");
        if (m_OwnSupportShopDict == null)
        {
            m_OwnSupportShopDict = new Dictionary<int, SupportShop>();
        }
        else
        {
            m_OwnSupportShopDict.Clear();
        }

        for (int i = 0; i < dataFromServer.Count; ++i)
        {
            SupportShop support = new SupportShop(dataFromServer[i]);
            m_OwnSupportShopDict[support.shopId] = support;
            DebugFileLogger.Log("<color=yellow>OwnSupportShopList[" + i + "] : " + support.shopId + " / " + support.endTIme + " </color>");
        }
    }

    /// <summary>
    /// Returns null both before SetOwnSupportShopList has run and for a shop id that is not owned.
    /// </summary>
    public SupportShop GetOwnSupportItem(int shopId)
    {
        if (m_OwnSupportShopDict != null && m_OwnSupportShopDict.ContainsKey(shopId))
            return m_OwnSupportShopDict[shopId];

        return null;
    }

    /// <summary>
    /// A request is needed until a list exists and RequestListSuccess has cleared m_NeedRefresh.
    /// Calling SetShopData alone does not clear the flag.
    /// </summary>
    bool NeedReq()
    {
        if (m_ShopDataList == null || m_NeedRefresh)
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// fromServer forces a network request even when the cache is current. On the cached path the
    /// callback runs synchronously inside SetShopListByShopType. On the network path it runs only
    /// on success, because RequestListFail does not call it.
    /// </summary>
    public void ReqShopListFromServerData(System.Action callback, bool fromServer = false)
    {
        completeCallback = callback;

        if (fromServer || NeedReq())
        {
            NetworkManager.instance.RequestShopList(RequestListSuccess, RequestListFail);
        }
        else
        {
            SetShopListByShopType();
        }
    }

    public void RequestListSuccess()
    {
        DebugFileLogger.Log("RequestListSuccess");
        // Nulling the grouping is what makes SetShopListByShopType rebuild from the current
        // m_ShopDataList instead of reusing the old groups.
        m_NeedRefresh = false;
        m_dicShopListByType = null;
        SetShopListByShopType();
    }

    public void RequestListFail()
    {
        // Only logs; completeCallback stays stored and is not invoked.
        DebugFileLogger.Log("RequestListFail");
    }

    /// <summary>
    /// An existing grouping is reused as it is, and only the callback runs. Otherwise each of the
    /// seven listed types gets a list built by scanning m_ShopDataList. Items of an unlisted type
    /// land in no group, and a type with no items maps to an empty list. If no shop list is loaded,
    /// every type maps to null.
    /// </summary>
    public void SetShopListByShopType()
    {
		if(m_dicShopListByType != null)
		{
		    if (completeCallback != null)
		    {
			    completeCallback();
		    }
			return;
		}
        m_dicShopListByType = new Dictionary<dystopia.protocol.constant.ShopType, List<ShopData>>();

        m_dicShopListByType.Add(dystopia.protocol.constant.ShopType.support, GetDictionaryShopList(dystopia.protocol.constant.ShopType.support, new List<ShopData>()));
        m_dicShopListByType.Add(dystopia.protocol.constant.ShopType.GoldShop, GetDictionaryShopList(dystopia.protocol.constant.ShopType.GoldShop, new List<ShopData>()));
        m_dicShopListByType.Add(dystopia.protocol.constant.ShopType.HotShop, GetDictionaryShopList(dystopia.protocol.constant.ShopType.HotShop, new List<ShopData>()));
        m_dicShopListByType.Add(dystopia.protocol.constant.ShopType.CashShop, GetDictionaryShopList(dystopia.protocol.constant.ShopType.CashShop, new List<ShopData>()));
        m_dicShopListByType.Add(dystopia.protocol.constant.ShopType.NonstopShop, GetDictionaryShopList(dystopia.protocol.constant.ShopType.NonstopShop, new List<ShopData>()));
        m_dicShopListByType.Add(dystopia.protocol.constant.ShopType.TicketShop, GetDictionaryShopList(dystopia.protocol.constant.ShopType.TicketShop, new List<ShopData>()));
        m_dicShopListByType.Add(dystopia.protocol.constant.ShopType.GachaShop, GetDictionaryShopList(dystopia.protocol.constant.ShopType.GachaShop, new List<ShopData>()));

        if (completeCallback != null)
        {
            completeCallback();
        }
    }

    /// <summary>
    /// Returns null before the grouping is built and for a type outside the seven keys. A key can
    /// also hold null if the grouping was built with no shop list.
    /// </summary>
    public List<ShopData> GetShopList(dystopia.protocol.constant.ShopType type)
    {
        if (m_dicShopListByType == null)
        {
            return null;
        }

        List<ShopData> list = null;
        if (m_dicShopListByType.TryGetValue(type, out list))
        {
            return list;
        }

        return null;
    }

    /// <summary>
    /// Appends matching items to shopList, creating the list if it is null, in m_ShopDataList
    /// order. For example, items typed GoldShop, CashShop, GoldShop give the GoldShop group the
    /// first and third. With no shop list loaded it returns null and discards shopList.
    /// </summary>
    private List<ShopData> GetDictionaryShopList(dystopia.protocol.constant.ShopType category, List<ShopData> shopList)
    {
        if (shopList == null)
        {
            shopList = new List<ShopData>();
        }

        if (m_ShopDataList == null)
            return m_ShopDataList;

        for (int i = 0; i < (m_ShopDataList.Count); ++i)
        {
            if (m_ShopDataList[i].shop_type == category)
            {
                shopList.Add(m_ShopDataList[i]);
            }
        }

        return shopList;
    }

    public UI_shop GetUIShop()
    {
        return m_uiShop;
    }

    public void SetUIShop(UI_shop uiShop)
    {
        m_uiShop = uiShop;
    }

    /// <summary>
    /// Outside the Shop scene it requests a locked Shop popup carrying ticketType. Inside that
    /// scene it takes the current UI from UIManager and marks it as not a popup. Either way, a
    /// registered UI whose object is inactive is then activated, and its child TweenPosition is
    /// played forward.
    /// </summary>
    public void ShowPopupShop(dystopia.protocol.constant.ShopType type, dystopia.protocol.constant.WalletType ticketType = dystopia.protocol.constant.WalletType.DefaultWalletType )
    {
        m_selectType = type;

        if ( IsPossiblaPopupShop()  )
        {
            PopupInfo popupInfo = new PopupInfo();
            popupInfo.popupType = PopupTypes.Shop;
            popupInfo.shopData = new PopupInfo.PopupShopData();
            popupInfo.shopData.ticketShopType = ticketType;
            popupInfo.isLock = true;

            PopupManager.instance.ShowPopup(popupInfo);
        } 
		else
		{
            m_uiShop = UIManager.instance.GetComponentUI() as UI_shop;
            m_uiShop.isPopup = false;
        }

        // On the popup path this is whatever UI was registered earlier. If none was registered,
        // the method stops here.
        if (m_uiShop == null)
            return;

        if (!m_uiShop.transform.gameObject.activeSelf)
        {
            m_uiShop.transform.gameObject.SetActive(true);
            m_uiShop.transform.GetComponentInChildren<TweenPosition>().Play(true);
        }
    }

    /// <summary>
    /// Builds one display entry per reward, using only the first item of each reward for its name,
    /// area id, icon path and rarity. Each reward therefore needs at least one item. The entries
    /// are shown in the custom popup named boxeffect, without the open animation.
    /// </summary>
    private void ShopGatchaPackagePopup(List<dystopia.protocol.reward.Reward> rewardList)
    {
        PopupInfo popupInfo = new PopupInfo();
        popupInfo.applyAnimation = false;
        popupInfo.isLock = true;
        popupInfo.popupType = PopupTypes.Custom;
        popupInfo.popupName = "boxeffect";

        popupInfo.gatchaDataAry = new PopupInfo.PopupGatchaData[rewardList.Count];
        for (int i = 0; i < popupInfo.gatchaDataAry.Length; i++)
        {
            string gachaItemName = LocaleDataManager.instance.GetItemNameLocale(rewardList[i].item[0].item_id);
            int gachaItemWorld = JSonDataManager.instance.GetItemData(rewardList[i].item[0].item_id).area_id;
            // The icon path is the item's iconName under GUI/Textures/item; an iconName of
            // sword_01 gives GUI/Textures/item/sword_01.
            string gachaItemPath = string.Format("GUI/Textures/item/{0}", string.Format("{0}", JSonDataManager.instance.GetItemData(rewardList[i].item[0].item_id).iconName));
            dystopia.protocol.constant.ItemGrade gachaItemRarity = JSonDataManager.instance.GetItemData(rewardList[i].item[0].item_id).rarity;

            popupInfo.gatchaDataAry[i] = new PopupInfo.PopupGatchaData(gachaItemName, gachaItemWorld, gachaItemPath, gachaItemRarity);
        }

        PopupManager.instance.ShowPopup(popupInfo);
    }

    /// <summary>
    /// Applies a purchase result in this order: wallet, rewards, support-shop ownership, then UI
    /// refresh, so the refreshed shop sees the new balances and ownership. Each step is skipped
    /// when its packet field is null.
    /// </summary>
    public void OnBuyShopSuccess(dystopia.protocol.shop.RBuyShop rec_packet)
    {
        DebugFileLogger.Log("<color=yellow>OnBuyShopSuccess</color>");
        if (rec_packet.wallet != null) // 지갑 갱신, 재화 소모 개념
        {
            DebugFileLogger.Log("OnBuyShopSuccess wallet");
            // The wallet is set from the packet before the reward loop below runs GetReward.
            GameGlobal.instance.userWallet.SetWallet(rec_packet.wallet);
            GameGlobal.instance.UpdateUserWallet();
        }

        if (rec_packet.buy_products != null)    // 구매 보상, 리워드
        {
            // Set whenever buy_products is non-null, even when the list is empty.
            BadgeManager.instance.inventoryBadgeOnOffCondition = true;


            DebugFileLogger.Log("OnBuyShopSuccess buy_products");
            // 보상 받기
            for (int i = 0; i < rec_packet.buy_products.Count; ++i)
            {
                // Every product goes through GetReward; the type checks that follow only log.
                GameGlobal.instance.userWallet.GetReward(rec_packet.buy_products[i]);

                if (rec_packet.buy_products[i].synapse != null)
                    DebugFileLogger.Log("rec_packet.buy_products[i].synapseId  : " + rec_packet.buy_products[i].synapse.synapse_id);

                // 캐쉬개념
                if (rec_packet.buy_products[i].rewardType == dystopia.protocol.constant.RewardType.RewardCoupon)
                {
                    DebugFileLogger.Log("RewardCoupon");
                }
                // 가차는 패킷상 Reward갱신으로 주우면 되서 별도의 처리 없음.
                else if (rec_packet.buy_products[i].rewardType == dystopia.protocol.constant.RewardType.RewardGacha)
                {
                    DebugFileLogger.Log("RewawrdGacha");
                }
                else if (rec_packet.buy_products[i].rewardType == dystopia.protocol.constant.RewardType.RewardItem)
                {
                    DebugFileLogger.Log("RewardItem");
                }
                else if (rec_packet.buy_products[i].rewardType == dystopia.protocol.constant.RewardType.RewardRefill)
                {
                    DebugFileLogger.Log("RewardRefill");
                }
                else if (rec_packet.buy_products[i].rewardType == dystopia.protocol.constant.RewardType.RewardSynapse)
                {
                    DebugFileLogger.Log("RewardSynapse");
                }
                else if (rec_packet.buy_products[i].rewardType == dystopia.protocol.constant.RewardType.RewardTicket)
                {
                    DebugFileLogger.Log("RewardTicket");
                }
                else if (rec_packet.buy_products[i].rewardType == dystopia.protocol.constant.RewardType.RewardWallet)
                {
                    DebugFileLogger.Log("RewardWallet");
                }
            }

            // The popup appears only when the first product is an item reward, and it then lists
            // every item reward in the result. For example, products Item, Wallet, Item show two
            // entries, while Wallet, Item show no popup.
            if (rec_packet.buy_products.Count > 0 && rec_packet.buy_products[0].rewardType == dystopia.protocol.constant.RewardType.RewardItem)
            {
                ShopGatchaPackagePopup(rec_packet.buy_products.FindAll(r => r.rewardType == dystopia.protocol.constant.RewardType.RewardItem));
            }
        }

        if (rec_packet.support_shop != null)       // 서포터 상점 구매 여부, 가차 사용시 서포터 구매 제한 여부
        {
            DebugSupportShop(rec_packet.support_shop);

            // Relies on SetOwnSupportShopList having created the dictionary, and overwrites any
            // entry with the same shop id.
            SupportShop temp = new SupportShop(rec_packet.support_shop);
            m_OwnSupportShopDict[temp.shopId] = temp;
        }

        DebugFileLogger.Log("<color=yellow>OnBuyShopSuccess2</color>");

        if (m_uiShop != null)
        {
            // Runs last, after wallet, rewards and ownership are updated.
            m_uiShop.RefreshShop();
        }
    }

    /// <summary>
    /// Comparison for List.Sort: ascending by order_by, with ties broken by ascending shop_id; it
    /// returns 0 only when both are equal. For example, (order 2, id 5) against (order 2, id 3)
    /// returns 1, so id 3 sorts first.
    /// </summary>
    public int SortOrderByAsc(ShopData x, ShopData y)
    {
        if (x.order_by > y.order_by)
        {
            return 1;
        }
        else if (x.order_by < y.order_by)
        {
            return -1;
        }
        else
        {
            if (x.shop_id > y.shop_id)
            {
                return 1;
            }
            else if (x.shop_id < y.shop_id)
            {
                return -1;
            }
        }
        return 0;
    }

    private void DebugSupportShop(dystopia.protocol.shop.SupportShop shop)
    {
        DebugFileLogger.Log(
            "SupportShop id = " + shop.shop_id
            + " time = " + shop.start_time
            + " endtime = " + shop.end_time
            + " num = " + shop.num
            );
    }

    public bool NotEnoughCost
    {
        get
        {
            return m_NotEnoughCost;
        }
        set
        {
            m_NotEnoughCost = value;
        }
    }

    /// <summary>
    /// Fills the price text and currency name through the ref strings. Cash items get an empty type
    /// and the localized store price, falling back to aos_amount when that price is empty. Other
    /// items get buy_amount with the wallet name. For a wallet type outside the four handled, it
    /// logs an error and returns false, leaving both strings unchanged.
    /// </summary>
    public bool GetDataCostTypeAmount(ShopData shopData, ref string strMoneyAmount, ref string strMoneyType)
    {
        if (instance.IsCashItem(shopData))
        {
            strMoneyType = "";
            strMoneyAmount = shopData.aos_amount.ToString();
            string szPrice = IAPContoller.instance.GetLocalizePrice(shopData.item_id);
            if (!string.IsNullOrEmpty(szPrice))
            {
                strMoneyAmount = szPrice;
            }
            return true;
        }
        else
        {
            if (shopData.buy_type == dystopia.protocol.constant.WalletType.Cash)
            {
                strMoneyAmount = shopData.buy_amount.ToString();
                strMoneyType = "Cash";
            }
            else if (shopData.buy_type == dystopia.protocol.constant.WalletType.Gold)
            {
                strMoneyAmount = shopData.buy_amount.ToString();
                strMoneyType = "Gold";
            }
            else if (shopData.buy_type == dystopia.protocol.constant.WalletType.NonstopMedal)
            {
                strMoneyAmount = shopData.buy_amount.ToString();
                strMoneyType = "NonstopMedal";
            }
            else if (shopData.buy_type == dystopia.protocol.constant.WalletType.DuelMedal)
            {
                strMoneyAmount = shopData.buy_amount.ToString();
                strMoneyType = "DuelMedal";
            }
            else
            {
                DebugFileLogger.LogError("Undefine buyType : " + shopData.buy_type);

                return false;
            }

            return true;
        }
    }

    /// <summary>
    /// An item counts as a store purchase only when both ios_amount and aos_amount are non-empty.
    /// If either is empty, it is priced from the wallet instead.
    /// </summary>
    public bool IsCashItem(ShopData shopdata)
    {
        if (shopdata == null)
        {
            DebugFileLogger.LogError("ShopData is null");
            return false;
        }

        if (shopdata.ios_amount.Length > 0 && shopdata.aos_amount.Length > 0)
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// A Cash or Gold shortage shows a two-button popup from shop text 2 with the currency name; OK
    /// runs okFunc and cancel runs nothing. A medal shortage shows a one-button notice from shop
    /// text 103 with the missing amount. Any other wallet type shows nothing.
    /// </summary>
    public void ShowNotEnoughCostPopup(ShopData shopData, System.Action okFunc)
    {
        System.Action cancelFunc = null;
        string strMessage = string.Empty;
        string strMoneyType = string.Empty;
        switch (shopData.buy_type)
        {
            case dystopia.protocol.constant.WalletType.Cash:
            case dystopia.protocol.constant.WalletType.Gold:
                {
                    if (shopData.buy_type == dystopia.protocol.constant.WalletType.Cash)
                    {
                        strMoneyType = "Cash";
                    }
                    else if (shopData.buy_type == dystopia.protocol.constant.WalletType.Gold)
                    {
                        strMoneyType = "Gold";
                    }
                    strMessage = string.Format(LocaleDataManager.instance.GetShopEtcTextLocale(2), strMoneyType);
                    {
                        PopupInfo popupInfo = new PopupInfo();
                        popupInfo.popupType = PopupTypes.Normal;
                        popupInfo.isOneButton = false;
                        popupInfo.mainMessage = strMessage;
                        popupInfo.cameraType = CameraType.Camera_2D;
                        popupInfo.okAction = okFunc;
                        popupInfo.cancelAction = cancelFunc;
                        popupInfo.isLock = true;

                        PopupManager.instance.ShowPopup(popupInfo);
                    }
                }
                break;
            case dystopia.protocol.constant.WalletType.NonstopMedal:
            case dystopia.protocol.constant.WalletType.DuelMedal:
                {
                    // The missing amount is price minus balance; a price of 500 with 320 medals
                    // gives 180.
                    int iCost = shopData.buy_amount - GetUserWalletAmountTypeOf(shopData.buy_type);
                    strMessage = string.Format(LocaleDataManager.instance.GetShopEtcTextLocale(103), iCost);
                    PopupInfo popupInfo = new PopupInfo();
                    popupInfo.popupType = PopupTypes.Normal;
                    popupInfo.isOneButton = true;
                    popupInfo.mainMessage = strMessage;
                    popupInfo.cameraType = CameraType.Camera_2D;
                    popupInfo.okAction = null;
                    popupInfo.cancelAction = null;
                    popupInfo.isLock = true;

                    PopupManager.instance.ShowPopup(popupInfo);
                }
                break;
        }
    }

    public void OnBuyShopResultNotEnoughCost()
    {
        NotEnoughCost = true;
    }

    /// <summary>
    /// Maps the four handled wallet types to the user's balance. Any other type is logged and gives
    /// -1.
    /// </summary>
    public int GetUserWalletAmountTypeOf(dystopia.protocol.constant.WalletType type)
    {
        if (type == dystopia.protocol.constant.WalletType.Cash)
        {
            return GameGlobal.instance.userWallet.Cash;
        }
        if (type == dystopia.protocol.constant.WalletType.Gold)
        {
            return GameGlobal.instance.userWallet.Gold;
        }
        else if (type == dystopia.protocol.constant.WalletType.DuelMedal)
        {
            return GameGlobal.instance.userWallet.DuelMedal;
        }
        else if (type == dystopia.protocol.constant.WalletType.NonstopMedal)
        {
            return GameGlobal.instance.userWallet.NonstopMedal;
        }
        else
        {
            DebugFileLogger.Log("<color=red> type : " + type.ToString() + " is not define method </color>");
        }
        return -1;
    }

    /// <summary>
    /// Sums the product's reward counts per key and checks each total against the Utils limits.
    /// Wallet rewards are summed per wallet type, gacha rewards as one total, and synapse rewards
    /// per synapse id. The method returns false at the first total that fails the check, and true
    /// otherwise, including when the product has no rewards.
    /// </summary>
    public bool NotMaximumValue(ShopData m_shopData)
    {
        int indexKey = 0;
        bool result = true;
        List<ShopProductData> shopProductList = JSonDataManager.instance.GetShopProductData(m_shopData.shop_id);
        Dictionary<int, int> compareWalletDictionary = new Dictionary<int, int>();
        compareWalletDictionary.Clear();
        result = true;
        foreach (ShopProductData shopProduct in shopProductList)
        {
            if (shopProduct.rewardType == dystopia.protocol.constant.RewardType.RewardWallet)
            {
                // Rewards of the same wallet type are summed; 100 Gold and 50 Gold become one Gold
                // total of 150, checked once.
                int key = (int)shopProduct.walletType;
                if (!compareWalletDictionary.ContainsKey(key))
                    compareWalletDictionary.Add(key, shopProduct.count);
                else
                    compareWalletDictionary[key] = compareWalletDictionary[key] + shopProduct.count;
            }
        }

        foreach (var key in compareWalletDictionary)
        {
            result = Utils.MaximumCheck_Wallet((dystopia.protocol.constant.WalletType)key.Key, key.Value);
            DebugFileLogger.Log("K : " + (dystopia.protocol.constant.WalletType)key.Key + " / V : " + key.Value);
            if (result == false)
                return false;
        }


        indexKey = 0;
        compareWalletDictionary.Clear();
        result = true;
        foreach (ShopProductData shopProduct in shopProductList)
        {
            if (shopProduct.rewardType == dystopia.protocol.constant.RewardType.RewardItem)
            {
                if (!compareWalletDictionary.ContainsKey(indexKey))
                    compareWalletDictionary.Add(indexKey, shopProduct.count);
                else
                    compareWalletDictionary[indexKey] = compareWalletDictionary[indexKey] + shopProduct.count;
            }
        }

        foreach (var key in compareWalletDictionary)
        {
            DebugFileLogger.Log("K : itemDefaultKey" + " / V : " + key.Value);
            if (result == false)
                return false;
        }



        indexKey = 0;
        compareWalletDictionary.Clear();
        result = true;
        foreach (ShopProductData shopProduct in shopProductList)
        {
            // Every gacha reward shares key 0, so their counts are checked as a single sum.
            if (shopProduct.rewardType == dystopia.protocol.constant.RewardType.RewardGacha)
            {
                if (!compareWalletDictionary.ContainsKey(indexKey))
                    compareWalletDictionary.Add(indexKey, shopProduct.count);
                else
                    compareWalletDictionary[indexKey] = compareWalletDictionary[indexKey] + shopProduct.count;
            }
        }

        foreach (var key in compareWalletDictionary)
        {
            result = Utils.MaximumCheck_Gatcha(key.Value);
            DebugFileLogger.Log("K : gatchaDefaultKey " + " / V : " + key.Value);
            if (result == false)
                return false;
        }


        compareWalletDictionary.Clear();
        result = true;
        foreach (ShopProductData shopProduct in shopProductList)
        {
            if (shopProduct.rewardType == dystopia.protocol.constant.RewardType.RewardSynapse)
            {
                // Rewards with the same synapse id are summed before their limit check.
                if (!compareWalletDictionary.ContainsKey(shopProduct.synapseId))
                    compareWalletDictionary.Add(shopProduct.synapseId, shopProduct.count);
                else
                    compareWalletDictionary[shopProduct.synapseId] = compareWalletDictionary[shopProduct.synapseId] + shopProduct.count;
            }
        }

        foreach (var key in compareWalletDictionary)
        {
            result = Utils.MaximumCheck_Synapse(key.Key, key.Value);
            DebugFileLogger.Log("K : " + key.Key + " / V : " + key.Value);
            if (result == false)
                return false;
        }


        return result;
    }
}
