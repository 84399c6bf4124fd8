/*
 * Runs a shop popup. On Start it records the manager's selected shop type, finds the item scroll
 * view and starts loading an item template; the shop list is requested from the server only after
 * that template arrives. When the list is ready, the selected category's button is highlighted,
 * that category's items are copied and sorted, and the scroll view is filled. The scroll view then
 * calls back for each row to bind its data and tap handlers. Selecting an item checks capacity and
 * affordability and shows a confirm popup, then buys through in-app purchase or a network request.
 * tempSelectIndex carries the chosen row from selection to RequestBuy, so rebuilding the list
 * between them would make it point at a different row.
 */
using System.Collections.Generic;
using dystopia.protocol.constant;
using UnityEngine;

public class UI_shop : UIRootEx
{
    public delegate void CloseButtonCallback();

    /// <summary>
    /// Read only inside the template-load callback; when true it shows the exit button and a dark
    /// backdrop at 0.8 alpha, so it must be set before that load completes.
    /// </summary>
    public bool isPopup = false;
    /// <summary>
    /// Fired at most once by the exit button, which clears it right after calling it.
    /// </summary>
    public CloseButtonCallback closeButtonCallback = null;
    /// <summary>
    /// Wallet type whose ticket row the ticket shop scrolls to; SetPosToTicket resets it to the
    /// default after each use, so callers set it again before each opening.
    /// </summary>
    public WalletType m_TicketShopType = WalletType.DefaultWalletType;
    /// <summary>
    /// Category currently shown; compared with the requested type to decide whether the scroll
    /// position resets.
    /// </summary>
    private ShopType m_Current_ShopType;
    /// <summary>
    /// Working copy of the current category's items, sorted and indexed by scroll-view row.
    /// </summary>
    private List<ShopData> m_ShopItemSelectedList;
    private UIScrollViewEx m_scrollView;
    private GameObject TemplatePref;
    /// <summary>
    /// Set by SetAlphaEffect and cleared by Update once the panel is fully opaque.
    /// </summary>
    private bool AlphaEffectOn = false;
    private UIPanel myPanel;
    /// <summary>
    /// Lets the first list setup skip ResetPosition; later setups reset only on a category change.
    /// </summary>
    private bool isShopItemInit = false;
    /// <summary>
    /// Row chosen in OnSelectCallback, read later by RequestBuy, possibly from a popup's OK action.
    /// </summary>
    private int tempSelectIndex = 0;

    public override void Initialize()
    {
        base.Initialize();
    }

    /// <summary>
    /// InitObj must run first because it starts the template load that leads to the server request.
    /// </summary>
    private void Start()
    {
        InitObj();
        ShopManager.instance.SetUIShop(this);
    }

    /// <summary>
    /// The pvp sprite is hidden in every case, and the medal count is written even when the group
    /// is hidden.
    /// </summary>
    private void SetGrpMedalPnl(bool isOn)
    {
        OnOffset("UI_shop/Camera/anchor_Center/pnl_shoppopup/grp_medal", isOn);
        OnOffset("UI_shop/Camera/anchor_Center/pnl_shoppopup/grp_medal/spr_pvp", false);

        GetObject("UI_shop/Camera/anchor_Center/pnl_shoppopup/grp_medal/txt_medalcount").GetComponent<UILabel>().text = 
            GameGlobal.instance.userWallet.NonstopMedal.ToString();
    }

    private void InitObj()
    {
        // Seeding from the manager means the first Set_Shop_Type, called with that same type,
        // gives resetPos false.
        m_Current_ShopType = ShopManager.instance.SelectType;
        m_scrollView = transform.FindChild("Camera/anchor_Center/pnl_shoppopup/pnl_itemlist").GetComponent<UIScrollViewEx>();

        // The server request is made inside this callback, so TemplatePref is already set when the
        // scroll view is initialised with it.
        AssetBundleManager.instance.LoadUIType("GUI/Patch/Item_shopmenu", delegate(GameObject obj, System.Object values)
        {
            // Kept inactive so the loaded object does not show itself; it is only passed to the
            // scroll view as the row template.
            obj.SetActive(false);
            TemplatePref = obj;

            if(isPopup)
            {
                OnOffset("UI_shop/Camera/anchor_Center/pnl_shoppopup/btn_exit", true);
                OnOffset("UI_shop/Camera/anchor_Center/spr_black", true);
                transform.FindChild("Camera/anchor_Center/spr_black").GetComponent<UISprite>().alpha = 0.8f;
            }

            GetDataFromServer();
        });
    }

