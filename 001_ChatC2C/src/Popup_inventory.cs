/*
 * Lets the player choose how many units of one material item to sell and sends the sale.
 * Initialize stores the popup data and label path template; Start then fills the item labels and
 * wires the slider. The slider, the plus and minus buttons and m_sellCount stay in step:
 * m_sellCount is zero-based, so the shown and sold amount is m_sellCount + 1. OK sends a sell
 * request, and SellSuccessCallback updates the local inventory, runs okAction and closes.
 */
using UnityEngine;
using System.Collections.Generic;
using word_v27;
using dystopia.protocol.notice;

public class POPUP_inventory : UIRootEx
{
	private PopupInfo m_PopupInfo;
	
	/// <summary>
	/// Format template; "{0}" is replaced by a child path under grp_info, so it must be set before
	/// Start uses it.
	/// </summary>
	private string defaultPath = string.Empty;
	
	private int m_sellCount;
	private UISlider m_sellSlider;	
	/// <summary>
	/// Slider fraction that equals one unit.
	/// </summary>
	private float stepValue;

	private PopupInfo.PopupInventory InvenInfo
	{
		get
		{
			return m_PopupInfo.invenPopupData;
		}
	}
	
	void Start()
	{
		InitOnOffPanel();		
	}
	
	public override void Initialize(PopupInfo info)
	{
		base.Initialize();
		m_PopupInfo = info;
		
		defaultPath = "POPUP_inventory/grp_itemsell/grp_info/{0}";
	}
	
	void InitOnOffPanel()
	{
		OnOffset(string.Format("POPUP_inventory/grp_itemsell"), true);

		ShowtMaterialSell();
		InitMatrialSet();
	}
	
	void InitMatrialSet()
	{
		m_sellSlider = GetObject(string.Format(defaultPath, "grp_count/grp_sellcount_pb/Slider_sellcount")).GetComponent<UISlider>();
		m_sellSlider.value = 0;
		
		EventDelegate changeValueEvent = new EventDelegate();
		changeValueEvent.Set(this, "ChangeDragValueCallback");
		m_sellSlider.onChange.Add(changeValueEvent);
	}
	
	void ShowtMaterialSell()
	{
		// With 5 items stepValue is 1/4 = 0.25, so slider positions 0, 0.25 up to 1 mean selling 1
		// to 5; a single item gives 0, keeping the slider at 0.
		stepValue = InvenInfo.materialItem.count > 1 ? 1f / (InvenInfo.materialItem.count - 1) : 0f;
		
		SetText(string.Format(defaultPath, "grp_itemInfo/txt_itemname"), LocaleDataManager.instance.GetItemNameLocale(InvenInfo.materialItem.localeID));
		SetText(string.Format(defaultPath, "grp_itemInfo/txt_sellcount_num"), JSonDataManager.instance.GetItemData(InvenInfo.materialItem.item_id).sellPrice.ToString());
		SetText(string.Format(defaultPath, "grp_itemInfo/txt_mycount"), string.Format("{0}",InvenInfo.materialItem.count.ToString()));
		SetText(string.Format(defaultPath, "grp_itemInfo/txt_possessioncount_num"), InvenInfo.materialItem.count.ToString());
		
		SetTexture(string.Format(defaultPath, "grp_itemInfo/grp_thumbnail/img_thumbnail"), string.Format("GUI/Textures/item/{0}", JSonDataManager.instance.GetItemData(InvenInfo.materialItem.item_id).iconName));
				
		SetText(string.Format(defaultPath, "grp_count/txt_sellcount"), (m_sellCount + 1).ToString());
		SetText(string.Format(defaultPath, "grp_coin/txt_count"), (JSonDataManager.instance.GetItemData(InvenInfo.materialItem.item_id).sellPrice * (m_sellCount + 1)).ToString());
	}
	
	public void ChangeDragValueCallback()
	{
		// Maps the slider back to an index: with 5 items a value of 0.6 gives round(0.6 * 4) =
		// round(2.4) = 2, shown as 3 to sell and the price times 3.
		m_sellCount = Mathf.RoundToInt(m_sellSlider.value * (InvenInfo.materialItem.count - 1));
		SetText(string.Format(defaultPath, "grp_count/txt_sellcount"), (m_sellCount + 1).ToString());
		SetText(string.Format(defaultPath, "grp_coin/txt_count"), (JSonDataManager.instance.GetItemData(InvenInfo.materialItem.item_id).sellPrice * (m_sellCount + 1)).ToString());
	}
	
	void SellSuccessCallback()
	{
		// Runs only as the sell request's success callback, removing m_sellCount + 1 units
		// locally.
		InventoryManager.instance.SellMaterialItem(InvenInfo.materialItem, m_sellCount + 1);
		
		if(m_PopupInfo != null && m_PopupInfo.okAction != null)
			m_PopupInfo.okAction();
		
		m_PopupInfo = null;
		SoundManager.instance.OnUIEvent(SoundManager.UIEvent.Btn_Confirm1);
		PopupManager.instance.ClosePopup(this);
	}
	
	void OnButton_btn_minus(GameObject obj)
	{
		m_sellCount = Mathf.Clamp(m_sellCount - 1, 0, (InvenInfo.materialItem.count - 1));
		// Only the slider moves here; the count and coin labels are written by
		// ChangeDragValueCallback.
		m_sellSlider.value = stepValue * m_sellCount;
	}
	
	void OnButton_btn_plus(GameObject obj)
	{
		m_sellCount = Mathf.Clamp(m_sellCount + 1, 0, (InvenInfo.materialItem.count - 1));
		m_sellSlider.value = stepValue * m_sellCount;
	}
	
	void OnButton_btn_cancel(GameObject obj)
	{
		if(m_PopupInfo != null && m_PopupInfo.cancelAction != null)
			m_PopupInfo.cancelAction();
		m_PopupInfo = null;
		
		SoundManager.instance.OnUIEvent(SoundManager.UIEvent.Btn_Cancel1);
		PopupManager.instance.ClosePopup(this);
	}
	
	void OnButton_btn_ok(GameObject obj)
	{
		Item sellItem = new Item(InvenInfo.materialItem);
		List<Item> sellList = new List<Item>();
		
		// Selling the whole stack keeps the copied count; otherwise the copy carries the chosen
		// amount.
		if(InvenInfo.materialItem.count != m_sellCount + 1)
		{
			sellItem.count = m_sellCount + 1;
		}
		
		sellList.Add(sellItem);
		
		NetworkManager.instance.RequestSellItems(sellList, SellSuccessCallback);
	}
}
