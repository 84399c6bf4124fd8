/*
 * Shows the detail popup for one of three hot-shop offers and runs its purchase. Init picks the
 * display group from hotShopId (101, 102 or 103) and turns it on. It disables the buy button when
 * the item is already owned or IAP is not initialized; otherwise it shows the price. Buying
 * reloads the ShopData by ID and shows a two-button confirmation whose OK calls RequestBuy.
 * RequestBuy sends cash items to IAP and other items to the server. On success Init runs again,
 * the wallet is refreshed and the caller's okAction fires. m_LastBuyShopData carries the item from
 * the confirmation to the request.
 */
using UnityEngine;
using dystopia.protocol.constant;

public class POPUP_shopdetailinfoview : UIRootEx {
	
	public PopupInfo m_PopupInfo;
	
	ShopData m_LastBuyShopData;	
	/// <summary>
	/// Not read by any code in this class.
	/// </summary>
	string m_LastTryCashType = string.Empty;
	
	public override void Initialize(PopupInfo popupInfo){
		base.Initialize();

		m_PopupInfo = popupInfo;
		
		Init();
	}
	
	void Init(){
		string grp_popup = string.Empty;
		string btnBuyPath = "POPUP_shopdetailinfoview/{0}/btn_buy";
		string txtBuyPath = "POPUP_shopdetailinfoview/{0}/btn_buy/txt_money";
		string sprPath = "POPUP_shopdetailinfoview/{0}/btn_buy/spr_dollar";
		
		SetTexture("POPUP_shopdetailinfoview/grp_30day1/img_30day",	"GUI/Textures/shop/shop_popup_30day1");
		SetTexture("POPUP_shopdetailinfoview/grp_30day2/img_30day", "GUI/Textures/shop/shop_popup_30day2");
		SetTexture("POPUP_shopdetailinfoview/grp_levelup/img_levelup", "GUI/Textures/shop/shop_popup_levelup");
		
		string[] pathList = new string[]{"grp_30day1", "grp_30day2", "grp_levelup"};
		switch(m_PopupInfo.shopData.hotShopId){
		case 101:
			grp_popup = pathList[0];
			break;
		case 102:
			grp_popup = pathList[1];
			break;
		case 103:
			grp_popup = pathList[2];
			break;
		}
		
		transform.FindChild(grp_popup).gameObject.SetActive(true);
		OnOffset(string.Format(sprPath, grp_popup), false, false);
		
		// Checked before the IAP state, so an owned item always shows locale text 610 on a
		// disabled button, whether or not IAP is ready.
		if (ShopManager.instance.GetOwnSupportItem(m_PopupInfo.shopData.hotShopId) != null) {
			GetObject(string.Format(btnBuyPath, grp_popup)).GetComponent<UIButton>().isEnabled = false;
			GetObject(string.Format(txtBuyPath, grp_popup)).GetComponent<UILabel>().text = LocaleDataManager.instance.GetUICommonLocale(610);
			return;
		} 
		
		if (!IAPContoller.instance.IsInitialized()) {
			GetObject(string.Format(btnBuyPath, grp_popup)).GetComponent<UIButton>().isEnabled = false;
			return;
		}
		
		string supportItemCostType = string.Empty;
		string supportItemCost = string.Empty;
		
		ShopData tempShopData = JSonDataManager.instance.GetShopData(m_PopupInfo.shopData.hotShopId);
		// The second argument receives the text written to the button label below.
		ShopManager.instance.GetDataCostTypeAmount(tempShopData, ref supportItemCost, ref supportItemCostType);				
		GetObject(string.Format(txtBuyPath, grp_popup)).GetComponent<UILabel>().text = supportItemCost;		
	
	}

	public void OnButton_btn_exit(GameObject btnobj) {			
		DebugFileLogger.Log("OnButton_btn_exit id : " + m_PopupInfo.shopData.hotShopId);		
		m_PopupInfo = null;
		
		SoundManager.instance.OnUIEvent(SoundManager.UIEvent.Btn_Cancel1);
		PopupManager.instance.ClosePopup(this);			
	}
	
	public void OnButton_btn_view(GameObject btnobj) {
		DebugFileLogger.Log("OnButton_btn_view id : " + m_PopupInfo.shopData.hotShopId);
	}
	 	 
	public void OnButton_btn_buy(GameObject btnobj) {
		DebugFileLogger.Log("OnButton_btn_buy id : " + m_PopupInfo.shopData.hotShopId);
		
		// Looks the data up again by hotShopId instead of passing the popup's own shopData.
		ShopData shopData = JSonDataManager.instance.GetShopData(m_PopupInfo.shopData.hotShopId);		
        BuyPopup(shopData);
	}
	
	void BuyPopup(ShopData shopData) {
		// Stored because RequestBuy is called by the confirmation popup's okAction, which takes no
		// arguments.
		m_LastBuyShopData = shopData;
		
		string costType = string.Empty;
		string costTypeKR = string.Empty;
		
		string itemName = LocaleDataManager.instance.GetShopItemNameLocale(shopData.shop_item_name);

		ShopManager.instance.GetDataCostTypeAmount(shopData, ref costTypeKR, ref costType);
		
		// Format slots: {0} gets the third ref output, {1} the second ref output, {2} the
		// localized item name.
		string mainMessage = string.Format(LocaleDataManager.instance.GetShopEtcTextLocale(1),
			costType, costTypeKR, itemName);
		
		PopupManager.instance.ShowPopup (new PopupInfo {
			popupType = PopupTypes.Normal,
			isOneButton = false,
			mainMessage = mainMessage,
			cameraType = CameraType.Camera_2D,
			okAction = RequestBuy,
			cancelAction = null,
			isLock = true
		});
	}	
	
	public void RequestBuy(){
        if (ShopManager.instance.IsCashItem(m_LastBuyShopData)) {
        	IAPContoller.instance.BuyIAP(m_LastBuyShopData, OnBuySuccess, OnBuyFail);
        }else{
        	NetworkManager.instance.RequestBuyShop(m_LastBuyShopData, OnBuySuccess, OnBuyFail);
        }
	}
	
	public void OnBuySuccess() {
		DebugFileLogger.Log("OnBuySuccess");		
		// Running Init again repeats the ownership check, so the button can switch to its disabled
		// "owned" state after a purchase.
		Init();

		GameGlobal.instance.UpdateUserWallet();

		if(m_PopupInfo.okAction != null) 
			m_PopupInfo.okAction();
	}

	public void OnBuyFail() {
		DebugFileLogger.LogError("OnBuyFail");	
	}	
}