    public void GetDataFromServer()
    {
        // When the list is ready, CompleteLoadShopList is called, and it rebuilds the view for the
        // manager's selected type.
        ShopManager.instance.ReqShopListFromServerData(CompleteLoadShopList, false);
    }

    void Update()
    {
        // Alpha grows by elapsed seconds, so the fade from 0 to 1 takes about one second; at 60
        // fps that is roughly 60 frames, with any overshoot clamped to 1.
        if(AlphaEffectOn)
        {
            myPanel.alpha += Time.deltaTime;
            if(myPanel.alpha > 1f)
            {
                myPanel.alpha = 1f;
                AlphaEffectOn = false;
            }
        }
    }

    public void SetAlphaEffect()
    {
        // myPanel is only assigned here, so Update's fade depends on this call having run first.
        myPanel = GetComponent<UIPanel>();
        myPanel.alpha = 0f;
        AlphaEffectOn = true;
    }

    public void CompleteLoadShopList()
    {
        // Uses the manager's current SelectType rather than m_Current_ShopType.
        Set_Shop_Type(ShopManager.instance.SelectType);
    }

    public void Set_Shop_Type(ShopType type)
    {
        string basePath = "Camera/anchor_Center/pnl_shoppopup/grp_categorymenu/";

        // Order matters because the switch below turns on entries 2 to 7 by index; entries 0 and 1
        // (costume, package) are never turned on.
        string[] categoryBtnPath = new string[]
        {
            basePath + "btn_costume/spr_select",
            basePath + "btn_package/spr_select",
            basePath + "btn_hotshop/spr_select",
            basePath + "btn_gachashop/spr_select",
            basePath + "btn_ticketshop/spr_select",
            basePath + "btn_goldshop/spr_select",
            basePath + "btn_cashshop/spr_select",
            basePath + "btn_infinity/spr_select",
        };

        // Hidden first so that only the NonstopShop case shows the medal panel again.
        SetGrpMedalPnl(false);

        // All select sprites are hidden, so at most one is shown afterwards, and none for a type
        // with no case.
        foreach (string val in categoryBtnPath)
        {
            transform.FindChild(val).gameObject.SetActive(false);
        }	

        switch (type)
        {
            case ShopType.HotShop:
                transform.FindChild(categoryBtnPath[2]).gameObject.SetActive(true);
                break;
            case ShopType.GachaShop:
                transform.FindChild(categoryBtnPath[3]).gameObject.SetActive(true);
                break;
            case ShopType.TicketShop:
                transform.FindChild(categoryBtnPath[4]).gameObject.SetActive(true);
                break;
            case ShopType.GoldShop:
                transform.FindChild(categoryBtnPath[5]).gameObject.SetActive(true);
                break;
            case ShopType.CashShop:
                transform.FindChild(categoryBtnPath[6]).gameObject.SetActive(true);
                break;
            case ShopType.NonstopShop:
                transform.FindChild(categoryBtnPath[7]).gameObject.SetActive(true);
                SetGrpMedalPnl(true);
                break;
        }

        bool resetPos = false;

        // Switching Gold to Cash resets the scroll position; choosing Gold again while on Gold
        // keeps it.
        if (m_Current_ShopType != type)
        {
            resetPos = true;
        }

        m_Current_ShopType = type;
        Set_ShopList(resetPos);
    }
    
    public void Set_CloseButton(bool value)
    {
        OnOffset("UI_shop/Camera/anchor_Center/pnl_shoppopup/btn_exit", value);
    }

