/*
 * Plays the staged effect for one of four item upgrade kinds (enchant, evolution, re-evaluate,
 * transfer) and then fills in and shows the matching result panel. Start reads the enchant type
 * from the popup info and builds a first path (effect or select stage) and a second path (result
 * panel) under the popup's object tree. It fills the first stage through setEffect_enchant, then
 * either runs the Animation coroutine or, for re-evaluate, shows the select or result panel at
 * once. Animation times the sounds, hides the first stage, calls setResult_enchant and reveals the
 * second. Result data comes from shared InventoryManager fields (before_Item, enchantResult,
 * reevaluateItemResult, reevaluateChooseResult), which must be filled before Start runs; the
 * enchant result clears before_Item after copying it. Re-evaluate buttons send network requests
 * whose callbacks refresh the panels, and each confirm button runs the popup's cancelAction and
 * closes the popup.
 */
using UnityEngine;
using System.Collections;
using dystopia.protocol.item;
using dystopia.protocol.inventory;
using System.Collections.Generic;
using System;

public class POPUP_enchant_effect : UIRootEx
{
    /// <summary>
    /// Popup info set in Initialize; Start and every later step read enchant_ef_PopupData from it,
    /// and the confirm buttons set it to null just before closing.
    /// </summary>
    private PopupInfo m_popupInfo;
    /// <summary>
    /// First entry of PopupManager's popup list cast with "as", so it is null when that entry is
    /// not a POPUP_enchant or the list is empty; the re-evaluate confirm button writes the change
    /// counts back into it.
    /// </summary>
    private POPUP_enchant popupEnchant;

    /// <summary>
    /// Root of the first stage, built in Start from the lower-cased enchant type; for Evolution it
    /// becomes "POPUP_enchant_effect/grp_evolution_ef".
    /// </summary>
    public string FirstPath = string.Empty;
    /// <summary>
    /// Root of the result panel, built the same way for every type; for ReEvaluate it becomes
    /// "POPUP_enchant_effect/grp_reevaluateresult".
    /// </summary>
    public string SecondPath = string.Empty;

    /// <summary>
    /// Set per type in setEffect_enchant: 3 for Enchant, 3.7 for Evolution, 3.5 for ReEvaluate, 3.6
    /// for Transfer.
    /// </summary>
    public float EffectDuration;//연출이 끝나는 시간

	/// <summary>
	/// Whether current gold covers one more re-evaluation; recomputed on each Once pass of
	/// setReEvaluate_Type, it colors the cost label and gates the once-more button.
	/// </summary>
	private bool costCheck;

	/// <summary>
	/// When true, Start seeds sample data, the gold check passes, and the re-evaluate buttons call
	/// their callbacks directly instead of sending requests.
	/// </summary>
	private bool TEST_LOCAL = false;

    /// <summary>
    /// Must run before Start, since Start dereferences m_popupInfo without a null check.
    /// </summary>
    public override void Initialize(PopupInfo info)
    {
        base.Initialize(info);

		m_popupInfo = info;

        popupEnchant = PopupManager.instance.popupList.FirstOrDefault() as POPUP_enchant;
    }

    /// <summary>
    /// Seeds an Enchant popup with a sample item, a matching before_Item and an empty reinforce
    /// result, the inputs Start and setResult_Reinforce read.
    /// </summary>
    private void TestEnchant()
    {
        m_popupInfo = new PopupInfo();
        dystopia.protocol.item.Item tempItem = new dystopia.protocol.item.Item();
        tempItem.item_id = 101011;
        m_popupInfo.enchant_ef_PopupData = new PopupInfo.PopupEnchant_ef() { enchantType = EnchantType.Enchant, enchantItem = tempItem };

        InventoryManager.instance.before_Item = new Item() { item_id = 101011 };
        InventoryManager.instance.enchantResult = new RReinforceItem();
    }

    /// <summary>
    /// Same seeding as TestEnchant but for Evolution, adding a material item for setMaterialFrame.
    /// </summary>
    private void TestEvol()
    {
        m_popupInfo = new PopupInfo();
        dystopia.protocol.item.Item tempItem = new dystopia.protocol.item.Item();
        tempItem.item_id = 101011;
        Item materialItem = new Item() { item_id = 101011 };
        m_popupInfo.enchant_ef_PopupData = new PopupInfo.PopupEnchant_ef() { enchantType = EnchantType.Evolution, enchantItem = tempItem, materialItem = materialItem };

        InventoryManager.instance.before_Item = new Item() { item_id = 101011 };
        InventoryManager.instance.enchantResult = new RReinforceItem();
    }

    /// <summary>
    /// Seeds a ReEvaluate popup; besides before_Item it fills both re-evaluate results, since the
    /// Once flow reads before/after items and ChooseSuccess reads the chosen item.
    /// </summary>
    private void TestReEvaluate()
    {
        m_popupInfo = new PopupInfo();
        dystopia.protocol.item.Item tempItem = new dystopia.protocol.item.Item();
        tempItem.item_id = 101011;
        Item materialItem = new Item() { item_id = 101011 };
        m_popupInfo.enchant_ef_PopupData = new PopupInfo.PopupEnchant_ef() { enchantType = EnchantType.ReEvaluate, enchantItem = tempItem, materialItem = materialItem };

        InventoryManager.instance.before_Item = new Item() { item_id = 101011 }; // 이값이 popupEnchant.m_EnchantEffectItem  값임
        InventoryManager.instance.enchantResult = new RReinforceItem();

        InventoryManager.instance.reevaluateItemResult = new RReevaluateItem();
        InventoryManager.instance.reevaluateItemResult.before_reevaluate_item = new dystopia.protocol.item.Item() { item_id = 101011 };
        InventoryManager.instance.reevaluateItemResult.after_reevaluate_item = new dystopia.protocol.item.Item() { item_id = 101011 };

        InventoryManager.instance.reevaluateChooseResult = new RChooseReevaluateItem();
        InventoryManager.instance.reevaluateChooseResult.reevaluate_item = new dystopia.protocol.item.Item() { item_id = 101011 };
    }

    /// <summary>
    /// Seeds a Transfer popup with a material item shown in the succession frame.
    /// </summary>
    private void TestTransfer()
    {
        m_popupInfo = new PopupInfo();
        dystopia.protocol.item.Item tempItem = new dystopia.protocol.item.Item();
        tempItem.item_id = 101011;
        Item materialItem = new Item() { item_id = 101011 };
        m_popupInfo.enchant_ef_PopupData = new PopupInfo.PopupEnchant_ef() { enchantType = EnchantType.Transfer, enchantItem = tempItem, materialItem = materialItem };

        InventoryManager.instance.before_Item = new Item() { item_id = 101011 };
        InventoryManager.instance.enchantResult = new RReinforceItem();
    }

