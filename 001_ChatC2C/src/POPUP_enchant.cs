/*
 * Drives a popup with four item-upgrade modes on one target item: enchant (feeding materials for
 * reinforce exp), evolution, re-evaluation of one substat (change or upgrade), and transfer of
 * substats from a source item. Initialize stores the PopupInfo and InitActionFactory fills three
 * multicast delegates for the current mode: initHandler lays out panels, viewHandler redraws every
 * widget, and popupShopCancelHandler refreshes the action button. Start loads the list-row prefab
 * asynchronously and runs viewHandler from the load callback, so Initialize must have built the
 * delegates by then. Each mode sends a request through NetworkManager, shows a result popup on
 * success, and on closing it replaces the target with the server's item and runs viewHandler
 * again. The scroll view, material lists and isMaterialListInit are shared by all modes, so
 * ClickTab clears them before switching.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using dystopia.protocol.constant;
using ProtocolReeval = dystopia.protocol.inventory;
using ChooseOption = dystopia.protocol.inventory.QChooseReevaluateItem.ChooseStat;

public class POPUP_enchant : UIRootEx 
{
	#region Constant
	/// <summary>
	/// Number of substat slots per item; every stat loop runs indexes 0 to 3, which become the
	/// two-digit widget suffixes 01 to 04.
	/// </summary>
	public const int SubStatMax = 4;
	/// <summary>
	/// Row count of the Change option list on the right panel; candidates past the 20th are never
	/// written.
	/// </summary>
	public const int SubStatListMax = 20;
	#endregion

	#region Packet
	//Reevaluate
	private class ReevaluateSelectStat
	{
		/// <summary>
		/// Holds the substat slot picked for re-evaluation: its index, table id, type and current
		/// value. statIndex and statId of -1 mean no slot is chosen; the change fields hold the
		/// result side.
		/// </summary>
		public StatName statOriginType = StatName.NotItemStat;
		public StatName statChangeType = StatName.NotItemStat;

		public float statOriginValue = 0.0f;
		public float statChangeValue = 0.0f;

		public int statIndex = -1;
		public int statId = -1;

		public ChooseOption chooseOption;
		/// <summary>
		/// Set by the change and upgrade button handlers just before the request is sent.
		/// </summary>
		public ReevalSelectType selectType = ReevalSelectType.None;

		/// <summary>
		/// Copies one slot of the item; ClickSubStat calls it with the clicked index and the item's
		/// id, type and value for that slot.
		/// </summary>
		public void SetOriginStat(int statIndex, int statId, StatName statType, float statValue)
		{
			this.statIndex = statIndex;
			statOriginType = statType;
			statOriginValue = statValue;
			this.statId = statId;
		}

		public void SetChangeSatat(StatName statType, float statValue)
		{
			statChangeType = statType;
			statChangeValue = statValue;
		}

		/// <summary>
		/// Two selections match only when index, origin type and origin value all match; statId and
		/// the change fields are ignored. ClickSubStat uses this so a second click on the same slot
		/// clears the selection.
		/// </summary>
		public bool Equals(ReevaluateSelectStat other)
		{
			return statIndex.Equals(other.statIndex) && (statOriginType.Equals(other.statOriginType) && statOriginValue.Equals(other.statOriginValue));
		}

		/// <summary>
		/// Returns index, id, both values and selectType to their unset defaults; the two stat
		/// types keep their last values.
		/// </summary>
		public void Reset()
		{
			statIndex = -1;
			statId = -1;
			statOriginValue = 0.0f;
			statChangeValue = 0.0f;
			selectType = ReevalSelectType.None;
		}

		/// <summary>
		/// The cast keeps the numeric enum value, so it depends on ReevalSelectType and
		/// ReevaluateType sharing numbering.
		/// </summary>
		public ProtocolReeval.ReevaluateType GetReevaluateType()
		{
			return (ProtocolReeval.ReevaluateType)selectType;
		}

		/// <summary>
		/// The itemData argument is not read; the lookup goes only by statId in the substat table,
		/// and -1 gives null.
		/// </summary>
		public ItemSubData GetOriginSubstatData(ItemData itemData)
		{
			if (statId == -1)
				return null;			
			return JSonDataManager.instance.GetItemSubStatData(statId);
		}

		/// <summary>
		/// Exact float comparison of the current value with the table maximum for this substat;
		/// ShowReevaluteButton uses it to turn off Upgrade once the slot is already at its cap.
		/// </summary>
		public bool IsStatMaxValue(ItemData itemData)
		{
			ItemSubData itemSubData = GetOriginSubstatData(itemData);
			return itemSubData.maxValue == statOriginValue;
		}
	}	
	//Exp
	public class ItemSelect
	{
		/// <summary>
		/// Wraps an inventory item for one list row: IsSelect drives the row's check mark, and
		/// SelectIndex is the item's position in m_SelectMaterial, rewritten after each enchant
		/// click.
		/// </summary>
		public Item ItemInfo;
		public bool IsSelect;
		public int SelectIndex;

		public ItemSelect(Item itemInfo)
		{
			ItemInfo = itemInfo;
			IsSelect = false;
		}
	}
	#endregion

	#region /* ui init */
	private delegate void InitHandler();
	/// <summary>
	/// Layout steps for the current mode, rebuilt by InitActionFactory and run once per Initialize
	/// or tab change.
	/// </summary>
	private InitHandler initHandler;
	/// <summary>
	/// Redraw steps for the current mode; run after the prefab loads, after a tab click, after a
	/// result popup closes, after a selection click, and when the re-evaluation type changes.
	/// </summary>
	private InitHandler viewHandler;
	/// <summary>
	/// Run only from GotoShopCancelCallback, to redraw the current mode's action button.
	/// </summary>
	private InitHandler popupShopCancelHandler;
	private PopupInfo m_PopupInfo;
	public Transform trs_Base;
	public GameObject obj_Base;
	public GameObject obj_BasicPanel;
	public GameObject obj_BaseScroll;
	public UIScrollViewEx m_BaseScroll;
	/// <summary>
	/// Row template for m_BaseScroll, filled by InitObj and kept inactive so it never shows as a
	/// stray object.
	/// </summary>
	public GameObject m_ItemPrefab;
	//Exp
	public List<ItemSelect> m_MaterialList;
	/// <summary>
	/// True once m_BaseScroll has been given the row callback and prefab; later Init calls pass
	/// only the count. Cleared on tab change and after an enchant result so the next list registers
	/// its callback again.
	/// </summary>
	private bool isMaterialListInit = false;
	/// <summary>
	/// Exp results of the previous and current selection; EnchantSlider animates the gauge from
	/// beforeData to resultData.
	/// </summary>
	private enchantExpData beforeData;
	private enchantExpData resultData;
	//Enchant
	public BoxCollider col_btn_Execute;
	/// <summary>
	/// Lower-case mode name used inside widget paths, so Enchant gives "grp_enchant" and Evolution
	/// gives "grp_evolution".
	/// </summary>
	private string m_EnchantName
	{
		get
		{
			return m_PopupInfo.enchantData.EnchantType.ToString().ToLower();
		}
	}
	/// <summary>
	/// The target item lives in the PopupInfo given to Initialize, so a replacement after a result
	/// is stored there as well.
	/// </summary>
	private Item m_ItemInfo
	{
		get
		{
			return m_PopupInfo.enchantData.ItemInfo;
		}
		set
		{
			m_PopupInfo.enchantData.ItemInfo = value;
		}
	}
	private ItemData m_ItemData
	{
		get
		{
			return m_PopupInfo.enchantData.ItemData;
		}
		set
		{
			m_PopupInfo.enchantData.ItemData = value;
		}
	}
	/// <summary>
	/// Main stat shown for the current reinforce level: the base item_stat plus the reinforceStat
	/// entry for that level, counted from zero. For reinforce_num 3 the index is 2 and the result
	/// is item_stat + reinforceStat[2]; level 0 returns item_stat alone.
	/// </summary>
	private int ItemMainStat
	{
		get
		{
			if(m_ItemInfo == null)
				return 0;

			if(m_ItemInfo.reinforce_num == 0)
				return m_ItemInfo.item_stat;

			int reinforceIndex = Mathf.Clamp(m_ItemInfo.reinforce_num - 1, 0, JSonDataManager.instance.GetItemData(m_ItemInfo.item_id).reinforceMax);
			return m_ItemInfo.item_stat + m_ItemData.reinforceStat[reinforceIndex];
		}
	}

	/// <summary>
	/// Enchant materials in the order they were picked; its count sets the price, and its items add
	/// to the predicted exp.
	/// </summary>
	public List<Item> m_SelectMaterial;
	//Evolution		
	public int m_EvolutionMaterialCount = 0;
	public Item m_EvolutionMaterialInfo;
	public ItemData m_EvolutionMaterialData;
	/// <summary>
	/// True while an evolution material row is picked; it gates the price, the after-stats and the
	/// button.
	/// </summary>
	public bool MountedMaterial = false;
	//ReEvaluate	
	private ReevalSelectType m_ReevaluateType = ReevalSelectType.None;
	private ReevaluateSelectStat m_ReevaluateSelectStat = null;
	/// <summary>
	/// Copied into the item's change count by ResultSetReEvaluateData when the choose result
	/// carries no item, then set back to zero.
	/// </summary>
	public int m_ReevaluateChangeCount;
	public int m_ReevaluateReinforceCount;
	/// <summary>
	/// Highest grade of the area one below the target, computed in ShowTransferItem; only items of
	/// this exact rarity are offered as transfer sources.
	/// </summary>
	public ItemGrade beforeGradeMax = ItemGrade.ITEM_GRADE_UNKNOWN;
	//Transfer
	public Item m_SuccessionItemInfo;
	public ItemData m_SuccessionItemData;
	/// <summary>
	/// Material needed for the current transfer: the inventory stack, its table entry, the required
	/// count and the gold cost, all from the transfer table for the target's world, area and
	/// rarity.
	/// </summary>
	public Item m_TransferMaterialInfo;
	public ItemData m_TransferMaterialData;
	public int m_TransferMaterialDataNum;
	public int m_TransferMaterialDataCost;
	#endregion
	/// <summary>
	/// The first viewHandler call happens only after this prefab load completes.
	/// </summary>
	void Start () 
	{
		InitObj();
	}
	#region [Init] 공통
	
	/** 팝업 init 
	*   판마다 순서 지정 다름
	**/
	public override void Initialize(PopupInfo info)
	{
		// Stores the info, builds the delegates for its mode and runs the layout steps; the first
		// redraw is left to the prefab load started by Start.
		base.Initialize();
		m_PopupInfo = info;
		InitActionFactory();
		initHandler();
	}

	/// <summary>
	/// Same formula as ItemMainStat but for a predicted reinforce level, used to preview the main
	/// stat after feeding. reinforceNum 0 returns item_stat; reinforceNum 2 returns item_stat +
	/// reinforceStat[1].
	/// </summary>
	private int ItemAfterMainStat(int reinforceNum)
	{
		if(m_ItemInfo == null)
			return 0;

		int reinforceIndex = Mathf.Clamp(reinforceNum - 1, 0, JSonDataManager.instance.GetItemData(m_ItemInfo.item_id).reinforceMax);
		if(reinforceNum == 0)
			return m_ItemInfo.item_stat;

		return m_ItemInfo.item_stat + m_ItemData.reinforceStat[reinforceIndex];
	}

	/// <summary>
	/// Invocation order equals the += order. Every mode starts with initFindBase and initOnOffTab,
	/// and its redraw starts with ShowItemInfoFrame. In Evolution, GetEvolutionMaterial must run
	/// before ShowEvolutionMaterialItem because it loads the material data. In Transfer,
	/// ShowTransferItem sets beforeGradeMax before ShowTransferList filters on it, and
	/// ShowTransferMaterialItem loads the material before ShowTransferButton checks it.
	/// </summary>
	private void InitActionFactory()
	{
		initHandler = null;
		viewHandler = null;
		popupShopCancelHandler = null;

		initHandler += initFindBase;
		initHandler += initOnOffTab;
		viewHandler += ShowItemInfoFrame;

		// Any other EnchantType value leaves only the shared handlers.
		switch(m_PopupInfo.enchantData.EnchantType)
		{
			case EnchantType.Enchant:
				initHandler += InitEnchantPanel;
				initHandler += InitEnchantSelectMaterialList;
				viewHandler += ShowEnchantBasicPanel;
				popupShopCancelHandler += ShowEnchantButton;
				break;
			case EnchantType.Evolution:
				initHandler += InitEvolutionPanel;
				viewHandler += GetEvolutionMaterial;
				viewHandler += ShowEvolutionMaterialItem;
				viewHandler += ShowEvolutionStat;
				viewHandler += ShowEvolutionSkillInfo;
				viewHandler += ShowEvolutionButton;
				viewHandler += ShowEvoluationList;
				popupShopCancelHandler += ShowEvolutionButton;
				break;
			case EnchantType.ReEvaluate:
				initHandler += InitReevaluatePanel;
				viewHandler += SetReevaluateTypePanel;
				viewHandler += ShowReevaluateCount;
				viewHandler += ShowReevaluateResetButton;
				viewHandler += ShowReeavaluteStats;
				viewHandler += ShowReevaluteButton;
				viewHandler += ShowReevaluateRigihtStatInfo;
				viewHandler += RefreshReevaluateStats;
				popupShopCancelHandler += ShowReevaluteButton;
				break;
			case EnchantType.Transfer:
				initHandler += InitTransferPanel;				
				viewHandler += ShowTransferItem;				
				viewHandler += ShowTransferMaterialItem;				
				viewHandler += ShowTransferStat;				
				viewHandler += ShowTransferButton;
				viewHandler += ShowTransferList;				
				popupShopCancelHandler += ShowTransferButton;
				break;
		}
	}

	private void InitObj()
	{
		// The callback hides the loaded template, stores it, and then runs the first redraw, so
		// the scroll lists always get a real prefab.
		AssetBundleManager.instance.LoadUIType("GUI/Patch/Item_evolutionmaterial", (obj, values) =>
			{
				obj.SetActive(false);
				m_ItemPrefab = obj;
				viewHandler();
			}
		);
	}
		
	/// <summary>
	/// Hides every active child except back_board so the panel of a previous mode disappears; the
	/// mode's init handler turns its own panel back on.
	/// </summary>
	private void initFindBase()
	{
		foreach(Transform child in base.transform)
		{
			if(child.gameObject.activeSelf && !child.name.Equals("back_board"))
			{
				child.gameObject.SetActive(false);
			}
		}

		obj_Base = GetObject("POPUP_enchant/grp_base");
		obj_BasicPanel = base.transform.FindChild(string.Format("grp_{0}", m_EnchantName)).gameObject;
		// The re-evaluation panel has no item list, so the scroll fields keep whatever an earlier
		// mode assigned.
		if(!m_PopupInfo.enchantData.EnchantType.Equals(EnchantType.ReEvaluate))
		{
			obj_BaseScroll = base.transform.FindChild(string.Format("grp_{0}/grp_itemlist", m_EnchantName)).gameObject;
			m_BaseScroll = obj_BaseScroll.transform.FindChild("pnl_itemlist").GetComponent<UIScrollViewEx>();
		}
	}

	private void initOnOffTab()
	{
		// The enchant tab is active only while the reinforce level is below reinforceMax.
		SetButtonSpriteState(string.Format("POPUP_enchant/grp_base/grp_category/btn_{0}_tab", EnchantType.Enchant.ToString().ToLower()),
		                     m_ItemInfo.reinforce_num < m_ItemData.reinforceMax, true);

		// The evolution tab is active unless the item already has the top grade for its area and
		// type.
		SetButtonSpriteState(string.Format("POPUP_enchant/grp_base/grp_category/btn_{0}_tab", EnchantType.Evolution.ToString().ToLower()),
		                     !m_ItemInfo.rarity.Equals(JSonDataManager.instance.GetItemMaxGradeByArea(m_ItemData.area_id, m_ItemData.type)), true);

		// The re-evaluation tab is active for every rarity except D, and the transfer tab for
		// every area except 1.
		SetButtonSpriteState(string.Format("POPUP_enchant/grp_base/grp_category/btn_{0}_tab", EnchantType.ReEvaluate.ToString().ToLower()),
		                     !m_ItemInfo.rarity.Equals(ItemGrade.D), true);

		SetButtonSpriteState(string.Format("POPUP_enchant/grp_base/grp_category/btn_{0}_tab", EnchantType.Transfer.ToString().ToLower()),
		                     !(m_ItemData.area_id == 1), true);

		// Exactly one enum value matches the current mode, so only that tab gets its spr_selected
		// sprite.
		for(int i = 0; i < (int)EnchantType.Max; i++)
		{
			if(m_PopupInfo.enchantData.EnchantType.Equals((EnchantType)i))
			{
				OnOffset(string.Format("POPUP_enchant/grp_base/grp_category/btn_{0}_tab/spr_selected", m_EnchantName), true);
			}
		}
	}

	//공통 frame 처리(아이템 썸네일, 단계, 티어, 잠금, 강화, 수량)
	private void SetItemInfoFrame(string defaultPath, Item itemInfo)
	{
		// defaultPath must contain a {0} placeholder, which each call fills with a child name such
		// as "img_thumbnail".
		ItemData itemData = JSonDataManager.instance.GetItemData(itemInfo.item_id);

		//단계
		OnOffset(string.Format(defaultPath, "grp_stage"), itemData.isAreaMark);
		if(itemData.isAreaMark)
		{
			SetText(string.Format(defaultPath, "grp_stage/txt_count"), string.Format("{0}", itemData.area_id));
		}
		//아아템 이미지
		SetTexture(string.Format(defaultPath, "img_thumbnail"), string.Format("GUI/Textures/item/{0}", itemData.iconName), 1.0f);
		//classtype
		SetSprite(string.Format(defaultPath, "spr_class"), string.Format("ui_type_{0}", itemInfo.rarity.ToString().ToLower()), true);
		//lock
		OnOffset(string.Format(defaultPath, "spr_lock"), itemInfo.islock == ItemLockType.LOCKED);
		//강화
		SetText(string.Format(defaultPath, "grp_reinforce/txt_reinforce"), itemInfo.reinforce_num == 0 ? string.Empty : string.Format("+ {0}", itemInfo.reinforce_num));		
		// The reinforce badge shows only above level 0, and the count label stays empty for stacks
		// of one or less.
		OnOffset(string.Format(defaultPath, "grp_reinforce/spr_bg"), itemInfo.reinforce_num == 0 ? false : true);
		//수량
		SetText(string.Format(defaultPath, "txt_count"), itemInfo.count <= 1 ? string.Empty : itemInfo.count.ToString());		
	}
	private void ShowItemInfoFrame()
	{
		// "{0}" is passed as an argument so it survives this first Format; for Enchant the result
		// is "POPUP_enchant/grp_enchant/grp_enchantitem/{0}".
		SetItemInfoFrame(string.Format("POPUP_enchant/grp_{0}/grp_{0}item/{1}",
		                               m_EnchantName, "{0}"), m_ItemInfo);
	}

	private void SetSubStat(int statIdx,string prefix = "grp_subbefore", int Substat_Count = 4)
	{
		// Slot index 2 becomes suffix "03", matching the two-digit widget names.
		string subIdx_str = string.Format("{0:D2}", statIdx + 1);
		string defaultPath = string.Empty;

		// Re-evaluation slots sit directly under grp_stats, so prefix "btn" with index 0 gives
		// "grp_stats/btn_substat_01/{0}"; the other modes nest slots inside a prefix group.
		switch(m_PopupInfo.enchantData.EnchantType)
		{
		case EnchantType.Enchant:
		case EnchantType.Evolution:
		case EnchantType.Transfer:
			defaultPath = string.Format("POPUP_enchant/grp_{0}/grp_stats/{1}/grp_substat_{2}/{3}",
			                                                  m_EnchantName,  prefix, subIdx_str, "{0}");
			break;
		case EnchantType.ReEvaluate:
			defaultPath = string.Format("POPUP_enchant/grp_{0}/grp_stats/{1}_substat_{2}/{3}",
			                                                  m_EnchantName, prefix, subIdx_str, "{0}");
			break;
		}
				
		// A slot with no stat type or id 0 is blanked, which clears text left from an earlier
		// item.
		if(m_ItemInfo.GetSubstatType(statIdx) == StatName.NotItemStat || m_ItemInfo.GetSubstatId(statIdx) == 0)
		{
			SetText(string.Format(defaultPath, string.Format("txt_substatnumber_{0}", subIdx_str)),string.Empty);
			SetText(string.Format(defaultPath, string.Format("txt_substat_{0}", subIdx_str)), string.Empty);	
		}
		else
		{
			// The argument is overwritten by the item's own substat count, so slots within the
			// count are white and later ones gray.
			Substat_Count = m_ItemInfo.GetSubstatCount();
			if(Substat_Count >= (statIdx + 1))
			{
				SetText(string.Format(defaultPath, string.Format("txt_substatnumber_{0}", subIdx_str)),
				        Utils.subStatToString(m_ItemInfo.GetSubstatType(statIdx), m_ItemInfo.GetSubstat(statIdx)), Color.white);
				
				SetText(string.Format(defaultPath, string.Format("txt_substat_{0}", subIdx_str)),
				        LocaleDataManager.instance.GetStatName(m_ItemInfo.GetSubstatType(statIdx)), Color.white);
			}
			else
			{
				SetText(string.Format(defaultPath, string.Format("txt_substatnumber_{0}", subIdx_str)),
				        Utils.subStatToString(m_ItemInfo.GetSubstatType(statIdx), m_ItemInfo.GetSubstat(statIdx)), Color.gray);
				
				SetText(string.Format(defaultPath, string.Format("txt_substat_{0}", subIdx_str)),
				        LocaleDataManager.instance.GetStatName(m_ItemInfo.GetSubstatType(statIdx)), Color.gray);
			}

			//보여주기 위한것이니까
			if(prefix == "grp_subafter")
			{
				// After-slots are filled and then hidden, so modes that show them later find text
				// already in place.
				OnOffset(string.Format(defaultPath, string.Format("txt_substatnumber_{0}", subIdx_str)), false);
				OnOffset(string.Format(defaultPath, string.Format("txt_substat_{0}", subIdx_str)), false);	
			}
			
		}
	}

	private bool isEquipmentItem(Item item)
	{
		return JSonDataManager.instance.GetItemData(item.item_id).columnType.Equals(ItemColumnType.MainEquipmentColumn) ||
			JSonDataManager.instance.GetItemData(item.item_id).columnType.Equals(ItemColumnType.SubEquipmentColumn);
	}

	/// <summary>
	/// Orders rows with Item.CompareToByItem; nothing happens while the list is null.
	/// </summary>
	private void MaterialListSort()
	{
		if(m_MaterialList != null)
			m_MaterialList.Sort((ItemSelect x, ItemSelect y) => x.ItemInfo.CompareToByItem(y.ItemInfo));
	}
	#endregion
	#region [NoticePopup] popup_enchant_effect
	public void SetEnchantResultPopup(EnchantType enchantType, System.Action exitCallback, dystopia.protocol.item.Item enchantItem, Item materialItem = null, int reevalSubstatId = -1, ReevalSelectType reevalType = ReevalSelectType.None)
	{
		// Builds the custom "enchant_effect" popup. Its cancel action runs exitCallback, so
		// closing the result runs the mode's reset and redraw.
		PopupInfo enchantpopup = new PopupInfo();
		enchantpopup.applyAnimation = false;

		enchantpopup.cancelAction = ()=>{exitCallback();};
		enchantpopup.isLock = true; //기획의도
		enchantpopup.popupType = PopupTypes.Custom;		
		enchantpopup.popupName = "enchant_effect";				
		// The material, substat index and re-evaluation type are passed along for the result view;
		// defaults mean they are not used.
		enchantpopup.enchant_ef_PopupData = new PopupInfo.PopupEnchant_ef(enchantType, enchantItem, materialItem, reevalSubstatId, reevalType);

		PopupManager.instance.ShowPopup(enchantpopup);
	}

	public void PopupNoticeNormal(string message, System.Action ok_callback = null)
	{
		// Locked message popup; ok_callback may be null.
		PopupInfo warning = new PopupInfo();
		warning.isLock = true;
		warning.popupType = PopupTypes.Normal;
		warning.mainMessage = message;
		warning.okAction = ok_callback;
	
		PopupManager.instance.ShowPopup(warning);
	}

	public void PopupGotoShop(string message, System.Action ok_callback = null, System.Action cancel_callback = null)
	{
		// Two-button message popup whose OK and cancel actions are the given callbacks.
		PopupInfo warning = new PopupInfo();
		warning.isLock = true;
		warning.popupType = PopupTypes.Normal;
		warning.isOneButton = false;
		warning.mainMessage = message;
		warning.okAction = ok_callback;
		warning.cancelAction = cancel_callback;
		
		PopupManager.instance.ShowPopup(warning);
	}
	public void GotoShopOkCallback()
	{
		// Opens the coupon shop on the enchant coupon wallet.
		ShopManager.instance.ShowPopupShop(ShopType.CouponShop, WalletType.EnchantCoupon);
	}
	public void GotoShopCancelCallback()
	{
		// Redraws the current mode's action button, for example ShowReevaluteButton in
		// re-evaluation mode.
		popupShopCancelHandler();
	}

	#endregion
	#region [Btn]
	void OnButton_btn_enchant_tab(GameObject obj)
	{
		// Clicking the tab that is already selected does nothing, so the current selection is not
		// wiped.
		if(obj.transform.FindChild("spr_selected").gameObject.activeSelf)
			return;

		ClickTab(EnchantType.Enchant);
		DebugFileLogger.Log("Category Enchant Click");
	}

	void OnButton_btn_evolution_tab(GameObject obj)
	{
		if(obj.transform.FindChild("spr_selected").gameObject.activeSelf)
			return;

		ClickTab(EnchantType.Evolution);
		DebugFileLogger.Log("Category Evolution Click");
	}

	void OnButton_btn_reevaluate_tab(GameObject obj)
	{
		if(obj.transform.FindChild("spr_selected").gameObject.activeSelf)
			return;

		ClickTab(EnchantType.ReEvaluate);
		DebugFileLogger.Log("Category ReEvaluate Click");
	}

	void OnButton_btn_transfer_tab(GameObject obj)
	{
		if(obj.transform.FindChild("spr_selected").gameObject.activeSelf)
			return;

		ClickTab(EnchantType.Transfer);
		DebugFileLogger.Log("Category Transfer Click");
	}

	private void ClickTab(EnchantType clicktabType)
	{
		// This runs before the mode changes on the EnchantType assignment further down, so
		// m_EnchantName still names the old tab whose marker is turned off.
		for(int i = 0; i < (int)EnchantType.Max; i++)
		{
			if(m_PopupInfo.enchantData.EnchantType.Equals((EnchantType)i))
			{
				OnOffset(string.Format("POPUP_enchant/grp_base/grp_category/btn_{0}_tab/spr_selected", m_EnchantName), false);
			}
		}

		// Clears every mode's selection state, because the lists and flags are shared and would
		// carry into the new tab.
		if(m_MaterialList != null)
			m_MaterialList.Clear();
		
		isMaterialListInit = false;
		
		if(m_SelectMaterial != null)
			m_SelectMaterial.Clear();
		
		MountedMaterial = false;


		if(m_SuccessionItemInfo != null)
		{
			m_SuccessionItemInfo = null;
			m_SuccessionItemData = null;
		}

		if(m_TransferMaterialInfo != null)
		{
			m_TransferMaterialInfo = null;
			m_TransferMaterialData = null;
			m_TransferMaterialDataNum = 0;
			m_TransferMaterialDataCost = 0;
		}
		
		m_ReevaluateType = ReevalSelectType.None;
		m_ReevaluateSelectStat = null;
		
		m_PopupInfo.enchantData.EnchantType = clicktabType;

		// Stops a running gauge animation so it cannot keep writing to widgets of the hidden
		// enchant panel.
		if(CoroutineEx.IsCoroutineEx(this, "EnchantSlider"))
			CoroutineEx.StopCoroutineEx(this, "EnchantSlider");

		// The delegates are rebuilt for the new mode before its init and redraw run.
		InitActionFactory();		

		initHandler();
		viewHandler();
	}

	public void OnButton_btn_exit(GameObject obj)
	{
		// The caller's cancel action runs before m_PopupInfo is cleared, while the info is still
		// reachable.
		if(m_PopupInfo != null && m_PopupInfo.cancelAction != null)
			m_PopupInfo.cancelAction();

		m_PopupInfo = null;
		SoundManager.instance.OnUIEvent(SoundManager.UIEvent.Btn_Cancel1);
		PopupManager.instance.ClosePopup(this);	
	}
	#endregion
	#region [Enchant]
	/// <summary>
	/// Makes sure the enchant selection list exists and is empty; GetEnchantPrice and
	/// ShowEnchantExp read it without a null check.
	/// </summary>
	void InitEnchantSelectMaterialList()
	{
		if(m_SelectMaterial == null)
			m_SelectMaterial = new List<Item>();
		
		if(m_SelectMaterial.Count > 0)
			m_SelectMaterial.Clear();
	}

	void InitEnchantPanel()
	{
		OnOffEnchantPanel(true);
		// Main equipment shows the main title label and all other categories show the sub label.
		if(m_ItemInfo.category.Equals(ItemCategory.MainEquipment))
		{
			OnOffset("POPUP_enchant/grp_enchant/grp_itemlist/grp_title/@txt_main", true);
			OnOffset("POPUP_enchant/grp_enchant/grp_itemlist/grp_title/@txt_sub", false);			
		}
		else
		{
			OnOffset("POPUP_enchant/grp_enchant/grp_itemlist/grp_title/@txt_main", false);
			OnOffset("POPUP_enchant/grp_enchant/grp_itemlist/grp_title/@txt_sub", true);		
		}		
	}

	void OnOffEnchantPanel(bool isBasicPanelOn)
	{
		obj_Base.SetActive(isBasicPanelOn);
		obj_BasicPanel.SetActive(isBasicPanelOn);		
	}

	void GetEnchantMaterialList()
	{
		// Candidates come from the target's own category; the target itself, items with
		// materialPossible false and locked items are left out.
		List<Item> itemList = InventoryManager.instance.GetItemList(m_ItemInfo.category);

		if(m_MaterialList == null)
			m_MaterialList = new List<ItemSelect>();
		
		if(m_MaterialList.Count > 0)
			m_MaterialList.Clear();

		for(int i = 0; i < itemList.Count; i++)
		{
			if(!m_ItemInfo.uid.Equals(itemList[i].uid) && JSonDataManager.instance.GetItemData(itemList[i].item_id).materialPossible && itemList[i].islock == ItemLockType.UNLOCKED)
			{
				// Each rebuild makes fresh rows with IsSelect false, which is why clicks redraw
				// with ShowEnchantList(false) instead.
				m_MaterialList.Add(new ItemSelect(itemList[i]));
			}
		}

		MaterialListSort();
	}

	void ShowEnchantBasicPanel()
	{
		// Shows the starting state: a static gauge, the current stats, the button, a fresh list,
		// and RefreshEnchantState(0) hides the after-stats because nothing is selected yet.
		m_SuccessionItemInfo = m_ItemInfo;
		ShowEnchantExp(false);
		ShowEnchantStat();
		ShowEnchantButton();
		ShowEnchantList();
		RefreshEnchantState(0);
	}

	int ShowEnchantExp(bool riseGauage)
	{
		string defaultEnchantPath = "POPUP_enchant/grp_enchant/grp_xppb/{0}";
		
		// Predicted exp is the target's own exp plus, per material, its materialExp and its own
		// reinforce_exp times factor. Target 100, one material with materialExp 50, reinforce_exp
		// 20 and factor 2 gives 100 + 50 + 40 = 190.
		int resultExp = m_ItemInfo.reinforce_exp;
		for(int i = 0; i < m_SelectMaterial.Count; i++)
		{
			ItemData item = JSonDataManager.instance.GetItemData(m_SelectMaterial[i].item_id);
			resultExp += item.materialExp;
			resultExp += m_SelectMaterial[i].reinforce_exp * item.factor;
		}
		beforeData = new enchantExpData();
		// The previous result becomes the animation start; the freshly made objects are replaced
		// at once. On the first call beforeData is still null, so that call must take the static
		// branch, as ShowEnchantBasicPanel does.
		beforeData = resultData;
		resultData = new enchantExpData();
		resultData = calculateExp(resultExp);

		if(riseGauage)
		{
			float duration = 1.0f;

			// Only one gauge animation runs at a time; LastSet writes the final percent when it
			// completes.
			if(CoroutineEx.IsCoroutineEx(this, "EnchantSlider"))
				CoroutineEx.StopCoroutineEx(this, "EnchantSlider");
			
			CoroutineEx.StartCoroutineEx(this, "EnchantSlider", new object[]{string.Format(defaultEnchantPath, "txt_enchantgrade"),
			               string.Format(defaultEnchantPath, "pb_enchantxp"), string.Format(defaultEnchantPath, "txt_xp"), 
			                 beforeData, resultData, duration}, ()=>	{LastSet(resultData.Percent);}, null);
		}
		else
		{
			//exp
			 DebugFileLogger.Log(" resultData.Percent" + resultData.Percent.ToString());
			SetText(string.Format(defaultEnchantPath, "txt_enchantgrade"),
			        resultData.IsMaxReinforce ? "Max" : string.Format("{0}/{1}", resultData.ReinforceNum, m_ItemData.reinforceMax.ToString()));
			
			// Zero shows "0%", anything else shows two decimals, so 0.4567 becomes "45.67%".
			string resultPercent = resultData.Percent == 0f ? "{0}%" : "{0:F2}%";

			SetText(string.Format(defaultEnchantPath, "txt_xp"), string.Format(resultPercent, resultData.Percent * 100.0f));
			SetSliderValue(string.Format(defaultEnchantPath, "pb_enchantxp"), resultData.Percent);
		}

		// The predicted level is returned so the caller can preview the main stat for it.
		return resultData.ReinforceNum; 
	}

	private void LastSet (float resultPercent)
	{
		string parth = "POPUP_enchant/grp_enchant/grp_xppb/{0}";
		// Final text and slider position after the animation, both taken from the same percent.
		SetText(string.Format(parth, "txt_xp"), string.Format("{0:F2}%", resultPercent * 100.0f));
		SetSliderValue(string.Format(parth, "pb_enchantxp"), resultPercent);
	}

	private enchantExpData calculateExp(int tempExp)
	{
		//						 강화레벨                             진행률
		bool isMaxReinforce = false;
		float tempPercent = 0.0f;
		int tempReinforceNum = 0;
		// reinforceExp holds ascending cumulative thresholds, one per level. An input of 0 falls
		// back to the target's stored exp.
		int resultExp = tempExp == 0 ? m_ItemInfo.reinforce_exp : tempExp;

		// At or past the last threshold the level equals the list length, the gauge is full and
		// the item is marked max.
		if(m_ItemData.reinforceExp[m_ItemData.reinforceExp.Count - 1] <= resultExp)
		{
			tempReinforceNum = m_ItemData.reinforceExp.Count;
			tempPercent = 1.0f;
			isMaxReinforce = true;
		}
		else if(m_ItemData.reinforceExp[0] > resultExp)
		{
			tempReinforceNum = 0;
			// Below the first threshold the level is 0 and the percent is exp / first threshold,
			// so 40 of 100 gives 0.4.
			tempPercent = (float)resultExp / (float)m_ItemData.reinforceExp[0];

		}
		else
		{
			// Finds the band with threshold[count-1] <= exp < threshold[count]. With [100, 250,
			// 450] and exp 300: level 2, leftover 300 - 250 = 50, percent 50 / 200 = 0.25.
			for(int count = 1; count < m_ItemData.reinforceExp.Count; count++)
			{
				if(m_ItemData.reinforceExp[count - 1] <= resultExp && m_ItemData.reinforceExp[count] > resultExp)
				{
					tempReinforceNum = count;
					resultExp -= m_ItemData.reinforceExp[count - 1];
					tempPercent = (float)resultExp / (float)(m_ItemData.reinforceExp[count] - m_ItemData.reinforceExp[count - 1]);
				}
			}
		}

		enchantExpData result = new enchantExpData(tempReinforceNum, resultExp, tempPercent, isMaxReinforce);

		return result;
	}
	/// <summary>
	/// Started by name through CoroutineEx. Each level crossed is one slider sweep to the end of
	/// the bar, after which the bar restarts at the opposite end and the level label moves by one;
	/// a last sweep goes to the final percent.
	/// </summary>
	IEnumerator EnchantSlider(string levPath, string sliderPath, string perPath, enchantExpData start, enchantExpData end, float duration)
	{
		int beforeLev = start.ReinforceNum;
		int offsetLev = end.ReinforceNum - beforeLev;
		float startPer = start.Percent;
		float endPer = end.Percent;
		float offsetPer_1 = 1.0f;
		float offsetPer_2 = 0.0f;
		int offsetPer_3 = 1;
		bool IsMaxReinforce = false;

		// A drop in level, after materials are deselected, runs the same loop backwards: sweep to
		// 0, restart at 1, count down.
		if(offsetLev < 0)
		{
			offsetLev = Mathf.Abs(offsetLev);
			offsetPer_1 = 0.0f;
			offsetPer_2 = 1.0f;
			offsetPer_3 = -1;
		}

		// The duration is split across levels, but a value of exactly 1 or no level change uses
		// 0.5. Duration 1 over 2 levels gives 0.5 each; over 1 level it gives 1, which also
		// becomes 0.5.
		float eachDuration = (offsetLev > 0 && duration / offsetLev != 1.0f) ? duration / offsetLev : 0.5f;

		for(int i = 0; i < offsetLev; i++)
		{
			// On the last crossing into max, no sweep runs; the flag makes the final label read
			// "Max".
			if(end.IsMaxReinforce && i == (offsetLev - 1))
			{
				IsMaxReinforce = true;
			}
			else if(start.IsMaxReinforce && i == (offsetLev - 1))
			{
				IsMaxReinforce = false;
			}
			else
			{
				// The sweep is skipped when the bar already sits at the end it would move to.
				if (startPer != offsetPer_1) 
				{
					CoroutineEx.StartCoroutineEx (this, "SetSliderValueEx", new object[]{sliderPath, startPer, offsetPer_1, eachDuration}, null, null); 
					// The percent label follows the slider's value times 100, using the
					// two-decimal format.
					CoroutineEx.StartCoroutineEx (this, "SetLabelEx", new object[]{perPath, sliderPath, 100, "SetSliderValueEx", "{0:F2}%", "{0:F2}%"}, null, null); 
					yield return new WaitForSecond(eachDuration, true); 
				}
				
				startPer = offsetPer_2;
				beforeLev += offsetPer_3;
				SetText(levPath,
				        IsMaxReinforce ? "Max" : string.Format("{0}/{1}", beforeLev, m_ItemData.reinforceMax.ToString()));
			}
		}
		
		DebugFileLogger.Log(" co startPer" + startPer.ToString());
		DebugFileLogger.Log(" co endPer" + endPer.ToString());
		CoroutineEx.StartCoroutineEx(this, "SetSliderValueEx", new object[]{sliderPath, startPer, endPer, eachDuration}, null, null);
		
		CoroutineEx.StartCoroutineEx(this, "SetLabelEx", new object[]{perPath, sliderPath, 100, "SetSliderValueEx", "{0:F2}%", "{0:F2}%"}, null, null);

		yield return new WaitForSecond(eachDuration, true);
		SetText(levPath,
		        IsMaxReinforce ? "Max" : string.Format("{0}/{1}", end.ReinforceNum, m_ItemData.reinforceMax.ToString()));
	}

	void ShowEnchantStat()
	{
		string defaultStatPath = "POPUP_enchant/grp_enchant/grp_stats/{0}";
		
		// Without a target every label under grp_stats is emptied and every other child except
		// spr_bg is hidden.
		Transform mainFrame = obj_BasicPanel.transform.FindChild("grp_stats");
		if(mainFrame == null)
			return;

		if(m_ItemInfo == null)
		{
			foreach(Transform child in mainFrame)
			{
				foreach(Transform subChild in child)
				{
					if(subChild.name.StartsWith("txt_"))
					{
						subChild.GetComponent<UILabel>().text = string.Empty;
					}
					else if(!subChild.name.Equals("spr_bg"))
					{
						subChild.gameObject.SetActive(false);
					}
				}
			}
		}
		else
		{
			// The after-side and arrow start hidden; RefreshEnchantState shows them once materials
			// are picked.
			OnOffset(string.Format(defaultStatPath, "grp_mainstat/grp_after"), false);
			OnOffset(string.Format(defaultStatPath, "grp_mainstat/grp_arrowicon"), false);

			//main
			SetText(string.Format(defaultStatPath, "grp_mainstat/grp_before/txt_mainstats"), LocaleDataManager.instance.GetStatName(m_ItemInfo.statType));
			SetText(string.Format(defaultStatPath, "grp_mainstat/grp_before/txt_mainstatsnumber"), ItemMainStat.ToString());
			//sub
			for(int count = 0; count < SubStatMax; count++)
			{				
				SetSubStat(count, "grp_subbefore", SubStatMax);					
			}
			for(int count = 0; count < SubStatMax; count++)
			{				
				SetSubStat(count, "grp_subafter", SubStatMax);
			}
			// The after-slots are filled and then the whole group is hidden until a selection
			// exists.
			OnOffset(string.Format(defaultStatPath, "grp_subafter"), false);
		}
	}

	/// <summary>
	/// changeReinforceNum is the predicted level from ShowEnchantExp; 0 is passed when nothing is
	/// selected.
	/// </summary>
	void RefreshEnchantState(int changeReinforceNum)
	{
		string basePath_1 = "POPUP_enchant/grp_enchant/{0}";
		if(m_SelectMaterial.Count <= 0)
		{
			OnOffset(string.Format(basePath_1, "grp_stats/grp_mainstat/grp_after"), false);
			OnOffset(string.Format(basePath_1, "grp_stats/grp_mainstat/grp_arrowicon"), false);
			OnOffset(string.Format(basePath_1, "grp_stats/grp_subafter"), false);
		}
		else
		{
			OnOffset(string.Format(basePath_1, "grp_stats/grp_mainstat/grp_after"), true);
			OnOffset(string.Format(basePath_1, "grp_stats/grp_mainstat/grp_arrowicon"), true);
			OnOffset(string.Format(basePath_1, "grp_stats/grp_subafter"), true);

			int itemIndex = Mathf.Clamp(m_ItemInfo.reinforce_num - 1, 0, JSonDataManager.instance.GetItemData(m_ItemInfo.item_id).reinforceMax);
			
			int resultMainStat = ItemAfterMainStat(changeReinforceNum);
			
			SetText(string.Format(basePath_1, "grp_stats/grp_mainstat/grp_after/txt_aftermainstats"), LocaleDataManager.instance.GetStatName(m_ItemInfo.statType));

			// Green marks a predicted main stat higher than the current one; an equal value stays
			// white.
			if(ItemMainStat < resultMainStat)
			{
				SetText(string.Format(basePath_1, "grp_stats/grp_mainstat/grp_after/txt_aftermainstatsnumber"), resultMainStat.ToString(), Color.green);
			}
			else
			{
				SetText(string.Format(basePath_1, "grp_stats/grp_mainstat/grp_after/txt_aftermainstatsnumber"), resultMainStat.ToString(), Color.white);
			}		
		}

		SetText(string.Format(basePath_1, "grp_totalcount/txt_count_num"), m_SelectMaterial.Count.ToString());

		// The price is red only when the check fails and the price is nonzero. No materials gives
		// price 0 and white; two materials at 500 each with 800 gold gives 1000 in red.
		bool check = GameGlobal.instance.userWallet.Gold < GetEnchantPrice() 
			|| m_ItemInfo == null ||  m_SelectMaterial == null || m_SelectMaterial.Count == 0;
		Color color = !check || GetEnchantPrice() == 0 ? Color.white : Color.red;

		SetText(string.Format(basePath_1, "grp_coin/txt_enchantnumber"), GetEnchantPrice().ToString(), color);

	}

	void ShowEnchantSkillInfo()
	{
		string basePath_1 = "POPUP_enchant/grp_enchant/grp_itemskillinfo/{0}";
		OnOffset(string.Format(basePath_1, "txt_itemskillinfo"), false);
	}

	void ShowEnchantButton()
	{
		string path = "POPUP_enchant/grp_enchant/btn_enchant";
		// The button is active only with a target, at least one material, and gold covering
		// reinforcePrice times the material count.
		bool checkState = GameGlobal.instance.userWallet.Gold < GetEnchantPrice() 
			|| m_ItemInfo == null ||  m_SelectMaterial == null || m_SelectMaterial.Count == 0;
		SetButtonSpriteState(path, !checkState, true);
	}
	void ShowEnchantList(bool isListRefresh = true)
	{
		// false keeps the current rows and their IsSelect flags and only redraws them.
		if(isListRefresh)
			GetEnchantMaterialList();
		
		// The first Init with a non-empty list registers the row callback and prefab; later calls
		// pass only the count.
		if( m_MaterialList.Count != 0 && !isMaterialListInit)
		{
			m_BaseScroll.Init<Item_EnchantItem>(m_MaterialList.Count, EnchantMaterialCallback, m_ItemPrefab);
			isMaterialListInit = true;
		}
		else
		{
			m_BaseScroll.Init<Item_EnchantItem>(m_MaterialList.Count);
		}
	}

	int GetEnchantPrice()
	{
		int price = 0;
		if(m_ItemInfo != null)
			price = m_ItemData.reinforcePrice;
		// Linear price: reinforcePrice per selected material, 0 with no target.
		return price * m_SelectMaterial.Count;
	}

	bool IsEnableAddMaterial()
	{
		// Sums exp the same way as ShowEnchantExp, using the selection from before the click being
		// handled.
		int totalExp = m_ItemInfo.reinforce_exp;
		int reinforceIdx = 0;
		for(int i = 0; i < m_SelectMaterial.Count; i++)
		{
			totalExp += m_SelectMaterial[i].reinforce_exp * JSonDataManager.instance.GetItemData(m_SelectMaterial[i].item_id).factor;
			totalExp += JSonDataManager.instance.GetItemData(m_SelectMaterial[i].item_id).materialExp;
		}
		
		bool result = false;
		
		// Thresholds ascend, so this is true exactly while the total is below the last threshold.
		// With [100, 250, 450], a total of 460 gives false and blocks new picks.
		for(int i=0; i<m_ItemData.reinforceExp.Count; i++)
		{
			if(totalExp < m_ItemData.reinforceExp[i])
			{
				result = true;
			}
		}
		
		//강화 최대치( can't add material )
		return result;
	}
	void EnchantMaterialCallback(UIListItem item, int index)
	{
		// Binds a row to its list entry by index and routes its click to
		// EnchantMaterialClickCallback.
		item.Target.GetComponent<Item_EnchantItem>().Set(index,m_MaterialList[index].IsSelect,  m_MaterialList[index].ItemInfo);
		item.Target.GetComponent<Item_EnchantItem>().SetCallback(EnchantMaterialClickCallback);
	}

	void EnchantMaterialClickCallback(int idx)
	{
		//max...
		if(!IsEnableAddMaterial()) 
		{
			// At the cap only deselection works: a selected item is removed and unchecked, and an
			// unselected one gets the cannot-add message with no state change.
			if(m_SelectMaterial.Contains(m_MaterialList[idx].ItemInfo))
			{
				m_SelectMaterial.Remove(m_MaterialList[idx].ItemInfo);
				m_MaterialList[idx].IsSelect = !m_MaterialList[idx].IsSelect;
			}
			else
			{//강화 적정 레벨 메세지
				PopupNoticeNormal(LocaleDataManager.instance.GetPopupTextLocale(POPUP_LOCALE.N041_CANT_ADD_MATERIAL));
				return;
			}
		}
		else
		{
			//checkbox
			m_MaterialList[idx].IsSelect  = !m_MaterialList[idx].IsSelect;
			//materiallist insert...
			if( m_SelectMaterial.Contains(m_MaterialList[idx].ItemInfo))
			{
				m_SelectMaterial.Remove(m_MaterialList[idx].ItemInfo);
			}
			else
			{
				m_SelectMaterial.Add(m_MaterialList[idx].ItemInfo);
			}
		}
		
		//update num
		for(int i=0; i<m_SelectMaterial.Count; i++)
		{
			for(int j=0; j<m_MaterialList.Count; j++)
			{
				if(m_SelectMaterial[i].uid.Equals(m_MaterialList[j].ItemInfo.uid))
				{
					m_MaterialList[j].SelectIndex = i;
					break;
				}
			}
		}
		
		
		//refresh list, desc, price ...
		ShowEnchantList(false);
		// ShowEnchantExp must run first: it animates the gauge and returns the predicted level
		// used for the after-stat preview.
		RefreshEnchantState(ShowEnchantExp(true));
		ShowEnchantButton();
		
	}

	void OnSuccessEnchantCallback()
	{
		// The result popup shows the item returned in the inventory's enchant result.
		SetEnchantResultPopup(EnchantType.Enchant, EnchantResultCallback, InventoryManager.instance.enchantResult.reinforce_item);
	}
	void EnchantResultCallback()
	{
		//재료 없애기
		ResetEnchantData();
		viewHandler();
	}

	/// <summary>
	/// Replaces the target with a fresh Item built from the server result and its table data, and
	/// clears the selection. The list callback is re-registered on the next redraw.
	/// </summary>
	void ResetEnchantData()
	{
		if(m_SelectMaterial != null)
			m_SelectMaterial.Clear();
		
		if(m_ItemData != null)
			m_ItemData = null;
		
		if(m_ItemInfo != null)
			m_ItemInfo = null;
		
		m_ItemData = JSonDataManager.instance.GetItemData(InventoryManager.instance.enchantResult.reinforce_item.item_id);
		m_ItemInfo = new Item(InventoryManager.instance.enchantResult.reinforce_item);

		isMaterialListInit = false;

	}
	//Event
	private void OnButton_btn_enchant(GameObject obj)
	{
		// Sends the price, the target and the selected materials; the success callback opens the
		// result popup.
		NetworkManager.instance.RequestReinforceItem(GetEnchantPrice(),m_ItemInfo, m_SelectMaterial,
		                                             () => OnSuccessEnchantCallback());
		DebugFileLogger.Log("Enchant Click");
	}

	#endregion
	#region [Evolution]
	void InitEvolutionPanel()
	{
		OnOffEvolutionPanel(true);
		// The evolution price reads 0 until a material is mounted.
		SetText(string.Format("POPUP_enchant/grp_evolution/grp_coin/txt_evolutionnumber"), "0");

	}

	void OnOffEvolutionPanel(bool isBasicPanelOn)
	{
		obj_Base.SetActive(isBasicPanelOn);
		obj_BasicPanel.SetActive(isBasicPanelOn);
		obj_BaseScroll.SetActive(isBasicPanelOn);
	}
	//재료 부분만
	void GetEvolutionMaterial()
	{		
		// Items whose rarity value is not above ItemGrade.S get no material data, so the material
		// slot stays hidden. The data is loaded once and cleared after an evolution, so the next
		// target reloads it.
		if((int)m_ItemData.rarity <= (int)ItemGrade.S)
			return;
		
		if(m_EvolutionMaterialData == null)
			m_EvolutionMaterialData = JSonDataManager.instance.GetItemData(m_ItemData.evolutionMaterialId);
	}

	void GetEvolutionMaterialList()
	{
		// Offers material-category items from the same area_id as the target.
		List<Item> itemList = InventoryManager.instance.GetItemList(ItemCategory.Material);
		
		if(m_MaterialList == null)
			m_MaterialList = new List<ItemSelect>();
		
		if(m_MaterialList.Count > 0)
			m_MaterialList.Clear();
		
		for(int i = 0; i < itemList.Count; i++)
		{
			ItemData material = JSonDataManager.instance.GetItemData(itemList[i].item_id);

			if(m_ItemData.area_id.Equals(material.area_id))
			{
				m_MaterialList.Add(new ItemSelect(itemList[i]));
			}
		}

		MaterialListSort();
	}
	
	void ShowEvolutionMaterialItem()
	{
		// The count labels depend only on material data existing. The thumbnail and class are
		// toggled twice, and the second pair of calls wins, so they show only when a material is
		// mounted.
		bool isShow = m_EvolutionMaterialData != null;

		string defaultPath = "POPUP_enchant/grp_evolution/grp_evolutionmaterial/{0}";
		OnOffset(string.Format(defaultPath, "txt_currentamount"), isShow);
		OnOffset(string.Format(defaultPath, "txt_usingamount"), isShow);
		OnOffset(string.Format(defaultPath, "img_thumbnail"), isShow);
		OnOffset(string.Format(defaultPath, "spr_class"), isShow);

		OnOffset(string.Format(defaultPath, "grp_stage"), MountedMaterial);
		OnOffset(string.Format(defaultPath, "img_thumbnail"), MountedMaterial);
		OnOffset(string.Format(defaultPath, "spr_class"), MountedMaterial);

		if(isShow)
		{
			SetTexture(string.Format(defaultPath, "img_thumbnail"), string.Format("GUI/Textures/item/{0}", m_EvolutionMaterialData.iconName), 1.0f);

			Color color = Color.white;
			
			bool isReceiveMaterial = m_EvolutionMaterialInfo != null && MountedMaterial;
			// Reset on every redraw so the sum never accumulates. It adds the counts of every
			// listed material, not only the clicked stack.
			m_EvolutionMaterialCount = 0;

			if(isReceiveMaterial)
			{
				for(int i = 0; i < m_MaterialList.Count; i++)
				{
					m_EvolutionMaterialCount += m_MaterialList[i].ItemInfo.count;
				}
			}
			// Red when mounted and the owned total is below the required evolutionMaterialCount.
			if(MountedMaterial && m_ItemData.evolutionMaterialCount > m_EvolutionMaterialCount)
				color = Color.red;

			SetText(string.Format(defaultPath, "txt_currentamount"), m_EvolutionMaterialCount.ToString(), color);
			SetText(string.Format(defaultPath, "txt_usingamount"), string.Format("/{0}", m_ItemData.evolutionMaterialCount));
			
			if(MountedMaterial)
			{
				SetTexture(string.Format(defaultPath, "img_thumbnail"), string.Format("GUI/Textures/item/{0}", m_EvolutionMaterialData.iconName), 1.0f);
				
				OnOffset(string.Format(defaultPath, "grp_stage"), m_EvolutionMaterialData.isAreaMark);
				if(m_EvolutionMaterialData.isAreaMark)
				{
					SetText(string.Format(defaultPath, "grp_stage/txt_count"), m_EvolutionMaterialData.area_id.ToString());
				}
				SetSprite(string.Format(defaultPath, "spr_class"), string.Format("ui_type_{0}", m_EvolutionMaterialData.rarity.ToString().ToLower()), true); ;
			}
		}
	}

	void ShowEvolutionStat()
	{
		string defaultStatPath = "POPUP_enchant/grp_evolution/grp_stats/{0}";

		// The before side always shows current values, and the after main labels are blanked until
		// a material is mounted.
		SetText(string.Format(defaultStatPath, "grp_mainstat/grp_before/txt_mainstatsnumber"), ItemMainStat.ToString());
		SetText(string.Format(defaultStatPath, "grp_mainstat/grp_before/txt_mainstats"), LocaleDataManager.instance.GetStatName(m_ItemInfo.statType));		
		SetText(string.Format(defaultStatPath, "grp_mainstat/grp_after/txt_aftermainstats"), string.Empty);
		SetText(string.Format(defaultStatPath, "grp_mainstat/grp_after/txt_aftermainstatsnumber"), string.Empty);

		for(int count = 0; count < SubStatMax; count++)
		{
			SetSubStat(count, "grp_subbefore", SubStatMax);
		}
		for(int count = 0; count < SubStatMax; count++)
		{
			SetSubStat(count, "grp_subafter", SubStatMax);
		}

		OnOffset(string.Format(defaultStatPath, "grp_mainstat/grp_arrowicon"), MountedMaterial);
		OnOffset(string.Format(defaultStatPath, "grp_arrowicon"), MountedMaterial);

		if(MountedMaterial)
		{
			// The after value is the evolved item's pointMax plus its reinforceStat at the current
			// level index, or plus 0 at level 0. reinforce_num 2 gives pointMax +
			// nextItem.reinforceStat[1].
			int nextMainStat = 0;
			//before, after main
			if(m_ItemInfo.reinforce_num != 0)
			{
				int itemIndex = Mathf.Clamp(m_ItemInfo.reinforce_num - 1, 0, JSonDataManager.instance.GetItemData(m_ItemInfo.item_id).reinforceMax);
				ItemData nextItem = JSonDataManager.instance.GetItemData(m_ItemData.evolutionId);
				if( nextItem != null )
				{
					nextMainStat = nextItem.reinforceStat[itemIndex];
				}
				else
				{
					DebugFileLogger.LogError("Not Found Item / evolutionId =" + m_ItemData.evolutionId);
					return;
				}
			}	

			SetText(string.Format(defaultStatPath, "grp_mainstat/grp_after/txt_aftermainstats"),LocaleDataManager.instance.GetStatName(m_ItemInfo.statType), Color.green);
			SetText(string.Format(defaultStatPath, "grp_mainstat/grp_after/txt_aftermainstatsnumber"), (JSonDataManager.instance.GetItemData(m_ItemData.evolutionId).pointMax + nextMainStat).ToString(), Color.green);
			OnOffset(string.Format(defaultStatPath, "grp_mainstat/grp_arrowicon"), true);
			OnOffset(string.Format(defaultStatPath, "grp_arrowicon"), true);

			// Existing slots are copied in white. The first slot at or past the substat count is
			// highlighted green, or shows "ADD STAT" when it has no type, and the break stops
			// there so only one new slot is previewed.
			for(int i = 0; i < SubStatMax; i++)
			{
				if(m_ItemInfo.GetSubstatCount() <= i)
				{
					OnOffset(string.Format("POPUP_enchant/grp_evolution/grp_stats/grp_subafter/grp_substat_{0}/txt_substat_{0}", string.Format("{0:D2}", (i + 1))), true);
					OnOffset(string.Format("POPUP_enchant/grp_evolution/grp_stats/grp_subafter/grp_substat_{0}/txt_substatnumber_{0}", string.Format("{0:D2}", (i + 1))), true);

					SetText(string.Format("POPUP_enchant/grp_evolution/grp_stats/grp_subafter/grp_substat_{0}/txt_substat_{0}", string.Format("{0:D2}", (i + 1))) ,Utils.subStatToString(m_ItemInfo.GetSubstatType(i), m_ItemInfo.GetSubstat(i)), Color.white);
					SetText(string.Format("POPUP_enchant/grp_evolution/grp_stats/grp_subafter/grp_substat_{0}/txt_substatnumber_{0}", string.Format("{0:D2}", (i + 1))), LocaleDataManager.instance.GetStatName(m_ItemInfo.GetSubstatType(i)), Color.white);
					
					if(m_ItemInfo.GetSubstatType(i) == StatName.NotItemStat)
					{
						SetText(string.Format("POPUP_enchant/grp_evolution/grp_stats/grp_subafter/grp_substat_{0}/txt_substat_{0}", string.Format("{0:D2}", (i + 1))), "ADD STAT", Color.green);
						SetText(string.Format("POPUP_enchant/grp_evolution/grp_stats/grp_subafter/grp_substat_{0}/txt_substatnumber_{0}", string.Format("{0:D2}", (i + 1))), string.Empty);
					}
					else
					{
						GetObject(string.Format("POPUP_enchant/grp_evolution/grp_stats/grp_subafter/grp_substat_{0}/txt_substat_{0}", string.Format("{0:D2}", (i + 1)))).GetComponent<UILabel>().color = Color.green;
						GetObject(string.Format("POPUP_enchant/grp_evolution/grp_stats/grp_subafter/grp_substat_{0}/txt_substatnumber_{0}", string.Format("{0:D2}", (i + 1)))).GetComponent<UILabel>().color = Color.green;
				
					}
									break;
				}
				else
				{
					OnOffset(string.Format("POPUP_enchant/grp_evolution/grp_stats/grp_subafter/grp_substat_{0}/txt_substat_{0}", string.Format("{0:D2}", (i + 1))), true);
					OnOffset(string.Format("POPUP_enchant/grp_evolution/grp_stats/grp_subafter/grp_substat_{0}/txt_substatnumber_{0}", string.Format("{0:D2}", (i + 1))), true);
					SetText(string.Format("POPUP_enchant/grp_evolution/grp_stats/grp_subafter/grp_substat_{0}/txt_substat_{0}", string.Format("{0:D2}", (i + 1))), LocaleDataManager.instance.GetStatName(m_ItemInfo.GetSubstatType(i)), Color.white);
					SetText(string.Format("POPUP_enchant/grp_evolution/grp_stats/grp_subafter/grp_substat_{0}/txt_substatnumber_{0}", string.Format("{0:D2}", (i + 1))), Utils.subStatToString(m_ItemInfo.GetSubstatType(i), m_ItemInfo.GetSubstat(i)), Color.white);
		
				}
			}
		}
	}

	void ShowEvolutionSkillInfo()
	{
	}
	
	void ShowEvolutionButton()
	{
		string path = "POPUP_enchant/grp_evolution/btn_evolution";

		// Needs gold for the price, a target, a mounted material and an owned total that reaches
		// the required count.
		bool check = GameGlobal.instance.userWallet.Gold < GetEvolutionPrice() 
			|| m_ItemInfo == null || m_EvolutionMaterialInfo == null
				|| m_EvolutionMaterialCount < m_ItemData.evolutionMaterialCount || !MountedMaterial;
		SetButtonSpriteState(path, !check, true);
	}

	void ShowEvoluationList()
	{
		// The list is always refetched; the row callback is registered only on the first non-empty
		// Init.
		GetEvolutionMaterialList();

		if( m_MaterialList.Count != 0 && !isMaterialListInit)
		{
			m_BaseScroll.Init<Item_EnchantItem>(m_MaterialList.Count, EvolutionMaterialCallback, m_ItemPrefab);
			isMaterialListInit = true;
		}
		else
		{
			m_BaseScroll.Init<Item_EnchantItem>(m_MaterialList.Count);
		}
	}

	void RefreshEvolutionList()
	{
		// Re-Init with the count redraws rows so their new IsSelect flags show.
		m_BaseScroll.Init<Item_EnchantItem>(m_MaterialList.Count);
		//reset price
		string totalPricePath = "POPUP_enchant/grp_evolution/{0}";
		int price = GetEvolutionPrice();
		
		bool check = GameGlobal.instance.userWallet.Gold < price 
			|| m_ItemInfo == null || m_EvolutionMaterialInfo == null
				|| m_EvolutionMaterialCount < m_ItemData.evolutionMaterialCount;
		// Red only when gold is below a nonzero price; every other case is white.
		Color color = !check || GameGlobal.instance.userWallet.Gold >= price || price == 0 ? Color.white: Color.red;
		SetText(string.Format(totalPricePath, "grp_coin/txt_evolutionnumber"), price.ToString(), color);
	}

	void EvolutionMaterialCallback(UIListItem item, int index)
	{
		// Binds a row to its entry and routes clicks to EvolutionMaterialClickCallback.
		item.Target.GetComponent<Item_EnchantItem>().Set(index,m_MaterialList[index].IsSelect,m_MaterialList[index].ItemInfo);
		item.Target.GetComponent<Item_EnchantItem>().SetCallback(EvolutionMaterialClickCallback);
	}

	void EvolutionMaterialClickCallback(int index)
	{
		bool isSelect = true;

		// Acts as a toggle over all rows: unmounted, every row becomes selected; mounted, every
		// row is cleared. The first click mounts and the second unmounts.
		for(int i = 0; i < m_MaterialList.Count; i++)
		{
			m_MaterialList[i].IsSelect = !MountedMaterial;
		}

		// All rows now share one flag, so the clicked row shows whether this click mounted.
		MountedMaterial = m_MaterialList[index].IsSelect == isSelect ? true : false;
		//get info
		m_EvolutionMaterialInfo = m_MaterialList[index].ItemInfo;
		m_EvolutionMaterialData = JSonDataManager.instance.GetItemData(m_MaterialList[index].ItemInfo.item_id);

		ShowEvolutionMaterialItem();
		ShowEvolutionStat();
		ShowEvolutionSkillInfo();
		ShowEvolutionButton();
		RefreshEvolutionList();
	}

	void OnSuccessEvolutionCallback()
	{
		// The consumed material is passed so the result popup can show it.
		SetEnchantResultPopup(EnchantType.Evolution, OnReslutEvolutionCallback, InventoryManager.instance.evolutionResult.evolution_item, m_EvolutionMaterialInfo);
	}

	void OnReslutEvolutionCallback()
	{
		ResetEvolutionData();
		viewHandler();
	}
	
	void ResetEvolutionData()
	{
		// Removes the consumed count from the local inventory, clears the material, and replaces
		// the target with the evolved item. Clearing the data lets GetEvolutionMaterial load the
		// new item's material.
		InventoryManager.instance.DeleteMaterialItem(m_EvolutionMaterialInfo, m_ItemData.evolutionMaterialCount);
		m_EvolutionMaterialCount = 0;
		m_EvolutionMaterialData = null;
		m_EvolutionMaterialInfo = null;


		if(m_ItemData != null)
			m_ItemData = null;
		
		if(m_ItemInfo != null)
			m_ItemInfo = null;
		
		m_ItemData = JSonDataManager.instance.GetItemData(InventoryManager.instance.evolutionResult.evolution_item.item_id);
		m_ItemInfo = new Item(InventoryManager.instance.evolutionResult.evolution_item);

		MountedMaterial = false;
	}
	int GetEvolutionPrice()
	{
		// 0 while nothing is mounted; otherwise the table cost for the target's world, area and
		// rarity.
		if(!MountedMaterial)
			return 0;

		return JSonDataManager.instance.GetEvloutionCost(m_ItemData.world_id, m_ItemData.area_id, m_ItemData.rarity);
	}

	void OnButton_btn_evolution(GameObject obj)
	{
		DebugFileLogger.Log("Evolution Click");
		// ShowEvolutionButton marks this button active only when m_EvolutionMaterialInfo is set,
		// since its item_id is read here.
		NetworkManager.instance.RequestEvolutionItem(GetEvolutionPrice(),m_ItemInfo, m_EvolutionMaterialInfo.item_id,
		                                             () => OnSuccessEvolutionCallback());
	}
	

	#endregion
	#region [Re]
	void InitReevaluatePanel()
	{
		// Only the base and mode panel are toggled; the second argument is not read.
		OnOffReevaluatePanel(true, false);		

		//Left OR Right control panel
		OnOffset("POPUP_enchant/grp_reevaluate/grp_rightui", true);

		// The price reads 0 until a type and slot are chosen.
		SetText(string.Format("POPUP_enchant/grp_reevaluate/grp_coin/txt_reevaluatenumber"), "0");
	}

	void OnOffReevaluatePanel(bool isBasicPanelOn, bool isSelectResultOn = false)
	{		
		obj_Base.SetActive(isBasicPanelOn);
		obj_BasicPanel.SetActive(isBasicPanelOn);
	}	

	//재평가 방식 선택 ( Change / Upgrade )
	void SetReevaluateTypePanel()
	{
		// Each title, option description and action button is shown for exactly one
		// m_ReevaluateType value; the type-choice buttons in grp_btn show only while it is None.
		OnOffset("POPUP_enchant/grp_reevaluate/grp_rightui/grp_basetitle", m_ReevaluateType == ReevalSelectType.None);
		OnOffset("POPUP_enchant/grp_reevaluate/grp_rightui/grp_changetitle", m_ReevaluateType == ReevalSelectType.Change);
		OnOffset("POPUP_enchant/grp_reevaluate/grp_rightui/grp_upgradetitle", m_ReevaluateType == ReevalSelectType.Upgrade);

		//Option Change / Upgrade 방식 설명		
		OnOffset("POPUP_enchant/grp_reevaluate/grp_rightui/grp_statchangeoption", m_ReevaluateType == ReevalSelectType.Change);
		OnOffset("POPUP_enchant/grp_reevaluate/grp_rightui/grp_statupgradeoption", m_ReevaluateType == ReevalSelectType.Upgrade);

		//Btn
		OnOffset("POPUP_enchant/grp_reevaluate/grp_btn", m_ReevaluateType == ReevalSelectType.None);
		
		OnOffset("POPUP_enchant/grp_reevaluate/btn_change", m_ReevaluateType == ReevalSelectType.Change);
		OnOffset("POPUP_enchant/grp_reevaluate/btn_upgrade", m_ReevaluateType == ReevalSelectType.Upgrade);

		if(m_ReevaluateType != ReevalSelectType.None)
			InitRightUI();
	}

	//Init Frame
	void InitRightUI()
	{			
		// The lower-cased type picks the panel, "grp_statchangeoption" or "grp_statupgradeoption".
		// Change clears all 20 rows, Upgrade its single row, and both effects start hidden.
		string defaultPath = string.Format("POPUP_enchant/grp_reevaluate/grp_rightui/grp_stat{0}option/{1}",
		                                   m_ReevaluateType.ToString().ToLower(), "{0}");
		if(m_ReevaluateType == ReevalSelectType.Change)
		{
			for(int i = 0; i < SubStatListMax; i++)
			{
				string substatIndex = string.Format("{0:D2}", (i + 1));
				SetText(string.Format(defaultPath, string.Format("grp_stat{0}/txt_substat_{0}", substatIndex)), string.Empty);
				SetText(string.Format(defaultPath, string.Format("grp_stat{0}/txt_substatnumber_{0}", substatIndex)), string.Empty);
			}
		}
		else
		{
			SetText(string.Format(defaultPath, string.Format("grp_stat{0}/txt_substat_{0}", "01")), string.Empty);
			SetText(string.Format(defaultPath, string.Format("grp_stat{0}/txt_substatnumber_{0}", "01")), string.Empty);
		}

		//effect off
		OnOffset("POPUP_enchant/grp_reevaluate/grp_rightui/grp_statchangeoption/grp_scan_effect", false);
		OnOffset("POPUP_enchant/grp_reevaluate/grp_rightui/grp_statchangeoption/grp_whiteout_effect", false);
		OnOffset("POPUP_enchant/grp_reevaluate/grp_rightui/grp_statupgradeoption/grp_scan_effect", false);
		OnOffset("POPUP_enchant/grp_reevaluate/grp_rightui/grp_statupgradeoption/grp_whiteout_effect", false);

	}

	int GetReevaluateCost(ProtocolReeval.ReevaluateType type)
	{
		// 0 with no target; otherwise the table gold cost for this item and type.
		if(m_ItemInfo == null)
			return 0;
		
		return JSonDataManager.instance.GetReevaluateCost(m_ItemData, type);
	}

	int GetReevaluateInitCost(ProtocolReeval.ReevaluateType type)
	{
		// Number of reset coupons needed, 0 with no target.
		if(m_ItemInfo == null)
			return 0;
		
		return JSonDataManager.instance.GetReevaluateInitCost(m_ItemData, type);
	}

	/** [Refresh] Reevaluate Count **/
	public void ShowReevaluateCount()
	{
		// Shows used counts against the item data limits; a count that has reached its limit turns
		// red.
		string paths = "POPUP_enchant/grp_reevaluate/grp_optionupgrade/grp_upgradecount/{0}";
		string patho = "POPUP_enchant/grp_reevaluate/grp_optionchange/grp_changecount/{0}";

		int reevaluateChangeCount = 0;
		int reevaluateReinforceCount = 0;

		Color colorChange = Color.white;
		Color colorReinforce = Color.white;

		if(m_ItemInfo != null)
		{
			reevaluateChangeCount = m_ItemInfo.reevaluateChangeCount;
			reevaluateReinforceCount = m_ItemInfo.reevaluateReinforceCount;

		
			if(m_ItemInfo.reevaluateChangeCount < m_ItemData.reevaluateChangeCount)
				colorChange = Color.white;
			else
				colorChange = Color.red;

			if(m_ItemInfo.reevaluateReinforceCount < m_ItemData.reevaluateReinforceCount)
				colorReinforce = Color.white;
			else
				colorReinforce = Color.red;
		}

		SetText(string.Format(patho, "txt_current"), reevaluateChangeCount.ToString(), colorChange);
		SetText(string.Format(patho, "txt_max"), string.Format("/{0}", m_ItemData.reevaluateChangeCount),colorChange);
		
		SetText(string.Format(paths, "txt_current"), reevaluateReinforceCount.ToString(), colorReinforce);
		SetText(string.Format(paths, "txt_max"), string.Format("/{0}", m_ItemData.reevaluateReinforceCount), colorReinforce);
	}

	/** [Refresh] Reevaluate Reset Count Btn **/
	public void ShowReevaluateResetButton()
	{
		string pathu = "POPUP_enchant/grp_reevaluate/grp_optionupgrade/{0}";
		string patho = "POPUP_enchant/grp_reevaluate/grp_optionchange/{0}";

		bool enableReinforceReset = false;
		bool enableChangeReset = false;
		if(m_ItemInfo != null)
		{
			// A reset is offered only when the count is exactly at its limit and enough coupons of
			// the matching kind are held. Limit 5, used 5, one coupon and a cost of 1 enables it.
			enableReinforceReset = m_ItemInfo.reevaluateReinforceCount == m_ItemData.reevaluateReinforceCount
				&& GameGlobal.instance.userWallet.SubReinforceInitCoupon.count >= GetReevaluateInitCost(ProtocolReeval.ReevaluateType.REINFORCE_STAT) ? true : false;
			enableChangeReset = m_ItemInfo.reevaluateChangeCount == m_ItemData.reevaluateChangeCount 
				&&  GameGlobal.instance.userWallet.SubChangeInitCoupon.count >= GetReevaluateInitCost(ProtocolReeval.ReevaluateType.REEVALUATE) ? true : false;
		}



		SetButtonSpriteState(string.Format(pathu, "btn_upgradereset"), enableReinforceReset, true);
		SetButtonSpriteState(string.Format(patho, "btn_changereset"), enableChangeReset, true);

		SetText(string.Format(pathu, "grp_resetticket/txt_currentcount"), GameGlobal.instance.userWallet.SubReinforceInitCoupon.count.ToString());
		SetText(string.Format(patho, "grp_resetticket/txt_currentcount"), GameGlobal.instance.userWallet.SubChangeInitCoupon.count.ToString());
	}

	/** [Refresh] Reevaluate Stat Button 좌측 스텟 테이블 **/
	public void ShowReeavaluteStats()
	{
		string defaultPath = "POPUP_enchant/grp_reevaluate/grp_stats/{0}";
		SetText(string.Format(defaultPath, "grp_mainstat/txt_mainstatsnumber"), ItemMainStat.ToString());
		SetText(string.Format(defaultPath, "grp_mainstat/txt_mainstats"), LocaleDataManager.instance.GetStatName(m_ItemInfo.statType));
		
		// Slot buttons are active only for slots within the item's substat count.
		int subCount = m_ItemInfo.GetSubstatCount();

		for(int i = 0; i < SubStatMax; i++)
		{
			bool isSelected = subCount >= (i + 1);
			SetSubStat(i, "btn", SubStatMax);			
			SetButtonSpriteState(string.Format("POPUP_enchant/grp_reevaluate/grp_stats/btn_substat_{0}", 
			                                   string.Format("{0:D2}", (i + 1))),  isSelected, true);
		}
	}

	/** [Refresh] Reevaluate 옵션 변경버튼, 옵션선택확정 버튼, 스탯 버튼 활성화 **/
	void ShowReevaluteButton()
	{
		// Nothing is drawn while the type is None. Change needs a slot, a count below its limit
		// and enough gold; Upgrade also needs the slot to be below its table maximum. Short gold
		// turns the price red.
		bool isApplyReevaluate = true;
		int cost = 0;
		Color priceColor = Color.white;
		if(m_ReevaluateType == ReevalSelectType.Change)
		{
			cost = GetReevaluateCost(ProtocolReeval.ReevaluateType.REEVALUATE);

			if(m_ReevaluateSelectStat == null)
			{
				isApplyReevaluate = false;
			}
			else if(m_ItemInfo.reevaluateChangeCount >= m_ItemData.reevaluateChangeCount)
			{
				isApplyReevaluate = false;
			}

			if(cost > GameGlobal.instance.userWallet.Gold)
			{
				isApplyReevaluate = false;
				priceColor = Color.red;
			}

			SetText("POPUP_enchant/grp_reevaluate/grp_coin/txt_reevaluatenumber", cost.ToString(), priceColor);
			SetButtonSpriteState("POPUP_enchant/grp_reevaluate/btn_change", isApplyReevaluate, true);
		}
		else if(m_ReevaluateType == ReevalSelectType.Upgrade)
		{
			cost = GetReevaluateCost(ProtocolReeval.ReevaluateType.REINFORCE_STAT);

			if(m_ReevaluateSelectStat == null)
			{
				isApplyReevaluate = false;
			}
			else
			{
				if(m_ReevaluateSelectStat.IsStatMaxValue(m_ItemData))
				{
					isApplyReevaluate = false;
				}

				if(m_ItemInfo.reevaluateReinforceCount >= m_ItemData.reevaluateReinforceCount)
				{
					isApplyReevaluate = false;
				}
			}

			if(cost > GameGlobal.instance.userWallet.Gold)
			{
				isApplyReevaluate = false;
				priceColor = Color.red;
			}

			SetText("POPUP_enchant/grp_reevaluate/grp_coin/txt_reevaluatenumber", cost.ToString(), priceColor);
			SetButtonSpriteState("POPUP_enchant/grp_reevaluate/btn_upgrade", isApplyReevaluate, true);
		}
	}		

	/** [Refresh] Reevaluate Right ui stat info **/
	void ShowReevaluateRigihtStatInfo()
	{			
		// With no slot chosen the rows are blanked. Change lists candidate substats for the slot
		// with their min~max ranges, and Upgrade shows the slot's own stat with its table range.
		string defaultPath = string.Format("POPUP_enchant/grp_reevaluate/grp_rightui/grp_stat{0}option/{1}",
		                                   m_ReevaluateType.ToString().ToLower(), "{0}");
		if(m_ReevaluateSelectStat == null)
		{
			if(m_ReevaluateType == ReevalSelectType.Change)
			{
				for(int i = 0; i < SubStatListMax; i++)
				{
					string substatIndex = string.Format("{0:D2}", (i + 1));
					SetText(string.Format(defaultPath, string.Format("grp_stat{0}/txt_substat_{0}", substatIndex)), string.Empty);
					SetText(string.Format(defaultPath, string.Format("grp_stat{0}/txt_substatnumber_{0}", substatIndex)), string.Empty);
				}
			}
			else
			{
				SetText(string.Format(defaultPath, string.Format("grp_stat{0}/txt_substat_{0}", "01")), string.Empty);
				SetText(string.Format(defaultPath, string.Format("grp_stat{0}/txt_substatnumber_{0}", "01")), string.Empty);
			}
		}
		else
		{
			if(m_ReevaluateType == ReevalSelectType.Change)
			{
				//possible stat list
				List<ItemSubData> checkedArr = CheckPossibleSubStat(m_ItemData.substatPossibleList[m_ReevaluateSelectStat.statIndex],
				                                                   new List<ItemSubData>(), m_ItemInfo);
				
				DebugFileLogger.Log(checkedArr.Count);
				for(int i = 0; i < SubStatListMax; i++)
				{
					string substatIndex = string.Format("{0:D2}", (i + 1));
					if(i < checkedArr.Count)
					{
						SetText(string.Format(defaultPath, string.Format("grp_stat{0}/txt_substat_{0}", substatIndex)),
						        LocaleDataManager.instance.GetStatName(checkedArr[i].subType));
						//min, max
						SetText(string.Format(defaultPath, string.Format("grp_stat{0}/txt_substatnumber_{0}", substatIndex)), 
						        string.Format("{0}~{1}",
						              Utils.subStatToString(checkedArr[i].subType, checkedArr[i].minValue),
						              Utils.subStatToString(checkedArr[i].subType, checkedArr[i].maxValue)));
					}
					else
					{
						SetText(string.Format(defaultPath, string.Format("grp_stat{0}/txt_substat_{0}", substatIndex)), string.Empty);
						SetText(string.Format(defaultPath, string.Format("grp_stat{0}/txt_substatnumber_{0}", substatIndex)), string.Empty);
					}
				}
			}
			else if(m_ReevaluateType == ReevalSelectType.Upgrade)
			{
				// The range comes from the substat table entry for the slot's id, not from the
				// item.
				ItemSubData origin = m_ReevaluateSelectStat.GetOriginSubstatData(m_ItemData);

				SetText(string.Format(defaultPath, string.Format("grp_stat{0}/txt_substat_{0}", "01")), LocaleDataManager.instance.GetStatName(m_ReevaluateSelectStat.statOriginType));
				//min, max
				SetText(string.Format(defaultPath, string.Format("grp_stat{0}/txt_substatnumber_{0}", "01")), 
				        string.Format("{0}~{1}",
				              Utils.subStatToString(origin.subType, origin.minValue),
				              Utils.subStatToString(origin.subType, origin.maxValue)));	
			}
		}
	}


	/// <summary>
	/// Appends the table entry for every possible id except the one in the selected slot;
	/// m_ReevaluateSelectStat must be set. Possible [11, 12, 13] with current 12 gives the entries
	/// for 11 and 13.
	/// </summary>
	private List<ItemSubData> CheckPossibleSubStat(List<int> originPossibleList, List<ItemSubData> checkedList, Item itemInfo)
	{
		for(int i = 0; i < originPossibleList.Count; i++)
		{
			if(!itemInfo.GetSubstatId(m_ReevaluateSelectStat.statIndex).Equals(originPossibleList[i]))
				checkedList.Add(JSonDataManager.instance.GetItemSubStatData(originPossibleList[i]));
		}
		
		return checkedList;
	}

	void RefreshReevaluateStats()
	{
		for(int i = 0; i < SubStatMax; i++)
			RefreshReevaluateStat(i);
	}
	
	void RefreshReevaluateStat(int statIdx)
	{
		// Slot index 0 gives "btn_substat_01"; empty slots are skipped and keep their markers.
		string idx = string.Format("{0:D2}", statIdx + 1);
		string defaultPath = string.Format("POPUP_enchant/grp_reevaluate/grp_stats/btn_substat_{0}/{1}", idx, "{0}");

		if(m_ItemInfo != null && m_ItemInfo.GetSubstatId(statIdx) != 0)
		{
			// While a type is chosen, the selected slot shows grp_select and every other filled
			// slot shows the arrow and prompt; with type None all three are off.
			OnOffset(string.Format(defaultPath, "grp_select"), m_ReevaluateType != ReevalSelectType.None &&
			                                              m_ReevaluateSelectStat != null  &&
			                                              m_ReevaluateSelectStat.statIndex == statIdx);	
		
			OnOffset(string.Format(defaultPath, "grp_arrowicon"), m_ReevaluateType != ReevalSelectType.None &&
			                                              (!(m_ReevaluateSelectStat != null  &&
			                                              m_ReevaluateSelectStat.statIndex == statIdx)));
		
			OnOffset(string.Format(defaultPath, "@txt_select"), m_ReevaluateType != ReevalSelectType.None &&
			                                                  (!(m_ReevaluateSelectStat != null  &&
			                                               m_ReevaluateSelectStat.statIndex == statIdx)));
		}
	}

	/// <summary>
	/// Empty slots are ignored. A second click on the selected slot makes the selection null, which
	/// clears it.
	/// </summary>
	void ClickSubStat(int statIdx, Item itemInfo)
	{			
			if(m_ItemInfo != null)
			{
				if(itemInfo.GetSubstatId(statIdx) == 0)
					return;
				
				ReevaluateSelectStat selectStat = new ReevaluateSelectStat();
				
				if(m_ReevaluateType != ReevalSelectType.None)
				{
						selectStat.SetOriginStat(statIdx, itemInfo.GetSubstatId(statIdx), itemInfo.GetSubstatType(statIdx), itemInfo.GetSubstat(statIdx));

						if(m_ReevaluateSelectStat != null && m_ReevaluateSelectStat.Equals(selectStat))
							selectStat = null;	
				}
				
				// The markers, the action button and the right panel are all redrawn from the new
				// selection.
				SetSelectSubStat(selectStat);//재설정
				RefreshReevaluateStats();//off
				
				//Show
				ShowReevaluteButton();
				ShowReevaluateRigihtStatInfo();
			
		}
	}
	
	void SetSelectSubStat(ReevaluateSelectStat selectStat)
	{
		// Both branches only assign the argument, so null clears the selection.
		if(selectStat != null)
		{
			m_ReevaluateSelectStat = selectStat;
		}
		else
		{
			m_ReevaluateSelectStat = null;			
		}
	}

	void ReevaluateCountInitSuccessCallback()
	{
		//init wallet
		GameGlobal.instance.userWallet.SetWallet(InventoryManager.instance.reevaluateInitResult.wallet);
		GameGlobal.instance.UpdateUserWallet();

		//init itemInfo
		if(InventoryManager.instance.ChangeItemInfo(InventoryManager.instance.reevaluateInitResult.init_item))
		{
			// When the inventory accepts the item, every equipped copy with the same uid is
			// replaced and the character stats are recomputed.
			for(int i = 0; i < GameGlobal.instance.userCharacter.equipItems.Count; i++)
			{
				if(GameGlobal.instance.userCharacter.equipItems[i].uid.Equals(InventoryManager.instance.reevaluateInitResult.init_item.itemuid))
				{
					GameGlobal.instance.userCharacter.equipItems[i] = new Item(InventoryManager.instance.reevaluateInitResult.init_item);
				}
			}
			GameGlobal.instance.userCharacter.Initialize_Stat();
		}

		// The result is cleared after use, so a later callback cannot read stale data.
		m_ItemInfo = new Item(InventoryManager.instance.reevaluateInitResult.init_item);
		InventoryManager.instance.reevaluateInitResult = null;

		viewHandler();
	}

	/// <summary>
	/// Plays the reveal instead of showing the result at once; the result popup opens at the end of
	/// ScanEffect. The wallet is updated from the server result.
	/// </summary>
	void ReevaluateitemSuccessCallback()
	{
		//result popup
		if(m_ReevaluateType == ReevalSelectType.Change)
		{
			OnOffset("POPUP_enchant/grp_reevaluate/grp_rightui/grp_statchangeoption/grp_scan_effect", false);
			OnOffset("POPUP_enchant/grp_reevaluate/grp_rightui/grp_statchangeoption/grp_whiteout_effect", false);
		}
		else
		{
			OnOffset("POPUP_enchant/grp_reevaluate/grp_rightui/grp_statupgradeoption/grp_scan_effect", false);
			OnOffset("POPUP_enchant/grp_reevaluate/grp_rightui/grp_statupgradeoption/grp_whiteout_effect", false);
		}

		// Runs before the effect starts so its render order is set first.
		InitEffectDepth();

		if (CoroutineEx.IsCoroutineEx(this, "ScanEffect"))
		{
			CoroutineEx.StopCoroutineEx(this, "ScanEffect");
		}

		CoroutineEx.StartCoroutineEx(this, "ScanEffect", default(System.Action), default(System.Action));
		
		GameGlobal.instance.userWallet.SetWallet(InventoryManager.instance.reevaluateItemResult.wallet);
		GameGlobal.instance.UpdateUserWallet();
	}

	UIPanel m_target;
	/// <summary>
	/// Finds the highest renderQueue among the panel's widgets that have a draw call, -1 if none,
	/// and passes it with 5 and -5 to UpdateEffectRenderQueue.
	/// </summary>
	private void InitEffectDepth()
	{
		if(null == m_target) m_target = GetComponent<UIPanel>(); // 패널 가져오기
		if(null == m_target || null == m_target.widgets) return;	// 패널 있고 패널에 위젯이 있음.
		
		int OriginDepth = -1;
		foreach(UIWidget widget in m_target.widgets) 
		{
			if(widget.drawCall == null) continue;
			if(OriginDepth < widget.drawCall.renderQueue) 
				OriginDepth = widget.drawCall.renderQueue;
		}
		
		
		UpdateEffectRenderQueue(OriginDepth, 5, -5);
	}

	/// <summary>
	/// Effect paths and timings, chosen per run by ScanEffect from the current type.
	/// </summary>
	private string scanEffect;
	private string whiteoutEffect;
	private float scanTime;
	private float whiteOutTime;
	/// <summary>
	/// Shows the scan effect with its sound for 1 second, then the whiteout with its sound for 0.3
	/// seconds, hides the whiteout and opens the result popup.
	/// </summary>
	IEnumerator ScanEffect() 
	{
		if(m_ReevaluateType == ReevalSelectType.Change)
		{
			scanEffect 		= "POPUP_enchant/grp_reevaluate/grp_rightui/grp_statchangeoption/grp_scan_effect";
			whiteoutEffect  = "POPUP_enchant/grp_reevaluate/grp_rightui/grp_statchangeoption/grp_whiteout_effect";
			scanTime = 1f;
			whiteOutTime= 0.3f;
		}
		else
		{
			scanEffect 		= "POPUP_enchant/grp_reevaluate/grp_rightui/grp_statupgradeoption/grp_scan_effect";
			whiteoutEffect  = "POPUP_enchant/grp_reevaluate/grp_rightui/grp_statupgradeoption/grp_whiteout_effect";
			scanTime = 1f;
			whiteOutTime= 0.3f;
		}
		OnOffset(scanEffect, true);

		SoundManager.instance.PlaySound(new SoundInfo(){audioClipName = "UI_Item_Reevaluate_a_v1"}); //scan
		yield return new WaitForSecond(scanTime, true);

		OnOffset(whiteoutEffect, true);	//whiteout

		SoundManager.instance.PlaySound(new SoundInfo(){audioClipName = "UI_WhiteOutLow_a_v1"});
		yield return new WaitForSecond(whiteOutTime, true);
		
		//whiteout off 
		OnOffset(whiteoutEffect, false);
		// m_ReevaluateSelectStat must still be set here; it is cleared only in
		// ResultSetReEvaluateData after the popup closes.
		SetEnchantResultPopup(EnchantType.ReEvaluate, OnReslutReEvaluateCallback, InventoryManager.instance.reevaluateItemResult.before_reevaluate_item,
		                              null, m_ReevaluateSelectStat.statIndex, m_ReevaluateType);
	}

	void OnReslutReEvaluateCallback()
	{
		ResultSetReEvaluateData();
		viewHandler();
	}

	/// <summary>
	/// Change: if the choose result carries an item, it replaces the target and the selection is
	/// cleared; if not, the stored change count is written onto the current item and reset.
	/// Upgrade: the target is rebuilt from the after item.
	/// </summary>
	void ResultSetReEvaluateData()
	{
		if(m_ReevaluateType == ReevalSelectType.Change)
		{
			if(InventoryManager.instance.reevaluateChooseResult.reevaluate_item != null)
			{
				if(m_ItemData != null)
					m_ItemData = null;

				if(m_ItemInfo != null)
					m_ItemInfo = null;
				
				m_ItemData = JSonDataManager.instance.GetItemData(InventoryManager.instance.reevaluateChooseResult.reevaluate_item.item_id);
				m_ItemInfo = new Item(InventoryManager.instance.reevaluateChooseResult.reevaluate_item);
				m_ReevaluateSelectStat = null;
			}
			else
			{
				//=> changeChoose ( because only accept )
				m_ItemInfo.reevaluateChangeCount = m_ReevaluateChangeCount;

				m_ReevaluateChangeCount = 0;
			}
		}
		else
		if(m_ReevaluateType == ReevalSelectType.Upgrade)
		{
			if(m_ItemData != null)
				m_ItemData = null;
			
			if(m_ItemInfo != null)
				m_ItemInfo = null;
				
			m_ItemData = JSonDataManager.instance.GetItemData(InventoryManager.instance.reevaluateItemResult.after_reevaluate_item.item_id);
			m_ItemInfo = new Item(InventoryManager.instance.reevaluateItemResult.after_reevaluate_item);
			// The local copy's upgrade count goes up by one so the count labels show the use at
			// once.
			m_ItemInfo.reevaluateReinforceCount++;
			m_ReevaluateSelectStat = null;		
		}
		// The price text reads 0 until a new slot is picked.
		SetText("POPUP_enchant/grp_reevaluate/grp_coin/txt_reevaluatenumber", "0");
	}

	//Event
	private void OnButton_btn_optionchange(GameObject obj)//optionchange
	{
		//옵션 변경
		if(m_ReevaluateType == ReevalSelectType.Change)
			return;

		// Switching type keeps m_ReevaluateSelectStat, so a chosen slot carries over to the other
		// option.
		DebugFileLogger.Log("btn_optionchange Button Click");

		m_ReevaluateType = ReevalSelectType.Change;
		
		viewHandler();
	}
	
	private void OnButton_btn_optionupgrade(GameObject obj)//optionupgrade
	{
		//강화 수치
		if(m_ReevaluateType == ReevalSelectType.Upgrade )
			return;
		
		DebugFileLogger.Log("btn_optionupgrade Button Click");

		m_ReevaluateType = ReevalSelectType.Upgrade;
		
		viewHandler();
	}
	
	private void OnButton_btn_changereset(GameObject obj)//optionreset
	{
		// Repeats the enable rules of ShowReevaluateResetButton, so the request is sent only when
		// they hold; the uid is cast to int for the request.
		if(m_ItemInfo.reevaluateChangeCount != m_ItemData.reevaluateChangeCount)
			return;
		
		if(GameGlobal.instance.userWallet.SubChangeInitCoupon.count < GetReevaluateInitCost(ProtocolReeval.ReevaluateType.REEVALUATE))
			return;

		NetworkManager.instance.RequestReevaluateCountInit(ProtocolReeval.ReevaluateType.REEVALUATE, GetReevaluateInitCost(ProtocolReeval.ReevaluateType.REEVALUATE),
														   (int)m_ItemInfo.uid, () => ReevaluateCountInitSuccessCallback());
		
		DebugFileLogger.Log("Change Reset Button Click");
	}
	
	private void OnButton_btn_upgradereset(GameObject obj)//upgradereset
	{
		//if full reevaluateReinforceCount > no active
		if(m_ItemInfo.reevaluateReinforceCount != m_ItemData.reevaluateReinforceCount)
			return;

		//zero ticket > no active
		if(GameGlobal.instance.userWallet.SubReinforceInitCoupon.count < GetReevaluateInitCost(ProtocolReeval.ReevaluateType.REINFORCE_STAT))
			return;

		NetworkManager.instance.RequestReevaluateCountInit(ProtocolReeval.ReevaluateType.REINFORCE_STAT, GetReevaluateInitCost(ProtocolReeval.ReevaluateType.REINFORCE_STAT),
														   (int)m_ItemInfo.uid, () => ReevaluateCountInitSuccessCallback());
		
		DebugFileLogger.Log("upgradereset Button Click");
	}
	
	private void OnButton_btn_substat_01(GameObject obj)//substat
	{
		// Slot clicks are ignored until Change or Upgrade is chosen; buttons 01 to 04 pass indexes
		// 0 to 3.
		if(m_ReevaluateType == ReevalSelectType.None)
			return;
		
		DebugFileLogger.Log("SubStat_01 Button Click");
		ClickSubStat(0, m_ItemInfo);
	}

	private void OnButton_btn_substat_02(GameObject obj)//substat
	{
		if(m_ReevaluateType == ReevalSelectType.None)
			return;

		DebugFileLogger.Log("SubStat_02 Button Click");
		ClickSubStat(1, m_ItemInfo);
	}

	private void OnButton_btn_substat_03(GameObject obj)//substat
	{
		if(m_ReevaluateType == ReevalSelectType.None)
			return;

		DebugFileLogger.Log("SubStat_03 Button Click");
		ClickSubStat(2, m_ItemInfo);
	}

	private void OnButton_btn_substat_04(GameObject obj)//substat
	{
		if(m_ReevaluateType == ReevalSelectType.None)
			return;

		DebugFileLogger.Log("SubStat_04 Button Click");
		ClickSubStat(3, m_ItemInfo);
	}
	
	private void OnButton_btn_change(GameObject obj)//change
	{
		DebugFileLogger.Log("OnButton_btn_change click");

		// Needs a chosen slot. The request uses a 1-based slot number, so statIndex 0 is sent as
		// 1.
		m_ReevaluateSelectStat.selectType = ReevalSelectType.Change;

		NetworkManager.instance.RequestReevaluateItem(GetReevaluateCost(ProtocolReeval.ReevaluateType.REEVALUATE), (int)m_ItemInfo.uid,
			m_ReevaluateSelectStat.statIndex + 1, ProtocolReeval.ReevaluateType.REEVALUATE, () => ReevaluateitemSuccessCallback());

		DebugFileLogger.Log("Stat Change Option Button Click");
	}
	
	private void OnButton_btn_upgrade(GameObject obj)//upgrade
	{
		DebugFileLogger.Log("OnButton_btn_upgrade click");

		// Same as the change request, but with the upgrade cost and type.
		m_ReevaluateSelectStat.selectType = ReevalSelectType.Upgrade;

		NetworkManager.instance.RequestReevaluateItem(GetReevaluateCost(ProtocolReeval.ReevaluateType.REINFORCE_STAT), (int)m_ItemInfo.uid,
		                                              m_ReevaluateSelectStat.statIndex + 1, ProtocolReeval.ReevaluateType.REINFORCE_STAT, () => ReevaluateitemSuccessCallback());

	}	
	#endregion	
	#region [Transfer]
	void InitTransferPanel()
	{
		OnOffTransferPanel(true);
	
		// Main equipment shows the main title label and all other categories show the sub label.
		if(m_ItemInfo.category.Equals(ItemCategory.MainEquipment))
		{
			OnOffset("POPUP_enchant/grp_transfer/grp_itemlist/grp_title/@txt_main", true);
			OnOffset("POPUP_enchant/grp_transfer/grp_itemlist/grp_title/@txt_sub", false);			
		}
		else
		{
			OnOffset("POPUP_enchant/grp_transfer/grp_itemlist/grp_title/@txt_main", false);
			OnOffset("POPUP_enchant/grp_transfer/grp_itemlist/grp_title/@txt_sub", true);		
		}
	}
	
	void OnOffTransferPanel(bool isBasicPanelOn)
	{
		obj_Base.SetActive(isBasicPanelOn);
		obj_BasicPanel.SetActive(isBasicPanelOn);
		obj_BaseScroll.SetActive(isBasicPanelOn);		
	}
	
	void GetTransferMaterialList()
	{
		List<Item> itemList = InventoryManager.instance.GetItemList(m_ItemInfo.category);
		
		if(m_MaterialList == null)
			m_MaterialList = new List<ItemSelect>();
		
		if(m_MaterialList.Count > 0)
			m_MaterialList.Clear();

		for(int i = 0; i < itemList.Count; i++)
		{
			// Sources must share the target's category and type, be unlocked, come from the area
			// one below, and have exactly the rarity beforeGradeMax, never D. A target in area 3
			// accepts area-2 items of area 2's top grade.
			if(!m_ItemInfo.uid.Equals(itemList[i].uid) &&
			   itemList[i].type == m_ItemInfo.type &&
			   itemList[i].islock == ItemLockType.UNLOCKED &&
			   m_ItemData.area_id-1 == JSonDataManager.instance.GetItemData(itemList[i].item_id).area_id && 
			   itemList[i].rarity.Equals(beforeGradeMax) &&
			   !itemList[i].rarity.Equals(ItemGrade.D)
			   )
			{
				m_MaterialList.Add(new ItemSelect(itemList[i]));

				// The chosen source stays checked after a rebuild; the match is by reference to
				// the same Item.
				if(m_SuccessionItemInfo !=null && itemList[i] == m_SuccessionItemInfo)
				{
					m_MaterialList.LastOrDefault().IsSelect = true;					
				}
			}
		}


		MaterialListSort();
	}
	
	void GetTransferMaterial()
	{
		// Without a target all transfer state is cleared.
		if(m_ItemInfo == null)
		{
			m_SuccessionItemInfo = null;
			m_SuccessionItemData = null;

			m_TransferMaterialInfo = null;
			m_TransferMaterialData = null;
			m_TransferMaterialDataNum = 0;
			m_TransferMaterialDataCost = 0;

			return;
		}			

		// The table entry for the target's world, area and rarity gives the material key, the
		// required count and the gold cost.
		TransferData transferData = JSonDataManager.instance.GetTransferData(m_ItemData.world_id, m_ItemData.area_id, m_ItemData.rarity);
		
		string transferMaterialKey = transferData.GetTransferMaterialName();
		m_TransferMaterialData = JSonDataManager.instance.GetItemDataWithKey(transferMaterialKey);
		m_TransferMaterialDataNum = transferData.GetTransferMaterialNum();
		m_TransferMaterialDataCost = transferData.GetTrasnferCost();

		List<Item> itemList = InventoryManager.instance.GetItemList(ItemCategory.Material);

		// Keeps the last stack whose item id matches the material; it stays null when none is
		// owned.
		for(int i = 0; i < itemList.Count; i++)
		{
			if(m_TransferMaterialData.itemID.Equals(itemList[i].item_id))
			{
				m_TransferMaterialInfo = itemList[i];
			}
		}		
	}

	void ShowTransferItem()
	{
		bool isShow = m_SuccessionItemInfo != null;

		// Area 1 has no lower area, so the grade keeps its previous value.
		if(m_ItemData.area_id != 1)
			beforeGradeMax = JSonDataManager.instance.GetItemMaxGradeByArea(m_ItemData.area_id - 1, m_ItemData.type);
		
		string defaultPath = "POPUP_enchant/grp_transfer/grp_successionitem/{0}";
		OnOffset(string.Format(defaultPath, "img_thumbnail"), isShow);
		OnOffset(string.Format(defaultPath, "grp_reinforce"), isShow);
		OnOffset(string.Format(defaultPath, "grp_stage"), isShow);
		OnOffset(string.Format(defaultPath, "spr_class"), isShow);
		if(isShow)
		{
			SetItemInfoFrame(defaultPath,  m_SuccessionItemInfo);
		}
	}
	
	void ShowTransferMaterialItem()
	{
		// Reloads the material on each redraw so the counts follow the inventory.
		GetTransferMaterial();

		bool isShow = m_ItemInfo != null;
		
		string defaultPath = "POPUP_enchant/grp_transfer/grp_transfermaterial/{0}";
		OnOffset(string.Format(defaultPath, "img_thumbnail"), isShow);
		OnOffset(string.Format(defaultPath, "txt_currentamount"), isShow);
		OnOffset(string.Format(defaultPath, "txt_usingamount"), isShow);
		OnOffset(string.Format(defaultPath, "spr_class"), isShow);
		
		SetTexture(string.Format(defaultPath, "img_thumbnail"), string.Format("GUI/Textures/item/{0}", m_TransferMaterialData.iconName), 1.0f);

		Color color = Color.white;

		bool isReceiveMaterial = m_TransferMaterialInfo != null;

		// Red when no stack is owned or the kept stack holds fewer than needed.
		if(m_TransferMaterialInfo == null || m_TransferMaterialDataNum > m_TransferMaterialInfo.count)
			color = Color.red;

		SetText(string.Format(defaultPath, "txt_usingamount"), string.Format("/{0}",m_TransferMaterialDataNum));

		int count = 0;
		List<Item> itemList = InventoryManager.instance.GetItemList(ItemCategory.Material);

		// The shown number sums every stack with the material's id.
		if(isReceiveMaterial)
		{
			for(int i = 0; i < itemList.Count; i++)
			{
				if(m_TransferMaterialInfo.item_id != itemList[i].item_id)
					continue;

				count += itemList[i].count;
			}
		}

		SetText(string.Format(defaultPath, "txt_currentamount"),
		        isReceiveMaterial ? count.ToString() : "0", color); 
				SetSprite(string.Format(defaultPath, "spr_class"), string.Format("ui_type_{0}", m_TransferMaterialData.rarity.ToString().ToLower()), true); ;
	}

	void ShowTransferStat()
	{
		SetText("POPUP_enchant/grp_transfer/grp_stats/grp_mainstat/txt_mainstatsnumber", ItemMainStat.ToString());
		SetText("POPUP_enchant/grp_transfer/grp_stats/grp_mainstat/txt_mainstats", LocaleDataManager.instance.GetStatName(m_ItemInfo.statType));
		
		Transform subBefore = obj_BasicPanel.transform.FindChild("grp_stats/grp_subbefore");
		Transform subAfter = obj_BasicPanel.transform.FindChild("grp_stats/grp_subafter");		
		
		
		if(subBefore == null || subAfter == null)
			return;
		
		string subBeforePath = "POPUP_enchant/grp_transfer/grp_stats/grp_subbefore/{0}";
		string subAfterPath = "POPUP_enchant/grp_transfer/grp_stats/grp_subafter/{0}";
		
		//before sub stat
		for(int subIdx = 0; subIdx < SubStatMax; subIdx++)
		{
			SetSubStat(subIdx, "grp_subbefore", SubStatMax);	
		}
		
		// With no source the arrow is hidden and every after row is blanked.
		if(m_SuccessionItemInfo == null)
		{
			OnOffset("POPUP_enchant/grp_transfer/grp_stats/grp_arrowicon", false);

			string subIdx_str = string.Empty;
			for(int subIdx = 0; subIdx < SubStatMax; subIdx++)
			{
				subIdx_str = string.Format("{0:D2}",(subIdx+1));
				SetText(string.Format(subAfterPath, string.Format("grp_substat_{0}/txt_substat_{0}", subIdx_str)), string.Empty);
				SetText(string.Format(subAfterPath, string.Format("grp_substat_{0}/txt_substatnumber_{0}", subIdx_str)), string.Empty);
			}
		}
		else
		{
			OnOffset("POPUP_enchant/grp_transfer/grp_stats/grp_arrowicon", true);

			string subIdx_str = string.Empty;
			int itemSubCount = m_ItemInfo.GetSubstatCount();
			ItemSubData targetTemp = null;

			for(int subIdx = 0; subIdx < SubStatMax; subIdx++)
			{
				subIdx_str = string.Format("{0:D2}",(subIdx+1));
				// A slot the source lacks shows the target's own substat, or nothing when the
				// target's slot is empty too.
				if(m_SuccessionItemInfo.GetSubstatId(subIdx) == 0)
				{
					if(m_ItemInfo.GetSubstatId(subIdx) != 0)
					{
						SetText(string.Format(subAfterPath, string.Format("grp_substat_{0}/txt_substat_{0}", subIdx_str)), 
						        LocaleDataManager.instance.GetStatName(m_ItemInfo.GetSubstatType(subIdx)));

						SetText(string.Format(subAfterPath, string.Format("grp_substat_{0}/txt_substatnumber_{0}", subIdx_str)), 
						        Utils.subStatToString(m_ItemInfo.GetSubstatType(subIdx), m_ItemInfo.GetSubstat(subIdx)));

					}
					else
					{
						SetText(string.Format(subAfterPath, string.Format("grp_substat_{0}/txt_substat_{0}", subIdx_str)), string.Empty);
						SetText(string.Format(subAfterPath, string.Format("grp_substat_{0}/txt_substatnumber_{0}", subIdx_str)), string.Empty);
					}
					continue;
				}
				// The source substat is mapped through TrasnferStatId to another table entry,
				// shown at its minValue; slots within the target's count are white and later ones
				// gray.
				targetTemp = JSonDataManager.instance.GetItemSubStatData(JSonDataManager.instance.GetItemSubStatData(m_SuccessionItemInfo.GetSubstatId(subIdx)).TrasnferStatId);
				
				if(itemSubCount >= (subIdx + 1))
				{
					SetText(string.Format(subAfterPath, string.Format("grp_substat_{0}/txt_substatnumber_{0}", subIdx_str)),
					        Utils.subStatToString(targetTemp.subType, targetTemp.minValue), Color.white);
					
					SetText(string.Format(subAfterPath, string.Format("grp_substat_{0}/txt_substat_{0}", subIdx_str)),
					        LocaleDataManager.instance.GetStatName(targetTemp.subType), Color.white);
				}
				else
				{
					SetText(string.Format(subAfterPath, string.Format("grp_substat_{0}/txt_substatnumber_{0}", subIdx_str)),
					        Utils.subStatToString(targetTemp.subType, targetTemp.minValue), Color.gray);
					
					SetText(string.Format(subAfterPath, string.Format("grp_substat_{0}/txt_substat_{0}", subIdx_str)),
					        LocaleDataManager.instance.GetStatName(targetTemp.subType), Color.gray);
				}
			}
		}
	}		
	
	void ShowTransferButton()
	{
		// Needs gold for the cost, a target, a source, and an owned material stack holding at
		// least the required count.
		bool check = GameGlobal.instance.userWallet.Gold < m_TransferMaterialDataCost
			|| m_ItemInfo == null || m_SuccessionItemInfo == null|| m_TransferMaterialInfo == null;
			if(m_TransferMaterialInfo != null)
				check = check || m_TransferMaterialInfo.count < m_TransferMaterialDataNum; 
		
		Color color = !check || GameGlobal.instance.userWallet.Gold >= m_TransferMaterialDataCost || m_TransferMaterialDataCost == 0 ? Color.white : Color.red;
		
		// The cost shows only after a source is chosen; otherwise it reads 0.
		if(m_SuccessionItemInfo != null)
			SetText("POPUP_enchant/grp_transfer/grp_coin/txt_evolutionnumber", m_TransferMaterialDataCost.ToString(), color);
		else
			SetText("POPUP_enchant/grp_transfer/grp_coin/txt_evolutionnumber", "0", color);
		SetButtonSpriteState("POPUP_enchant/grp_transfer/btn_transfer", !check, true);
	}
	
	void ShowTransferList()
	{
		GetTransferMaterialList();
		// Here the row callback and prefab are passed on every non-empty fetch, not only the
		// first.
		if( m_MaterialList.Count != 0)
		{
			m_BaseScroll.Init<Item_EnchantItem>(m_MaterialList.Count, TransferMaterialCallback, m_ItemPrefab);
			isMaterialListInit = true;
		}
		else
		{
			m_BaseScroll.Init<Item_EnchantItem>(m_MaterialList.Count);
		}
	}
	
	void TransferMaterialCallback(UIListItem item, int index)
	{
		// A row is checked only while a source is chosen and the row's own flag is set.
		if(m_SuccessionItemInfo != null)
		{
			if(m_MaterialList[index].IsSelect)
			{
				item.Target.GetComponent<Item_EnchantItem>().Set(index, true, m_MaterialList[index].ItemInfo);
			}
			else
			{
				item.Target.GetComponent<Item_EnchantItem>().Set(index, false, m_MaterialList[index].ItemInfo);
			}
		}
		else
		{
			item.Target.GetComponent<Item_EnchantItem>().Set(index, false, m_MaterialList[index].ItemInfo);
		}

		item.Target.GetComponent<Item_EnchantItem>().SetCallback(TransferMaterialClickCallback);
	}

	void TransferMaterialClickCallback(int index)
	{
		//한개니까 다시 클릭 불가
		if(m_SuccessionItemInfo != null)
		{
			if(m_SuccessionItemInfo.uid != m_MaterialList[index].ItemInfo.uid )
			{
				return;
			}
		}
		if(m_SuccessionItemInfo != null)
		{
			m_SuccessionItemInfo = null;
		}

		if(m_SuccessionItemData != null)
		{
			m_SuccessionItemData = null;
		}

		// With no source, the clicked row becomes the source and its table data is loaded.
		if(!m_MaterialList[index].IsSelect)
		{
			m_SuccessionItemInfo = m_MaterialList[index].ItemInfo;
			m_SuccessionItemData = JSonDataManager.instance.GetItemData(m_SuccessionItemInfo.item_id);
		}
		m_MaterialList[index].IsSelect = !m_MaterialList[index].IsSelect;

		// The full redraw rebuilds the list, the stats, the material and the button from the new
		// source.
		viewHandler();
	}

	void OnSuccessTransferCallback()
	{
		// The source is passed so the result popup can show what was consumed.
		SetEnchantResultPopup(EnchantType.Transfer, TransferResultCallback, InventoryManager.instance.transferResult.transfer_item , m_SuccessionItemInfo);

	}
	
	void TransferResultCallback()
	{
		//재료 없애기
		ResetTransferData();
		viewHandler();
	}

	void ResetTransferData()
	{
			
		// Removes the source and the consumed material count from the local inventory, then
		// replaces the target with the server's item.
		InventoryManager.instance.DeleteItemFromOwnList(m_SuccessionItemInfo);
		InventoryManager.instance.DeleteMaterialItem(m_TransferMaterialInfo, m_TransferMaterialDataNum);
		
		if(m_ItemInfo != null)
			m_ItemInfo = null;
		
		if(m_ItemData != null)
			m_ItemData = null;
		
		m_ItemData = JSonDataManager.instance.GetItemData(InventoryManager.instance.transferResult.transfer_item.item_id);
		m_ItemInfo = new Item(InventoryManager.instance.transferResult.transfer_item);

		// Reset to D; the next ShowTransferItem recomputes it for the new target unless its area
		// is 1.
		beforeGradeMax = ItemGrade.D;

		m_SuccessionItemInfo = null;
		m_SuccessionItemData = null;

		m_TransferMaterialInfo = null;
		m_TransferMaterialData = null;
		m_TransferMaterialDataNum = 0;
		m_TransferMaterialDataCost = 0;
	}
	//Event
	private void OnButton_btn_transfer(GameObject obj)
	{
		DebugFileLogger.Log("Transfer Click");
		// The request takes a list of material ids, here holding only the single transfer
		// material.
		List<int> test = new List<int>();
		test.Add(m_TransferMaterialInfo.item_id);
		NetworkManager.instance.RequestTransferItem(m_ItemInfo, m_SuccessionItemInfo, 
		                                            test,
		                                            m_TransferMaterialDataCost, OnSuccessTransferCallback);
	}
	#endregion
}