    public void Set_ShopList(bool resetPos = false)
    {
        // The same list instance is reused and cleared on every rebuild.
        if(m_ShopItemSelectedList == null)
        {
            m_ShopItemSelectedList = new List<ShopData>();
        }
        else
        {
            m_ShopItemSelectedList.Clear();
        }

        List<ShopData> list = ShopManager.instance.GetShopList(m_Current_ShopType);
        // On null, the list stays cleared and the scroll view keeps whatever it last showed.
        if(list == null)
        {
            DebugFileLogger.LogError("shopList == null ");
            return;
        }

        m_ShopItemSelectedList.AddRange(ShopManager.instance.GetShopList(m_Current_ShopType));

        // An empty category is only logged; the scroll view is still initialised with zero rows.
        if(m_ShopItemSelectedList.Count == 0)
        {
            DebugFileLogger.LogError("GetShopList.Count == 0 ");
        }

        m_ShopItemSelectedList.Sort(ShopManager.instance.SortOrderByAsc);
        SetShopItem(resetPos);
    }

    public void SetShopItem(bool resetPos = false)
    {
        // Both branches initialise the scroll view; the flag only keeps the very first setup from
        // calling ResetPosition.
        if(!isShopItemInit)
        {
            m_scrollView.Init<Item_Shopmenu>(m_ShopItemSelectedList.Count, ShopItemCallback, TemplatePref);
            isShopItemInit = true;
        }
        else
        {
            m_scrollView.Init<Item_Shopmenu>(m_ShopItemSelectedList.Count, ShopItemCallback, TemplatePref);
            if(resetPos)
            {
                m_scrollView.ResetPosition();
            }
        }

        // Runs after every list setup but returns early for any category except the ticket shop.
        SetPosToTicket();
    }

    private void SetPosToTicket()
    {
        if(m_Current_ShopType != ShopType.TicketShop)
        {
            return;
        }

        // Index 0 stands for both "first row matched" and "no row matched"; either way the view
        // stays at its start.
        int selectPosIdx = 0;
        for(int i = 0; i < m_ShopItemSelectedList.Count; i ++)
        {
            int shopId = m_ShopItemSelectedList[i].shop_id;
            List<ShopProductData> shopProductDataList = JSonDataManager.instance.GetShopProductData(shopId);
            ShopProductData data = null;

            if(shopProductDataList == null || shopProductDataList.Count == 0)
            {
                DebugFileLogger.LogError("Not Pound Data at Id : " + shopId);
                continue;
            }

            // This leaves data holding the last product of the list, so the match uses the last
            // product's wallet type.
            foreach(ShopProductData var in shopProductDataList)
            {
                data = var;
            }

            // The first row whose product matches wins.
            if(data.walletType == m_TicketShopType)
            {
                selectPosIdx = i;
                break;
            }
        }

        // Reset first so the relative move is measured from the start of the list.
        m_scrollView.ResetPosition();
        if(selectPosIdx != 0)
        {
            m_scrollView.MoveRelative(new Vector3(GetRelativeOffset(selectPosIdx), 0f, 0f));
        }

        // Cleared so a later return to the ticket shop does not jump unless a caller sets it
        // again.
        m_TicketShopType = WalletType.DefaultWalletType;
    }

    /// <summary>
    /// Returns a negative x shift that brings cell idx into view, capped at total width minus clip
    /// start minus half a cell. With cellWidth 200, clipX 400 and 10 items, idx 3 gives
    /// min(2000-500, 600) = -600, while idx 9 gives min(1500, 1800) = -1500.
    /// </summary>
    private float GetRelativeOffset(int idx)
    {
        float clipX = m_scrollView.GetClipX();
        int half = (int)(m_scrollView.cellWidth * 0.5f);
        int clipCenter = (int)clipX + half;
        int cellHalf = (int)m_scrollView.cellWidth;
        int totalScrollArea = (int)m_scrollView.cellWidth * m_ShopItemSelectedList.Count;
        int addCellIdxWidth = (int)m_scrollView.cellWidth * (idx);

        return -1 * Mathf.Min(totalScrollArea - clipCenter, addCellIdxWidth);
    }