    /// <summary>
    /// Builds both paths, fills the first stage, then starts the matching presentation; the path
    /// setup must come first because every setter below reads FirstPath and SecondPath.
    /// </summary>
    void Start ()
    {
        if(TEST_LOCAL)
		{
			TestReEvaluate();
			Initialize();
		}

        // Picks the first-stage root per type; a type outside these four leaves FirstPath at its
        // previous value.
        switch (m_popupInfo.enchant_ef_PopupData.enchantType)
        {
            case EnchantType.Enchant:
                {
                    // Any success material flagged reinforce_critical switches to the critical
                    // effect group; the scan stops at the first match, and an empty list shows the
                    // normal effect.
                    bool isReinforceCritical = false;
                    foreach (var item in InventoryManager.instance.enchantResult.success_material_items)
                    {
                        if (item.reinforce_critical)
                        {
                            isReinforceCritical = true;
                            break;
                        }
                    }
                    if (isReinforceCritical)
                    {
                        GetObject("POPUP_enchant_effect/grp_enchant_ef/grp_enchant_effect").SetActive(false);
                        GetObject("POPUP_enchant_effect/grp_enchant_ef/grp_enchant_critical_effect").SetActive(true);
                    }
                    else
                    {
                        GetObject("POPUP_enchant_effect/grp_enchant_ef/grp_enchant_effect").SetActive(true);
                        GetObject("POPUP_enchant_effect/grp_enchant_ef/grp_enchant_critical_effect").SetActive(false);
                    }

                    // For Enchant this yields "POPUP_enchant_effect/grp_enchant_ef".
                    FirstPath = string.Format("POPUP_enchant_effect/grp_{0}_ef", m_popupInfo.enchant_ef_PopupData.enchantType.ToString().ToLower());
                }
                break;
            case EnchantType.Evolution:
            case EnchantType.Transfer:
                {
                    FirstPath = string.Format("POPUP_enchant_effect/grp_{0}_ef", m_popupInfo.enchant_ef_PopupData.enchantType.ToString().ToLower());
                }
                break;
            case EnchantType.ReEvaluate:
                {
                    // ReEvaluate uses the select panel as its first stage, e.g.
                    // "POPUP_enchant_effect/grp_reevaluateresultselect".
                    FirstPath = string.Format("POPUP_enchant_effect/grp_{0}resultselect", m_popupInfo.enchant_ef_PopupData.enchantType.ToString().ToLower());
                }
                break;
        }

        SecondPath = string.Format("POPUP_enchant_effect/grp_{0}result", m_popupInfo.enchant_ef_PopupData.enchantType.ToString().ToLower());

        // For a Choose re-evaluate this already fills the result panel, so the else branch below
        // only has to turn it on.
        setEffect_enchant();

        if(m_popupInfo.enchant_ef_PopupData.enchantType != EnchantType.ReEvaluate)
        {
            // The coroutine is started by name through CoroutineEx with the type and item as its
            // two arguments, matching Animation's parameter order.
            CoroutineEx.StartCoroutineEx(this, "Animation", new object[] { m_popupInfo.enchant_ef_PopupData.enchantType, m_popupInfo.enchant_ef_PopupData.enchantItem }, null, null);
        }
        else
        {
            // Once shows the comparison panel with its whiteout hidden; ChooseSuccess turns that
            // whiteout on after the player picks an option.
            if (m_popupInfo.enchant_ef_PopupData.reevalSelectType == ReevalSelectType.Once)//once
            {
                OnOffset(FirstPath, true);
                OnOffset(FirstPath + "/" + "grp_reevaluateresultselect_effect/grp_whiteout_effect", false);

                SoundManager.instance.PlaySound(new SoundInfo { audioClipName = "UI_Popup_Light_a_v1" });
            }
            else//choose
            {
                // Choose skips the select stage and shows the result panel, whose labels
                // setEffect_enchant has already filled.
                OnOffset(SecondPath, true);

                SoundManager.instance.PlaySound(new SoundInfo { audioClipName = "UI_PopupOpenHigh_a_v1" });
                // The second sound is queued with a 0.3 second delay so it follows the opening
                // sound.
                SoundManager.instance.PlaySound(new SoundInfo { audioClipName = "UI_Popup_Light_a_v1", useDelay = true, delay = 0.3f });
            }
        }
    }

    /// <summary>
    /// Fills the first stage per type and sets EffectDuration; ReEvaluate hands off to
    /// setReEvaluate_Type, which fills either the comparison panel or the result panel.
    /// </summary>
    public void setEffect_enchant()
    {
        switch (m_popupInfo.enchant_ef_PopupData.enchantType)
        {
            case EnchantType.Enchant:
                {
                    EffectDuration = 3f;
                    setItemFrame(FirstPath, InventoryManager.instance.before_Item);
                }
                break;
            case EnchantType.Evolution:
                {
                    EffectDuration = 3.7f;
                    // Evolution shows the pre-upgrade item and the consumed material in separate
                    // sub-frames of the first stage.
                    setItemFrame(string.Format("{0}/grp_evolutionitem", FirstPath), InventoryManager.instance.before_Item);
                    setMaterialFrame(string.Format("{0}/grp_evolutionmaterial", FirstPath), m_popupInfo.enchant_ef_PopupData.materialItem);
                }
                break;
            case EnchantType.ReEvaluate:
                {
                    EffectDuration = 3.5f;
                    setReEvaluate_Type(FirstPath, m_popupInfo.enchant_ef_PopupData.reevalSelectType, m_popupInfo.enchant_ef_PopupData.reevalSubStatId);
                }
                break;
            case EnchantType.Transfer:
                {
                    EffectDuration = 3.6f;
                    setItemFrame(string.Format("{0}/grp_transferitem", FirstPath), InventoryManager.instance.before_Item);
                    // The transfer material goes through setItemFrame rather than
                    // setMaterialFrame, so it also shows its reinforce level and lock marker.
                    setItemFrame(string.Format("{0}/grp_successionitem", FirstPath), m_popupInfo.enchant_ef_PopupData.materialItem);
                }
                break;
        }
    }

