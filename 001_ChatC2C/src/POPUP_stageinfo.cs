/*
 * Shows one special-mode info group, chosen by PopupInfo.specialModePopup. Only the medal shop
 * type fills in content. Initialize turns on grp_<type> and finds that group's scroll view. Start
 * loads the shop item prefab asynchronously and, once it has loaded, branches on the popup type.
 * The medal shop chooses the nonstop or duel shop from the current play mode, fills in the title,
 * message and medal count, and requests the shop list. The reply callback copies and sorts
 * ShopManager's list, then builds the scroll view from it.
 */
using UnityEngine;
using System.Collections.Generic;

public class POPUP_stageinfo : UIRootEx {
    #region MEMBER

	PopupInfo m_PopupInfo;
	public UIScrollViewEx m_ShopScrollView;
	public GameObject obj_medalShopItem;
	
	public string currentGrp;

	public List<ShopData> m_SpecialShopList;
	public List<ShopData> m_nonstopShopList;	
	public List<ShopData> m_duelShopList;
	

	#endregion
	
	#region UNITY_FUNCTION
	
	public override void Initialize(PopupInfo info)
    {
        base.Initialize();
		m_PopupInfo = info;
		// The enum name forms the group name. For example, medalshop gives "grp_medalshop".
		currentGrp = string.Format("grp_{0}",m_PopupInfo.specialModePopup.ToString());
		OnOffset(string.Format("POPUP_stageinfo/{0}",currentGrp), true);
		// The path is relative to this transform, so it has no "POPUP_stageinfo/" prefix, unlike
		// the OnOffset paths.
		m_ShopScrollView = transform.FindChild(string.Format("{0}/pnl_itemlist",currentGrp)).GetComponent<UIScrollViewEx>();
    }

	void Start () {
		InitObj ();
	}
	private void InitObj()
	{
		// The loaded item stays inactive and serves as the row template. specialPopupSet runs only
		// after the load, so obj_medalShopItem is set before setScrollview can use it.
		AssetBundleManager.instance.LoadUIType("GUI/Patch/Item_medalshop", delegate(GameObject obj, object values) {
			obj.SetActive(false);
			obj_medalShopItem = obj;
			specialPopupSet();
		});
	}
	
	#endregion
	#region FACTORY
	private void specialPopupSet()
	{
		switch(m_PopupInfo.specialModePopup)
		{
		case SpecialPopupTypes.rewardinfo:
			break;
		case SpecialPopupTypes.medalshop:
			medalShopInit();
			break;
		case SpecialPopupTypes.rankingreward:
			break;
		}
	}
	
	public void medalShopInit()
	{
		int titleLocale = 0, textLocale = 0, medalCount = 0;
		// The list is reused between calls and cleared here, because setScrollview appends to it.
		if(m_SpecialShopList == null)m_SpecialShopList = new List<ShopData>();
		else m_SpecialShopList.Clear();
		// For any other play mode, no shop type is set and no request is sent. The locale ids and
		// the medal count stay 0.
		switch(GameGlobal.instance.curSelectPlayMode)
		{
		case GamePlayMode.Nonstop :
			ShopManager.instance.SelectType = dystopia.protocol.constant.ShopType.NonstopShop;
			titleLocale = 234;
			textLocale = 101;
			medalCount = GameGlobal.instance.userWallet.NonstopMedal;
			OnOffset(string.Format("POPUP_stageinfo/{0}/grp_medal/spr_nonstop",currentGrp), true);
			OnOffset(string.Format("POPUP_stageinfo/{0}/grp_medal/spr_pvp",currentGrp), false);
			
			NetworkManager.instance.RequestSpecialShopList(dystopia.protocol.constant.ShopType.NonstopShop,setScrollview);
			break;
		case GamePlayMode.PvP_Duel :
			ShopManager.instance.SelectType = dystopia.protocol.constant.ShopType.DuelShop;
			titleLocale = 235;
			textLocale = 102;
			medalCount = GameGlobal.instance.userWallet.DuelMedal;
			OnOffset(string.Format("POPUP_stageinfo/{0}/grp_medal/spr_nonstop",currentGrp), false);
			OnOffset(string.Format("POPUP_stageinfo/{0}/grp_medal/spr_pvp",currentGrp), true);
			
			NetworkManager.instance.RequestSpecialShopList(dystopia.protocol.constant.ShopType.DuelShop,setScrollview);
			break;
		}
		SetText(string.Format("POPUP_stageinfo/{0}/grp_title/txt_medalshoptitle",currentGrp),LocaleDataManager.instance.GetUICommonLocale(titleLocale));
		// The shop text is a format string whose {0} receives the medal count.
		SetText(string.Format("POPUP_stageinfo/{0}/txt_msg",currentGrp),string.Format(LocaleDataManager.instance.GetShopEtcTextLocale(textLocale),medalCount));
		SetText(string.Format("POPUP_stageinfo/{0}/grp_medal/txt_medalcount",currentGrp),medalCount.ToString());
	}
	private void setScrollview()
	{
		// Appends whatever ShopManager holds when the network reply arrives, then orders it with
		// ShopManager's ascending comparer.
		m_SpecialShopList.AddRange(ShopManager.instance.m_SpecicalShopDataList);
		m_SpecialShopList.Sort(ShopManager.instance.SortOrderByAsc);
		// Both shop types share this callback. Each row index reads from m_SpecialShopList.
		m_ShopScrollView.Init<Item_medalshop>(m_SpecialShopList.Count,duelShop_ItemCallback,obj_medalShopItem);
	}
	
	private void nonstopShop_ItemCallback(UIListItem item, int index)
    {			
		Item_medalshop shopItem = item.Target.GetComponent<Item_medalshop>();		
		shopItem.Set(m_SpecialShopList[index],index);
    }
	
	private void duelShop_ItemCallback(UIListItem item, int index)
    {			
		Item_medalshop shopItem = item.Target.GetComponent<Item_medalshop>();		
		shopItem.Set(m_SpecialShopList[index],index);
    }
	#endregion

	
	#region NGUI_CALLBACK
	
    /// <summary>
    /// Runs cancelAction if present, clears the info, plays the cancel sound and closes.
    /// </summary>
    public void OnButton_btn_exit(GameObject objbtn)
    {		
		DebugFileLogger.Log(" OnButton_btn_exit Method!!");
        if (m_PopupInfo != null && m_PopupInfo.cancelAction != null)
        {
            m_PopupInfo.cancelAction();
        }
        m_PopupInfo = null;


        SoundManager.instance.OnUIEvent(SoundManager.UIEvent.Btn_Cancel1);        
        
        PopupManager.instance.ClosePopup(this);
    }

    #endregion
}
