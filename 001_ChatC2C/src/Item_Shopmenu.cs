/*
 * Fills one shop list entry from ShopData: the event badge, the detail button, the item texture,
 * the free-use counters with a cooldown countdown, and the buy button's price, icon and enabled
 * state. Awake builds defaultPath, a format string made of this object's hierarchy path with two
 * manager segments removed and a trailing {0} for child names. SetInfo runs the display steps in
 * order. SetInfoText and ShowPrice both read the owned support record from ShopManager. When a
 * RemainResetTime countdown ends, it reruns SetInfoText and SetBuyBtn on the stored m_Data.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;
using dystopia.protocol.constant;

public class Item_Shopmenu : UIRootEx
{
	/// <summary>
	/// Cooldown in seconds (1800 is 30 minutes), added to the support record's start time by both
	/// the countdown and the buy button.
	/// </summary>
	private const int SHOPID_202_FREE_5_COOLDOWN = 1800;
	private int m_index;
	private ShopData m_Data;
	private UILabel m_name;
	
	public delegate void clickEventCallback(int index);
	private clickEventCallback callback = null;
	private clickEventCallback detailViewCallback = null;	
	
	string defaultPath;
	
	private int day;
	private int hour;
	private int minute;
	private int sec;
	
	void Awake()
	{
		base.Initialize();
		// Each child lookup formats this string with a relative name, so "txt_free" becomes the
		// path of that child under this entry.
		defaultPath = string.Format("{0}/{1}", GameObjectEx.GetFullName(gameObject).Replace("/PopupMgr/",string.Empty), "{0}");
		defaultPath = defaultPath.Replace("/UI_Manager/", string.Empty);
	}
	
	public void SetInfo(ShopData data, int index)
	{
		// The index is stored before the null check, so null data still changes the index the
		// callbacks report but leaves every label unchanged.
		m_index = index;
		
		if( data == null )
			return;
		
		m_Data = data;
		
		ShowEvent(data.tag_name);
		ShowItem(data);
		SetInfoText(data);
		SetBuyBtn(data);

	}
	
	private void SetInfoText(ShopData data)
	{

		// Stops any running countdown, so a refresh does not leave two coroutines writing the same
		// label.
		if (CoroutineEx.IsCoroutineEx(this, "RemainResetTime"))
		{
			CoroutineEx.StopCoroutineEx(this, "RemainResetTime");
		}

		bool showLabel = false;
		
		if(data.dailyFreeCount > 0)			// 오늘 사용 가능한 일일 한도 수
			showLabel = true;
		
		GameObject txt_free = GetObject(string.Format(defaultPath, "txt_free"));
		GameObject txt_info1 = GetObject(string.Format(defaultPath, "txt_info1"));
		GameObject txt_info2 = GetObject(string.Format(defaultPath, "txt_info2"));

		txt_free.SetActive(showLabel);
		txt_info1.SetActive(showLabel);
		txt_info2.SetActive(showLabel);

		UILabel useCountLable = txt_free.GetComponent<UILabel>();					// n/xx 표시하는 함수
		UILabel timerLable = txt_info1.GetComponent<UILabel>();						// 남은 시간
		UILabel resetLable = txt_info2.GetComponent<UILabel>();						// xx 리셋				
		
		SupportShop supportShopData = ShopManager.instance.GetOwnSupportItem(data.shop_id);
		
		string usedCountFormat = LocaleDataManager.instance.GetShopEtcTextLocale(1000);
		string numSimple = LocaleDataManager.instance.GetShopEtcTextLocale(1007);
		// No support record means nothing has been used yet. METACARD shows 0 of the daily limit,
		// with timer text chosen by whether the shop id is 201. CARGOTOKEN shows 0 of the limit
		// and an empty reset line. Other types leave the texts as they were.
		if(supportShopData == null)
		{
			if(data.shop_type == ShopType.METACARD)
			{
				useCountLable.text = string.Format(usedCountFormat, 0, data.dailyFreeCount);
				string timerText;
				if(data.shop_id == 201) 
				{
					timerText = LocaleDataManager.instance.GetShopEtcTextLocale(1001);
				} else {
					timerText = LocaleDataManager.instance.GetShopEtcTextLocale(1005);
				}
				timerLable.text = timerText;
				resetLable.text = LocaleDataManager.instance.GetShopEtcTextLocale(1002);
				
			} else if(data.shop_type == ShopType.CARGOTOKEN)
			{
				useCountLable.text = string.Format(numSimple, 0, data.dailyFreeCount);
				timerLable.text = LocaleDataManager.instance.GetShopEtcTextLocale(1008);
				resetLable.text = string.Empty;
			}
			return;
		}
		
		if(data.shop_type == ShopType.METACARD)
		{
			int remainCount = 0;
			int total = 0;
			int use = 0;
			// When num is 0, remainCount stays 0 and takes the all-used branch below. With a limit
			// of 5 and 2 used, remainCount is 3.
			if(supportShopData.num > 0)	// 프리칩스를 하나라도 사용했음??
			{				
				total = data.dailyFreeCount;
				use = supportShopData.num;
				remainCount = total - use;
			}
			// Seconds left on the cooldown: a start of 1000 and a current time of 2500 give 1000 +
			// 1800 - 2500 = 300. For METACARD this applies to every shop id, not only 202.
			int cooltime = supportShopData.startTime + SHOPID_202_FREE_5_COOLDOWN - TimeManager.GetCurrntUTCTime();
			
			if( remainCount == 0 )	{					// 칩스 전부 사용함
				useCountLable.text = string.Format(LocaleDataManager.instance.GetShopEtcTextLocale(1003), TimeManager.GetCurrntGMT());
				timerLable.text = string.Format(LocaleDataManager.instance.GetShopEtcTextLocale(1004),use,total);    // 500/500
				resetLable.text = string.Empty;
			}
			else	// 칩스 남음
			{
				if(cooltime > 0)		// 타이머 셋팅
				{
					if( CoroutineEx.IsCoroutineEx( this,"RemainResetTime") )
					{
						CoroutineEx.StopCoroutineEx( this, "RemainResetTime");
					}
					// Arguments go in by position and must match RemainResetTime's parameters:
					// time, useCount, totalCount, label.
					CoroutineEx.StartCoroutineEx(this,"RemainResetTime",new object[] { cooltime ,use ,total , useCountLable });

				}
				useCountLable.text = string.Format(usedCountFormat, use,total); // 500/500
				timerLable.text = LocaleDataManager.instance.GetShopEtcTextLocale(1005);			// 리셋까지 남은 시간 n:n:n
				resetLable.text = LocaleDataManager.instance.GetShopEtcTextLocale(1002);			// GMT 기준 24:00
			}			
		}
		else if(data.shop_type == ShopType.CARGOTOKEN)
		{
			useCountLable.text = string.Format(LocaleDataManager.instance.GetShopEtcTextLocale(1003), TimeManager.GetCurrntGMT());
			timerLable.text = LocaleDataManager.instance.GetShopEtcTextLocale(1009);
			resetLable.text = string.Empty;
		}

	}
	
	private void ShowEvent(string eventTagName)
	{
		OnOffset(string.Format(defaultPath, "spr_shopevent"), eventTagName.Equals("EventIcon"), false);
		
		OnOffset(string.Format(defaultPath, "spr_shophot"), eventTagName.Equals("HotIcon"), false);
		
		OnOffset(string.Format(defaultPath, "spr_shopnew"), eventTagName.Equals("NewIcon"), false);
	}

	private void ShowItem(ShopData data)
	{

		// Only CARTELWALLET shows the detail-info button, and the listed types hide it. Any other
		// type leaves the button as it was and logs an error.
		switch(data.shop_type)
		{
		case ShopType.CARTELWALLET:
			OnOffset(string.Format(defaultPath, "btn_detailinfoview"), true, false);
			break;
		case ShopType.CashShop:
		case ShopType.GoldShop:
		case ShopType.CARGOTOKEN:
		case ShopType.METACARD:
		case ShopType.RESET:
			OnOffset(string.Format(defaultPath, "btn_detailinfoview"), false, false);
			break;
		default:
			DebugFileLogger.LogError("@@TODO Delete");
			break;
		}
		// An icon name "x" loads the texture "GUI/Textures/shop/Eng_x".
		SetTexture(string.Format(defaultPath, "img_item"), string.Format("GUI/Textures/shop/Eng_{0}", data.icon_name), 1.0f);

	}

	private void SetBuyBtn(ShopData thisData)
	{
		ShowPriceIcon(thisData);
		ShowPrice(thisData);
	}
	
	private void ShowPrice(ShopData data)
	{
		GameObject btn = GetObject(string.Format(defaultPath, "btn_buy"));
		
		UIButton btn_buy = btn.GetComponent<UIButton>();
		// Re-enabled on every call, so a button disabled earlier recovers once its conditions
		// change.
		btn_buy.isEnabled = true;
		
		string sale = string.Empty;
		Color FontColor = Color.white;

		// Cash items show aos_amount unless the store returns a localized price, and the button
		// stays disabled until IAPContoller reports it is initialized.
		if (ShopManager.instance.IsCashItem(data))
		{
			sale = data.aos_amount;
			
			string localizePrice = IAPContoller.instance.GetLocalizePrice(data.item_id);
			if (string.IsNullOrEmpty(localizePrice) == false)
				sale = localizePrice;
			
			if (IAPContoller.instance.IsInitialized() == false)
			{
				btn_buy.isEnabled = false;
			}
		}
		else 
		{
			// For other items a positive buy_amount wins. Otherwise METACARD and CARGOTOKEN get
			// their own label text, and any other type leaves the price empty.
			if (data.buy_amount > 0)
			{
				sale = data.buy_amount.ToString();
			}
			else if(data.shop_type == ShopType.METACARD)
			{
				sale = LocaleDataManager.instance.GetShopEtcTextLocale(2000);
			}
			else if(data.shop_type == ShopType.CARGOTOKEN)
			{
				sale = LocaleDataManager.instance.GetShopEtcTextLocale(2001);
			}	
		}
		
		SupportShop supportShopData = ShopManager.instance.GetOwnSupportItem(data.shop_id);
		// An owned support record overrides the price. CARTELWALLET gets a fixed text and a
		// disabled button. The free types are disabled when no uses remain, and shop 202 is also
		// disabled while its cooldown runs.
		if(supportShopData != null)
		{			
			switch(data.shop_type)
			{
			case ShopType.CARTELWALLET:	


				sale = LocaleDataManager.instance.GetUICommonLocale(610);
				btn_buy.isEnabled =false;
				FontColor = Color.gray;
				break;
			case ShopType.CARGOTOKEN:
			case ShopType.METACARD:

				int remainCount = 0;
				
				if(supportShopData.num > 0)  // 적어도 하나를 사용함
				{
					int total = data.dailyFreeCount;
					int use = supportShopData.num;
					remainCount = total - use;
				}
				
				// A limit of 5 with 5 used gives 0 and disables the button. As noted above, num 0
				// also lands here.
				if( remainCount <= 0 )	 // 하루 한계를 초과했을경우.
				{
					btn_buy.isEnabled =false;
					FontColor = Color.gray;
					sale = LocaleDataManager.instance.GetShopEtcTextLocale(2002);

				} else {
					if(data.shop_id == 202)
					{
						int cooltime = supportShopData.startTime + SHOPID_202_FREE_5_COOLDOWN - TimeManager.GetCurrntUTCTime();

						if(cooltime > 0)
						{
							btn_buy.isEnabled = false;
							FontColor = Color.gray;
							sale = LocaleDataManager.instance.GetShopEtcTextLocale(2000);
						}
					}
				}
				break;
			}
		}

		// Gray text goes with every disabled state set above, and white with the rest.
		SetText(string.Format(defaultPath, "btn_buy/txt_money"), sale,FontColor);
	}
	
	
	private void ShowPriceIcon(ShopData data)
	{
		// All six icons are hidden first, and at most one is turned back on; spr_dollar and
		// spr_won are never shown here.
		OnOffset(string.Format(defaultPath, "btn_buy/spr_coin"), false, false);
		OnOffset(string.Format(defaultPath, "btn_buy/spr_gem"), false, false);
		OnOffset(string.Format(defaultPath, "btn_buy/spr_dollar"), false, false);
		OnOffset(string.Format(defaultPath, "btn_buy/spr_won"), false, false);
		OnOffset(string.Format(defaultPath, "btn_buy/spr_nonstop"), false, false);
		OnOffset(string.Format(defaultPath, "btn_buy/spr_pvp"), false, false);
		
		if (data.buy_type == WalletType.Gold){
			OnOffset(string.Format(defaultPath, "btn_buy/spr_coin"), true, false);
		} else if (data.buy_type == WalletType.Cash){
			OnOffset(string.Format(defaultPath, "btn_buy/spr_gem"), true, false);
		} else if (data.buy_type == WalletType.NonstopMedal){
			OnOffset(string.Format(defaultPath, "btn_buy/spr_nonstop"), true, false);
		} else if (data.buy_type == WalletType.DuelMedal){
			OnOffset(string.Format(defaultPath, "btn_buy/spr_pvp"), true, false);
		}
	}
	
	
	public void SetCallback(clickEventCallback callback)
	{
		this.callback = callback;
	}
	
	public void SetDetailViewCallback(clickEventCallback dViewCallback)
	{
		detailViewCallback = dViewCallback;
	}
	
	/// <summary>
	/// Only logs; purchases go through OnButton_btn_buy.
	/// </summary>
	public void OnClick()
	{
		DebugFileLogger.Log("ItemClickHandler Onclick : " + gameObject.name);
	}
	
	/// <summary>
	/// The parameter hides the component's own gameObject, so the log names the pressed button.
	/// </summary>
	public void OnButton_btn_buy(GameObject gameObject)
	{
		DebugFileLogger.Log("OnButton_btn_buy : " + gameObject.name);
		if(callback != null)
		{
			callback(m_index);
		}
	}
	
	public void OnButton_btn_detailinfoview(GameObject gameObject)
	{
		DebugFileLogger.Log("btn_detailinfoview : " + gameObject.name);
		if(detailViewCallback != null)
		{
			detailViewCallback(m_index);
		}
	}

	/// <summary>
	/// Counts down once per second from the cooldown, writing minutes, seconds and the use count
	/// into the label on each tick.
	/// </summary>
	private IEnumerator RemainResetTime( int time, int useCount, int totalCount, UILabel label)
	{
		while ( true )
		{
			// Once time drops below zero, waits one more second, then rebuilds the texts and
			// button from m_Data and exits the loop.
			if(time < 0) {

				yield return new WaitForSecond(1f, true, false);
				SetInfoText(m_Data);
				SetBuyBtn(m_Data);
				break;
			}

			// day and hour are computed but only minute and sec reach the label; 725 seconds gives
			// minute 12 and sec 5. Minutes are not wrapped at 60, which is within the 30-minute
			// cooldown.
			day = time / (60 * 60 * 24);
			hour = (time / ( 60 * 60)) % 24;
			minute = (time / 60 ) % (60*60);
			sec = (time ) % 60;
			
			label.text = string.Format(LocaleDataManager.instance.GetShopEtcTextLocale(1006), minute, sec, useCount , totalCount);
			yield return new WaitForSecond(1f, true, false);
			time--;
		}
	}
}