    /// <summary>
    /// Routes to the per-type result filler, always under SecondPath; a type outside the four does
    /// nothing.
    /// </summary>
    public void setResult_enchant(EnchantType enchantType, dystopia.protocol.item.Item enchantItem)
    {
        switch (enchantType)
        {
            case EnchantType.Enchant:
                setResult_Reinforce(SecondPath, enchantType, enchantItem);
                break;
            case EnchantType.Evolution:
                setResult_Evolution(SecondPath, enchantType, enchantItem);
                break;
            case EnchantType.ReEvaluate:
                setResult_ReEvaluate(SecondPath, enchantType, enchantItem);
                break;
            case EnchantType.Transfer:
                setResult_Transfer(SecondPath, enchantType, enchantItem);
                break;
        }
    }

    /// <summary>
    /// Item frames combine static ItemData looked up by item_id (area mark, rarity, icon) with
    /// per-instance values on the item (reinforce level, lock); every child path is appended to
    /// defaultPath.
    /// </summary>
    private void setItemFrame(string defaultPath, Item enchantItem)
    {
        ItemData enchantData = JSonDataManager.instance.GetItemData(enchantItem.item_id);

        // A reinforce level of 0 gives an empty label; 3 gives "+3".
        SetText(defaultPath + "/" + "grp_reinforce/txt_reinforce", enchantItem.reinforce_num == 0 ? string.Empty : string.Format("+{0}", enchantItem.reinforce_num.ToString()));

        // The stage badge is shown only for items with an area mark, and its count label then
        // shows the area id.
        OnOffset(defaultPath + "/" + "grp_stage", enchantData.isAreaMark);

        if (enchantData.isAreaMark)
            SetText(defaultPath + "/" + "grp_stage/txt_count", enchantData.area_id.ToString());

        // Sprite name is "ui_type_" followed by the lower-cased rarity name.
        SetSprite(defaultPath + "/" + "spr_class", string.Format("ui_type_{0}", enchantData.rarity.ToString().ToLower()), true);
        SetTexture(defaultPath + "/" + "img_thumbnail", string.Format("GUI/Textures/item/{0}", enchantData.iconName), 1f);

        OnOffset(defaultPath + "/" + "spr_lock", enchantItem.islock == ItemLockType.LOCKED);
    }

    /// <summary>
    /// Like setItemFrame but without reinforce and lock labels; the amount labels are blanked
    /// because a material frame here shows no counts.
    /// </summary>
    private void setMaterialFrame(string defaultPath, Item materialItem)
    {
        ItemData materialData = JSonDataManager.instance.GetItemData(materialItem.item_id);

        //해당 텍스트들은 clsoe 됨
        SetText(defaultPath + "/" + "txt_currentamount", string.Empty);
        SetText(defaultPath + "/" + "txt_usingamount", string.Empty);

        OnOffset(defaultPath + "/" + "grp_stage", materialData.isAreaMark);

        if (materialData.isAreaMark)
            SetText(defaultPath + "/" + "grp_stage/txt_count", materialData.area_id.ToString());

        SetSprite(defaultPath + "/" + "spr_class", string.Format("ui_type_{0}", materialData.rarity.ToString().ToLower()), true);
        SetTexture(defaultPath + "/" + "img_thumbnail", string.Format("GUI/Textures/item/{0}", materialData.iconName), 1f);
    }

    /// <summary>
    /// defaultPath is a format string whose {0} takes the child name; statIdx is 0-based while
    /// labels are 1-based with two digits, so statIdx 0 fills "txt_substat_01". NewIcon names the
    /// slot to mark green as new, and -1 marks none.
    /// </summary>
    private void SetSubStat(string defaultPath, int statIdx, Item resultItem, int NewIcon = -1, int Substat_Count = 4)
    {
        string strIdx = string.Format("{0:D2}", statIdx + 1);

        // A substat id of 0 means an empty slot: both labels are blanked and the new marker
        // hidden.
        if (resultItem.GetSubstatId(statIdx) == 0)
        {
            SetText(string.Format(defaultPath, string.Format("txt_aftersubstatsnumber_{0}", strIdx)), string.Empty);
            SetText(string.Format(defaultPath, string.Format("txt_substat_{0}", strIdx)), string.Empty);
            OnOffset(string.Format(defaultPath, "spr_new"), false);
        }
        else
        {
            // The Substat_Count argument is replaced here by the item's own count before it is
            // compared.
            Substat_Count = resultItem.GetSubstatCount();

            //결과
            if (Substat_Count >= statIdx + 1)
            {
                if (statIdx == NewIcon)//새로운 서브옵션
                {
                    SetText(string.Format(defaultPath, string.Format("txt_aftersubstatsnumber_{0}", strIdx)), Utils.subStatToString(resultItem.GetSubstatType(statIdx), resultItem.GetSubstat(statIdx)), Color.green);
                    SetText(string.Format(defaultPath, string.Format("txt_substat_{0}", strIdx)), LocaleDataManager.instance.GetStatName(resultItem.GetSubstatType(statIdx)), Color.green);
                    OnOffset(string.Format(defaultPath, "spr_new"), true);
                }
                else
                {
                    SetText(string.Format(defaultPath, string.Format("txt_aftersubstatsnumber_{0}", strIdx)), Utils.subStatToString(resultItem.GetSubstatType(statIdx), resultItem.GetSubstat(statIdx)), Color.white);
                    SetText(string.Format(defaultPath, string.Format("txt_substat_{0}", strIdx)), LocaleDataManager.instance.GetStatName(resultItem.GetSubstatType(statIdx)), Color.white);
                    OnOffset(string.Format(defaultPath, "spr_new"), false);
                }
            }
            else
            {
                SetText(string.Format(defaultPath, string.Format("txt_aftersubstatsnumber_{0}", strIdx)), Utils.subStatToString(resultItem.GetSubstatType(statIdx), resultItem.GetSubstat(statIdx)), Color.gray);
                SetText(string.Format(defaultPath, string.Format("txt_substat_{0}", strIdx)), LocaleDataManager.instance.GetStatName(resultItem.GetSubstatType(statIdx)), Color.gray);
                OnOffset(string.Format(defaultPath, "spr_new"), false);
            }
        }
    }