    /// <summary>
    /// Called by the scroll view to bind a row; indices at or past the list's end are ignored, and
    /// the handlers are attached again on every bind.
    /// </summary>
    public void ShopItemCallback(UIListItem item, int index)
    {
        if(index >= m_ShopItemSelectedList.Count)
        {
            return;
        }

        Item_Shopmenu shopScript = item.Target.GetComponent<Item_Shopmenu>();

        shopScript.SetDetailViewCallback(OnDetailVeiwCallback);
        shopScript.SetCallback(OnSelectCallback);
        shopScript.SetInfo(m_ShopItemSelectedList[index], index);
    }

    /// <summary>
    /// Opens the detail popup with the row's shop_id as hotShopId, whatever category is showing.
    /// </summary>
    public void OnDetailVeiwCallback(int index)
    {
        DebugFileLogger.Log("OnDetailVeiwCallback index : " + index.ToString());

        PopupManager.instance.ShowPopup(new PopupInfo
        {
            popupType = PopupTypes.Custom,
            popupName = "shopdetailinfoview",
            isOneButton = false,
            mainMessage = "DetailView",
            cameraType = CameraType.Camera_2D,
            okAction = null,
            cancelAction = null,
            isLock = true,
            shopData = new PopupInfo.PopupShopData()
            {
                hotShopId = m_ShopItemSelectedList[index].shop_id
            }
        });
    }

    /// <summary>
    /// Highlights the inventory bottom button, then loads the inventory scene.
    /// </summary>
    private void GoToInven()
    {
        UIManager.instance.GetCommon_UI().OnOffBottomButtonAnimator(UICommonBottomBtn.Inven);
        SceneLoadingManager.Loading(GameScene.Inventory);
    }

    /// <summary>
    /// Returns true when the purchase must stop, which happens in three cases. First, the item has
    /// no product data. Second, the manager reports the item is at its maximum; an item reward then
    /// offers an inventory popup, and other rewards show a plain one. Third, a ticket reward is
    /// requested while the recapture ticket is at or above its maximum. Returns false otherwise.
    /// </summary>
    private bool DoMaxValueOverProcess(ShopData selectedShopData)
    {
        List<ShopProductData> productlist = JSonDataManager.instance.GetShopProductData(selectedShopData.shop_id);
        if(productlist == null || productlist.Count == 0)
        {
            DebugFileLogger.LogError("shopId : " + selectedShopData.shop_id + " is No Data");
            return true;
        }

        // Only the first product decides the reward type checked here.
        ShopProductData firstProduct = productlist[0];

        if(ShopManager.instance.NotMaximumValue(selectedShopData) != true)
        {
            if(firstProduct.rewardType == RewardType.RewardItem)
            {
                PopupManager.instance.ShowPopup(new PopupInfo
                {
                    popupType = PopupTypes.Normal,
                    isOneButton = false,
                    mainMessage = string.Format(LocaleDataManager.instance.GetPopupTextLocale(POPUP_LOCALE.N046_INVENTORY_IS_FULL)),
                    okAction = delegate
                    {
                        GoToInven();
                    },
                    isLock = true
                });
            }
            else
            {
                PopupManager.instance.ShowPopup(new PopupInfo
                {
                    popupType = PopupTypes.Normal,
                    isOneButton = true,
                    mainMessage = "[test]max over",
                    cameraType = CameraType.Camera_2D,
                    okAction = null,
                    cancelAction = null,
                    isLock = true
                });
            }
            
            return true;
        }
        else if (firstProduct.rewardType == RewardType.RewardTicket)
        {
            DebugFileLogger.Log("<color=blue> shopID : " + selectedShopData.shop_id + " / " + firstProduct.walletType + "</color>");
            UserWallet wallet = GameGlobal.instance.userWallet;
            bool isMax = wallet.recaptureTicket.value >= wallet.recaptureTicket.maxValue;
            if (isMax == true)
            {
                PopupManager.instance.ShowPopup(new PopupInfo
                {
                    popupType = PopupTypes.Normal,
                    mainMessage = LocaleDataManager.instance.GetShopEtcTextLocale(105),
                    okAction = null,
                    isLock = true
                });
                return true;
            }
        }

        return false;
    }

