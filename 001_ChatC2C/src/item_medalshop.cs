/*
 * Shows one medal shop entry with its icon, price and currency mark, and buys it on request.
 * Display uses the passed ShopData, while the cost check and the purchase request use the table
 * entry looked up by shop_id. A purchase first compares the price with the matching medal balance
 * in the user wallet. A shortfall shows a popup with the missing amount; otherwise the request is
 * sent and a success popup appears when it returns.
 */
using UnityEngine;

using dystopia.protocol.constant;

public class Item_medalshop : UIRootEx
{
	private int m_index = 0;
    private ShopData m_shopData;

	private string defaultPath = string.Empty;
    string itemAmount = string.Empty;

	public override void Initialize()
	{
		base.Initialize();
		// Paths are relative to this row's object name under the medal shop list.
		defaultPath = string.Format("POPUP_stageinfo/grp_medalshop/pnl_itemlist/{0}",this.name);
	}

	void Awake()
	{
		Initialize();
	}

	public void Set(ShopData data, int index)
	{
		m_index = index;
		// Only shop_id is taken from the passed data here; costCheck and the purchase use this
		// table entry.
		m_shopData = JSonDataManager.instance.GetShopData(data.shop_id);
		setInfo(data);
	}

	private void setInfo(ShopData data)
	{
		// One currency icon is shown for each of the two medal types; any other type shows
		// neither.
		OnOffset(string.Format("{0}/btn_buy/spr_pvp", defaultPath),
		         data.buy_type == WalletType.DuelMedal, false);

		OnOffset(string.Format("{0}/btn_buy/spr_nonstop", defaultPath),
		         data.buy_type == WalletType.NonstopMedal, false);

		if(data.buy_type == WalletType.NonstopMedal)
		{
			// The price turns red when it exceeds the balance of that medal.
			if(data.buy_amount > GameGlobal.instance.userWallet.NonstopMedal)
			{
				SetText(string.Format("{0}/btn_buy/txt_money", defaultPath), 
				        data.buy_amount.ToString(), Color.red);
			}
			else {
				SetText(string.Format("{0}/btn_buy/txt_money", defaultPath), data.buy_amount.ToString());
			}
		}
		else if(data.buy_type == WalletType.DuelMedal)
		{
            if (data.buy_amount > GameGlobal.instance.userWallet.DuelMedal)
			{
				SetText(string.Format("{0}/btn_buy/txt_money", defaultPath),
				        data.buy_amount.ToString(), Color.red);
			}
			else {
				SetText(string.Format("{0}/btn_buy/txt_money", defaultPath), data.buy_amount.ToString());
			}
		}

        SetText(string.Format("{0}/btn_buy/txt_money", defaultPath), data.buy_amount.ToString());

        SetText(string.Format("{0}/grp_item/txt_count", defaultPath), itemAmount);
        SetTexture(string.Format("{0}/grp_item/img_thumbnail", defaultPath), 
		           string.Format("GUI/Textures/shop/{0}", data.icon_name), 1f);
	}

	public void OnButton_btn_buy(GameObject objbtn)
	{
		DebugFileLogger.Log(" OnButton_btn_buy Method!! : " + m_index);

		SoundManager.instance.OnUIEvent( SoundManager.UIEvent.Btn_Select1 );

		// Stops before any request when the balance is too low; costCheck has already shown the
		// popup.
		if(!costCheck()) {
			return;
		}

		// BuySuccess runs only through the callback passed to the network request.
		NetworkManager.instance.RequestBuyShop(m_shopData, () => BuySuccess());
	}

	void BuySuccess()
	{
		PopupManager p = PopupManager.instance;

		PopupInfo _popup = new PopupInfo();

		_popup.popupType = PopupTypes.Normal;
		_popup.isOneButton = true;
		// The success text comes from shop locale entry 104, in a single-OK, 2D-camera popup with
		// no actions.
		_popup.mainMessage = LocaleDataManager.instance.GetShopEtcTextLocale(104);
		_popup.cameraType = CameraType.Camera_2D;
		_popup.okAction = null;
		_popup.cancelAction = null;
		_popup.isLock = true;

		p.ShowPopup(_popup);
	}

	private bool costCheck()
	{
		// check cost
		if(m_shopData.buy_type == WalletType.NonstopMedal)
		{
			if(m_shopData.buy_amount > GameGlobal.instance.userWallet.NonstopMedal) {
				costNotEnough(m_shopData.buy_amount - GameGlobal.instance.userWallet.NonstopMedal);
				return false;
			}
		}
		else if(m_shopData.buy_type == WalletType.DuelMedal)
		{
            if (m_shopData.buy_amount > GameGlobal.instance.userWallet.DuelMedal)
			{
				costNotEnough(m_shopData.buy_amount - GameGlobal.instance.userWallet.DuelMedal);
				return false;
			}
		}

		return true;
	}

	private void costNotEnough(int costLack)
	{
		// The shortfall fills {0} in shop locale entry 103.
		string msg  = string.Format(LocaleDataManager.instance.GetShopEtcTextLocale(103), costLack);

		PopupManager p = PopupManager.instance;
		
		PopupInfo _popup = new PopupInfo();
		
		_popup.popupType = PopupTypes.Normal;
		_popup.isOneButton = true;
		_popup.mainMessage = msg;
		_popup.cameraType = CameraType.Camera_2D;
		_popup.okAction = null;
		_popup.cancelAction = null;
		_popup.isLock = true;
		
		p.ShowPopup(_popup);
	}
}