    private void setReEvaluate_Type(string defaultPath, ReevalSelectType reevalType, int reevalSubStatId)
    {
        // Once shows the chosen substat before and after the roll plus gold and cost; any other
        // select type counts a reinforce and fills the result panel with the rolled item.
        if (reevalType == ReevalSelectType.Once)
        {
            // Runs on every Once pass, including each once-more callback; the re-evaluate confirm
            // button copies this count back to popupEnchant.
            m_popupInfo.enchant_ef_PopupData.enchantItem.reevaluate_change_count += 1;//횟수 증가
            
            Item beforeItem = new Item(InventoryManager.instance.reevaluateItemResult.before_reevaluate_item);//before
            // The cost is looked up from the before item's ItemData and the REEVALUATE cost type,
            // the same pair used for the request in OnButton_btn_oncemore.
            ItemData reevalTypeCostItemData = JSonDataManager.instance.GetItemData(beforeItem.item_id);
            Item afterItem = new Item(InventoryManager.instance.reevaluateItemResult.after_reevaluate_item);//재평가결과

            if (TEST_LOCAL)
            {
                costCheck = true;
            }
            else
            {
                costCheck = GameGlobal.instance.userWallet.Gold >= JSonDataManager.instance.GetReevaluateCost(reevalTypeCostItemData, ReevaluateType.REEVALUATE);
            }

            //재평가 결과효과
            SetText(defaultPath + "/" + "grp_existingoption/grp_stat/txt_stat", LocaleDataManager.instance.GetStatName(beforeItem.GetSubstatType(reevalSubStatId)));//기존
            // reevalSubStatId is used here as a 0-based substat index, while OnButton_btn_oncemore
            // sends it to the server plus one.
            SetText(defaultPath + "/" + "grp_existingoption/grp_stat/txt_statsnumber", beforeItem.GetSubstat(reevalSubStatId).ToString());

            SetText(defaultPath + "/" + "grp_newoption/grp_stat/txt_stat", LocaleDataManager.instance.GetStatName(afterItem.GetSubstatType(reevalSubStatId)));//재평가후
            SetText(defaultPath + "/" + "grp_newoption/grp_stat/txt_statsnumber", afterItem.GetSubstat(reevalSubStatId).ToString());

            string wallet = "";

            if (TEST_LOCAL)
            {
                wallet = "TestGold";
            }
            else
            {
                wallet = GameGlobal.instance.userWallet.Gold.ToString();
            }

            SetText(defaultPath + "/" + "grp_gold/txt_currentamount", wallet);
            // The cost label turns red when costCheck fails.
            SetText(defaultPath + "/" + "grp_coin/txt_number", JSonDataManager.instance.GetReevaluateCost(reevalTypeCostItemData, ReevaluateType.REEVALUATE).ToString(), costCheck ? Color.white : Color.red);
            // Once-more is enabled only while gold suffices and the change count is below the
            // item's reevaluateChangeCount; with a limit of 3 and a count of 3 after the
            // increment, the button is disabled.
            SetButtonSpriteState(defaultPath + "/" + "btn_oncemore", costCheck && m_popupInfo.enchant_ef_PopupData.enchantItem.reevaluate_change_count < reevalTypeCostItemData.reevaluateChangeCount, true);
        }
        else
        {
            m_popupInfo.enchant_ef_PopupData.enchantItem.reevaluate_reinforce_count += 1;//횟수 증가
            // The rolled item from reevaluateItemResult is shown as the result.
            setResult_enchant(m_popupInfo.enchant_ef_PopupData.enchantType, InventoryManager.instance.reevaluateItemResult.after_reevaluate_item);
        }
    }

    /// <summary>
    /// 강화가 성공됨
    /// </summary>
    private void setResult_Reinforce(string defaultPath, EnchantType enchantType, dystopia.protocol.item.Item enchantItem)
    {
        ItemData enchantItemData = JSonDataManager.instance.GetItemData(enchantItem.item_id);
        Item beforeItem = null;
        float beforePer = 0f;
        float afterPer = 0f;
        int beforeExp = enchantItem.reinforce_exp;

        //일단 강화프레임에 저장
        setItemFrame(defaultPath + "/" + "grp_itemenchantresultInfo/grp_enchantitem", new Item(enchantItem));

        if (InventoryManager.instance.before_Item != null)
        {
            // before_Item is copied and then cleared, so it is consumed once per result.
            beforeItem = new Item(InventoryManager.instance.before_Item);
            InventoryManager.instance.before_Item = null;
        }

        //소주기강화에 포함되어있는지 확인
        for (int i = 0; i < InventoryManager.instance.enchantResult.success_material_items.Count; i++)
        {
            if (!TEST_LOCAL)
            {
                // Under TEST_LOCAL this check is skipped. On the first critical material the
                // critical label is shown, plus a return notice when leftover materials came back,
                // and the scan stops.
                if (InventoryManager.instance.enchantResult.success_material_items[i].reinforce_critical)
                {
                    OnOffset(defaultPath + "/" + "grp_critical/@txt_critical", true);

                    //수수료 반환 노티
                    if (InventoryManager.instance.enchantResult.rest_material_items != null && InventoryManager.instance.enchantResult.rest_material_items.Count > 0)
                    {
                        OnOffset(defaultPath + "/" + "grp_critical/grp_notice", true);
                        SetText(defaultPath + "/" + "grp_critical/grp_notice/txt_notice", LocaleDataManager.instance.GetPopupTextLocale(POPUP_LOCALE.N042_RETURN_MATERIAL));
                    }

                    break;
                }
            }
        }

        //강화정보
        SetText(defaultPath + "/" + "grp_itemenchantresultInfo/grp_info/txt_mainstats", LocaleDataManager.instance.GetStatName(enchantItemData.statType));

        // The new main stat is the base stat plus reinforceStat[reinforce_num - 1] when
        // reinforced; item_stat 100 with reinforce_num 2 and reinforceStat[1] = 15 gives 115.
        int nowStat = enchantItem.item_stat;
        if (enchantItem.reinforce_num > 0)
        {
            nowStat += enchantItemData.reinforceStat[enchantItem.reinforce_num - 1];
        }

        // befStat defaults to nowStat, so without a before item the after value stays white; a
        // changed value is shown green.
        int befStat = nowStat;
        if (beforeItem != null)
        {
            befStat = beforeItem.GetMainStat;
            SetText(defaultPath + "/" + "grp_itemenchantresultInfo/grp_info/txt_mainstatsnumber", befStat.ToString());
        }

        if (befStat.Equals(nowStat))
        {
            SetText(defaultPath + "/" + "grp_itemenchantresultInfo/grp_info/txt_aftermainstatsnumber", nowStat.ToString());
        }
        else
        {
            SetText(defaultPath + "/" + "grp_itemenchantresultInfo/grp_info/txt_aftermainstatsnumber", nowStat.ToString(), Color.green);
        }

        // Both level labels are reset to the before level so the count-up in EnchantPlus starts
        // from where the item was.
        SetText(defaultPath + "/" + "grp_itemenchantresultInfo/grp_enchantitem/grp_reinforce/txt_reinforce", beforeItem.reinforce_num == 0 ? string.Empty : string.Format("+{0}", beforeItem.reinforce_num));
        SetText(defaultPath + "/" + "grp_itemenchantresultInfo/grp_info/grp_xppb/txt_enchantgrade", string.Format("{0}/{1}", beforeItem.reinforce_num, JSonDataManager.instance.GetItemData(enchantItem.item_id).reinforceMax.ToString()));

        // A running EnchantPlus is stopped first so two count-ups do not write to the same labels.
        if (CoroutineEx.IsCoroutineEx(this, "EnchantPlus"))
        {
            CoroutineEx.StopCoroutineEx(this, "EnchantPlus");
        }

        // Two seconds in total, split evenly across the level steps by EnchantPlus.
        float forceTime = 2f;

        CoroutineEx.StartCoroutineEx(this, "EnchantPlus", new object[] {
        string.Format("{0}/grp_itemenchantresultInfo/grp_info/grp_xppb/txt_enchantgrade", defaultPath),
        string.Format("{0}/grp_itemenchantresultInfo/grp_info/grp_xppb/pb_enchantxp", defaultPath),
        string.Format("{0}/grp_itemenchantresultInfo/grp_info/grp_xppb/txt_xp", defaultPath),
        string.Format("{0}/grp_itemenchantresultInfo/grp_enchantitem/grp_reinforce/txt_reinforce", defaultPath),
        beforeItem,
        new Item(enchantItem),//결과값
        forceTime }, null, null);
    }