    public void OnSelectCallback(int index)
    {
        DebugFileLogger.Log("OnSelectCallback index : " + index.ToString());
        // Guards against a null entry only; an out-of-range index would still throw on this line.
        if(m_ShopItemSelectedList[index] == null)
        {
            DebugFileLogger.LogError("No Data in ShopList // index : " + index);
            return;
        }

        ShopData tempShopData = null;
        tempShopData = m_ShopItemSelectedList[index];

        if(DoMaxValueOverProcess(tempShopData))
        {
            return;
        }

        // Cleared before the request so BuyFail's check reflects only this attempt.
        ShopManager.instance.NotEnoughCost = false;
        tempSelectIndex = index;

        // A free daily purchase buys straight away, with no affordability check and no
        // confirmation.
        if(tempShopData.dailyFreeCount > 0)
        {
            RequestBuy();
        }
        else
        {
            if(BuyAble(tempShopData) != true)
            {
                PopupNotEnoughCost(tempShopData);
                return;
            }

            string amount = string.Empty;
            string type = string.Empty;
            string shopItemName = LocaleDataManager.instance.GetShopItemNameLocale(tempShopData.shop_item_name);
            // If this fails, amount and type stay empty and the message is formatted with them.
            if(ShopManager.instance.GetDataCostTypeAmount(tempShopData, ref type, ref amount) != true)
            {
                DebugFileLogger.LogError("Unknown buyType");
            }
            string popupMessage = string.Format(LocaleDataManager.instance.GetShopEtcTextLocale(1), amount, type, shopItemName);

            PopupManager.instance.ShowPopup(new PopupInfo
            {
                popupType = PopupTypes.Normal,
                isOneButton = false,
                mainMessage = popupMessage,
                cameraType = CameraType.Camera_2D,
                okAction = RequestBuy,
                cancelAction = null,
                isLock = true
            });
        }
    }

    public void RequestBuy()
    {
        ShopData shopData = m_ShopItemSelectedList[tempSelectIndex];

        // Cash items go through in-app purchase and others through a network request; both report
        // to the same callbacks.
        bool isCashItem = ShopManager.instance.IsCashItem(shopData);
        if(isCashItem)
        {
            IAPContoller.instance.BuyIAP(shopData, BuySuccess, BuyFail);
        }
        else
        {
            NetworkManager.instance.RequestBuyShop(m_ShopItemSelectedList[tempSelectIndex], BuySuccess, BuyFail);
        }
    }

	/// <summary>
	/// Only updates the ticket label in the recapture scene's UI when it is found; the shop list is
	/// not refreshed here.
	/// </summary>
	public void BuySuccess()
	{
        DebugFileLogger.Log("BuySuccess");
        if(GameGlobal.instance.CurrentScene == GameScene.Recapture)
        {
            GameObject couponCount = GameObject.Find("UI_recapture/Camera/anchor_Right/grp_stageinfo/grp_quickoccupationticket/txt_currentamount");
            if(couponCount != null)
            {
                couponCount.GetComponent<UILabel>().text = GameGlobal.instance.userWallet.SafetyCoupon.count.ToString();
            }
        }
	}

	public void BuyFail()
    {
        // Shows the not-enough-cost popup for the manager's last purchase item only when the
        // manager has set the flag.
        if (ShopManager.instance.NotEnoughCost == true)
        {
            PopupNotEnoughCost(ShopManager.instance.m_LastPurchaseItem);
        }
        DebugFileLogger.Log("BuyFail");
	}

