/*
 * Drives the synapse screen: a category-filtered scroll list of owned synapses on the right, four
 * equip slots on the left, and a detail panel on each side for enchanting, evolving, equipping and
 * unequipping. Awake sets up panels and the default attribute category, while Start loads the list
 * item prefab asynchronously and only then draws the category marker, slots, list and material
 * count. Selection lives in two places: the list selection is held by SynapseManager and the slot
 * selection in m_SelectSlotSynapse. Before each network request the target synapse and side are
 * copied into m_ResultSynapse and m_ResultAnchor. The success callbacks and the Animation
 * coroutine then read those fields to redraw the right panel.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

using dystopia.protocol.constant;

/// <summary>
/// 시냅스 화면
/// </summary>
public class UI_synapse : UIRootEx
{
    // 슬롯 오픈 최소 레벨
    public const int BonusSlot_OpenLv = 50;

    /// <summary>
    /// Scroll view for the synapse list, found in Awake; SetSynapseList and RefreshSynapseList
    /// rebuild it from m_SynapseList.
    /// </summary>
    UIScrollViewEx m_SynapseScrollView;
    /// <summary>
    /// List item template, null until the asset bundle callback in InitObj runs; SetSynapseList
    /// needs it set first.
    /// </summary>
    GameObject m_SynapsePrefab;

    /// <summary>
    /// Current list filter; it picks which inventory m_SynapseList returns and which category
    /// button is marked.
    /// </summary>
    private SynapseCategory m_SynapseCategory;
    /// <summary>
    /// The list selection is stored in SynapseManager, not in this class, so it outlives this
    /// screen and is shared with anything else reading SelectedSynapse.
    /// </summary>
    private Synapse m_SelectSynapse
    {
        get { return SynapseManager.instance.SelectedSynapse; }
        set { SynapseManager.instance.SelectedSynapse = value; }
    }

    /// <summary>
    /// Unfiltered inventory, with attribute and stat synapses together.
    /// </summary>
    private List<Synapse> SynapseList
    {
        get { return SynapseManager.instance.SynapseInventory; }
    }

    /// <summary>
    /// Filtered list the scroll view draws: attribute synapses for AttributeSynapse, bonus synapses
    /// for StatSynapse. Any other category logs an error and falls back to the full inventory, so
    /// item indexes always refer to some list.
    /// </summary>
    private List<Synapse> m_SynapseList
    {
        get
        {
            switch (this.m_SynapseCategory)
            {
                case SynapseCategory.AttributeSynapse:
                    return SynapseManager.instance.ElementSynapseInventory;
                case SynapseCategory.StatSynapse:
                    return SynapseManager.instance.BonusSynapseInventory;
                default:
                    DebugFileLogger.LogError("This is Data Error!!!!!!!!!!!!!");
                    return SynapseManager.instance.SynapseInventory;
            }
        }
    }
    
    /// <summary>
    /// Filled by InitSynapseList by splitting the inventory by category.
    /// </summary>
    private List<Synapse> BonusSynapseList;
    private List<Synapse> ElementSynapseList;

    /// <summary>
    /// Stays false until OnToggle_chb_evolution has run once; until then neither toggle handler
    /// redraws the panel.
    /// </summary>
    bool isInitToggle = false;

    /// <summary>
    /// 천공 재료 아이디 리턴
    /// </summary>
    int evolutionMaterialId = 0;
    /// <summary>
    /// 천공 재료 갯수
    /// </summary>
    int evolutionMaterialCount = 0;

    /// <summary>
    /// Highlight colour for the "after" level text when an enchant is still possible;
    /// SetDetail_EnchantInfo uses grey in the capped case instead.
    /// </summary>
    Color defaultColor = new Color(0.98039216f, 0.9019608f, 0.39215687f);
    /// <summary>
    /// Enchant, evolve and toggle handlers return early while this is false; Animation sets it back
    /// to true and re-enables the right-panel toggles when it finishes.
    /// </summary>
    bool animationDone = true;

    /// <summary>
    /// The order matters: the scroll view must be found and the category set before anything later
    /// reads m_SynapseList.
    /// </summary>
    void Awake()
    {
        Initialize();
        m_SynapseScrollView = transform.FindChild("Camera/anchor_Right/grp_synapselist/pnl_itemlist").GetComponent<UIScrollViewEx>();
        m_SynapseCategory = SynapseCategory.AttributeSynapse;

        InitSynapseList();
        InitPanel();
        InitEffect();
    }

	// Use this for initialization
	void Start ()
    {
        // The prefab load is asynchronous, so everything that needs m_SynapsePrefab is done inside
        // the load callback rather than here.
        InitObj();
	}

    void InitObj()
    {
        AssetBundleManager.instance.LoadUIType("GUI/Patch/Item_synapse", delegate (GameObject obj, object values)
        {
            // The template is hidden so only the scroll view's copies are visible.
            obj.SetActive(false);
            this.m_SynapsePrefab = obj;
            SetCategory();
            SetSlot();
            SetSynapseList();  //스크롤 리스트
			SetMaterialCount(); // 재료 개수
        });
    }
    
    void InitPanel()
    {
        // Each detail panel is tweened on and then off, so both sides end up hidden when the
        // screen opens.
        OnOffset_tween("UI_synapse/Camera/anchor_Right/pnl_detailinfo", true);
        OnOffset_tween("UI_synapse/Camera/anchor_Right/pnl_detailinfo", false);
        OnOffset_tween("UI_synapse/Camera/anchor_left/pnl_detailinfo", true);
        OnOffset_tween("UI_synapse/Camera/anchor_left/pnl_detailinfo", false);
    }

    void InitEffect()
    {
        DebugFileLogger.Log("InitEffect");

        // All enchant and evolution effect groups on both sides start hidden; Animation turns on
        // only the one for the current result.
        OnOffset("UI_synapse/Camera/anchor_Right/pnl_detailinfo/grp_chbinfo/grp_enchant/grp_enchant_effect", false, false);
        OnOffset("UI_synapse/Camera/anchor_Right/pnl_detailinfo/grp_chbinfo/grp_enchant_max/grp_enchant_effect", false, false);
        OnOffset("UI_synapse/Camera/anchor_Right/pnl_detailinfo/grp_chbinfo/grp_evolution/grp_evolution_effect", false, false);
        OnOffset("UI_synapse/Camera/anchor_Right/pnl_detailinfo/grp_chbinfo/grp_evolution_max/grp_evolution_effect", false, false);

        OnOffset("UI_synapse/Camera/anchor_left/pnl_detailinfo/grp_chbinfo/grp_enchant/grp_enchant_effect", false, false);
        OnOffset("UI_synapse/Camera/anchor_left/pnl_detailinfo/grp_chbinfo/grp_enchant_max/grp_enchant_effect", false, false);
        OnOffset("UI_synapse/Camera/anchor_left/pnl_detailinfo/grp_chbinfo/grp_evolution/grp_evolution_effect", false, false);
        OnOffset("UI_synapse/Camera/anchor_left/pnl_detailinfo/grp_chbinfo/grp_evolution_max/grp_evolution_effect", false, false);
    }

    /// <summary>
    /// Adds every inventory synapse to the element or bonus list by category, creating the lists if
    /// needed. Repeated calls append again without clearing, so one entry can appear twice.
    /// Categories other than the two known ones are logged and left out.
    /// </summary>
    public void InitSynapseList()
    {
        if (ElementSynapseList == null)
        {
            ElementSynapseList = new List<Synapse>();
        }
        if (BonusSynapseList == null)
        {
            BonusSynapseList = new List<Synapse>();
        }

        for (int i = 0; i < SynapseManager.instance.SynapseInventory.Count; i++)
        {
            switch (SynapseManager.instance.SynapseInventory[i].GetSynapseCategory())
            {
                case dystopia.protocol.constant.SynapseCategory.AttributeSynapse:
                    ElementSynapseList.Add(SynapseManager.instance.SynapseInventory[i]);
                    break;
                case dystopia.protocol.constant.SynapseCategory.StatSynapse:
                    BonusSynapseList.Add(SynapseManager.instance.SynapseInventory[i]);
                    break;
                default:
                    DebugFileLogger.LogError("error!!!!");
                    break;
            }
        }
    }

    void SetCategory()
    {
        // Both selection markers are cleared first, then the marker on the button path built from
        // the lowercased category name is turned on.
        OnOffset("UI_synapse/Camera/anchor_Right/grp_synapselist/grp_category/btn_element/grp_selecte", false, false);
        OnOffset("UI_synapse/Camera/anchor_Right/grp_synapselist/grp_category/btn_bonus/grp_selecte", false, false);
        OnOffset(string.Format("UI_synapse/Camera/anchor_Right/grp_synapselist/grp_category/btn_{0}/grp_selecte", this.m_SynapseCategory.ToString().ToLower()), true, false);
    }

    /// <summary>
    /// Any running slot countdown is stopped first, because drawing slot 3 may start a new one and
    /// two writers would update the same label.
    /// </summary>
    public void SetSlot(bool change = false)
    {
        if(this.IsCoroutineEx("SlotLeftTimeWriter"))
        {
            this.StopCoroutineEx("SlotLeftTimeWriter");
        }

        // Four slots are drawn: index 0 is the element slot and 1 to 3 are bonus slots.
        for (int i = 0; i < 4; i++)
        {
            SetSlotDetail(i);
        }
    }

    /// <summary>
    /// Draws one slot button from SynapseManager.Slot[slotIndex]: the equipped look and thumbnail
    /// when a synapse is equipped, the level lock on index 2, and on index 3 the plus badge or the
    /// remaining-time countdown.
    /// </summary>
    public void SetSlotDetail(int slotIndex)
    {
        string slotName = ((SynapseSlotNum)slotIndex).ToString().ToLower();
        // The trailing "{0}" is passed in as an argument so the result keeps a placeholder, and
        // each later string.Format fills in only the child object name.
        string slotName_DefaultPath = string.Format("UI_synapse/Camera/anchor_left/grp_synapseinfo/grp_slot/btn_{0}/{1}", slotName, "{0}");
        // Only index 0 uses the element sprite set; every other index uses the bonus sprites.
        string TypeName = slotIndex == 0 ? "element" : "bonus";

        // 장비 시냅스가 null 인가 확인
        bool Enable = SynapseManager.instance.Slot[slotIndex].equipSynapse != null;
        // 갖은 슬롯 타입 (element, bonus)

        OnOffset(string.Format(slotName_DefaultPath, "spr_outline"), false, false);

        // The equipped group and the second type sprite are both shown only when a synapse sits in
        // the slot.
        OnOffset(string.Format(slotName_DefaultPath, "grp_synapseequip"), Enable, false);
        OnOffset(string.Format(slotName_DefaultPath, string.Format("spr_{0}2", TypeName)), Enable, false);
        if (Enable)
        {
            SetTexture(string.Format(slotName_DefaultPath, "grp_synapseequip/img_thumbnail"), SynapseManager.instance.Slot[slotIndex].equipSynapse.GetIconName, 1);
        }
        if (slotIndex == 2)
        {
            // Example: slot closed and character level 49 gives false, so the lock is shown with
            // the open-level text in red and the button sprite is disabled. At level 50 or above,
            // or with isOpen set, the lock is hidden.
            bool Enavle1 = SynapseManager.instance.Slot[slotIndex].isOpen || GameGlobal.instance.userCharacter.level >= BonusSlot_OpenLv;
            OnOffset(string.Format("UI_synapse/Camera/anchor_left/grp_synapseinfo/grp_slot/btn_{0}/grp_lock", slotName), !Enavle1, false);
            SetButtonSpriteState(string.Format("UI_synapse/Camera/anchor_left/grp_synapseinfo/grp_slot/btn_{0}", slotName), Enavle1, true);

            if (!Enavle1)
            {
                SetText(string.Format("UI_synapse/Camera/anchor_left/grp_synapseinfo/grp_slot/btn_{0}/grp_lock/txt_openlv", slotName), string.Format(LocaleDataManager.instance.GetLabelTextLocale(LABEL_LOCALE.N034_LV_0_OPEN), BonusSlot_OpenLv), Color.red);
            }
        }
        else if (slotIndex == 3)
        {
            // The plus badge shows while slot 3 is closed; OnButton_btn_plus opens the popup for
            // it.
            OnOffset(string.Format(slotName_DefaultPath, "grp_slotplus"), !SynapseManager.instance.Slot[slotIndex].isOpen, false);

            bool Enable2 = SynapseManager.instance.Slot[slotIndex].isOpen;
            // The D-day label's position tween is enabled only when the slot is open, not
            // is_period, and the label has a TweenPosition.
            if (Enable2 && !SynapseManager.instance.Slot[slotIndex].is_period && GetObject(string.Format(slotName_DefaultPath, "grp_dday/txt_dday")).GetComponent<TweenPosition>() != null)
            {
                GetObject(string.Format(slotName_DefaultPath, "grp_dday/txt_dday")).GetComponent<TweenPosition>().enabled = true;
            }


            // The countdown group and its coroutine share one condition: an open slot that is not
            // is_period.
            OnOffset(string.Format(slotName_DefaultPath, "grp_dday"), Enable2 && !SynapseManager.instance.Slot[slotIndex].is_period, false);
            if (Enable2 && !SynapseManager.instance.Slot[slotIndex].is_period)
            {
                this.StartCoroutineEx("SlotLeftTimeWriter", new object[] { string.Format(slotName_DefaultPath, "grp_dday/txt_dday"), SynapseManager.instance.Slot[slotIndex] });
            }
        }
    }

    /// <summary>
    /// Rewrites the label once per second using the largest whole unit. For example, 7200 seconds
    /// left is below 86400 and at least 3600, so the hour branch passes 7200 / 3600 = 2. Under 60
    /// seconds the raw seconds are shown.
    /// </summary>
    private IEnumerator SlotLeftTimeWriter(string path, SynapseSlot slot)
    {
        while (true)
        {
            if (slot.GetLeftTime() >= 60 * 60 * 24)
            {
                SetText(path, Utils.TimeFormat("{0}Day", slot.GetLeftTime() / (60 * 60 * 24)));
            }
            else if (slot.GetLeftTime() < 60 * 60 * 24 && slot.GetLeftTime() >= 60 * 60)
            {
                SetText(path, Utils.TimeFormat("{0}Hour", slot.GetLeftTime() / (60 * 60)));
            }
            else if (slot.GetLeftTime() < 60 * 60 && slot.GetLeftTime() >= 60)
            {
                SetText(path, Utils.TimeFormat("{0}Min", slot.GetLeftTime() / (60)));
            }
            else
            {
                SetText(path, Utils.TimeFormat("{0}Sec", slot.GetLeftTime()));
            }

            // The zero check comes after the wait, so the last value written stays visible for one
            // second before the slot is closed.
            yield return new WaitForSecond(1f);

            if (slot.GetLeftTime() <= 0)
            {
                // Once time is up the slot is closed and the coroutine ends; it does not redraw
                // the slot button itself.
                slot.CloseSlot();
                yield break;
            }
        }

    }

    /// <summary>
    /// Only an occupied slot reacts. The equipped synapse whose ActiveSlotPosition matches the
    /// clicked slot becomes the slot selection, and the left panel opens for it.
    /// </summary>
    void SlotClickEvents(int slotIndex, dystopia.protocol.constant.SynapseSlot slotPostion)
    {
        if (!SynapseManager.instance.Slot[slotIndex].IsEmptySlot())
        {
            for (int i = 0; i < SynapseManager.instance.EquipSynapseList.Count; i++)
            {
                if (SynapseManager.instance.EquipSynapseList[i].ActiveSlotPosition == slotPostion)
                {
                    m_SelectSlotSynapse = SynapseManager.instance.EquipSynapseList[i];
                    OnOffDetailPnl(AnchorPos.left);
                }
            }
        }
    }

    /// <summary>
    /// Opens or closes the detail panel on one side. When opening, it draws the synapse for that
    /// side, which is the slot selection on the left and the list selection on the right.
    /// </summary>
    public void OnOffDetailPnl(AnchorPos LR = AnchorPos.left, bool OnOff = true)
    {
        if (OnOff)
        {
            Synapse selectSynapse = null;
            if (LR == AnchorPos.left)
            {
                selectSynapse = m_SelectSlotSynapse;
            }
            else
            {
                selectSynapse = m_SelectSynapse;
            }

            // The enchant toggle is forced on so a freshly opened panel always starts on the
            // enchant tab; SetDetail_Type is then drawn with the Enchant default to match.
            GetObject(string.Format("UI_synapse/Camera/anchor_{0}/pnl_detailinfo/chb_enchant", LR.ToString(), string.Empty)).GetComponent<UIToggle>().value = true;

            SetDetail(selectSynapse, LR);
            SetDetail_Type(selectSynapse, LR);
            SetButton(selectSynapse, LR);
        }

        if (LR == AnchorPos.left)
        {
            // If both selections have the same ActiveSlotPosition, which also holds when neither
            // is equipped, the opposite panel is closed so only one side is shown.
            if (m_SelectSynapse != null && m_SelectSlotSynapse != null && m_SelectSlotSynapse.ActiveSlotPosition == m_SelectSynapse.ActiveSlotPosition)
            {
                OnOffset_tween(string.Format("UI_synapse/Camera/anchor_{0}/pnl_detailinfo", AnchorPos.Right), false);
            }
        }
        else
        {
            if (m_SelectSynapse != null && m_SelectSlotSynapse != null && m_SelectSlotSynapse.ActiveSlotPosition == m_SelectSynapse.ActiveSlotPosition)
            {
                OnOffset_tween(string.Format("UI_synapse/Camera/anchor_{0}/pnl_detailinfo", AnchorPos.left), false);
            }
        }
        // The tween on the requested side runs last, after any opposite-side close.
        OnOffset_tween(string.Format("UI_synapse/Camera/anchor_{0}/pnl_detailinfo", LR), OnOff);
    }

    public enum AnchorPos
    {
        left,
        Right
    }

    public enum SettingPanel
    {
        Before,
        After,
        Both
    }

    /// <summary>
    /// Fills the shared header of a detail panel: the element or bonus frame chosen by category,
    /// the equipped light, name, current effect text and the "LV. current/cap" label. A null
    /// synapse is logged and nothing is drawn.
    /// </summary>
    public void SetDetail(Synapse tempSynapse, AnchorPos LR)
    {
        if (tempSynapse == null)
        {
            DebugFileLogger.LogError("selectSynapse == null");
            return;
        }

        // Same placeholder trick as the slot path: "{0}" survives the first format and each later
        // call names a child object.
        string defaultPath = string.Format("UI_synapse/Camera/anchor_{0}/pnl_detailinfo/{1}", LR, "{0}");
        string path = ((tempSynapse.GetSynapseCategory() == dystopia.protocol.constant.SynapseCategory.AttributeSynapse) ? "grp_equip/grp_element" : "grp_equip/grp_bonus");

        OnOffset(string.Format(defaultPath, "grp_equip"), true, false);
        OnOffset(string.Format(defaultPath, "grp_equip/grp_element"), tempSynapse.GetSynapseCategory() == dystopia.protocol.constant.SynapseCategory.AttributeSynapse, false);
        OnOffset(string.Format(defaultPath, "grp_equip/grp_bonus"), tempSynapse.GetSynapseCategory() != dystopia.protocol.constant.SynapseCategory.AttributeSynapse, false);

        // The light sprite marks a synapse that is equipped, meaning any position other than
        // DisableSynapse.
        OnOffset(string.Format(defaultPath, string.Format("{0}/spr_light_L", path)), tempSynapse.ActiveSlotPosition != dystopia.protocol.constant.SynapseSlot.DisableSynapse, false);

        SetText(string.Format(defaultPath, "txt_title"), tempSynapse.GetSynapseName);
        // The localized effect text is a format string filled with the stats of reinforceData at
        // the current reinforceNum, so reinforceNum must be a valid index into that table.
        SetText(string.Format(defaultPath, "grp_synapseinfo/txt_info"), string.Format(LocaleDataManager.instance.GetSynapseFunc(tempSynapse.id), tempSynapse.data.reinforceData[tempSynapse.reinforceNum].stats));
        SetText(string.Format(defaultPath, "grp_synapseinfo/grp_enchantlv/txt_enchantlv"), string.Format("LV. {0}/{1}", tempSynapse.reinforceNum, tempSynapse.MaxCurReinforceLevel));

        SetTexture(string.Format(defaultPath, "grp_synapseinfo/grp_synapse_thumbnail/img_thumbnail"), tempSynapse.GetIconName);
    }

    /// <summary>
    /// Used only by Animation. It draws the Before or After half of the enchant or evolution info
    /// from m_ResultSynapse and m_ResultAnchor rather than from its own synapse and side arguments.
    /// </summary>
    void SetDetail_Info(Synapse tempSynapse, AnchorPos LR, SynapseEnchantType enchantType = SynapseEnchantType.Enchant, SettingPanel settingPanel = SettingPanel.Both)
    {
        if (enchantType == SynapseEnchantType.Enchant)
        {
            SetDetail_EnchantInfo(this.m_ResultSynapse, this.m_ResultAnchor, enchantType, settingPanel);
        }
        else
        {
            SetDetail_EvolutionInfo(this.m_ResultSynapse, this.m_ResultAnchor, enchantType, settingPanel);
        }
    }

    /// <summary>
    /// Redraws the tab body of a panel: all four enchant and evolution groups, normal and max, on
    /// that side are hidden first, then the matching Type method turns on exactly one. A null
    /// synapse is logged and leaves the panel unchanged.
    /// </summary>
    public void SetDetail_Type(Synapse tempSynapse, AnchorPos LR, SynapseEnchantType enchantType = SynapseEnchantType.Enchant)
    {
        if (tempSynapse == null)
        {
            DebugFileLogger.LogError("selectSynapse == null");
            return;
        }

        string defaultPath = string.Format("UI_synapse/Camera/anchor_{0}/pnl_detailinfo/grp_chbinfo/grp_{1}/{2}", LR, enchantType.ToString().ToLower(), "{0}");
        string defaultPath1 = string.Format("UI_synapse/Camera/anchor_{0}/pnl_detailinfo/grp_chbinfo/grp_{1}_max/{2}", LR, enchantType.ToString().ToLower(), "{0}");

        bool Enable = false;

        Color color = Color.white;
        Color color1 = Color.white;

        OnOffset(string.Format("UI_synapse/Camera/anchor_{0}/pnl_detailinfo/grp_chbinfo/grp_enchant", LR), false, false);
        OnOffset(string.Format("UI_synapse/Camera/anchor_{0}/pnl_detailinfo/grp_chbinfo/grp_evolution", LR), false, false);
        OnOffset(string.Format("UI_synapse/Camera/anchor_{0}/pnl_detailinfo/grp_chbinfo/grp_enchant_max", LR), false, false);
        OnOffset(string.Format("UI_synapse/Camera/anchor_{0}/pnl_detailinfo/grp_chbinfo/grp_evolution_max", LR), false, false);

        if (enchantType == SynapseEnchantType.Enchant)
        {
            SetDetail_EnchantType(tempSynapse, LR);
        }
        else
        {
            SetDetail_EvolutionType(tempSynapse, LR, SynapseEnchantType.Evolution);
        }
    }

    /// <summary>
    /// Chooses one of three layouts and returns the group path it wrote to, so the caller can fill
    /// costs and the button. Below the current reinforce cap it shows before and after levels,
    /// highlighting the after text. At the cap with evolution at max it uses the _max group. At the
    /// cap with evolution still possible it shows the next level greyed with a common locale text
    /// instead of stats.
    /// </summary>
    string SetDetail_EnchantInfo(Synapse tempSynapse, AnchorPos LR, SynapseEnchantType enchantType = SynapseEnchantType.Enchant, SettingPanel settingPanel = SettingPanel.Both)
    {
        string defaultPath = string.Empty;

        Color color = Color.white;
        Color color1 = Color.white;

        if (tempSynapse.reinforceNum < tempSynapse.MaxCurReinforceLevel)
        {
            if (tempSynapse.GetReinforceCost > GameGlobal.instance.userWallet.Gold)
            {
                color = Color.red;
            }
            if (tempSynapse.GetReinforceMaterialCount > tempSynapse.synapseCount)
            {
                color1 = Color.red;
            }
            defaultPath = string.Format("UI_synapse/Camera/anchor_{0}/pnl_detailinfo/grp_chbinfo/grp_{1}", LR, enchantType.ToString().ToLower());

            // settingPanel decides which half is written; Animation writes Before and After
            // separately to stagger the reveal, and everything else passes Both.
            if (settingPanel == SettingPanel.Before || settingPanel == SettingPanel.Both)
            {
                SetText(string.Format("{0}/{1}", defaultPath, "grp_before/grp_enchantlv/txt_enchantlv"), string.Format("LV. {0}", tempSynapse.reinforceNum));
                SetText(string.Format("{0}/{1}", defaultPath, "grp_before/txt_info"), string.Format(LocaleDataManager.instance.GetSynapseFunc(tempSynapse.id), tempSynapse.data.reinforceData[tempSynapse.reinforceNum].stats));
            }

            if (settingPanel == SettingPanel.After || settingPanel == SettingPanel.Both)
            {
                SetColor(string.Format("{0}/{1}", defaultPath, "grp_after/grp_enchantlv/@txt_enchant"), defaultColor);
                SetText(string.Format("{0}/{1}", defaultPath, "grp_after/grp_enchantlv/txt_enchantlv"), string.Format("LV. {0}", tempSynapse.GetNextReinforceLevel), defaultColor);
                // The next level's stats come from reinforceData[GetNextReinforceLevel], so the
                // table needs an entry one past the current level while below the cap.
                SetText(string.Format("{0}/{1}", defaultPath, "grp_after/txt_info"), string.Format(LocaleDataManager.instance.GetSynapseFunc(tempSynapse.id), tempSynapse.data.reinforceData[tempSynapse.GetNextReinforceLevel].stats));
            }
        }
        else if (tempSynapse.evolutionNum == tempSynapse.MaxEvolutonLevel)
        {
            defaultPath = string.Format("UI_synapse/Camera/anchor_{0}/pnl_detailinfo/grp_chbinfo/grp_{1}_max", LR, enchantType.ToString().ToLower());

            SetText(string.Format("{0}/{1}", defaultPath, "grp_max/grp_enchantlv/txt_enchantlv"), string.Format("LV. {0}", tempSynapse.reinforceNum));
            SetText(string.Format("{0}/{1}", defaultPath, "grp_max/txt_info"), string.Format(LocaleDataManager.instance.GetSynapseFunc(tempSynapse.id), tempSynapse.data.reinforceData[tempSynapse.reinforceNum].stats));
        }
        else
        {
            defaultPath = string.Format("UI_synapse/Camera/anchor_{0}/pnl_detailinfo/grp_chbinfo/grp_{1}", LR, enchantType.ToString().ToLower());
            if (settingPanel == SettingPanel.Before || settingPanel == SettingPanel.Both)
            {
                SetText(string.Format("{0}/{1}", defaultPath, "grp_before/grp_enchantlv/txt_enchantlv"), string.Format("LV. {0}", tempSynapse.reinforceNum));
                SetText(string.Format("{0}/{1}", defaultPath, "grp_before/txt_info"), string.Format(LocaleDataManager.instance.GetSynapseFunc(tempSynapse.id), tempSynapse.data.reinforceData[tempSynapse.reinforceNum].stats));
            }
            if (settingPanel == SettingPanel.After || settingPanel == SettingPanel.Both)
            {
                SetColor(string.Format("{0}/{1}", defaultPath, "grp_after/grp_enchantlv/@txt_enchant"), Color.gray);
                SetText(string.Format("{0}/{1}", defaultPath, "grp_after/grp_enchantlv/txt_enchantlv"), string.Format("LV. {0}", tempSynapse.GetNextReinforceLevel), Color.gray);
                SetText(string.Format("{0}/{1}", defaultPath, "grp_after/txt_info"), LocaleDataManager.instance.GetUICommonLocale(503));
            }
        }

        return defaultPath;
    }

    /// <summary>
    /// Evolution counterpart of SetDetail_EnchantInfo with two layouts: before and after evolution
    /// counts while evolutionNum is below MaxEvolutonLevel, otherwise the _max group. It returns
    /// the group path written to.
    /// </summary>
    string SetDetail_EvolutionInfo(Synapse tempSynapse, AnchorPos LR, SynapseEnchantType enchantType = SynapseEnchantType.Evolution, SettingPanel settingPanel = SettingPanel.Both)
    {
        string defaultPath = string.Empty;

        Color color = Color.white;
        Color color1 = Color.white;

        // An item missing from the inventory counts as zero owned, so the material check still
        // works without an inventory entry.
        int ownMaterialCount = InventoryManager.instance.GetOwnItemInfoById(tempSynapse.GetEvolutionMaterialId) == null ? 0 : InventoryManager.instance.GetOwnItemInfoById(tempSynapse.GetEvolutionMaterialId).count;

        if (tempSynapse.evolutionNum < tempSynapse.MaxEvolutonLevel)
        {
            if (tempSynapse.GetEvolutionCost > GameGlobal.instance.userWallet.Gold)
            {
                color = Color.red;
            }
            if (tempSynapse.GetEvoltuionMaterialCount > ownMaterialCount)
            {
                color1 = Color.red;
            }
            defaultPath = string.Format("UI_synapse/Camera/anchor_{0}/pnl_detailinfo/grp_chbinfo/grp_{1}", LR, enchantType.ToString().ToLower());

            if (settingPanel == SettingPanel.Before || settingPanel == SettingPanel.Both)
            {
                SetText(string.Format("{0}/{1}", defaultPath, "grp_before/grp_evolutioncount/txt_evolutioncount"), string.Format("{0}", tempSynapse.evolutionNum));
                SetText(string.Format("{0}/{1}", defaultPath, "grp_before/grp_evolutioncount/txt_evolutioncount_max"), string.Format("/{0}", tempSynapse.MaxEvolutonLevel));
                SetText(string.Format("{0}/{1}", defaultPath, "grp_before/txt_info"), string.Format(LocaleDataManager.instance.GetSynapseFunc(tempSynapse.id), tempSynapse.data.reinforceData[tempSynapse.reinforceNum].stats));
            }
            if (settingPanel == SettingPanel.After || settingPanel == SettingPanel.Both)
            {
                SetText(string.Format("{0}/{1}", defaultPath, "grp_after/grp_evolutionlv/txt_evolutioncount"), string.Format("{0}", tempSynapse.GetNextEvolutionLevel));
                SetText(string.Format("{0}/{1}", defaultPath, "grp_after/grp_evolutionlv/txt_evolutioncount_max"), string.Format("/{0}", tempSynapse.MaxEvolutonLevel));
                SetText(string.Format("{0}/{1}", defaultPath, "grp_after/txt_info"), string.Format(LocaleDataManager.instance.GetSynapseFunc(tempSynapse.id), tempSynapse.data.reinforceData[tempSynapse.GetNextReinforceLevel].stats));
            }
        }
        else
        {
            defaultPath = string.Format("UI_synapse/Camera/anchor_{0}/pnl_detailinfo/grp_chbinfo/grp_{1}_max", LR, enchantType.ToString().ToLower());
            SetText(string.Format("{0}/{1}", defaultPath, "grp_max/grp_evolutionlv/txt_evolutioncount"), string.Format("{0}", tempSynapse.evolutionNum));
            SetText(string.Format("{0}/{1}", defaultPath, "grp_max/grp_evolutionlv/txt_evolutioncount_max"), string.Format("/{0}", tempSynapse.MaxEvolutonLevel));
            SetText(string.Format("{0}/{1}", defaultPath, "grp_max/txt_info"), string.Format(LocaleDataManager.instance.GetSynapseFunc(tempSynapse.id), tempSynapse.data.reinforceData[tempSynapse.reinforceNum].stats));
        }

        return defaultPath;
    }
    
    /// <summary>
    /// Fills the enchant tab through SetDetail_EnchantInfo, then writes the synapse count as
    /// owned/needed and the gold cost on the returned group, hiding the gem icon.
    /// </summary>
    void SetDetail_EnchantType(Synapse tempSynapse, AnchorPos LR, SynapseEnchantType enchantType = SynapseEnchantType.Enchant)
    {
        string defaultPath = string.Empty;

        bool Enable = false;

        Color color = Color.white;
        Color color1 = Color.white;
        
        defaultPath = SetDetail_EnchantInfo(tempSynapse, LR, enchantType, SettingPanel.Both);
        SetText(string.Format("{0}/{1}", defaultPath, "grp_synapsecount/txt_synapsecount_num"), string.Format("{0}/{1}", tempSynapse.synapseCount, tempSynapse.GetReinforceMaterialCount), color1);
        OnOffset(string.Format("{0}/{1}", defaultPath, "grp_icon/spr_gem"), false, false);
        SetText(string.Format("{0}/{1}", defaultPath, "grp_icon/txt_count"), tempSynapse.GetReinforceCost.ToString(), color);

        // The enchant button is active only when all three hold. For example, 3 copies owned
        // against 5 needed shows "3/5" and disables the button even with enough gold.
        Enable = tempSynapse.synapseCount >= tempSynapse.GetReinforceMaterialCount && GameGlobal.instance.userWallet.Gold >= tempSynapse.GetReinforceCost && tempSynapse.reinforceNum < tempSynapse.MaxCurReinforceLevel;
        SetButtonSpriteState(string.Format("{0}/{1}", defaultPath, "btn_enchant"), Enable, true);

        // The group is turned on only after it is filled, because SetDetail_Type hid it just
        // before.
        OnOffset(defaultPath, true, false);
    }

    /// <summary>
    /// Evolution counterpart of SetDetail_EnchantType. The material shown is the inventory item
    /// from GetEvolutionMaterialId rather than duplicate synapse copies.
    /// </summary>
    void SetDetail_EvolutionType(Synapse tempSynapse, AnchorPos LR, SynapseEnchantType enchantType = SynapseEnchantType.Evolution)
    {
        string defaultPath = string.Empty;

        bool Enable = false;

        Color color = Color.white;
        Color color1 = Color.white;

        int ownMaterialCount = InventoryManager.instance.GetOwnItemInfoById(tempSynapse.GetEvolutionMaterialId) == null ? 0 : InventoryManager.instance.GetOwnItemInfoById(tempSynapse.GetEvolutionMaterialId).count;

        defaultPath = SetDetail_EvolutionInfo(tempSynapse, LR, enchantType, SettingPanel.Both);
        SetText(string.Format("{0}/{1}", defaultPath, "grp_synapsecount/txt_synapsecount_num"), string.Format("{0}/{1}", ownMaterialCount, tempSynapse.GetEvoltuionMaterialCount), color1);
        OnOffset(string.Format("{0}/{1}", defaultPath, "grp_icon/spr_gem"), false, false);
        SetText(string.Format("{0}/{1}", defaultPath, "grp_icon/txt_count"), tempSynapse.GetEvolutionCost.ToString(), color);

        // Needs enough owned material, enough gold and evolutionNum still below the maximum; any
        // one failing greys the button.
        Enable = ownMaterialCount >= tempSynapse.GetEvoltuionMaterialCount && GameGlobal.instance.userWallet.Gold >= tempSynapse.GetEvolutionCost && tempSynapse.evolutionNum < tempSynapse.MaxEvolutonLevel;
        SetButtonSpriteState(string.Format("{0}/{1}", defaultPath, "btn_evolution"), Enable, true);

        OnOffset(defaultPath, true, false);
    }
    
    /// <summary>
    /// Chooses between the equip and unequip buttons by whether the synapse is equipped, then
    /// enables equip only if a fitting slot is free.
    /// </summary>
    public void SetButton(Synapse tempSynapse, AnchorPos LR)
    {
        if (tempSynapse == null)
        {
            DebugFileLogger.LogError("selectSynapse == null");
            return;
        }

        string defaultPath = string.Format("UI_synapse/Camera/anchor_{0}/pnl_detailinfo/{1}", LR, "{0}");

        OnOffset(string.Format(defaultPath, "btn_equipcancel"), tempSynapse.ActiveSlotPosition != dystopia.protocol.constant.SynapseSlot.DisableSynapse, false);
        OnOffset(string.Format(defaultPath, "btn_equip"), tempSynapse.ActiveSlotPosition == dystopia.protocol.constant.SynapseSlot.DisableSynapse, false);

        if (tempSynapse.GetSynapseCategory() == dystopia.protocol.constant.SynapseCategory.AttributeSynapse)
        {
            // Attribute synapses fit only slot 0, so equip is enabled only while that slot is
            // empty.
            SetButtonSpriteState(string.Format(defaultPath, "btn_equip"), SynapseManager.instance.Slot[0].IsEmptySlot(), true);
        }
        else
        {
            bool hasEmptySlot = false;
            // Stat synapses may go into any slot from index 1 up, so one empty slot among them is
            // enough.
            for (int i = 1; i < SynapseManager.instance.Slot.Length; i++)
            {
                if (SynapseManager.instance.Slot[i].IsEmptySlot())
                {
                    hasEmptySlot = true;
                    break;
                }
            }
            SetButtonSpriteState(string.Format(defaultPath, "btn_equip"), hasEmptySlot, true);
        }
    }
    
    public void SetSynapseList()
    {
        // Full setup with item count, per-item callback and prefab; it needs m_SynapsePrefab, so
        // it runs only after InitObj's load callback.
        m_SynapseScrollView.Init<Item_synapse>(m_SynapseList.Count, SynapseItemCallback, m_SynapsePrefab);
    }

    public void RefreshSynapseList()
    {
        // Rebuilds with the new count only, reusing the callback and prefab from the last
        // SetSynapseList call, so that call must have happened first.
        m_SynapseScrollView.Init<Item_synapse>(m_SynapseList.Count);
    }

    /// <summary>
    /// 재료 개수 보이기
    /// </summary>
    public void SetMaterialCount()
    {
        // The material id is the first key of GetProtocolEvolutionMaterial(2) on synapse data 1,
        // and the label shows the owned count or "0" when the item is not held.
        int id = JSonDataManager.instance.GetSynapseData(1).GetProtocolEvolutionMaterial(2).FirstOrDefault().Key;
        SetText ("UI_synapse/Camera/anchor_Right/grp_synapselist/grp_evolutionmaterial/txt_mycount",
            (InventoryManager.instance.GetOwnItemInfoById (id) == null) ? "0" : InventoryManager.instance.GetOwnItemInfoById (id).count.ToString ());
    }

    /// <summary>
    /// Finds the render queue of the first widget's draw call and passes it to
    /// UpdateEffectRenderQueue with 5 and -5. It returns early when the panel or that draw call is
    /// missing, for example before the panel has drawn.
    /// </summary>
    void InitEffectDepth()
    {
        UIPanel panel = GetComponent<UIPanel>();
        if (panel == null || panel.widgets.FirstOrDefault().drawCall == null)
        {
            return;
        }

        int renderQueue = panel.widgets.FirstOrDefault().drawCall.renderQueue;
        this.UpdateEffectRenderQueue(renderQueue, 5, -5);
    }

    /// <summary>
    /// Plays the result sequence on the m_ResultAnchor panel. Sounds are queued first: the enchant
    /// or transfer clip at once and three light clips at delays spaced 0.2 s apart. The panel is
    /// then redrawn in stages at about 1.3, 1.5, 1.7 and 2.0 seconds: header, Before half, After
    /// half, then the full tab and buttons.
    /// </summary>
    IEnumerator Animation(SynapseEnchantType resultType)
    {
		float delay1, delay2, delay3;
		if (resultType == SynapseEnchantType.Enchant) {
			SoundManager.instance.PlaySound (new SoundInfo () {
				audioClipName = "UI_Synapse_Enchant_a_v1"
			});
			delay1 = 0.9f;
			delay2 = 1.1f;
			delay3 = 1.3f;
		} else {
			SoundManager.instance.PlaySound (new SoundInfo () {
				audioClipName = "UI_Synapse_Transfer_a_v1"
			});
			delay1 = 1.2f;
			delay2 = 1.4f;
			delay3 = 1.6f;
		}

		SoundManager.instance.PlaySound (new SoundInfo () {
			audioClipName = "UI_Synapse_Light_a_v1",
			useDelay = true,
			delay = delay1
		});

		SoundManager.instance.PlaySound (new SoundInfo () {
			audioClipName = "UI_Synapse_Light_a_v1",
			useDelay = true,
			delay = delay2
		});

		SoundManager.instance.PlaySound (new SoundInfo () {
			audioClipName = "UI_Synapse_Light_a_v1",
			useDelay = true,
			delay = delay3
		});

		// Effect depth is set from the panel's render queue before the effect group is shown.
		InitEffectDepth();
        string defaultPath = string.Format("UI_synapse/Camera/anchor_{0}/pnl_detailinfo/{1}", m_ResultAnchor, "{0}");

        // The effect group is named after the lowercased result type, for example
        // grp_enchant/grp_enchant_effect for Enchant.
        OnOffset(string.Format(defaultPath, string.Format("grp_chbinfo/grp_{0}/grp_{0}_effect", resultType.ToString().ToLower())), true, false);

        yield return new WaitForSecond(1.3f);

        SetDetail(m_ResultSynapse, m_ResultAnchor);

        yield return new WaitForSecond(0.2f);
        SetDetail_Info(m_ResultSynapse, m_ResultAnchor, resultType, SettingPanel.Before);

        yield return new WaitForSecond(0.2f);
        SetDetail_Info(m_ResultSynapse, m_ResultAnchor, resultType, SettingPanel.After);

        yield return new WaitForSecond(0.3f);
        OnOffset(string.Format(defaultPath, string.Format("grp_chbinfo/grp_{0}/grp_{0}_effect", resultType.ToString().ToLower())), false, false);
        // The effect is turned off and the whole tab is redrawn, so colours and button states
        // match the new levels.
        SetDetail_Type(m_ResultSynapse, m_ResultAnchor, resultType);

        SetButton(m_ResultSynapse, m_ResultAnchor);

        animationDone = true;
        // Both right-panel toggles are re-enabled with the final animationDone value, which lets
        // the user switch tabs again.
        GetObject("UI_synapse/Camera/anchor_Right/pnl_detailinfo/chb_enchant").GetComponent<UIToggle>().enabled = animationDone;
        GetObject("UI_synapse/Camera/anchor_Right/pnl_detailinfo/chb_evolution").GetComponent<UIToggle>().enabled = animationDone;
    }

    // 팝업 리스트 ===============================================
    public void PopupNotice(string message, System.Action ok_Action, System.Action cancel_Action)
    {
        // Builds a locked normal popup with the message and both actions, then shows it through
        // PopupManager.
        PopupInfo info = new PopupInfo();

        info.popupType = PopupTypes.Normal;
        info.isLock = true;
        info.mainMessage = message;
        info.okAction = ok_Action;
        info.cancelAction = cancel_Action;

        PopupManager.instance.ShowPopup(info);
    }

    public void PopupSynapse(SynapsePopupType type, System.Action ok_Action, System.Action cancel_Action, dystopia.protocol.constant.SynapseSlot slotPostion = dystopia.protocol.constant.SynapseSlot.DisableSynapse)
    {
        PopupInfo info = new PopupInfo();

        // Custom popup named "synapse", without the open animation and locked, carrying the popup
        // type and target slot for that popup to use.
        info.popupType = PopupTypes.Custom;
        info.applyAnimation = false;
        info.isLock = true;
        info.popupName = "synapse";
        info.synapseData = new PopupInfo.PopupSynapse(type, slotPostion);

        info.okAction = ok_Action;
        info.cancelAction = cancel_Action;

        PopupManager.instance.ShowPopup(info);
    }

    #region CALLBACK EVENT =====================================
    /// <summary>
    /// Binds one list row to m_SynapseList[index]; the row is marked selected when its id equals
    /// the current selection's id, and clicks go to SynapseItemClickCallback.
    /// </summary>
    public void SynapseItemCallback(UIListItem item, int index)
    {
        item.Target.GetComponent<Item_synapse>().Set(index, m_SelectSynapse == null ? false : m_SelectSynapse.id.Equals(m_SynapseList[index].id), m_SynapseList[index], SynapseItemClickCallback);
    }

    /// <summary>
    /// Selects the clicked synapse, refreshes the list so the selected mark moves, outlines its
    /// slot if it is equipped, and opens the right panel.
    /// </summary>
    public void SynapseItemClickCallback(bool isEquip, int index)
    {
        if (m_SelectSynapse != null)
        {
            m_SelectSynapse = null;
        }

        m_SelectSynapse = m_SynapseList[index];

        // The refresh reruns SynapseItemCallback for every row so the selected mark follows the
        // new selection.
        RefreshSynapseList();

        if (m_SelectSynapse.ActiveSlotPosition != dystopia.protocol.constant.SynapseSlot.DisableSynapse)
        {
            // The active slot enum value minus one is used as the slot index and cast to
            // SynapseSlotNum to build the same button path SetSlotDetail uses.
            int synapseIndex = ((int)m_SelectSynapse.ActiveSlotPosition - 1);
            string slotName = ((SynapseSlotNum)synapseIndex).ToString().ToLower();
            string slotName_DefaultPath = string.Format("UI_synapse/Camera/anchor_left/grp_synapseinfo/grp_slot/btn_{0}/{1}", slotName, "{0}");

            OnOffset(string.Format(slotName_DefaultPath, "spr_outline"), true, false);
        }


        // The right panel opens only when the character level is above zero.
        if (GameGlobal.instance.userCharacter.level > 0)
        {
            OnOffDetailPnl(AnchorPos.Right);
        }
    }

    /// <summary>
    /// After an equip or unequip succeeds, slots and list are redrawn and both detail panels close,
    /// since their contents no longer match.
    /// </summary>
    public void SynapseSuccessCallback()
    {
        SetSlot();
        SetSynapseList();
        OnOffDetailPnl(AnchorPos.left, false);
        OnOffDetailPnl(AnchorPos.Right, false);
    }

    /// <summary>
    /// Called when the slot-plus popup is cancelled; redraws everything the popup may have changed.
    /// </summary>
    public void PoupSyanspeCancelCallback()
    {
        SetSlot();
        SetSynapseList();
        SetMaterialCount();
    }
    #endregion
    #region NETWORK CALLBACK ===================================
    void UpgradeSuccessCallback()
    {

        // The result and slot selections are pointed at the inventory entries with the same ids,
        // so the animation draws the data SynapseManager now holds.
        for (int i = 0; i < SynapseManager.instance.SynapseInventory.Count; i++)
        {
            if (m_ResultSynapse.id == SynapseManager.instance.SynapseInventory[i].id)
            {
                m_ResultSynapse = null;
                m_ResultSynapse = SynapseManager.instance.SynapseInventory[i];
            }
            if (m_SelectSlotSynapse != null && m_SelectSlotSynapse.id == SynapseManager.instance.SynapseInventory[i].id)
            {
                m_SelectSlotSynapse = null;
                m_SelectSlotSynapse = SynapseManager.instance.SynapseInventory[i];
            }
        }
        
        SetSynapseList();
        SetMaterialCount();

        // The list and material count are redrawn before the animation starts; the detail panel is
        // updated by the animation itself.
        this.StartCoroutineEx("Animation", new object[] { SynapseEnchantType.Enchant });
    }

    void EvolutionSuccessCallback()
    {
        // 재료 아이템 삭감
        InventoryManager.instance.DeleteMaterialItem(InventoryManager.instance.GetOwnItemInfoById(evolutionMaterialId), evolutionMaterialCount);
        evolutionMaterialId = 0;
        evolutionMaterialCount = 0;

        for (int i = 0; i < SynapseManager.instance.SynapseInventory.Count; i++)
        {
            if (m_ResultSynapse.id == SynapseManager.instance.SynapseInventory[i].id)
            {
                m_ResultSynapse = null;
                m_ResultSynapse = SynapseManager.instance.SynapseInventory[i];
            }
            if (m_SelectSlotSynapse != null && m_SelectSlotSynapse.id == SynapseManager.instance.SynapseInventory[i].id)
            {
                m_SelectSlotSynapse = null;
                m_SelectSlotSynapse = SynapseManager.instance.SynapseInventory[i];
            }
        }

        SetSynapseList();
        SetMaterialCount();

        // Same rebinding and redraw as the enchant callback, followed by the evolution animation.
        this.StartCoroutineEx("Animation", new object[] { SynapseEnchantType.Evolution });
    }

    /// <summary>
    /// Target of the last enchant, evolve, equip or unequip request; network callbacks and
    /// Animation read it.
    /// </summary>
    Synapse m_ResultSynapse;
    /// <summary>
    /// Synapse picked from the left slots; read by the left panel and by any button whose anchor is
    /// not anchor_Right.
    /// </summary>
    Synapse m_SelectSlotSynapse;
    /// <summary>
    /// Side whose panel the result animation redraws; set together with m_ResultSynapse.
    /// </summary>
    AnchorPos m_ResultAnchor = AnchorPos.Right;

    /// <summary>
    /// Maps a panel's anchor name to the selection it shows: "anchor_Right" gives the list
    /// selection, and any other name gives the slot selection.
    /// </summary>
    private Synapse GetSynapseByAnchorName(string anchorName)
    {
        if (anchorName == "anchor_Right")
        {
            return m_SelectSynapse;
        }
        else
        {
            return m_SelectSlotSynapse;
        }
    }

    /// <summary>
    /// Same mapping as GetSynapseByAnchorName, returning the side instead of the synapse.
    /// </summary>
    private AnchorPos GetAnchorPosByAnchorName(string anchorName)
    {
        if (anchorName == "anchor_Right")
        {
            return AnchorPos.Right;
        }
        else
        {
            return AnchorPos.left;
        }
    }

    /// <summary>
    /// Walks up the parents until a name whose part before the first '_' is "anchor", for example
    /// "anchor_Right", and returns that name. This lets buttons nested at any depth find their
    /// side.
    /// </summary>
    private string GetParentAnchorName(Transform trans)
    {
        Transform current = trans;

        while (current != null && current.name.Split('_')[0] != "anchor")
        {
            current = current.parent;
        }

        return current.name;
    }
    #endregion

    #region BUTTON === btn_CategoryLeft ========================

    void OnButton_btn_element()
    {
        // Reselecting the current category does nothing, which keeps the current selection.
        if (m_SynapseCategory == SynapseCategory.AttributeSynapse)
        {
            return;
        }
        // Both selections are cleared on a category switch, so neither panel keeps pointing at a
        // synapse from the other list.
        SynapseManager.instance.SelectedSynapse = null;
        m_SelectSlotSynapse = null;

        m_SynapseCategory = SynapseCategory.AttributeSynapse;
        SetCategory();
        SetSynapseList();
    }

    void OnButton_btn_bonus()
    {
        if (m_SynapseCategory == SynapseCategory.StatSynapse)
        {
            return;
        }
        // Same switch as the element button, for the stat category.
        SynapseManager.instance.SelectedSynapse = null;
        m_SelectSlotSynapse = null;

        m_SynapseCategory = SynapseCategory.StatSynapse;
        SetCategory();
        SetSynapseList();
    }

    void OnButton_btn_elementslot()
    {
        // Each slot button passes its 0-based Slot index together with the matching protocol slot
        // position.
        SlotClickEvents(0, dystopia.protocol.constant.SynapseSlot.SynapseSlot_1);
    }

    void OnButton_btn_bonusslot_1()
    {
        SlotClickEvents(1, dystopia.protocol.constant.SynapseSlot.SynapseSlot_2);
    }

    void OnButton_btn_bonusslot_2()
    {
        SlotClickEvents(2, dystopia.protocol.constant.SynapseSlot.SynapseSlot_3);
    }

    void OnButton_btn_bonusslot_3()
    {
        SlotClickEvents(3, dystopia.protocol.constant.SynapseSlot.SynapseSlot_4);
    }

    void OnButton_btn_plus(GameObject obj)
    {
        // The slot-plus popup targets BONUS_3, the timed slot the plus button is shown on. When it
        // closes, the slots, list and material count are redrawn.
        PopupSynapse(SynapsePopupType.SlotPlus, null, PoupSyanspeCancelCallback, dystopia.protocol.constant.SynapseSlot.SynapseSlot_4);
    }

    void OnButton_btn_equip(GameObject obj)
    {
        // Equip acts only on the list selection and does nothing when none is selected.
        if (m_SelectSynapse == null)
        {
            return;
        }

        if (m_ResultSynapse != null)
        {
            m_ResultSynapse = null;
        }

        m_ResultSynapse = m_SelectSynapse;
        m_ResultAnchor = AnchorPos.Right;

        // Attribute synapses always go to the first slot; other categories take the slot
        // FindEmptySlot returns.
        dystopia.protocol.constant.SynapseSlot slotposition = dystopia.protocol.constant.SynapseSlot.SynapseSlot_1;
        if (m_SelectSynapse.GetSynapseCategory() != dystopia.protocol.constant.SynapseCategory.AttributeSynapse)
        {
            slotposition = SynapseManager.instance.FindEmptySlot();
        }

        NetworkManager.instance.RequestSynapseEquip(m_ResultSynapse, slotposition, dystopia.protocol.synapseinventory.QEquipSynapse.SynapseEquipType.SynapseEquip, SynapseSuccessCallback);
    }

    /// <summary>
    /// Unequips the synapse shown on the side the button belongs to, found from the button's
    /// grandparent name.
    /// </summary>
    void OnButton_btn_equipcancel(GameObject obj)
    {
        if (m_ResultSynapse != null)
        {
            m_ResultSynapse = null;
        }

        // Only "anchor_Right" selects the list selection; any other grandparent name means the
        // left, slot-selection panel.
        if (obj.transform.parent.parent.name == "anchor_Right")
        {
            m_ResultSynapse = m_SelectSynapse;
            m_ResultAnchor = AnchorPos.Right;
        }
        else
        {
            m_ResultSynapse = m_SelectSlotSynapse;
            m_ResultAnchor = AnchorPos.left;
        }

        // The synapse's current ActiveSlotPosition is sent with SynapseClear, so the server clears
        // the slot it occupies.
        NetworkManager.instance.RequestSynapseEquip(m_ResultSynapse, m_ResultSynapse.ActiveSlotPosition, dystopia.protocol.synapseinventory.QEquipSynapse.SynapseEquipType.SynapseClear, SynapseSuccessCallback);
    }

    /// <summary>
    /// Redraws the enchant tab of the panel the toggle belongs to, unless an animation is running
    /// or the evolution handler has not yet run once.
    /// </summary>
    public void OnToggle_chb_enchant(GameObject btnobj)
    {
        if (!animationDone)
        {
            return;
        }

        DebugFileLogger.Log("OnToggle_chb_enchant Method!!");
        if (isInitToggle)
        {
            SetDetail_Type(GetSynapseByAnchorName(btnobj.transform.parent.parent.name), GetAnchorPosByAnchorName(btnobj.transform.parent.parent.name));
        }
    }

    public void OnToggle_chb_evolution(GameObject btnobj)
    {
        if (!animationDone)
        {
            return;
        }

        DebugFileLogger.Log("OnToggle_chb_evolution Method!!");
        if (isInitToggle)
        {
            SetDetail_Type(GetSynapseByAnchorName(btnobj.transform.parent.parent.name), GetAnchorPosByAnchorName(btnobj.transform.parent.parent.name), SynapseEnchantType.Evolution);
        }
        // The flag is set after the check, so the first call to this handler never redraws and
        // only allows later calls.
        isInitToggle = true;
    }

    /// <summary>
    /// Starts an enchant for the synapse on the button's side. It needs that side's selection to
    /// exist, records it as the result target, and sends the request with UpgradeSuccessCallback.
    /// </summary>
    void OnButton_btn_enchant(GameObject obj)
    {
        if (!animationDone)
        {
            return;
        }

        DebugFileLogger.Log("OnButton_btn_enchant Method!!");
        if (GetSynapseByAnchorName(GetParentAnchorName(obj.transform)) == null)
        {
            return;
        }

        if (m_ResultSynapse != null)
        {
            m_ResultSynapse = null;
        }

        m_ResultSynapse = GetSynapseByAnchorName(GetParentAnchorName(obj.transform));
        m_ResultAnchor = GetAnchorPosByAnchorName(GetParentAnchorName(obj.transform));

        NetworkManager.instance.RequestSynapseReinforce(m_ResultSynapse, UpgradeSuccessCallback);
    }

    /// <summary>
    /// Starts an evolution the same way as the enchant button, with EvolutionSuccessCallback.
    /// </summary>
    void OnButton_btn_evolution(GameObject obj)
    {
        if (!animationDone)
        {
            return;
        }

        DebugFileLogger.Log("OnButton_btn_evolution Method!!");
        if (GetSynapseByAnchorName(GetParentAnchorName(obj.transform)) == null)
        {
            return;
        }

        if (m_ResultSynapse != null)
        {
            m_ResultSynapse = null;
        }

        m_ResultSynapse = GetSynapseByAnchorName(GetParentAnchorName(obj.transform));
        m_ResultAnchor = GetAnchorPosByAnchorName(GetParentAnchorName(obj.transform));

        // 재료 아이템 보관하기 (서버에 요청했을때 성공했을때 처리하기 위해)
        evolutionMaterialId = m_ResultSynapse.GetEvolutionMaterialId;
        evolutionMaterialCount = m_ResultSynapse.GetEvoltuionMaterialCount;

        NetworkManager.instance.RequestSynapseEvolution(m_ResultSynapse, EvolutionSuccessCallback);
    }

    /// <summary>
    /// Resets every toggle under the same anchor as the exit button to its startsActive value,
    /// redraws slots and list, and closes that side's panel.
    /// </summary>
    void OnButton_btn_exit(GameObject obj)
    {
        // UIToggle.list holds all toggles, so the grandparent name filter keeps the other side's
        // tabs unchanged.
        for (int i = 0; i < UIToggle.list.size; i++)
        {
            if (UIToggle.list[i].transform.parent.parent.name == obj.transform.parent.parent.name)
            {
                UIToggle.list[i].value = UIToggle.list[i].startsActive;
            }
        }

        SetSlot();
        SetSynapseList();
        OnOffDetailPnl(GetAnchorPosByAnchorName(obj.transform.parent.parent.name), false);
    }
    #endregion
}