    /// <summary>
    /// 진화완료시 반응
    /// </summary>
    private void setResult_Evolution(string defaultPath, EnchantType enchantType, dystopia.protocol.item.Item enchantItem)
    {
        // Fills the evolution result panel: the resulting item frame, four substat slots with the
        // first changed slot marked new, and the main stat before and after.
        ItemData enchantItemData = JSonDataManager.instance.GetItemData(enchantItem.item_id);
        Item resultItem = new Item(enchantItem);
        Item beforeItem = null;
        int changeStat = -1;

        if (InventoryManager.instance.before_Item != null)
        {
            beforeItem = new Item(InventoryManager.instance.before_Item);

            //옵션 비교
            for (int i = 0; i < resultItem.GetSubstatCount(); i++)
            {
                // The first index where substat type or value differs between before and result
                // becomes the new slot; it stays -1 when nothing differs or there is no before
                // item.
                if (beforeItem.GetSubstatType(i) != resultItem.GetSubstatType(i) || beforeItem.GetSubstat(i) != resultItem.GetSubstat(i))
                {
                    changeStat = i;
                    break;
                }
            }
        }

        setItemFrame(defaultPath + "/" + "grp_evolutionitem", resultItem);

        //옵션
        for (int i = 0; i < 4; i++)
            SetSubStat(defaultPath + "/" + "grp_stats/grp_substat_" + string.Format("{0:D2}", i + 1) + "/" + "{0}", i, resultItem, changeStat == i ? changeStat : -1);

        //메인스텟
        SetText(defaultPath + "/" + "grp_stats/grp_mainstat/txt_mainstats", LocaleDataManager.instance.GetStatName(enchantItemData.statType));
        // The before value is read from before_Item, which this path leaves set.
        SetText(defaultPath + "/" + "grp_stats/grp_mainstat/txt_mainstatsnumber", InventoryManager.instance.before_Item.GetMainStat.ToString());

        int enchantMain = 0;

        if (enchantItem.reinforce_num != 0)
        {
            // The index is clamped to 0..reinforceMax.
            int reinforce_num = Mathf.Clamp(enchantItem.reinforce_num - 1, 0, JSonDataManager.instance.GetItemData(InventoryManager.instance.before_Item.item_id).reinforceMax);

            // With reinforce_num 5 the index is 4, bounded by the before item's reinforceMax.
            enchantMain = JSonDataManager.instance.GetItemData(enchantItem.item_id).reinforceStat[reinforce_num];
        }

        // The after value is the base stat plus the looked-up reinforce bonus, always shown green.
        SetText(defaultPath + "/" + "grp_stats/grp_mainstat/txt_aftermainstatsnumber", (enchantItem.item_stat + enchantMain).ToString(), Color.green);
    }

    /// <summary>
    /// 재평가시 반응 - one 또는 choose
    /// </summary>
    private void setResult_ReEvaluate(string defaultPath, EnchantType enchantType, dystopia.protocol.item.Item enchantItem)
    {
        ItemData enchantItemData = JSonDataManager.instance.GetItemData(enchantItem.item_id);
        Item resultItem = new Item(enchantItem);

        setItemFrame(defaultPath + "/" + "grp_reevaluateitem", resultItem);

        //메인스텟
        SetText(defaultPath + "/" + "grp_stat/grp_mainstat/txt_mainstats", LocaleDataManager.instance.GetStatName(enchantItemData.statType));
        SetText(defaultPath + "/" + "grp_stat/grp_mainstat/txt_mainstatsnumber", resultItem.GetMainStat.ToString());
        
        for(int i = 0; i < 4; i++)
            SetSubStat(defaultPath + "/" + "grp_stat/grp_substat_" + string.Format("{0:D2}", i + 1) + "/" + "{0}", i, resultItem, m_popupInfo.enchant_ef_PopupData.reevalSubStatId);
    }

    /// <summary>
    /// 전승 완료시 반응
    /// </summary>
    private void setResult_Transfer(string defaultPath, EnchantType enchantType, dystopia.protocol.item.Item enchantItem)
    {
        // Same comparison as the evolution result but with the transfer frame; passing changeStat
        // to every slot still marks only the slot whose index matches.
        ItemData enchantItemData = JSonDataManager.instance.GetItemData(enchantItem.item_id);
        Item resultItem = new Item(enchantItem);
        Item beforeItem = null;
        int changeStat = -1;

        if (InventoryManager.instance.before_Item != null)
        {
            beforeItem = new Item(InventoryManager.instance.before_Item);

            //옵션 비교
            for (int i = 0; i < resultItem.GetSubstatCount(); i++)
            {
                if (beforeItem.GetSubstatType(i) != resultItem.GetSubstatType(i) || beforeItem.GetSubstat(i) != resultItem.GetSubstat(i))
                {
                    changeStat = i;
                    break;
                }
            }
        }

        setItemFrame(defaultPath + "/" + "grp_transfermainitem", resultItem);

        //옵션
        for (int i = 0; i < 4; i++)
            SetSubStat(defaultPath + "/" + "grp_stat/grp_substat_" + string.Format("{0:D2}", i + 1) + "/" + "{0}", i, resultItem, changeStat);

        //메인스텟
        SetText(defaultPath + "/" + "grp_stat/grp_mainstat/txt_mainstats", LocaleDataManager.instance.GetStatName(enchantItemData.statType));
        // Only the before main stat is written here, taken from before_Item.
        SetText(defaultPath + "/" + "grp_stat/grp_mainstat/txt_mainstatsnumber", InventoryManager.instance.before_Item.GetMainStat.ToString());
    }