    /// <summary>
    /// Cash items always pass. A wallet amount of -1 fails, and otherwise the cost must not exceed
    /// the balance: 300 against 500 fails, while 500 against 500 passes.
    /// </summary>
    private bool BuyAble(ShopData ToBuyShopData)
    {
        if (ShopManager.instance.IsCashItem(ToBuyShopData) == true)
            return true;

        int userWalletTypeAmount = ShopManager.instance.GetUserWalletAmountTypeOf(ToBuyShopData.buy_type);

        if (userWalletTypeAmount == -1)
            return false;

        if (ToBuyShopData.buy_amount > userWalletTypeAmount)
        {
            return false;
        }

        return true;
    }

    /// <summary>
    /// Cash or Gold costs get an OK action that switches to that currency's shop; other wallet
    /// types get no action.
    /// </summary>
    private void PopupNotEnoughCost(ShopData shopData)
    {
        System.Action okAction = null;
        if(shopData.buy_type == dystopia.protocol.constant.WalletType.Cash)
        {
            okAction = MoveCashShop;
        }
        else if(shopData.buy_type == dystopia.protocol.constant.WalletType.Gold)
        {
            okAction = MoveGoldShop;
        }
        ShopManager.instance.ShowNotEnoughCostPopup(shopData, okAction);
    }

	/// <summary>
	/// Rebinds the rows, and for the nonstop shop re-reads the medal count.
	/// </summary>
	public void RefreshShop()
    {
        if(m_Current_ShopType == ShopType.NonstopShop)
        {
            SetGrpMedalPnl(true);
        }

        m_scrollView.Refresh();
	}

    /// <summary>
    /// Goes through Set_Shop_Type, so the scroll position resets unless the cash shop is already
    /// showing.
    /// </summary>
    public void MoveCashShop()
    {
        Set_Shop_Type(ShopType.CashShop);
    }

    public void MoveGoldShop()
    {
        DebugFileLogger.Log("OnButton_btn_Categorybutton2");
        Set_Shop_Type(ShopType.GoldShop);
    }

    public void OnButton_btn_hotshop(GameObject btnobj)
    {
        DebugFileLogger.Log("OnButton_btn_hotshop");
        Set_Shop_Type(ShopType.HotShop);
    }

    public void OnButton_btn_gachashop(GameObject btnobj)
    {
        DebugFileLogger.Log("OnButton_btn_gachashop");
        Set_Shop_Type(ShopType.GachaShop);
    }

    public void OnButton_btn_ticketshop(GameObject btnobj)
    {
        DebugFileLogger.Log("OnButton_btn_ticketshop");
        Set_Shop_Type(ShopType.TicketShop);
    }

    public void OnButton_btn_goldshop(GameObject btnobj)
    {
        DebugFileLogger.Log("OnButton_goldshop");
        Set_Shop_Type(ShopType.GoldShop);
    }

    public void OnButton_btn_cashshop(GameObject btnobj)
    {
        DebugFileLogger.Log("OnButton_btn_cashshop");
        Set_Shop_Type(ShopType.CashShop);
    }

    public void OnButton_btn_infinity(GameObject btnobj)
    {
        DebugFileLogger.Log("OnButton_btn_infinity");
        Set_Shop_Type(ShopType.NonstopShop);
    }

    /// <summary>
    /// Costume and package buttons only log and never switch category.
    /// </summary>
    public void OnButton_btn_costume(GameObject btnobj)
    {
        string btnName = btnobj.transform.parent.gameObject.name;
        DebugFileLogger.Log("OnButton_btn_costume");
    }

    public void OnButton_btn_package(GameObject btnobj)
    {
        string btnName = btnobj.transform.parent.gameObject.name;
        DebugFileLogger.Log("OnButton_btn_package");
    }

    /// <summary>
    /// The callback is cleared after firing, so it runs once per assignment before the popup
    /// closes.
    /// </summary>
    public void OnButton_btn_exit(GameObject btnobj)
    {
        DebugFileLogger.Log("OnButton_btn_exit");
        SoundManager.instance.OnUIEvent(SoundManager.UIEvent.Btn_Cancel1);

        if (closeButtonCallback != null)
        {
			closeButtonCallback();
			closeButtonCallback = null;
        }

        PopupManager.instance.ClosePopup(this);
    }
}