    #region Preference
    /// <summary>
    /// OnOffset 등을 사용하며 depth를 초기화해주는 함수
    /// </summary>
    private void InitEffectDepth()
    {
        UIPanel thisPanelComponent = GetComponent<UIPanel>();
        if (thisPanelComponent == null || thisPanelComponent.widgets == null)
            return;

        int madRenderNum = -1;
        foreach (UIWidget childWidget in thisPanelComponent.widgets)
        {
            // UI에 사용되지 않는 BGWidget 같은 경우가 Draw call이 null로 잡혀 있어 제외.
            if (childWidget.drawCall == null)
                continue;

            if (madRenderNum < childWidget.drawCall.renderQueue)
                madRenderNum = childWidget.drawCall.renderQueue;
        }
        // 현재 Widget 상단보다 약간 위로.
        UpdateEffectRenderQueue(madRenderNum, 5, -5);
    }
    #endregion

    /// <summary>
    /// Each branch shows the first stage, plays a timed sound sequence, hides the first stage,
    /// fills and shows the result panel, then plays a closing sound. The waits before the result
    /// total 2.9 seconds for Enchant, 4.0 for Evolution and 3.6 for the final branch, which Start
    /// reaches only for Transfer.
    /// </summary>
    private IEnumerator Animation(EnchantType enchantType, dystopia.protocol.item.Item enchantItem)
    {
        if (enchantType == EnchantType.Enchant)//강화연출
        {
            OnOffset(FirstPath, true);

            InitEffectDepth();

            SoundManager.instance.PlaySound(new SoundInfo { audioClipName = "UI_Item_Move_a_v1" });
            yield return new WaitForSecond(0.5f, true, false);

            //화면 중앙에서 아이템 카드가 부서지는 소리
            SoundManager.instance.PlaySound(new SoundInfo { audioClipName = "UI_Item_Crash_a_v1" });
            yield return new WaitForSecond(0.1f, true, false);

            //게이지커지는 소리 -강화 경험치가 차오르는 소리
            SoundManager.instance.PlaySound(new SoundInfo { audioClipName = "UI_Item_Enchant01_a_v1" });
            yield return new WaitForSecond(1.8f, true, false);
            
            //화이트아웃 소리
            SoundManager.instance.PlaySound(new SoundInfo { audioClipName = "UI_WhiteOutHigh_a_v1" });
            yield return new WaitForSecond(0.5f, true, false);

            OnOffset(FirstPath, false);

            // The result is filled before SecondPath is turned on, so the panel never appears with
            // stale labels; depth is recalculated after it is shown.
            setResult_enchant(enchantType, enchantItem);
            OnOffset(SecondPath, true);
            InitEffectDepth();

            yield return new WaitForSecond(0.2f, true, false);

            SoundManager.instance.PlaySound(new SoundInfo { audioClipName = "UI_Popup_Light_a_v1" });//결과창 출력소리
        }
        else if (enchantType == EnchantType.Evolution)//진화연출
        {
            OnOffset(FirstPath, true);

            InitEffectDepth();

            SoundManager.instance.PlaySound(new SoundInfo { audioClipName = "UI_Item_Move_a_v1" });
            yield return new WaitForSecond(0.2f, true, false);

            SoundManager.instance.PlaySound(new SoundInfo { audioClipName = "UI_Item_Crash_a_v1" });
            yield return new WaitForSecond(0.2f, true, false);
            //이 소리는 중앙집중 소리
            SoundManager.instance.PlaySound(new SoundInfo { audioClipName = "UI_Item_Enchant02_a_v1" });
            yield return new WaitForSecond(2.1f, true, false);
            //이 소리는 무기 드랍소리
            SoundManager.instance.PlaySound(new SoundInfo { audioClipName = "UI_Item_Enchant03_a_v1" });
            yield return new WaitForSecond(0.7f, true, false);
            //화이트아웃 소리
            SoundManager.instance.PlaySound(new SoundInfo { audioClipName = "UI_WhiteOutHigh_a_v1" });
            yield return new WaitForSecond(0.8f, true, false);

            //결과 창이 활성화됨
            SoundManager.instance.PlaySound(new SoundInfo { audioClipName = "UI_PopupOpenHigh_a_v1" });
            
            OnOffset(FirstPath, false);//넘어가면 결과창 떠버림

            // Evolution fills and shows its result after the open sound, unlike Enchant where the
            // open sound is not played.
            setResult_enchant(enchantType, enchantItem);
            OnOffset(SecondPath, true);
            InitEffectDepth();
            

            yield return new WaitForSecond(0.2f, true, false);

            SoundManager.instance.PlaySound(new SoundInfo { audioClipName = "UI_Synapse_Enchant_a_v1" });
        }
        else//전승연출
        {
            OnOffset(FirstPath, true);

            InitEffectDepth();

            SoundManager.instance.PlaySound(new SoundInfo { audioClipName = "UI_Item_Move_a_v1" });
            yield return new WaitForSecond(0.4f, true, false);

            SoundManager.instance.PlaySound(new SoundInfo { audioClipName = "UI_Item_Crash_a_v1" });
            yield return new WaitForSecond(0.5f, true, false);
            //이 소리는 중앙집중 소리 1.2초정도 연출됨
            SoundManager.instance.PlaySound(new SoundInfo { audioClipName = "UI_Item_Transfer01_a_v1" });
            yield return new WaitForSecond(1.2f, true, false);
            //이후 소리는 무기 드랍소리 0.7초
            SoundManager.instance.PlaySound(new SoundInfo { audioClipName = "UI_Item_Transfer02_a_v1" });
            yield return new WaitForSecond(0.7f, true, false);
            //화이트아웃 소리
            SoundManager.instance.PlaySound(new SoundInfo { audioClipName = "UI_WhiteOutHigh_a_v1" });
            yield return new WaitForSecond(0.8f, true, false);

            //결과 창이 활성화됨
            SoundManager.instance.PlaySound(new SoundInfo { audioClipName = "UI_PopupOpenHigh_a_v1" });
            OnOffset(FirstPath, false);

            // Same reveal order as the other branches: fill, show, recalculate depth.
            setResult_enchant(enchantType, enchantItem);
            OnOffset(SecondPath, true);
            InitEffectDepth();
            yield return new WaitForSecond(0.2f, true, false);
            SoundManager.instance.PlaySound(new SoundInfo { audioClipName = "UI_Synapse_Enchant_a_v1" });
        }
    }

    /// <summary>
    /// Counts the reinforce level and exp bar from beforeItem up to resultItem over duration. The
    /// time is split into offsetLev + 1 slices, with each gained level filling the bar to full and
    /// the last slice sliding to the final exp; with duration 2, before level 3 and result level 5,
    /// that is three slices of about 0.67 seconds each.
    /// </summary>
    private IEnumerator EnchantPlus(string levPath, string sliderPath, string perPath, string framePath, Item beforeItem, Item resultItem, float duration)
    {
        int beforeLev = beforeItem.reinforce_num;
        int offsetLev = resultItem.reinforce_num - beforeLev;

        float startPer = calculateExpPercent(beforeItem);
        float endPer = calculateExpPercent(resultItem);
        ItemData itemData = JSonDataManager.instance.GetItemData(resultItem.item_id);
        bool IsMaxReinforce = false; //최대 강화 이벤트가 발생해야하는가?

        // With no level gained, offsetLev is 0 and the whole duration goes to one slide from the
        // start to the end percentage.
        float eachDuration = duration / (offsetLev + 1);//강화될때마다 시간을 나눠갖는대 단한번 +1을 더해 마지막 레벨 snapping시간을 벌기위함
        
        for (int i = 0; i < offsetLev; i++)//경험치 효과
        {
            //아이템 레벨이 최대레벨전이며, 지금이 최대 강화로 변환돼는 순간이면 반복문 종료
            if (beforeLev == itemData.reinforceMax - 1 && i == offsetLev - 1)
            {
                IsMaxReinforce = true;//최대 레벨 강화 효과를 줘야해요
                break;
            }

            // Slider and label coroutines are started by name to run side by side for one slice.
            CoroutineEx.StartCoroutineEx(this, "SetSliderValueEx", new object[] { sliderPath, startPer, 1f, eachDuration }, null, null);
            CoroutineEx.StartCoroutineEx(this, "SetLabelEx", new object[] { perPath, sliderPath, 100, "SetSliderValueEx", "{0:F2}%", "{0:F2}%" }, null, null);
            yield return new WaitForSecond(eachDuration, true, false);

            //내부 강화 숫자갱신
            startPer = 0f;
            beforeLev++;
            SetText(levPath, IsMaxReinforce ? "Max" : string.Format("{0}/{1}", beforeLev, itemData.reinforceMax.ToString()));
            SetText(framePath, beforeLev == 0 ? string.Empty : string.Format("+{0}", beforeLev));
        }

        // The final slice slides from the current start to the result item's exp percentage.
        CoroutineEx.StartCoroutineEx(this, "SetSliderValueEx", new object[] { sliderPath, startPer, endPer, eachDuration }, null, null);
        CoroutineEx.StartCoroutineEx(this, "SetLabelEx", new object[] { perPath, sliderPath, 100, "SetSliderValueEx", "{0:F2}%", "{0:F2}%" }, null, null);
        yield return new WaitForSecond(eachDuration, true, false);

        SetText(levPath, IsMaxReinforce ? "Max" : string.Format("{0}/{1}", beforeLev, itemData.reinforceMax.ToString()));
        // At max the frame label shows the maximum level with a plus sign rather than the loop
        // counter.
        SetText(framePath, IsMaxReinforce ? string.Format("+{0}", itemData.reinforceMax) : beforeLev == 0 ? string.Empty : string.Format("+{0}", beforeLev));//max일때도 +가 붙어야함
    }


    /// <summary>
    /// 강화아이템의 레벨별 Exp 퍼센트 계산기
    /// </summary>
    private float calculateExpPercent(Item tempItem)
    {
        ItemData enchantItemData = JSonDataManager.instance.GetItemData(tempItem.item_id);
        float returnVal = 0f;
        int beforeLev = tempItem.reinforce_num;
        int beforeExp = tempItem.reinforce_exp;

        if (enchantItemData.reinforceExp[enchantItemData.reinforceExp.Count -1] <= beforeExp)//강화레벨이 max
        {
            beforeLev = enchantItemData.reinforceExp.Count;
            returnVal = 1f;
        }
        else if(enchantItemData.reinforceExp[0] > beforeExp)//level0
        {
            beforeLev = 0;
            returnVal = (float)beforeExp / (float)enchantItemData.reinforceExp[0];
        }
        else
        {
            for (int i = 1; i < enchantItemData.reinforceExp.Count; i++)
            {
                if (enchantItemData.reinforceExp[i - 1] <= beforeExp &&
                    enchantItemData.reinforceExp[i] > beforeExp)
                {
                    beforeLev = i;
                    beforeExp -= enchantItemData.reinforceExp[i - 1];

                    returnVal = (float)beforeExp / (float)(enchantItemData.reinforceExp[i] - enchantItemData.reinforceExp[i - 1]);
                }
            }
        }

        return returnVal;
    }

    #region Callback
    /// <summary>
    /// Runs after a once-more request succeeds. The scan effect is turned off and back on so it
    /// replays, and the wallet is updated before the comparison is refreshed, so costCheck in
    /// setReEvaluate_Type sees the new gold.
    /// </summary>
    private void onceMoreCallback()
    {
        OnOffset(FirstPath + "/" + "grp_reevaluateresultselect_effect/grp_scan_effect", false);
        OnOffset(FirstPath + "/" + "grp_reevaluateresultselect_effect/grp_scan_effect", true);

        SoundManager.instance.PlaySound(new SoundInfo { audioClipName = "UI_Popup_Light_a_v1" });

		GameGlobal.instance.userWallet.SetWallet(InventoryManager.instance.reevaluateItemResult.wallet);
		GameGlobal.instance.UpdateUserWallet();

        setReEvaluate_Type(FirstPath, m_popupInfo.enchant_ef_PopupData.reevalSelectType, m_popupInfo.enchant_ef_PopupData.reevalSubStatId);
    }

    //choose 성공후
    private void ReevaluateChooseSuccessCallback()
    {
        if (CoroutineEx.IsCoroutineEx(this, "ChooseSuccess"))
        {
            CoroutineEx.StopCoroutineEx(this, "ChooseSuccess");
        }

        CoroutineEx.StartCoroutineEx(this, "ChooseSuccess");
    }

    /// <summary>
    /// Plays the whiteout, waits 0.5 seconds in total, hides the select panel and fills the result
    /// panel. It uses the server's chosen item, or the popup's own item when none came back.
    /// </summary>
    private IEnumerator ChooseSuccess()
    {
        OnOffset(FirstPath + "/" + "grp_reevaluateresultselect_effect/grp_whiteout_effect", true);
        SoundManager.instance.PlaySound(new SoundInfo { audioClipName = "UI_WhiteOutHigh_a_v1" });//화이트아웃

        yield return new WaitForSecond(0.3f, true, false);
        SoundManager.instance.PlaySound(new SoundInfo { audioClipName = "UI_PopupOpenHigh_a_v1" });

        yield return new WaitForSecond(0.2f, true, false);

        OnOffset(FirstPath, false);

        if (InventoryManager.instance.reevaluateChooseResult.reevaluate_item != null)//클라에서 텍스트 변경 체크
        {
            setResult_enchant(m_popupInfo.enchant_ef_PopupData.enchantType, InventoryManager.instance.reevaluateChooseResult.reevaluate_item);
        }
        else
        {
            setResult_enchant(m_popupInfo.enchant_ef_PopupData.enchantType, m_popupInfo.enchant_ef_PopupData.enchantItem);
        }

        OnOffset(SecondPath, true);

        SoundManager.instance.PlaySound(new SoundInfo { audioClipName = "UI_Popup_Light_a_v1"});
    }

    #endregion

    #region button

    /// <summary>
    /// Runs the popup's cancelAction when present, clears the popup info, plays the confirm sound
    /// and closes; the other three confirm buttons follow the same order.
    /// </summary>
    public void OnButton_btn_enchantresultok(GameObject obj)
    {
        DebugFileLogger.Log("OnButton_btn_enchantresultok Click");

        if (m_popupInfo != null && m_popupInfo.cancelAction != null)
        {
            m_popupInfo.cancelAction();
        }

        m_popupInfo = null;
        SoundManager.instance.OnUIEvent(SoundManager.UIEvent.Btn_Confirm1);
        PopupManager.instance.ClosePopup(this);
    }

    public void OnButton_btn_evolutionresultok(GameObject obj)
    {
        DebugFileLogger.Log("OnButton_btn_evolutionresultok Click");

        if (m_popupInfo != null && m_popupInfo.cancelAction != null)
        {
            m_popupInfo.cancelAction();
        }
        m_popupInfo = null;
        SoundManager.instance.OnUIEvent(SoundManager.UIEvent.Btn_Confirm1);
        PopupManager.instance.ClosePopup(this);
    }

    public void OnButton_btn_reevaluateresultok(GameObject obj)
    {
        DebugFileLogger.Log("OnButton_btn_reevaluateresultok Click");

        if (m_popupInfo != null && m_popupInfo.cancelAction != null)
        {
            // The change and reinforce counts raised by setReEvaluate_Type are copied to the
            // enchant popup before cancelAction runs, and only when a cancelAction exists.
            popupEnchant.m_ReevaluateChangeCount = m_popupInfo.enchant_ef_PopupData.enchantItem.reevaluate_change_count;
            popupEnchant.m_ReevaluateReinforceCount = m_popupInfo.enchant_ef_PopupData.enchantItem.reevaluate_reinforce_count;
            m_popupInfo.cancelAction();
        }

        m_popupInfo = null;
        SoundManager.instance.OnUIEvent(SoundManager.UIEvent.Btn_Confirm1);
        PopupManager.instance.ClosePopup(this);
    }

    public void OnButton_btn_transferresultok(GameObject obj)
    {
        DebugFileLogger.Log("OnButton_btn_transferresultok Click");

        if (m_popupInfo != null && m_popupInfo.cancelAction != null)
        {
            m_popupInfo.cancelAction();
        }

        m_popupInfo = null;
        SoundManager.instance.OnUIEvent(SoundManager.UIEvent.Btn_Confirm1);
        PopupManager.instance.ClosePopup(this);
    }
    #endregion

    #region reevaluate Choose Button
    /// <summary>
    /// Keeps the original substat: sends BEFORE_STAT for the item's uid, cast to int, with
    /// ReevaluateChooseSuccessCallback run on success.
    /// </summary>
    public void OnButton_btn_existingoptionselect(GameObject obj)
    {
        DebugFileLogger.Log("Existing Option Select Button Click");

        if (TEST_LOCAL)
        {
            ReevaluateChooseSuccessCallback();
        }
        else
        {
            NetworkManager.instance.RequestReevaluateCooseItem((int)m_popupInfo.enchant_ef_PopupData.enchantItem.itemuid, QChooseReevaluateItem.ChooseStat.BEFORE_STAT, ReevaluateChooseSuccessCallback);
        }
    }

    /// <summary>
    /// Takes the rolled substat: sends AFTER_STAT with the same callback as the existing-option
    /// button.
    /// </summary>
    public void OnButton_btn_newoptionselect(GameObject obj)
    {
        DebugFileLogger.Log("New Option Select Button Click");

		if (TEST_LOCAL)
		{
			ReevaluateChooseSuccessCallback();
		}
		else
		{
			NetworkManager.instance.RequestReevaluateCooseItem((int)m_popupInfo.enchant_ef_PopupData.enchantItem.itemuid, QChooseReevaluateItem.ChooseStat.AFTER_STAT, ReevaluateChooseSuccessCallback);
		}
    }

	/// <summary>
	/// Requests another roll using the cost from the item's ItemData, the uid cast to int and the
	/// substat index as a 1-based number; onceMoreCallback then refreshes the panel.
	/// </summary>
	public void OnButton_btn_oncemore(GameObject obj)
	{
		DebugFileLogger.Log("Oncemore Button Click");

		if (TEST_LOCAL)
		{
			onceMoreCallback();
		}
		else
		{
			ItemData itemData = JSonDataManager.instance.GetItemData(m_popupInfo.enchant_ef_PopupData.enchantItem.item_id);

			NetworkManager.instance.RequestReevaluateItem(
			JSonDataManager.instance.GetReevaluateCost(itemData, dystopia.protocol.inventory.ReevaluateType.REEVALUATE),
			(int)m_popupInfo.enchant_ef_PopupData.enchantItem.itemuid,
			m_popupInfo.enchant_ef_PopupData.reevalSubStatId + 1,
			dystopia.protocol.inventory.ReevaluateType.REEVALUATE,
			onceMoreCallback);
		}
    }
    #endregion
}
