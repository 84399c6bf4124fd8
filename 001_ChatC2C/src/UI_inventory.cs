/*
 * Drives the inventory screen: a scrollable item list on the right, the equipped and costume slots
 * on the left, slide-in detail panels, and a bulk sell mode. Setup waits for the item cell prefab
 * to load, then fills the category, counts, slots and list. In normal mode the list shows
 * InventoryManager's items for the current category through m_OwnList. In sell mode it works on
 * m_OwnDic instead, a per-category list of selectable wrappers, and moves entries into m_SellList
 * by uid, with grade and category checkboxes doing it in bulk. Item actions go through popups or
 * NetworkManager requests whose success callbacks close panels and redraw from InventoryManager.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using dystopia.protocol.character;
using dystopia.protocol.constant;
using UnityEngine;

/// <summary>
/// Extends UIRootEx, whose OnOffset, OnOffset_tween, SetText, SetTexture, SetSprite and
/// SetButtonSpriteState helpers address widgets by full scene path, so any node renamed in the
/// screen hierarchy must also be renamed in the path strings here.
/// </summary>
public class UI_inventory : UIRootEx
{
    /// <summary>
    /// Checked state of the five grade checkboxes; slot i belongs to the grade with value 10 + i,
    /// as InitToggle and SetGradeToggleButton index them. ResetToggle replaces the array with a
    /// fresh all-false one.
    /// </summary>
    public bool[] m_TogglesState = new bool [] {
        false,
        false,
        false,
        false,
        false
    };
    /// <summary>
    /// Checked state of the main and sub equipment checkboxes, indexed by the category's integer
    /// value in SetCategoryToggleButton and cast back to ItemCategory in SetGradeToggleButton.
    /// </summary>
    public bool[] m_TogglesState_Category = new bool [] {
        false,
        false
    };
    /// <summary>
    /// Seconds that LockButtonCheck keeps every lock button's collider off after a lock request
    /// succeeds.
    /// </summary>
    float LockTimeLimited = 3f;
    /// <summary>
    /// Right-hand list of owned items, used in both normal and sell mode.
    /// </summary>
    UIScrollViewEx m_OwnScrollView;
    /// <summary>
    /// Left-hand list of the items chosen for sale.
    /// </summary>
    UIScrollViewEx m_SellScrollView;
    /// <summary>
    /// Cell template loaded in InitObject; it stays null until that load finishes, which is why
    /// list setup only runs from inside the load callback.
    /// </summary>
    GameObject obj_ItemPrefab;
    /// <summary>
    /// Category currently shown. In sell mode it is also the key into m_OwnDic, so there it must be
    /// MainEquipment or SubEquipment.
    /// </summary>
    ItemCategory m_CurItemCategory;
    /// <summary>
    /// Equipped item: either the one opened from a slot or, after a list click, the equipped item
    /// of the same type used for comparison; it may be null.
    /// </summary>
    Item m_EquipItem;
    /// <summary>
    /// Item last clicked in the normal list; the list-panel buttons act on it.
    /// </summary>
    Item m_SelectItem;
    /// <summary>
    /// Items marked for sale, checked by uid when added and removed by List.Remove when returned.
    /// </summary>
    List<Item> m_SellList;
    /// <summary>
    /// Normal-mode list for m_CurItemCategory, fetched by OwnListSet and replaced by an empty list
    /// when the manager has none.
    /// </summary>
    List<Item> m_OwnList;
    /// <summary>
    /// Sell-mode view with only MainEquipment and SubEquipment keys; each entry wraps an owned item
    /// in ItemSelect so that IsSelect can mark what is in m_SellList.
    /// </summary>
    Dictionary<ItemCategory, List<ItemSelect>> m_OwnDic;
    /// <summary>
    /// Switches ItemCallback and ItemClickCallback between the plain list and the m_OwnDic
    /// selection list.
    /// </summary>
    public bool m_isSellMode;
    public UIToggle[] m_Toggle;
    public UIToggle[] m_Toggle_Category;
    /// <summary>
    /// isOwnInit and isSellInit make the first scroll-view Init pass the row callback and prefab,
    /// while later calls pass only the new count. isInitToggle keeps checkbox handlers idle until
    /// the S checkbox has fired once.
    /// </summary>
    bool isOwnInit;
    bool isSellInit;
    bool isInitToggle;
    int lockTime;

    void Start () {
        InitObject();
    }

    /// <summary>
    /// Finds the two scroll views, then loads the item cell prefab. Every list draw needs that
    /// prefab, so all other setup runs inside the load callback rather than here.
    /// </summary>
    public void InitObject () {
        m_OwnScrollView = transform.FindChild("Camera/anchor_Right/grp_itemlist/pnl_itemlist").GetComponent<UIScrollViewEx>();
        m_SellScrollView = transform.FindChild("Camera/anchor_left/grp_characterInfo/grp_sell/pnl_sellList").GetComponent<UIScrollViewEx>();
        AssetBundleManager.instance.LoadUIType("GUI/Patch/Item_itemInfo", delegate (GameObject obj, object values)
        {
            // The loaded object is kept inactive and used only as the template handed to the
            // scroll views.
            obj.SetActive(false);
            obj_ItemPrefab = obj;
            // isInit true skips ShowCategory's same-category early return, so the selection
            // sprites and m_CurItemCategory are set on first show.
            ShowCategory(ItemCategory.MainEquipment, true);
            ShowInventoryCount();
            ShowCharacterEquip();
            // true fetches the list and performs the first full scroll-view Init with ItemCallback
            // and the prefab.
            ShowOwnList(true);
            ShowCategoryBadge();
            InitToggle();
            InitPanel();
            InitMainItemBG();
            // The camera-drag colliders of both slot groups are registered with
            // UICharacterManager.
            UICharacterManager.instance.ConnectObjectCallback(transform.FindChild("Camera/anchor_left/grp_characterInfo/grp_equipitems_normal/col_cameradrag"));
            UICharacterManager.instance.ConnectObjectCallback(transform.FindChild("Camera/anchor_left/grp_characterInfo/grp_equipitems_costume/col_cameradrag"));
        }, null);
    }

    /// <summary>
    /// Tweens each of the seven slide-in panels on and then off, in that order, so every one of
    /// them ends closed before first use.
    /// </summary>
    void InitPanel () {
        OnOffset_tween("UI_inventory/Camera/anchor_Right/pnl_detailiteminfo", true, null);
        OnOffset_tween("UI_inventory/Camera/anchor_left/grp_characterInfo/pnl_detailequipiteminfo", true, null);
        OnOffset_tween("UI_inventory/Camera/anchor_Right/pnl_detailmaterialinfo", true, null);
        OnOffset_tween("UI_inventory/Camera/anchor_Right/pnl_detailcostumeinfo", true, null);
        OnOffset_tween("UI_inventory/Camera/anchor_left/grp_characterInfo/pnl_characterinfo", true, null);
        OnOffset_tween("UI_inventory/Camera/anchor_left/grp_characterInfo/pnl_detailequipcostumeinfo", true, null);
        OnOffset_tween("UI_inventory/Camera/anchor_left/grp_characterInfo/grp_sell", true, null);
        OnOffset_tween("UI_inventory/Camera/anchor_Right/pnl_detailiteminfo", false, null);
        OnOffset_tween("UI_inventory/Camera/anchor_left/grp_characterInfo/pnl_detailequipiteminfo", false, null);
        OnOffset_tween("UI_inventory/Camera/anchor_Right/pnl_detailmaterialinfo", false, null);
        OnOffset_tween("UI_inventory/Camera/anchor_Right/pnl_detailcostumeinfo", false, null);
        OnOffset_tween("UI_inventory/Camera/anchor_left/grp_characterInfo/pnl_characterinfo", false, null);
        OnOffset_tween("UI_inventory/Camera/anchor_left/grp_characterInfo/pnl_detailequipcostumeinfo", false, null);
        OnOffset_tween("UI_inventory/Camera/anchor_left/grp_characterInfo/grp_sell", false, null);
    }

    void InitMainItemBG () {
        // Background icons for the empty helmet, weapon and suit slots of both groups; the name
        // returned by Utils.ItemTypeToBGIconName is itself a format string, filled in with the
        // character's Name.
        var text = "UI_inventory/Camera/anchor_left/grp_characterInfo/{0}/img_basethumbnail";
        var name = GameGlobal.instance.userCharacter.Name;
        SetTexture(string.Format(text, "grp_equipitems_normal/btn_helmet"), string.Format(Utils.ItemTypeToBGIconName(ItemType.Head), name), 1f);
        SetTexture(string.Format(text, "grp_equipitems_normal/btn_weapon"), string.Format(Utils.ItemTypeToBGIconName(ItemType.Weapon), name), 1f);
        SetTexture(string.Format(text, "grp_equipitems_normal/btn_suit"), string.Format(Utils.ItemTypeToBGIconName(ItemType.Suit), name), 1f);
        SetTexture(string.Format(text, "grp_equipitems_costume/btn_helmet"), string.Format(Utils.ItemTypeToBGIconName(ItemType.Head), name), 1f);
        SetTexture(string.Format(text, "grp_equipitems_costume/btn_weapon"), string.Format(Utils.ItemTypeToBGIconName(ItemType.Weapon), name), 1f);
        SetTexture(string.Format(text, "grp_equipitems_costume/btn_suit"), string.Format(Utils.ItemTypeToBGIconName(ItemType.Suit), name), 1f);
    }

    /// <summary>
    /// Central panel switch. CharacterCostume and CharacterEquips choose which slot group is
    /// visible. The four left-side panels exclude each other, because every call sets each of them
    /// to on only when it equals pName and isOn is true. The three right-side detail panels are
    /// switched independently of each other and of the left side.
    /// </summary>
    void OnOffPanel (InvenPanelName pName, bool isOn = true) {
        switch (pName)
        {
        case InvenPanelName.CharacterCostume:
        case InvenPanelName.CharacterEquips:
            var str = "UI_inventory/Camera/anchor_left/grp_characterInfo/";

            // Only the group named by pName can end up on. For example,
            // OnOffPanel(CharacterEquips, false) hides both groups, and
            // OnOffPanel(CharacterCostume) shows costume and hides normal.
            OnOffset(str + "grp_equipitems_costume", pName.Equals(InvenPanelName.CharacterCostume) && isOn, false);
            OnOffset(str + "grp_equipitems_normal", pName.Equals(InvenPanelName.CharacterEquips) && isOn, false);
            break;
        case InvenPanelName.SellList:
        case InvenPanelName.CharacterInfo:
        case InvenPanelName.DetailEquip:
        case InvenPanelName.DetailCostumeEquip:
            // Opening a left panel hides both slot groups through OnOffPanel(CharacterEquips,
            // false). Closing one restores the group that matches the current category: costume
            // for Costume, normal for every other category.
            if (isOn)
                OnOffPanel(InvenPanelName.CharacterEquips, false);
            else
            {
                if (m_CurItemCategory.Equals(ItemCategory.Costume))
                    OnOffPanel(InvenPanelName.CharacterCostume);

                else
                    OnOffPanel(InvenPanelName.CharacterEquips);
            }

            OnOffset_tween("UI_inventory/Camera/anchor_left/grp_characterInfo/pnl_characterinfo", pName.Equals(InvenPanelName.CharacterInfo) && isOn, null);

            // Character info sits beside the slots, so for it the matching slot group is shown
            // again even when opening.
            if (pName.Equals(InvenPanelName.CharacterInfo))
            {
                if (m_CurItemCategory.Equals(ItemCategory.Costume))
                    OnOffPanel(InvenPanelName.CharacterCostume);

                else
                    OnOffPanel(InvenPanelName.CharacterEquips);
            }

            OnOffset_tween("UI_inventory/Camera/anchor_left/grp_characterInfo/pnl_detailequipiteminfo", pName.Equals(InvenPanelName.DetailEquip) && isOn, null);
            OnOffset_tween("UI_inventory/Camera/anchor_left/grp_characterInfo/grp_sell", pName.Equals(InvenPanelName.SellList) && isOn, null);

            // Opening the sell list also refreshes its rows, count, total and confirm button.
            if (pName.Equals(InvenPanelName.SellList) && isOn)
                ShowSellList();

            OnOffset_tween("UI_inventory/Camera/anchor_left/grp_characterInfo/pnl_detailequipcostumeinfo", pName.Equals(InvenPanelName.DetailCostumeEquip) && isOn, null);
            break;
        // Right-side panels only touch their own tween; inside each case the equality test is
        // true, so isOn alone decides.
        case InvenPanelName.DetailSelect:
            OnOffset_tween("UI_inventory/Camera/anchor_Right/pnl_detailiteminfo", pName.Equals(InvenPanelName.DetailSelect) && isOn, null);
        break;
        case InvenPanelName.DetailMaterial:
            OnOffset_tween("UI_inventory/Camera/anchor_Right/pnl_detailmaterialinfo", pName.Equals(InvenPanelName.DetailMaterial) && isOn, null);
        break;
        case InvenPanelName.DetailCostume:
            OnOffset_tween("UI_inventory/Camera/anchor_Right/pnl_detailcostumeinfo", pName.Equals(InvenPanelName.DetailCostume) && isOn, null);
            break;
        }
    }

    /// <summary>
    /// Shows owned against capacity, for example 45 used of 60 slots as 45/60. The plus button is
    /// enabled and the max sprite hidden only while IsNextInvenExtended is true.
    /// </summary>
    public void ShowInventoryCount () {
        SetText("UI_inventory/Camera/anchor_Right/grp_itemlist/grp_itemlistcount/txt_itemlistcount", string.Format("{0}/{1}", InventoryManager.instance.GetOwnItemCount(), InventoryManager.instance.InvenSlotCount));
        SetButtonSpriteState("UI_inventory/Camera/anchor_Right/grp_itemlist/grp_itemlistcount/btn_itemlistplus", InventoryManager.instance.IsNextInvenExtended);
        OnOffset("UI_inventory/Camera/anchor_Right/grp_itemlist/grp_itemlistcount/spr_itemlistmax", !InventoryManager.instance.IsNextInvenExtended);
    }

    /// <summary>
    /// The list sell button is disabled while sell mode is active; the category buttons are then
    /// updated for the mode.
    /// </summary>
    public void ShowSellButton () {
        SetButtonSpriteState("UI_inventory/Camera/anchor_Right/grp_itemlist/btn_itemlistsell", !m_isSellMode);
        ShowSellListButton();
    }

    /// <summary>
    /// Fills the stat sheet from charInfo.stat_Info. Each value is formatted by
    /// Utils.StatPointToString under its stat key, and the PvP lines get a leading plus sign.
    /// </summary>
    public void ShowCharacterInfo (UserCharacter charInfo = null) {
        var str = "UI_inventory/Camera/anchor_left/grp_characterInfo/pnl_characterinfo/pnl_infolist/grp_info/{0}";

        // Without a character, a placeholder UserCharacter built from fixed arguments is
        // displayed.
        if (charInfo == null)
            charInfo = new UserCharacter(CharacterId.Rogue, CharacterStatus.Normal, 1, 1, 5, 0, new Stage(), new Stage(), null, null);

        SetText(string.Format(str, "grp_attack/grp_info1/txt_attack1_cnt"), Utils.StatPointToString("Attack", charInfo.stat_Info.Attack.Attack));
        SetText(string.Format(str, "grp_attack/grp_info2/txt_attack2_cnt"), string.Format("+{0}", Utils.StatPointToString("PvPAtk", charInfo.stat_Info.Attack.PvPAtk)));
        SetText(string.Format(str, "grp_attack/grp_info3/txt_attack3_cnt"), Utils.StatPointToString("CritProb", charInfo.stat_Info.Attack.CritProb));
        SetText(string.Format(str, "grp_attack/grp_info4/txt_attack4_cnt"), Utils.StatPointToString("CritDmg", charInfo.stat_Info.Attack.CritDmg));
        SetText(string.Format(str, "grp_attack/grp_info5/txt_attack5_cnt"), Utils.StatPointToString("FixedDmg", charInfo.stat_Info.Attack.FixedDmg));
        SetText(string.Format(str, "grp_attack/grp_info6/txt_attack6_cnt"), Utils.StatPointToString("BossDmg", charInfo.stat_Info.Attack.BossDmg));
        SetText(string.Format(str, "grp_attack/grp_info7/txt_attack7_cnt"), Utils.StatPointToString("CommonDmg", charInfo.stat_Info.Attack.CommonDmg));
        SetText(string.Format(str, "grp_attack/grp_info8/txt_attack8_cnt"), Utils.StatPointToString("DefThru", charInfo.stat_Info.Attack.DefThru));
        var list = new List<string>();
        // ActsToString returns exactly four entries, in BT, ST1, ST2, DT order, which fill the
        // four act lines below.
        list.AddRange(ActsToString(charInfo.autoPlayMCSRate));
        SetText(string.Format(str, "grp_act/grp_info1/txt_act1_cnt"), list[0]);
        SetText(string.Format(str, "grp_act/grp_info2/txt_act2_cnt"), list[1]);
        SetText(string.Format(str, "grp_act/grp_info3/txt_act3_cnt"), list[2]);
        SetText(string.Format(str, "grp_act/grp_info4/txt_act4_cnt"), list[3]);
        SetText(string.Format(str, "grp_bonus/grp_info1/txt_bonus1_cnt"), Utils.StatPointToString("ExpUp", charInfo.stat_Info.Special.ExpUp));
        SetText(string.Format(str, "grp_bonus/grp_info2/txt_bonus2_cnt"), Utils.StatPointToString("GoldUp", charInfo.stat_Info.Special.GoldUp));
        SetText(string.Format(str, "grp_defense/grp_info1/txt_defense1_cnt"), Utils.StatPointToString("Shield", charInfo.stat_Info.Basic.Shield));
        SetText(string.Format(str, "grp_defense/grp_info2/txt_defense2_cnt"), string.Format("+{0}", Utils.StatPointToString("PvPShld", charInfo.stat_Info.Basic.PvPShld)));
        SetText(string.Format(str, "grp_defense/grp_info3/txt_defense3_cnt"), Utils.StatPointToString("ShldRegen", charInfo.stat_Info.Basic.ShldRegen));
        SetText(string.Format(str, "grp_defense/grp_info4/txt_defense4_cnt"), Utils.StatPointToString("Defence", charInfo.stat_Info.Defence.Defence));
        SetText(string.Format(str, "grp_defense/grp_info5/txt_defense5_cnt"), string.Format("+{0}", Utils.StatPointToString("PvPDef", charInfo.stat_Info.Defence.PvPDef)));
        SetText(string.Format(str, "grp_defense/grp_info6/txt_defense6_cnt"), Utils.StatPointToString("Block", charInfo.stat_Info.Defence.Block));
        SetText(string.Format(str, "grp_defense/grp_info7/txt_defense7_cnt"), Utils.StatPointToString("ReduceDmg", charInfo.stat_Info.Defence.ReduceDmg));
        SetText(string.Format(str, "grp_defense/grp_info8/txt_defense8_cnt"), Utils.StatPointToString("RangeDmg", charInfo.stat_Info.Defence.RangeDmg));
        SetText(string.Format(str, "grp_element/grp_info1/txt_element1_cnt"), Utils.StatPointToString("AlphaPower", charInfo.stat_Info.Element.AlphaPower));
        SetText(string.Format(str, "grp_element/grp_info2/txt_element2_cnt"), Utils.StatPointToString("BetaPower", charInfo.stat_Info.Element.BetaPower));
        SetText(string.Format(str, "grp_element/grp_info3/txt_element3_cnt"), Utils.StatPointToString("GammaPower", charInfo.stat_Info.Element.GammaPower));
        // A Speed of zero is displayed as 1.
        SetText(string.Format(str, "grp_etc/grp_info1/txt_etc1_cnt"), Utils.StatPointToString("Speed", charInfo.stat_Info.Special.Speed == 0f ? 1f : charInfo.stat_Info.Special.Speed));
        SetText(string.Format(str, "grp_etc/grp_info2/txt_etc2_cnt"), Utils.StatPointToString("EPRegen", charInfo.stat_Info.Basic.EPRegen));
        SetText(string.Format(str, "grp_etc/grp_info3/txt_etc3_cnt"), Utils.StatPointToString("Cooldown", charInfo.stat_Info.Special.Cooldown));
    }

    /// <summary>
    /// Averages per-skill success rates into four buckets, chosen by the second
    /// underscore-separated part of each skill name; for example, a name shaped X_ST1_Y lands in
    /// bucket 1. The tag is read from the current user character's autoPlayMCSRate at the same
    /// index, while the success and fail counts come from tempACT. A name without an underscore
    /// makes the [1] index throw, and tags other than the four are skipped.
    /// </summary>
    List<string> ActsToString (List<AutoPlayMCSRate> tempACT) {
        var rateSums = new float [] { 0f, 0f, 0f, 0f };
        var rateCounts = new int [] { 0, 0, 0, 0 };
        var list = new List<string>();
        for (var i = 0; i < tempACT.Count; i++)
        {
            var text = GameGlobal.instance.userCharacter.autoPlayMCSRate[i].startSkillName.Split(new char[] {
                '_'
            })[1];
            switch (text)
            {
            case "BT":
                rateSums[0] += cul_Percentage(tempACT[i].susscess, tempACT[i].fail);
                rateCounts[0]++;
                break;
            case "ST1":
                rateSums[1] += cul_Percentage(tempACT[i].susscess, tempACT[i].fail);
                rateCounts[1]++;
                break;
            case "ST2":
                rateSums[2] += cul_Percentage(tempACT[i].susscess, tempACT[i].fail);
                rateCounts[2]++;
                break;
            case "DT":
                rateSums[3] += cul_Percentage(tempACT[i].susscess, tempACT[i].fail);
                rateCounts[3]++;
                break;
            }
        }
        // Each bucket becomes a two-decimal percentage through cul_AVG. For example, two entries
        // with rates 0.5 and 1.0 give 1.5 / 2 = 0.75, shown as 75.00%.
        for (var j = 0; j < 4; j++)
        {
            list.Add(string.Format("{0:F2}%", cul_AVG(rateSums[j], rateCounts[j])));
        }
        return list;
    }

    /// <summary>
    /// Success ratio in the range 0..1; for example, 3 successes and 1 fail give 3 / 4 = 0.75.
    /// </summary>
    float cul_Percentage (int success, int fail) {
        var result = 0f;
        result = success / (float) (success + fail);
        return result;
    }

    /// <summary>
    /// Turns a sum of ratios into an average percentage truncated, not rounded, to two decimals and
    /// clamped to 0..100. For example, an average of 0.66667 gives (int)6666.7 = 6666, then 66.66.
    /// </summary>
    float cul_AVG (float percent, int num) {
        var average = (int) (percent / (float) num * 10000f) / 100f;
        if (average >= 100f)
            average = 100f;

        else if (average <= 0f)
            average = 0f;

        return average;
    }

    /// <summary>
    /// Redraws the eight normal equipment slots from InventoryManager's equipped items, then the
    /// user character's attack and defence gear scores.
    /// </summary>
    public void ShowCharacterEquip () {
        var str = "UI_inventory/Camera/anchor_left/grp_characterInfo/grp_equipitems_normal/{0}";
        EquipSlot(string.Format(str, "btn_helmet/{0}"), InventoryManager.instance.GetEquipItemByType(ItemType.Head));
        EquipSlot(string.Format(str, "btn_weapon/{0}"), InventoryManager.instance.GetEquipItemByType(ItemType.Weapon));
        EquipSlot(string.Format(str, "btn_suit/{0}"), InventoryManager.instance.GetEquipItemByType(ItemType.Suit));
        EquipSlot(string.Format(str, "btn_leg/{0}"), InventoryManager.instance.GetEquipItemByType(ItemType.Leg));
        EquipSlot(string.Format(str, "btn_spine/{0}"), InventoryManager.instance.GetEquipItemByType(ItemType.Spine));
        EquipSlot(string.Format(str, "btn_neck/{0}"), InventoryManager.instance.GetEquipItemByType(ItemType.Neck));
        EquipSlot(string.Format(str, "btn_chest/{0}"), InventoryManager.instance.GetEquipItemByType(ItemType.Chest));
        EquipSlot(string.Format(str, "btn_arm/{0}"), InventoryManager.instance.GetEquipItemByType(ItemType.Arm));
        SetText("UI_inventory/Camera/anchor_left/grp_characterInfo/grp_gs/txt_attackcount", GameGlobal.instance.userCharacter.GS_Attack.ToString());
        SetText("UI_inventory/Camera/anchor_left/grp_characterInfo/grp_gs/txt_defensecount", GameGlobal.instance.userCharacter.GS_Defence.ToString());
    }

    /// <summary>
    /// Redraws the four costume slots, passing isCostume so that each also shows its view on/off
    /// marker.
    /// </summary>
    public void ShowCharacterCostume () {
        var str = "UI_inventory/Camera/anchor_left/grp_characterInfo/grp_equipitems_costume/{0}";
        EquipSlot(string.Format(str, "btn_helmet/{0}"), InventoryManager.instance.GetEquipItemByType(ItemType.HeadCostume), true);
        EquipSlot(string.Format(str, "btn_weapon/{0}"), InventoryManager.instance.GetEquipItemByType(ItemType.WeaponCostume), true);
        EquipSlot(string.Format(str, "btn_suit/{0}"), InventoryManager.instance.GetEquipItemByType(ItemType.SuitCostume), true);
        EquipSlot(string.Format(str, "btn_sam/{0}"), InventoryManager.instance.GetEquipItemByType(ItemType.SamCostume), true);
    }

    /// <summary>
    /// path still holds a {0} for the child name. Without an item, the base thumbnail gets
    /// OnOffset's default call and the icon, grade, area mark, reinforce and lock children are
    /// switched off. With an item, JSonDataManager's item data supplies the icon and area, and the
    /// Item itself supplies grade, reinforce level and lock.
    /// </summary>
    public void EquipSlot (string path, Item info, bool isCostume = false) {
        if (info == null)
        {
            OnOffset(string.Format(path, "img_basethumbnail"));
            OnOffset(string.Format(path, "img_thumbnail"), false, false);
            OnOffset(string.Format(path, "spr_class"), false, false);
            OnOffset(string.Format(path, "grp_stage"), false, false);
            OnOffset(string.Format(path, "grp_reinforce"), false, false);
            OnOffset(string.Format(path, "spr_lock"), false, false);
        }
        else
        {
            var itemData = JSonDataManager.instance.GetItemData(info.item_id);
            // grp_stage is switched here and switched again below by isAreaMark; the later call
            // sets its final state.
            OnOffset(string.Format(path, "grp_stage"));
            OnOffset(string.Format(path, "grp_reinforce"));
            OnOffset(string.Format(path, "img_basethumbnail"), false, false);
            OnOffset(string.Format(path, "img_thumbnail"));
            OnOffset(string.Format(path, "spr_class"));
            OnOffset(string.Format(path, "spr_lock"), info.islock == ItemLockType.LOCKED, false);
            SetTexture(string.Format(path, "img_thumbnail"), string.Format("GUI/Textures/item/{0}", itemData.iconName), 1f);
            SetSprite(string.Format(path, "spr_class"), string.Format("ui_type_{0}", info.rarity.ToString().ToLower()));
            // The reinforce text and its background only appear above level zero; for example,
            // level 3 reads + 3 and level 0 shows nothing.
            SetText(string.Format(path, "grp_reinforce/txt_reinforce"), info.reinforce_num == 0 ? string.Empty : string.Format("+ {0}", info.reinforce_num));
            OnOffset(string.Format(path, "grp_reinforce/spr_bg"), !(info.reinforce_num == 0), false);
            OnOffset(string.Format(path, "grp_stage"), itemData.isAreaMark, false);
            if (itemData.isAreaMark)
                SetText(string.Format(path, "grp_stage/txt_count"), string.Format("{0}", itemData.area_id));

            if (isCostume)
            {
                // The two markers show opposite states of isCostumeOn, so exactly one of them is
                // on.
                OnOffset(string.Format(path, "btn_costumeview/spr_view_on"), info.isCostumeOn, false);
                OnOffset(string.Format(path, "btn_costumeview/spr_view_off"), !info.isCostumeOn, false);
            }
        }
    }

    /// <summary>
    /// With isSetList true, regroups InventoryManager's items, builds fresh ItemSelect wrappers for
    /// main and sub equipment, then fully initialises the list with ItemCallback and the prefab.
    /// With false, it only resets the row count, so rows redraw from the existing wrappers and
    /// their IsSelect flags.
    /// </summary>
    public void ShowOwnList_Sell (bool isSetList) {
        if (isSetList)
        {
            if (m_OwnDic == null)
                m_OwnDic = new Dictionary<ItemCategory, List<ItemSelect>>();
            var list = new List<Item>();
            var mainItems = new List<ItemSelect>();
            var subItems = new List<ItemSelect>();
            // SeperateListByCategory runs before GetItemList reads the per-category lists; a null
            // list is treated as empty.
            InventoryManager.instance.SeperateListByCategory();
            list = InventoryManager.instance.GetItemList(ItemCategory.MainEquipment);
            if (list == null)
                list = new List<Item>();
            
            for (var i = 0; i < list.Count; i++)
            {
                mainItems.Add(new ItemSelect(list[i]));
            }
            list = InventoryManager.instance.GetItemList(ItemCategory.SubEquipment);
            if (list == null)
                list = new List<Item>();
            
            for (var j = 0; j < list.Count; j++)
            {
                subItems.Add(new ItemSelect(list[j]));
            }
            // Dictionary.Add throws when the key already exists, so this path needs m_OwnDic
            // empty. The sell exit and sell success paths clear it before sell mode can start
            // again.
            m_OwnDic.Add(ItemCategory.MainEquipment, mainItems);
            m_OwnDic.Add(ItemCategory.SubEquipment, subItems);
        }
        // Only MainEquipment and SubEquipment are keys, so m_CurItemCategory must be one of them
        // here; the material and costume category handlers return early in sell mode.
        if (isSetList)
            m_OwnScrollView.Init<Item_itemInfo>(m_OwnDic[m_CurItemCategory].Count, new UIScrollViewEx.ChangeIndexDelegate(ItemCallback), obj_ItemPrefab);
            
        else
            m_OwnScrollView.Init<Item_itemInfo>(m_OwnDic[m_CurItemCategory].Count);
    }

    /// <summary>
    /// isSetList refetches m_OwnList and clears isOwnInit, so the following Init passes
    /// ItemCallback and the prefab. Otherwise only the row count is given and the scroll view keeps
    /// its existing setup.
    /// </summary>
    public void ShowOwnList (bool isSetList) {
        if (isSetList)
        {
            OwnListSet();
            isOwnInit = false;
        }
        if (!isOwnInit)
        {
            isOwnInit = true;
            m_OwnScrollView.Init<Item_itemInfo>(m_OwnList.Count, ItemCallback, obj_ItemPrefab);
        }
        else
            m_OwnScrollView.Init<Item_itemInfo>(m_OwnList.Count);
    }

    /// <summary>
    /// Regroups InventoryManager's lists and takes the one for the current category; null becomes
    /// an empty list so callers can read Count and index safely within it.
    /// </summary>
    public void OwnListSet () {
        InventoryManager.instance.SeperateListByCategory();
        m_OwnList = InventoryManager.instance.GetItemList(m_CurItemCategory);
        if (m_OwnList == null)
            m_OwnList = new List<Item>();
    }

    /// <summary>
    /// Adds one wrapped item to m_SellList and marks every wrapper with the same uid as selected.
    /// Nothing happens when the item's category bucket is empty or its uid is already in the sell
    /// list, so repeated bulk selections do not duplicate entries. The indexer throws if the
    /// category is not a key of m_OwnDic.
    /// </summary>
    public void OwnListToSellList (ItemSelect sellItem) {
        if (m_OwnDic[sellItem.ItemInfo.category] == null || m_OwnDic[sellItem.ItemInfo.category].Count == 0)
            return;

        if (m_SellList == null)
            m_SellList = new List<Item>();

        for (var i = 0; i < m_SellList.Count; i++)
        {
            if (m_SellList[i].uid == sellItem.ItemInfo.uid)
                return;
        }
        m_SellList.Add(sellItem.ItemInfo);
        for (var j = 0; j < m_OwnDic[sellItem.ItemInfo.category].Count; j++)
        {
            if (m_OwnDic[sellItem.ItemInfo.category][j].ItemInfo.uid == sellItem.ItemInfo.uid)
                m_OwnDic[sellItem.ItemInfo.category][j].IsSelect = true;
        }
    }

    /// <summary>
    /// Bulk form used by the checkbox filters. A null or empty list, which is what GetGradeItems
    /// returns when nothing matches, does nothing.
    /// </summary>
    public void OwnListToSellList (List<ItemSelect> list) {
        if (list == null || list.Count == 0)
            return;

        for (var i = 0; i < list.Count; i++)
        {
            OwnListToSellList(list[i]);
        }
    }

    /// <summary>
    /// Clears IsSelect on the wrappers whose uid matches ownItem, then removes ownItem from
    /// m_SellList with List.Remove, which drops the first element equal to it. An empty sell list
    /// returns before any change.
    /// </summary>
    public void SellListToOwnList (Item ownItem) {
        if (m_SellList == null || m_SellList.Count == 0)
            return;

        for (var i = 0; i < m_OwnDic[ownItem.category].Count; i++)
        {
            if (m_OwnDic[ownItem.category][i].ItemInfo.uid == ownItem.uid)
                m_OwnDic[ownItem.category][i].IsSelect = false;
        }
        m_SellList.Remove(ownItem);
    }

    /// <summary>
    /// Bulk return; null from GetGradeItems or GetCategoryItems means there is nothing to move.
    /// </summary>
    public void SellListToOwnList (List<Item> list) {
        if (list == null || list.Count == 0)
            return;

        for (var i = 0; i < list.Count; i++)
        {
            SellListToOwnList(list[i]);
        }
    }

    /// <summary>
    /// The first call creates the list if needed and initialises the sell scroll view with
    /// SellItemCallback and the prefab; later calls only pass the new count. Then the item count,
    /// the gold total from SellListTotalPrice, and the confirm button are refreshed; the button is
    /// enabled only for a non-empty list.
    /// </summary>
    public void ShowSellList () {
        if (isSellInit == false)
        {
            isSellInit = true;
            if (m_SellList == null)
                m_SellList = new List<Item>();
                            
            m_SellScrollView.Init<Item_itemInfo>(m_SellList.Count, SellItemCallback, obj_ItemPrefab);
        }
        else
            m_SellScrollView.Init<Item_itemInfo>(m_SellList.Count);
        SetText("UI_inventory/Camera/anchor_left/grp_characterInfo/grp_sell/grp_sellcount/txt_sellcount_num", m_SellList != null && m_SellList.Count > 0 ? m_SellList.Count.ToString() : "0");
        SetText("UI_inventory/Camera/anchor_left/grp_characterInfo/grp_sell/grp_sellcoin/txt_sell_coin_num", SellListTotalPrice().ToString());
        SetButtonSpriteState("UI_inventory/Camera/anchor_left/grp_characterInfo/grp_sell/grp_button/btn_sellconfirm", m_SellList.Count > 0);
    }

    /// <summary>
    /// Sums each sell item's sellPrice from JSonDataManager; for example, items worth 150 and 300
    /// give 450. A null or empty list gives 0.
    /// </summary>
    public int SellListTotalPrice () {
        var totalPrice = 0;
        if (m_SellList != null && m_SellList.Count > 0)
        {
            for (var i = 0; i < m_SellList.Count; i++)
            {
                totalPrice += JSonDataManager.instance.GetItemData(m_SellList[i].item_id).sellPrice;
            }
        }
        return totalPrice;
    }

    /// <summary>
    /// Calls for the current category return early unless isInit is set. Otherwise the selection
    /// sprite is shown only on the chosen category's button, whose path is built from the
    /// lowercased enum name, for example btn_material/spr_selected.
    /// </summary>
    public void ShowCategory (ItemCategory category, bool isInit = false) {
        if (!isInit && m_CurItemCategory.Equals(category))
            return;

        m_CurItemCategory = category;
        var str = "UI_inventory/Camera/anchor_Right/grp_itemlist/grp_category/btn_{0}/spr_selected";
        OnOffset(string.Format(str, ItemCategory.MainEquipment.ToString().ToLower()), ItemCategory.MainEquipment.Equals(category));
        OnOffset(string.Format(str, ItemCategory.SubEquipment.ToString().ToLower()), ItemCategory.SubEquipment.Equals(category));
        OnOffset(string.Format(str, ItemCategory.Material.ToString().ToLower()), ItemCategory.Material.Equals(category));
        OnOffset(string.Format(str, ItemCategory.Costume.ToString().ToLower()), ItemCategory.Costume.Equals(category));
        ShowSellListButton();
    }

    /// <summary>
    /// In sell mode the material and costume category buttons are disabled, matching the early
    /// returns in their handlers. Otherwise those two buttons are enabled, and the list sell button
    /// is enabled only for main and sub equipment.
    /// </summary>
    void ShowSellListButton () {
        var str = "UI_inventory/Camera/anchor_Right/grp_itemlist/grp_category/btn_{0}";

        if (m_isSellMode)
        {
            SetButtonSpriteState(string.Format(str, ItemCategory.Material.ToString().ToLower()), false);
            SetButtonSpriteState(string.Format(str, ItemCategory.Costume.ToString().ToLower()), false);
        }
        else
        {
            switch (m_CurItemCategory)
            {
            case ItemCategory.Costume:
            case ItemCategory.Material:
                SetButtonSpriteState("UI_inventory/Camera/anchor_Right/grp_itemlist/btn_itemlistsell", false);
                break;
            default:
                SetButtonSpriteState("UI_inventory/Camera/anchor_Right/grp_itemlist/btn_itemlistsell", true);
                break;
            }
            SetButtonSpriteState(string.Format(str, ItemCategory.Material.ToString().ToLower()), true);
            SetButtonSpriteState(string.Format(str, ItemCategory.Costume.ToString().ToLower()), true);
        }
    }

    /// <summary>
    /// Each category button's new-item badge follows InventoryManager.CheckHaveNewItem for that
    /// category.
    /// </summary>
    public void ShowCategoryBadge () {
        var str = "UI_inventory/Camera/anchor_Right/grp_itemlist/grp_category/btn_{0}/spr_newicon";
        OnOffset(string.Format(str, ItemCategory.MainEquipment.ToString().ToLower()), InventoryManager.instance.CheckHaveNewItem(ItemCategory.MainEquipment), false);
        OnOffset(string.Format(str, ItemCategory.SubEquipment.ToString().ToLower()), InventoryManager.instance.CheckHaveNewItem(ItemCategory.SubEquipment), false);
        OnOffset(string.Format(str, ItemCategory.Material.ToString().ToLower()), InventoryManager.instance.CheckHaveNewItem(ItemCategory.Material), false);
        OnOffset(string.Format(str, ItemCategory.Costume.ToString().ToLower()), InventoryManager.instance.CheckHaveNewItem(ItemCategory.Costume), false);
    }

    /// <summary>
    /// Equipped-item panel opened from a normal slot. The stats get no compare target; compare,
    /// when given, drives only the compare arrows. The release button is shown, and the sell and
    /// equip buttons are hidden.
    /// </summary>
    public void ShowEquipDetailInfo (Item info, Item compare = null) {
        OnOffPanel(InvenPanelName.DetailEquip);
        var str = "UI_inventory/Camera/anchor_left/grp_characterInfo/pnl_detailequipiteminfo/{0}";
        DetailCommon(str, info);
        DetailItemInfo(str, info, compare);
        DetailProgressbar(str, info);
        DetailStats(str, info, null);
        DetailEnchantButton(str, info);
        DetailEvolutionButton(str, info);
        DetailReevaluateButton(str, info);
        DetailTransferButton(str, info);
        OnOffset(string.Format(str, "grp_button/btn_equipdetailsell"), false, false);
        OnOffset(string.Format(str, "grp_button/btn_detailequip"), false, false);
        OnOffset(string.Format(str, "grp_button/btn_detailrelease"));
    }

    /// <summary>
    /// Equipped costume panel: no progress bar or stats, only the icon, lock, description and
    /// release button.
    /// </summary>
    public void ShowEquipCostumeDetailInfo (Item info) {
        OnOffPanel(InvenPanelName.DetailCostumeEquip);
        var str = "UI_inventory/Camera/anchor_left/grp_characterInfo/pnl_detailequipcostumeinfo/{0}";
        DetailCommon(str, info);
        DetailItemInfo(str, info, null);
        DetailLockButton(str, info);
        DetailDescription(string.Format(str, "txt_costumeinfo"), info);
        OnOffset(string.Format(str, "grp_button/btn_equipdetailsell"), false, false);
        OnOffset(string.Format(str, "grp_button/btn_detailequip"), false, false);
        OnOffset(string.Format(str, "grp_button/btn_detailrelease"));
    }

    /// <summary>
    /// Inventory item panel. For equipment categories isAlwayCompare is true, so the compare group
    /// still shows when nothing of that type is equipped; comapre, the equipped item of the same
    /// type, drives the arrows and the main-stat difference.
    /// </summary>
    public void ShowSelectDetailInfo (Item info, Item comapre = null) {
        OnOffPanel(InvenPanelName.DetailSelect);
        var str = "UI_inventory/Camera/anchor_Right/pnl_detailiteminfo/{0}";
        DetailCommon(str, info);
        DetailItemInfo(str, info, comapre, info.category == ItemCategory.MainEquipment || info.category == ItemCategory.SubEquipment);
        DetailProgressbar(str, info);
        DetailStats(str, info, comapre);
        DetailEnchantButton(str, info);
        DetailEvolutionButton(str, info);
        DetailReevaluateButton(str, info);
        DetailTransferButton(str, info);
        DetailEquipButton(str, info);
        DetailLockButton(str, info);
        DetailSellButton(str, info);
    }

    /// <summary>
    /// Material panel: icon, description and sell only. Materials are sold through the inventory
    /// popup in OnButton_btn_detailsell.
    /// </summary>
    public void ShowSelectMaterialDetailInfo (Item info, Item comapre = null) {
        OnOffPanel(InvenPanelName.DetailMaterial);
        var str = "UI_inventory/Camera/anchor_Right/pnl_detailmaterialinfo/{0}";
        DetailCommon(str, info);
        DetailItemInfo(str, info, comapre, info.category == ItemCategory.MainEquipment || info.category == ItemCategory.SubEquipment);
        DetailDescription(string.Format(str, "txt_materialinfo"), info);
        DetailSellButton(str, info);
    }

    /// <summary>
    /// Costume panel: no stats; it has equip, lock and sell buttons plus the description.
    /// </summary>
    public void ShowSelectCostumeDetailInfo (Item info, Item comapre = null) {
        OnOffPanel(InvenPanelName.DetailCostume);
        var str = "UI_inventory/Camera/anchor_Right/pnl_detailcostumeinfo/{0}";
        DetailCommon(str, info);
        DetailItemInfo(str, info, comapre);
        DetailEquipButton(str, info);
        DetailLockButton(str, info);
        DetailSellButton(str, info);
        DetailDescription(string.Format(str, "txt_costumeinfo"), info);
    }

    /// <summary>
    /// Name, part name and the lock button's selected mark, shared by every detail panel.
    /// </summary>
    public void DetailCommon (string path, Item info) {
        SetText(string.Format(path, "txt_itemname"), LocaleDataManager.instance.GetItemNameLocale(info.localeID));
        SetText(string.Format(path, "txt_partname"), LocaleDataManager.instance.GetItemTypeNameLocale(info.type));
        OnOffset(string.Format(path, "grp_button/btn_lock/spr_select"), info.islock == ItemLockType.LOCKED, false);
    }

    /// <summary>
    /// Sign of the main-stat comparison, positive when origin's stat is higher; DetailItemInfo
    /// reads only the sign.
    /// </summary>
    public int DetailCompareCurStat (Item origin, Item compare) {
        return origin.GetMainStat.CompareTo(compare.GetMainStat);
    }

    /// <summary>
    /// Same comparison for the potential main stat.
    /// </summary>
    public int DetailComparePotentialStat (Item origin, Item compare) {
        return origin.GetPotentialMainStat.CompareTo(compare.GetPotentialMainStat);
    }

    /// <summary>
    /// path arrives already formatted; string.Format with no arguments returns it unchanged as long
    /// as it contains no braces.
    /// </summary>
    public void DetailDescription (string path, Item info) {
        SetText(string.Format(path), LocaleDataManager.instance.GetItemDescriptionLocale(info.item_id));
    }

    /// <summary>
    /// Compare arrows. When both current and potential main stat are higher, top_y and bottom_b
    /// show; when only current is higher, bottom_b shows; when only potential is higher, bottom_y
    /// shows; when neither is, the group is hidden. With no compare item the group is hidden unless
    /// isAlwayCompare is set, which shows the same arrows as the both-higher case.
    /// </summary>
    public void DetailItemInfo (string path, Item info, Item compareItem, bool isAlwayCompare = false) {
        if (compareItem == null)
        {
            if (!isAlwayCompare)
                OnOffset(string.Format(path, "grp_detailitemicon/grp_compare"), false, false);
            
            else
            {
                OnOffset(string.Format(path, "grp_detailitemicon/grp_compare"));
                OnOffset(string.Format(path, "grp_detailitemicon/grp_compare/spr_compare_top_y"));
                OnOffset(string.Format(path, "grp_detailitemicon/grp_compare/spr_compare_bottom_b"));
                OnOffset(string.Format(path, "grp_detailitemicon/grp_compare/spr_compare_bottom_y"), false, false);
            }
        }
        else
        {
            var compareValue = DetailCompareCurStat(info, compareItem);
            var potentialValue = DetailComparePotentialStat(info, compareItem);
            if (compareValue > 0 && potentialValue > 0)
            {
                OnOffset(string.Format(path, "grp_detailitemicon/grp_compare"));
                OnOffset(string.Format(path, "grp_detailitemicon/grp_compare/spr_compare_top_y"));
                OnOffset(string.Format(path, "grp_detailitemicon/grp_compare/spr_compare_bottom_b"));
                OnOffset(string.Format(path, "grp_detailitemicon/grp_compare/spr_compare_bottom_y"), false, false);
            }
            else if (compareValue > 0 && potentialValue <= 0)
            {
                OnOffset(string.Format(path, "grp_detailitemicon/grp_compare"));
                OnOffset(string.Format(path, "grp_detailitemicon/grp_compare/spr_compare_top_y"), false, false);
                OnOffset(string.Format(path, "grp_detailitemicon/grp_compare/spr_compare_bottom_b"));
                OnOffset(string.Format(path, "grp_detailitemicon/grp_compare/spr_compare_bottom_y"), false, false);
            }
            else if (compareValue <= 0 && potentialValue > 0)
            {
                OnOffset(string.Format(path, "grp_detailitemicon/grp_compare"));
                OnOffset(string.Format(path, "grp_detailitemicon/grp_compare/spr_compare_top_y"), false, false);
                OnOffset(string.Format(path, "grp_detailitemicon/grp_compare/spr_compare_bottom_b"), false, false);
                OnOffset(string.Format(path, "grp_detailitemicon/grp_compare/spr_compare_bottom_y"));
            }
            else
                OnOffset(string.Format(path, "grp_detailitemicon/grp_compare"), false, false);
        }
        var itemData = JSonDataManager.instance.GetItemData(info.item_id);
        OnOffset(string.Format(path, "grp_detailitemicon/grp_stage"), itemData.isAreaMark, false);
        if (itemData.isAreaMark)
        {
            SetText(string.Format(path, "grp_detailitemicon/grp_stage/txt_count"), string.Format("{0}", itemData.area_id));
        }
        SetTexture(string.Format(path, "grp_detailitemicon/img_thumbnail"), string.Format("GUI/Textures/item/{0}", itemData.iconName), 1f);
        // The stack count appears only above one; for example, 5 shows 5 and a single item shows
        // nothing.
        SetText(string.Format(path, "grp_detailitemicon/txt_count"), info.count > 1 ? info.count.ToString() : string.Empty);
        SetText(string.Format(path, "grp_detailitemicon/grp_reinforce/txt_reinforce"), info.reinforce_num == 0 ? string.Empty : string.Format("+ {0}", info.reinforce_num));
        OnOffset(string.Format(path, "grp_detailitemicon/grp_reinforce/spr_bg"), !(info.reinforce_num == 0), false);
        // Enchant grade reads level/max, for example 3/10.
        SetText(string.Format(path, "txt_enchantgrade"), string.Format("{0}/{1}", info.reinforce_num, itemData.reinforceMax));
        OnOffset(string.Format(path, "grp_detailitemicon/spr_class"));
        SetSprite(string.Format(path, "grp_detailitemicon/spr_class"), string.Format("ui_type_{0}", info.rarity.ToString().ToLower()));
        OnOffset(string.Format(path, "grp_detailitemicon/spr_lock"), info.islock == ItemLockType.LOCKED, false);
    }

    /// <summary>
    /// Progress toward the next reinforce threshold. reinforceExp holds cumulative thresholds, and
    /// exp inside a band is measured from that band's lower bound. With thresholds 100, 250, 500
    /// and exp 180: the band is 100..250, giving (180 - 100) / 150 = 0.5333, shown as 53.33%. Exp
    /// 50 gives 50 / 100 = 50.00%, and exp of 500 or more shows Max.
    /// </summary>
    public void DetailProgressbar (string path, Item info) {
        var expRatio = 0f;
        // Items outside main and sub equipment show 0% and an empty bar, and skip the item data
        // lookup.
        if (info.category != ItemCategory.MainEquipment && info.category != ItemCategory.SubEquipment)
        {
            SetText(string.Format(path, "txt_xp"), string.Format("{0}%", expRatio * 100f));
            SetSliderValue(string.Format(path, "pb_enchantxp"), expRatio);
            return;
        }
        var itemData = JSonDataManager.instance.GetItemData(info.item_id);
        var exp = info.reinforce_exp;
        // The last threshold is the cap; the list must be non-empty, or this index throws.
        if (itemData.reinforceExp[itemData.reinforceExp.Count - 1] <= exp)
            expRatio = 1f;

        else
        {
            if (itemData.reinforceExp[0] > exp)
                expRatio = exp / (float) itemData.reinforceExp[0];

            else
            {
                for (var i = 1; i < itemData.reinforceExp.Count; i++)
                {
                    if (itemData.reinforceExp[i - 1] <= exp && itemData.reinforceExp[i] > exp)
                    {
                        exp -= itemData.reinforceExp[i - 1];
                        expRatio = exp / (float) (itemData.reinforceExp[i] - itemData.reinforceExp[i - 1]);
                    }
                }
            }
        }
        // A ratio of exactly zero prints without decimals as 0%; any other ratio prints with two.
        var percentFormat = expRatio == 0f ? "{0}%" : "{0:F2}%";
        SetText(string.Format(path, "txt_xp"), expRatio == 1f ? "Max" : string.Format(percentFormat, expRatio * 100f));
        SetSliderValue(string.Format(path, "pb_enchantxp"), expRatio);
    }

    /// <summary>
    /// Main stat and up to four substats. For equipment, the main-stat number gets a colour-tagged
    /// difference against compareItem: 120 against 100 reads 120[00ff00](▲20)[-], and 90 against
    /// 100 reads 90[ff0000](▼10)[-]. Equal values, or no compare item, show the plain number.
    /// </summary>
    public void DetailStats (string path, Item info, Item compareItem = null) {
        if (info.category == ItemCategory.MainEquipment || info.category == ItemCategory.SubEquipment)
        {
            SetText(string.Format(path, "grp_stats/grp_mainstat/txt_mainstat"), LocaleDataManager.instance.GetStatName(info.statType));
            if (compareItem == null)
                SetText(string.Format(path, "grp_stats/grp_mainstat/txt_mainstatnumber"), info.GetMainStat.ToString());

            else if (info.GetMainStat == compareItem.GetMainStat)
                SetText(string.Format(path, "grp_stats/grp_mainstat/txt_mainstatnumber"), info.GetMainStat.ToString());

            else
            {
                var diff = info.GetMainStat - compareItem.GetMainStat;
                var diffText = diff < 0 ? string.Format("[ff0000](▼{0})[-]", Mathf.Abs(diff)) : string.Format("[00ff00](▲{0})[-]", Mathf.Abs(diff));
                SetText(string.Format(path, "grp_stats/grp_mainstat/txt_mainstatnumber"), string.Format("{0}{1}", info.GetMainStat.ToString(), diffText));
            }
        }
        else
        {
            SetText(string.Format(path, "grp_stats/grp_mainstat/txt_mainstat"), string.Empty);
            SetText(string.Format(path, "grp_stats/grp_mainstat/txt_mainstatnumber"), string.Empty);
        }
        // A substat value of zero hides its row. A non-zero row is white when k is below
        // GetSubstatCount and gray otherwise. Row k+1 uses child names with a 0 prefix, for
        // example grp_substat_2/txt_substat_02.
        for (var k = 0; k < 4; k++)
        {
            if (info.GetSubstat(k) == 0f)
                OnOffset(string.Format(path, string.Format("grp_stats/grp_substat_{0}", (k + 1).ToString())), false, false);

            else
            {
                OnOffset(string.Format(path, string.Format("grp_stats/grp_substat_{0}", (k + 1).ToString())));
                var substatCount = info.GetSubstatCount();
                if (substatCount >= k + 1)
                {
                    SetText(string.Format(path, string.Format("grp_stats/grp_substat_{0}/txt_substat_0{0}", (k + 1).ToString())), LocaleDataManager.instance.GetStatName(info.GetSubstatType(k)), Color.white);
                    SetText(string.Format(path, string.Format("grp_stats/grp_substat_{0}/txt_substatnumber_0{0}", (k + 1).ToString())), Utils.subStatToString(info.GetSubstatType(k), info.GetSubstat(k)), Color.white);
                }
                else
                {
                    SetText(string.Format(path, string.Format("grp_stats/grp_substat_{0}/txt_substat_0{0}", (k + 1).ToString())), LocaleDataManager.instance.GetStatName(info.GetSubstatType(k)), Color.gray);
                    SetText(string.Format(path, string.Format("grp_stats/grp_substat_{0}/txt_substatnumber_0{0}", (k + 1).ToString())), Utils.subStatToString(info.GetSubstatType(k), info.GetSubstat(k)), Color.gray);
                }
            }
        }
        // The fifth substat row is hidden in every panel that calls this.
        OnOffset(string.Format(path, "grp_stats/grp_substat_5"), false, false);
    }

    /// <summary>
    /// Enchant is enabled for main or sub equipment columns whose reinforce level differs from
    /// reinforceMax. When it is not, the at-max label replaces the enchant label.
    /// </summary>
    public void DetailEnchantButton (string path, Item info) {
        var itemData = JSonDataManager.instance.GetItemData(info.item_id);
        var canEnchant = (itemData.columnType.Equals(ItemColumnType.MainEquipmentColumn) || itemData.columnType.Equals(ItemColumnType.SubEquipmentColumn)) && info.reinforce_num != itemData.reinforceMax;
        SetButtonSpriteState(string.Format(path, "grp_button/btn_detailenchant"), canEnchant);
        OnOffset(string.Format(path, "grp_button/btn_detailenchant/@txt_enchant"), canEnchant, false);
        OnOffset(string.Format(path, "grp_button/btn_detailenchant/@txt_enchant_max"), !canEnchant, false);
    }

    /// <summary>
    /// Evolution is enabled unless the grade already equals the highest grade JSonDataManager gives
    /// for the item's area and type.
    /// </summary>
    public void DetailEvolutionButton (string path, Item info) {
        var itemData = JSonDataManager.instance.GetItemData(info.item_id);
        var canEvolve = !info.rarity.Equals(JSonDataManager.instance.GetItemMaxGradeByArea(itemData.area_id, itemData.type));
        SetButtonSpriteState(string.Format(path, "grp_button/btn_detailevolution"), canEvolve);
        OnOffset(string.Format(path, "grp_button/btn_detailevolution/@txt_evolution"), canEvolve, false);
        OnOffset(string.Format(path, "grp_button/btn_detailevolution/@txt_evolution_s"), !canEvolve, false);
    }

    /// <summary>
    /// Re-evaluate is enabled for equipment columns except grade D.
    /// </summary>
    public void DetailReevaluateButton (string path, Item info) {
        var itemData = JSonDataManager.instance.GetItemData(info.item_id);
        var canReevaluate = (itemData.columnType.Equals(ItemColumnType.MainEquipmentColumn) || itemData.columnType.Equals(ItemColumnType.SubEquipmentColumn)) && !info.rarity.Equals(ItemGrade.D);
        SetButtonSpriteState(string.Format(path, "grp_button/btn_detailchangeoptions"), canReevaluate);
    }

    /// <summary>
    /// Transfer is enabled for equipment columns whose area_id is not 1.
    /// </summary>
    public void DetailTransferButton (string path, Item info) {
        var itemData = JSonDataManager.instance.GetItemData(info.item_id);
        var canTransfer = (itemData.columnType.Equals(ItemColumnType.MainEquipmentColumn) || itemData.columnType.Equals(ItemColumnType.SubEquipmentColumn)) && itemData.area_id != 1;
        SetButtonSpriteState(string.Format(path, "grp_button/btn_detailtransfer"), canTransfer);
        OnOffset(string.Format(path, "grp_button/btn_detailtransfer/@txt_transfer"), canTransfer, false);
        OnOffset(string.Format(path, "grp_button/btn_detailtransfer/@txt_transfer_s"), !canTransfer, false);
    }

    /// <summary>
    /// Equip is enabled for everything except materials. Release is hidden on these list panels,
    /// while the equipped-item panels show it.
    /// </summary>
    public void DetailEquipButton (string path, Item info) {
        var canEquip = !info.category.Equals(ItemCategory.Material);
        OnOffset(string.Format(path, "grp_button/btn_detailrelease"), false, false);
        SetButtonSpriteState(string.Format(path, "grp_button/btn_detailequip"), canEquip);
    }

    /// <summary>
    /// Locked items cannot be sold from a detail panel; GetGradeItems applies the same rule to bulk
    /// selection, and ItemClickCallback applies it to sell-mode clicks.
    /// </summary>
    public void DetailSellButton (string path, Item info) {
        var canSell = info.islock == ItemLockType.UNLOCKED;
        SetButtonSpriteState(string.Format(path, "grp_button/btn_detailsell"), canSell);
    }

    /// <summary>
    /// Materials get no lock button.
    /// </summary>
    public void DetailLockButton (string path, Item info) {
        OnOffset(string.Format(path, "grp_button/btn_lock"), !(info.category == ItemCategory.Material), false);
    }

    /// <summary>
    /// Binds the five grade checkboxes by name, casting the values 10 through 14 to ItemGrade, so
    /// that slot num-10 holds the checkbox named chb_ plus the grade name plus checkbox. Then it
    /// binds the main and sub category checkboxes.
    /// </summary>
    public void InitToggle () {
        m_Toggle = new UIToggle [5];
        m_Toggle_Category = new UIToggle [2];
        var num = 10;
        while (num <= 14)
        {
            m_Toggle[num - 10] = transform.FindChild(string.Format("Camera/anchor_left/grp_characterInfo/grp_sell/chb_{0}checkbox", ((ItemGrade) num).ToString())).GetComponent<UIToggle>();
            num++;
        }
        m_Toggle_Category[0] = transform.FindChild("Camera/anchor_left/grp_characterInfo/grp_sell/chb_maincheckbox").GetComponent<UIToggle>();
        m_Toggle_Category[1] = transform.FindChild("Camera/anchor_left/grp_characterInfo/grp_sell/chb_subcheckbox").GetComponent<UIToggle>();
    }

    /// <summary>
    /// Pushes the stored states into the checkboxes, passing onExcute through as UIToggle.Set's
    /// second argument.
    /// </summary>
    public void SetToggle (bool onExcute) {
        for (var i = 0; i < m_Toggle.Length; i++)
        {
            m_Toggle[i].Set(m_TogglesState[i], onExcute);
        }
        for (var j = 0; j < m_Toggle_Category.Length; j++)
        {
            m_Toggle_Category[j].Set(m_TogglesState_Category[j], onExcute);
        }
    }

    /// <summary>
    /// Clears every stored state and checkbox value, including startsActive, without passing
    /// onExcute. Each component is then disabled and re-enabled after its values are set.
    /// </summary>
    public void ResetToggle () {
        m_TogglesState = new bool [5];
        m_TogglesState_Category = new bool [2];
        SetToggle(false);
        for (var i = 0; i < m_Toggle.Length; i++)
        {
            m_Toggle[i].value = false;
            m_Toggle[i].startsActive = false;
            m_Toggle[i].enabled = false;
            m_Toggle[i].enabled = true;
        }
        for (var j = 0; j < m_Toggle_Category.Length; j++)
        {
            m_Toggle_Category[j].value = false;
            m_Toggle_Category[j].startsActive = false;
            m_Toggle_Category[j].enabled = false;
            m_Toggle_Category[j].enabled = true;
        }
    }

    /// <summary>
    /// Flips one category checkbox. Turning it on moves the unlocked items of each checked grade in
    /// that category to the sell list. Turning it off returns every sell-list item of that
    /// category; that happens on the loop's first pass, and later passes find nothing. Both lists
    /// redraw afterwards.
    /// </summary>
    public void SetCategoryToggleButton (ItemCategory category) {
        m_TogglesState_Category[(int) category] = !m_TogglesState_Category[(int) category];
        SetToggle(true);
        // Grade values are counted upward from ItemGrade.S, one per slot of m_TogglesState.
        var num = (int) ItemGrade.S;
        int i;
        for (i = 0; i < m_TogglesState.Length; i++)
        {
            var grade = num + i;
            if (m_TogglesState_Category[(int) category])
            {
                if (m_TogglesState[i])
                    OwnListToSellList(GetGradeItems((ItemGrade) grade, m_OwnDic[category]));
            }
            else
                SellListToOwnList(GetCategoryItems(category, m_SellList));
        }
        ShowOwnList_Sell(false);
        ShowSellList();
    }

    /// <summary>
    /// Flips one grade checkbox and applies it for each checked category. Turning it on moves that
    /// category's unlocked items of the grade into the sell list. Turning it off returns the
    /// unlocked sell-list items of that grade from any category. Nothing moves while no category is
    /// checked.
    /// </summary>
    public void SetGradeToggleButton (ItemGrade grade) {
        m_TogglesState[(int) (grade - 10)] = !m_TogglesState[(int) (grade - 10)];
        SetToggle(true);
        for (var i = 0; i < m_TogglesState_Category.Length; i++)
        {
            if (m_TogglesState_Category[i])
            {
                if (m_TogglesState[(int) (grade - 10)])
                    OwnListToSellList(GetGradeItems(grade, m_OwnDic[(ItemCategory)i]));

                else
                    SellListToOwnList(GetGradeItems(grade, m_SellList));
            }
        }
        ShowOwnList_Sell(false);
        ShowSellList();
    }

    /// <summary>
    /// Unlocked wrappers of the given grade. Returns null, not an empty list, when the input is
    /// null or empty or nothing matches.
    /// </summary>
    public List<ItemSelect> GetGradeItems (ItemGrade grade, List<ItemSelect> list) {
        if (list == null || list.Count == 0)
            return null;

        List<ItemSelect> matches = null;
        for (var i = 0; i < list.Count; i++)
        {
            if (list[i].ItemInfo.rarity.Equals(grade) && list[i].ItemInfo.islock == ItemLockType.UNLOCKED)
            {
                if (matches == null)
                    matches = new List<ItemSelect>();
                
                matches.Add(list[i]);
            }
        }
        return matches;
    }

    /// <summary>
    /// The same grade-and-unlocked filter over plain items, with the same null-for-nothing result.
    /// </summary>
    public List<Item> GetGradeItems (ItemGrade grade, List<Item> list) {
        if (list == null || list.Count == 0)
            return null;

        List<Item> matches = null;
        for (var i = 0; i < list.Count; i++)
        {
            if (list[i].rarity.Equals(grade) && list[i].islock == ItemLockType.UNLOCKED)
            {
                if (matches == null)
                    matches = new List<Item>();

                matches.Add(list[i]);
            }
        }
        return matches;
    }

    /// <summary>
    /// Items of one category, again returning null when there is nothing to return.
    /// </summary>
    public List<Item> GetCategoryItems (ItemCategory category, List<Item> list) {
        if (list == null || list.Count == 0)
            return null;

        List<Item> matches = null;
        for (var i = 0; i < list.Count; i++)
        {
            if (list[i].category == category)
            {
                if (matches == null)
                    matches = new List<Item>();

                matches.Add(list[i]);
            }
        }
        return matches;
    }

    /// <summary>
    /// Opens the custom inventory popup for one item with lock and animation on; the two actions
    /// run on confirm and on cancel.
    /// </summary>
    void PopupInventory (Item item, Action ok_Callback, Action cancelCallback) {
        var popupInfo = new PopupInfo();
        popupInfo.popupType = PopupTypes.Custom;
        popupInfo.popupName = "inventory";
        popupInfo.isLock = true;
        popupInfo.applyAnimation = true;
        popupInfo.okAction = ok_Callback;
        popupInfo.cancelAction = cancelCallback;
        popupInfo.invenPopupData = new PopupInfo.PopupInventory(item);
        PopupManager.instance.ShowPopup(popupInfo);
    }

    /// <summary>
    /// Scroll-view row filler. In sell mode each row reads from the current category's wrappers; in
    /// normal mode, rows beyond m_OwnList's count are left untouched. Both modes route clicks to
    /// ItemClickCallback with the row index.
    /// </summary>
    public void ItemCallback (UIListItem item, int index) {
        if (m_isSellMode)
        {
            item.Target.GetComponent<Item_itemInfo>().SetInfo_Select(m_OwnDic[m_CurItemCategory][index], index, m_isSellMode);
            item.Target.GetComponent<Item_itemInfo>().SetCallback(ItemClickCallback);
        }
        else if (m_OwnList.Count > index)
        {
            item.Target.GetComponent<Item_itemInfo>().SetInfo(m_OwnList[index], index, m_isSellMode);
            item.Target.GetComponent<Item_itemInfo>().SetCallback(ItemClickCallback);
        }
    }

    /// <summary>
    /// In sell mode, locked items ignore clicks; any other item moves between the own and sell
    /// lists according to its IsSelect flag, then both lists redraw. In normal mode, the clicked
    /// item becomes m_SelectItem, the equipped item of its type becomes m_EquipItem for comparison,
    /// and the panel matching its category opens.
    /// </summary>
    public void ItemClickCallback (int index) {
        if (m_isSellMode)
        {
            if (m_OwnDic[m_CurItemCategory][index].ItemInfo.islock == ItemLockType.LOCKED)
                return;

            if (m_SellList == null)
                m_SellList = new List<Item>();
            
            if (m_OwnDic[m_CurItemCategory][index].IsSelect)
                SellListToOwnList(m_OwnDic[m_CurItemCategory][index].ItemInfo);

            else
                OwnListToSellList(m_OwnDic[m_CurItemCategory][index]);
            ShowOwnList_Sell(false);
            ShowSellList();
        }
        else
        {
            m_SelectItem = m_OwnList[index];
            if (m_SelectItem != null)
            {
                m_EquipItem = InventoryManager.instance.GetEquipItemByType(m_SelectItem.type);
                switch (m_SelectItem.category)
                {
                case ItemCategory.Costume:
                    ShowSelectCostumeDetailInfo(m_SelectItem);
                    break;
                case ItemCategory.Material:
                    ShowSelectMaterialDetailInfo(m_SelectItem);
                    break;
                default:
                    ShowSelectDetailInfo(m_SelectItem, m_EquipItem);
                break;
                }
            }
        }
    }

    /// <summary>
    /// Sell-list rows; clicking one returns that item to the own list through
    /// SellItemClickCallback.
    /// </summary>
    public void SellItemCallback (UIListItem item, int index) {
        if (m_SellList.Count > index)
        {
            item.Target.GetComponent<Item_itemInfo>().SetInfo(m_SellList[index], index);
            item.Target.GetComponent<Item_itemInfo>().SetCallback(SellItemClickCallback);
        }
    }

    public void SellItemClickCallback (int index) {
        SellListToOwnList(m_SellList[index]);
        ShowOwnList_Sell(false);
        ShowSellList();
    }

    /// <summary>
    /// Runs after a successful sale. It leaves sell mode, removes the sold items from
    /// InventoryManager, clears the sell list and wrappers, resets the checkboxes, closes the sell
    /// panel and rebuilds the list, counts and sell button. A sale of exactly one item, which is
    /// what the detail sell button sends, also closes the three right-side detail panels.
    /// </summary>
    void SellSuccessCallback () {
        m_isSellMode = false;
        // DeleteItemFromOwnList runs before the clear below, so it still receives the sold items.
        InventoryManager.instance.DeleteItemFromOwnList(m_SellList);
        if (m_SellList.Count == 1)
        {
            m_SellList.Clear();
            if (m_OwnDic != null)
                m_OwnDic.Clear();
            
            ResetToggle();
            OnOffPanel(InvenPanelName.DetailSelect, false);
            OnOffPanel(InvenPanelName.DetailCostume, false);
            OnOffPanel(InvenPanelName.DetailMaterial, false);
            OnOffPanel(InvenPanelName.SellList, false);
            ShowOwnList(true);
            ShowInventoryCount();
            ShowSellButton();
        }
        else
        {
            m_SellList.Clear();
            if (m_OwnDic != null)
                m_OwnDic.Clear();
            
            ResetToggle();
            OnOffPanel(InvenPanelName.SellList, false);
            ShowOwnList(true);
            ShowInventoryCount();
            ShowSellButton();
        }
    }

    /// <summary>
    /// Closes every detail and info panel, redraws the slots, list and counts, then reloads the
    /// character model so the change shows on it. ReleaseSuccessCallback does the same steps.
    /// </summary>
    public void EquipSuccessCallback () {
        OnOffPanel(InvenPanelName.DetailEquip, false);
        OnOffPanel(InvenPanelName.DetailCostumeEquip, false);
        OnOffPanel(InvenPanelName.DetailSelect, false);
        OnOffPanel(InvenPanelName.CharacterInfo, false);
        OnOffPanel(InvenPanelName.DetailCostume, false);
        OnOffPanel(InvenPanelName.DetailMaterial, false);
        ShowCharacterEquip();
        ShowCharacterCostume();
        ShowOwnList(true);
        ShowInventoryCount();
        UICharacterManager.instance.LoadCharacter(GameGlobal.instance.userCharacter, Vector3.zero, Vector3.zero, true);
        UICharacterManager.instance.DelXweapon();
    }

    public void ReleaseSuccessCallback () {
        OnOffPanel(InvenPanelName.DetailEquip, false);
        OnOffPanel(InvenPanelName.DetailCostumeEquip, false);
        OnOffPanel(InvenPanelName.DetailSelect, false);
        OnOffPanel(InvenPanelName.CharacterInfo, false);
        OnOffPanel(InvenPanelName.DetailCostume, false);
        OnOffPanel(InvenPanelName.DetailMaterial, false);
        ShowCharacterEquip();
        ShowCharacterCostume();
        ShowOwnList(true);
        ShowInventoryCount();
        UICharacterManager.instance.LoadCharacter(GameGlobal.instance.userCharacter, Vector3.zero, Vector3.zero, true);
        UICharacterManager.instance.DelXweapon();
    }

    /// <summary>
    /// Category buttons reset the scroll position. The equipment categories redraw the sell
    /// wrappers in sell mode; otherwise they refetch the normal list.
    /// </summary>
    public void OnButton_btn_mainequipment (GameObject obj) {
        ShowCategory(ItemCategory.MainEquipment);
        OnOffPanel(InvenPanelName.CharacterEquips);
        m_OwnScrollView.ResetPosition();
        if (m_isSellMode)
            ShowOwnList_Sell(false);
        
        else
            ShowOwnList(true);
    }

    public void OnButton_btn_subequipment (GameObject obj) {
        ShowCategory(ItemCategory.SubEquipment);
        OnOffPanel(InvenPanelName.CharacterEquips);
        m_OwnScrollView.ResetPosition();
        if (m_isSellMode)
            ShowOwnList_Sell(false);
        
        else
            ShowOwnList(true);
    }

    /// <summary>
    /// Material and costume are unavailable in sell mode because m_OwnDic has no key for them.
    /// </summary>
    public void OnButton_btn_material (GameObject obj)
    {
        if (m_isSellMode)
            return;

        ShowCategory(ItemCategory.Material);
        OnOffPanel(InvenPanelName.CharacterEquips);
        m_OwnScrollView.ResetPosition();
        ShowOwnList(true);
    }

    public void OnButton_btn_costume (GameObject obj)
    {
        if (m_isSellMode)
            return;

        ShowCategory(ItemCategory.Costume);
        // Costume switches the left side to the costume slot group and redraws it.
        OnOffPanel(InvenPanelName.CharacterCostume);
        ShowCharacterCostume();
        m_OwnScrollView.ResetPosition();
        ShowOwnList(true);
    }

    /// <summary>
    /// The panel is identified by the name of the button's grandparent. The lock state flips
    /// locally, a lock request carries the new state, and the panel redraws at once;
    /// ItemLockSuccess then blocks the lock buttons for LockTimeLimited seconds.
    /// </summary>
    void OnButton_btn_lock (GameObject obj)
    {
        var name = obj.transform.parent.parent.name;

        switch (name)
        {
            case "pnl_detailequipiteminfo":
                m_EquipItem.islock = GetLockType(m_EquipItem.islock);
                NetworkManager.instance.RequestLockItem(m_EquipItem.GetMessageItem(new dystopia.protocol.item.Item()), ItemLockSuccess, null);
                ShowEquipDetailInfo(m_EquipItem);
                ShowCharacterEquip();
            break;
            case "pnl_detailequipcostumeinfo":
                m_EquipItem.islock = GetLockType(m_EquipItem.islock);
                NetworkManager.instance.RequestLockItem(m_EquipItem.GetMessageItem(new dystopia.protocol.item.Item()), ItemLockSuccess, null);
                ShowEquipCostumeDetailInfo(m_EquipItem);
                ShowCharacterEquip();
            break;
            case "pnl_detailcostumeinfo":
                m_SelectItem.islock = GetLockType(m_SelectItem.islock);
                // The matching m_OwnList entry gets the same lock state as m_SelectItem, so the
                // refreshed list agrees with the panel.
                for (var i = 0; i < m_OwnList.Count; i++)
                {
                    if (m_OwnList[i].uid == m_SelectItem.uid)
                    {
                        m_OwnList[i].islock = m_SelectItem.islock;
                        break;
                    }
                }
                NetworkManager.instance.RequestLockItem(m_SelectItem.GetMessageItem(new dystopia.protocol.item.Item()), ItemLockSuccess, null);
                ShowSelectCostumeDetailInfo(m_SelectItem, m_EquipItem);
                ShowOwnList(true);
            break;
            case "pnl_detailiteminfo":
                m_SelectItem.islock = GetLockType(m_SelectItem.islock);
                for (var j = 0; j < m_OwnList.Count; j++)
                {
                    if (m_OwnList[j].uid == m_SelectItem.uid)
                    {
                        m_OwnList[j].islock = m_SelectItem.islock;
                        break;
                    }
                }
                NetworkManager.instance.RequestLockItem(m_SelectItem.GetMessageItem(new dystopia.protocol.item.Item()), ItemLockSuccess, null);
                ShowSelectDetailInfo(m_SelectItem, m_EquipItem);
                ShowOwnList(true);
            break;
        }
    }

    /// <summary>
    /// A running LockButtonCheck is stopped first, so each success restarts the full wait.
    /// </summary>
    void ItemLockSuccess () {
        if (CoroutineEx.IsCoroutineEx(this, "LockButtonCheck"))
        {
            StopCoroutine("LockButtonCheck");
        }
        CoroutineEx.StartCoroutineEx(this, "LockButtonCheck", null, null);
    }

    /// <summary>
    /// Disables the colliders of all four lock buttons so none of them take clicks, waits
    /// LockTimeLimited seconds through WaitForSecond, then enables them again. GameObject.Find
    /// returns only active objects, so these lookups rely on the panels being active.
    /// </summary>
    private IEnumerator LockButtonCheck()
    {
        GameObject.Find("UI_inventory/Camera/anchor_left/grp_characterInfo/pnl_detailequipiteminfo/grp_button/btn_lock").GetComponent<BoxCollider>().enabled = false;
        GameObject.Find("UI_inventory/Camera/anchor_left/grp_characterInfo/pnl_detailequipcostumeinfo/grp_button/btn_lock").GetComponent<BoxCollider>().enabled = false;
        GameObject.Find("UI_inventory/Camera/anchor_Right/pnl_detailiteminfo/grp_button/btn_lock").GetComponent<BoxCollider>().enabled = false;
        GameObject.Find("UI_inventory/Camera/anchor_Right/pnl_detailcostumeinfo/grp_button/btn_lock").GetComponent<BoxCollider>().enabled = false;
        yield return new WaitForSecond(LockTimeLimited, true, false);
        GameObject.Find("UI_inventory/Camera/anchor_left/grp_characterInfo/pnl_detailequipiteminfo/grp_button/btn_lock").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("UI_inventory/Camera/anchor_left/grp_characterInfo/pnl_detailequipcostumeinfo/grp_button/btn_lock").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("UI_inventory/Camera/anchor_Right/pnl_detailiteminfo/grp_button/btn_lock").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("UI_inventory/Camera/anchor_Right/pnl_detailcostumeinfo/grp_button/btn_lock").GetComponent<BoxCollider>().enabled = true;
    }

    ItemLockType GetLockType (ItemLockType lockType) {
        if (lockType == ItemLockType.LOCKED)
            return ItemLockType.UNLOCKED;

        return ItemLockType.LOCKED;
    }

    /// <summary>
    /// The re-evaluate, enchant, evolution and transfer handlers share one shape: close the two
    /// detail panels, build the enchant popup, whose cancel redraws slots, list and counts, and
    /// pick the item by the button's grandparent. The equipped panel uses m_EquipItem, the list
    /// panel uses m_SelectItem, and any other panel opens no popup.
    /// </summary>
    void OnButton_btn_detailchangeoptions (GameObject obj) {
        var parent = obj.transform.parent.parent;
        OnOffPanel(InvenPanelName.DetailEquip, false);
        OnOffPanel(InvenPanelName.DetailSelect, false);
        var popupInfo = new PopupInfo();
        popupInfo.popupType = PopupTypes.Custom;
        popupInfo.isLock = true;
        popupInfo.applyAnimation = false;
        popupInfo.popupName = "enchant";
        popupInfo.cancelAction = delegate {
            ShowCharacterEquip();
            ShowOwnList(true);
            ShowInventoryCount();
        };
        switch (parent.name)
        {
        case "pnl_detailequipiteminfo":
            DebugFileLogger.Log("a");
            popupInfo.enchantData = new PopupInfo.PopupItemData(m_EquipItem, JSonDataManager.instance.GetItemData(m_EquipItem.item_id), EnchantType.ReEvaluate);
            PopupManager.instance.ShowPopup(popupInfo);
            break;
        case "pnl_detailiteminfo":
            DebugFileLogger.Log("b");
            popupInfo.enchantData = new PopupInfo.PopupItemData(m_SelectItem, JSonDataManager.instance.GetItemData(m_SelectItem.item_id), EnchantType.ReEvaluate);
            PopupManager.instance.ShowPopup(popupInfo);
            break;
        }
    }

    /// <summary>
    /// Same as the re-evaluate handler, with EnchantType.Enchant.
    /// </summary>
    public void OnButton_btn_detailenchant (GameObject obj) {
        var parent = obj.transform.parent.parent;
        OnOffPanel(InvenPanelName.DetailEquip, false);
        OnOffPanel(InvenPanelName.DetailSelect, false);
        var popupInfo = new PopupInfo();
        popupInfo.popupType = PopupTypes.Custom;
        popupInfo.isLock = true;
        popupInfo.applyAnimation = false;
        popupInfo.popupName = "enchant";
        popupInfo.cancelAction = delegate {
            ShowCharacterEquip();
            ShowOwnList(true);
            ShowInventoryCount();
        };
        switch (parent.name)
        {
        case "pnl_detailequipiteminfo":
            DebugFileLogger.Log("a");
            popupInfo.enchantData = new PopupInfo.PopupItemData(m_EquipItem, JSonDataManager.instance.GetItemData(m_EquipItem.item_id), EnchantType.Enchant);
            PopupManager.instance.ShowPopup(popupInfo);
            break;
        case "pnl_detailiteminfo":
            DebugFileLogger.Log("b");
            popupInfo.enchantData = new PopupInfo.PopupItemData(m_SelectItem, JSonDataManager.instance.GetItemData(m_SelectItem.item_id), EnchantType.Enchant);
            PopupManager.instance.ShowPopup(popupInfo);
            break;
        }
    }

    /// <summary>
    /// Same as the re-evaluate handler, with EnchantType.Evolution.
    /// </summary>
    public void OnButton_btn_detailevolution (GameObject obj) {
        var parent = obj.transform.parent.parent;
        OnOffPanel(InvenPanelName.DetailEquip, false);
        OnOffPanel(InvenPanelName.DetailSelect, false);
        var popupInfo = new PopupInfo();
        popupInfo.popupType = PopupTypes.Custom;
        popupInfo.isLock = true;
        popupInfo.applyAnimation = false;
        popupInfo.popupName = "enchant";
        popupInfo.cancelAction = delegate {
            ShowCharacterEquip();
            ShowOwnList(true);
            ShowInventoryCount();
        };
        switch (parent.name)
        {
        case "pnl_detailequipiteminfo":
            DebugFileLogger.Log("a");
            popupInfo.enchantData = new PopupInfo.PopupItemData(m_EquipItem, JSonDataManager.instance.GetItemData(m_EquipItem.item_id), EnchantType.Evolution);
            PopupManager.instance.ShowPopup(popupInfo);
            break;
        case "pnl_detailiteminfo":
            DebugFileLogger.Log("b");
            popupInfo.enchantData = new PopupInfo.PopupItemData(m_SelectItem, JSonDataManager.instance.GetItemData(m_SelectItem.item_id), EnchantType.Evolution);
            PopupManager.instance.ShowPopup(popupInfo);
            break;
        }
    }

    /// <summary>
    /// Same as the re-evaluate handler, with EnchantType.Transfer.
    /// </summary>
    public void OnButton_btn_detailtransfer (GameObject obj) {
        var parent = obj.transform.parent.parent;
        OnOffPanel(InvenPanelName.DetailEquip, false);
        OnOffPanel(InvenPanelName.DetailSelect, false);
        var popupInfo = new PopupInfo();
        popupInfo.popupType = PopupTypes.Custom;
        popupInfo.isLock = true;
        popupInfo.applyAnimation = false;
        popupInfo.popupName = "enchant";
        popupInfo.cancelAction = delegate {
            ShowCharacterEquip();
            ShowOwnList(true);
            ShowInventoryCount();
        };
        switch (parent.name)
        {
        case "pnl_detailequipiteminfo":
            DebugFileLogger.Log("a");
            popupInfo.enchantData = new PopupInfo.PopupItemData(m_EquipItem, JSonDataManager.instance.GetItemData(m_EquipItem.item_id), EnchantType.Transfer);
            PopupManager.instance.ShowPopup(popupInfo);
            break;
        case "pnl_detailiteminfo":
            DebugFileLogger.Log("b");
            popupInfo.enchantData = new PopupInfo.PopupItemData(m_SelectItem, JSonDataManager.instance.GetItemData(m_SelectItem.item_id), EnchantType.Transfer);
            PopupManager.instance.ShowPopup(popupInfo);
            break;
        }
    }

    /// <summary>
    /// Requests equipping m_SelectItem; EquipSuccessCallback redraws on success.
    /// </summary>
    public void OnButton_btn_detailequip (GameObject obj) {
        SoundManager.instance.OnUIEvent(SoundManager.UIEvent.Efx_Equip, string.Empty, 0f);
        NetworkManager.instance.RequestEquipItem(m_SelectItem, EquipSuccessCallback, null);
    }

    /// <summary>
    /// Sells the selected item, branching on m_CurItemCategory. Materials use the inventory popup,
    /// where both actions leave sell mode. Everything else replaces m_SellList with just this item
    /// and asks for confirmation showing its price, sending the sale on OK and emptying the list on
    /// cancel.
    /// </summary>
    public void OnButton_btn_detailsell (GameObject obj) {
        m_isSellMode = true;
        var curItemCategory = m_CurItemCategory;
        switch (curItemCategory)
        {
        case ItemCategory.Material:
            PopupInventory(m_SelectItem, delegate {
                m_isSellMode = false;
                OnOffPanel(InvenPanelName.DetailMaterial, false);
                ShowOwnList(true);
                ShowInventoryCount();
                ShowSellButton();
            }, delegate {
                m_isSellMode = false;
                ShowSellButton();
            });
            break;
        default:
            // Clearing discards any earlier selection, so the request carries only this one item,
            // which SellSuccessCallback's single-item branch handles.
            if (m_SellList == null)
                m_SellList = new List<Item>();
            else
                m_SellList.Clear();
            
            var sellPrice = JSonDataManager.instance.GetItemData(m_SelectItem.item_id).sellPrice;
            m_SellList.Add(m_SelectItem);
            var popupManager = PopupManager.instance;
            var popupInfo = new PopupInfo();
            popupInfo.popupType = PopupTypes.Custom;
            popupInfo.isOneButton = false;
            popupInfo.mainMessage = LocaleDataManager.instance.GetPopupTextLocale(POPUP_LOCALE.N011_CONFIRM_SELL_SELECT_ITEM);
            popupInfo.cameraType = CameraType.Camera_2D;
            popupInfo.okAction = delegate {
                NetworkManager.instance.RequestSellItems(m_SellList, SellSuccessCallback, null);
            };
            popupInfo.cancelAction = delegate {
                m_isSellMode = false;
                if (m_SellList.Count > 0)
                    m_SellList.Clear();
            };
            popupInfo.isLock = true;
            popupInfo.buy_data = new PopupInfo.PopupBuy(WalletType.Gold, sellPrice, true);
            popupInfo.popupName = "buy";
            popupManager.ShowPopup(popupInfo);
        break;
        }
    }

    /// <summary>
    /// m_EquipItem is cleared after the request has been issued with it; the release callback then
    /// refreshes everything from InventoryManager.
    /// </summary>
    public void OnButton_btn_detailrelease (GameObject obj) {
        NetworkManager.instance.RequestReleaseEquipItem(m_EquipItem, ReleaseSuccessCallback, null);
        SoundManager.instance.OnUIEvent(SoundManager.UIEvent.Efx_Realse, string.Empty, 0f);
        m_EquipItem = null;
    }

    /// <summary>
    /// Shared by both slot groups; the parent's name tells normal from costume. An empty slot does
    /// nothing.
    /// </summary>
    public void OnButton_btn_helmet (GameObject obj) {
        switch (obj.transform.parent.name)
        {
        case "grp_equipitems_normal":
            m_EquipItem = InventoryManager.instance.GetEquipItemByType(ItemType.Head);
            if (m_EquipItem == null)
            {
                return;
            }
            ShowEquipDetailInfo(m_EquipItem);
            break;
        case "grp_equipitems_costume":
            m_EquipItem = InventoryManager.instance.GetEquipItemByType(ItemType.HeadCostume);
            if (m_EquipItem == null)
            {
                return;
            }
            ShowEquipCostumeDetailInfo(m_EquipItem);
            break;
        }
    }

    public void OnButton_btn_weapon (GameObject obj) {
        switch (obj.transform.parent.name)
        {
        case "grp_equipitems_normal":
            m_EquipItem = InventoryManager.instance.GetEquipItemByType(ItemType.Weapon);
            if (m_EquipItem == null)
            {
                return;
            }
            ShowEquipDetailInfo(m_EquipItem);
            break;
        case "grp_equipitems_costume":
            m_EquipItem = InventoryManager.instance.GetEquipItemByType(ItemType.WeaponCostume);
            if (m_EquipItem == null)
            {
                return;
            }
            ShowEquipCostumeDetailInfo(m_EquipItem);
            break;
        }
    }

    public void OnButton_btn_suit (GameObject obj) {
        switch (obj.transform.parent.name)
        {
        case "grp_equipitems_normal":
            m_EquipItem = InventoryManager.instance.GetEquipItemByType(ItemType.Suit);
            if (m_EquipItem == null)
            {
                return;
            }
            ShowEquipDetailInfo(m_EquipItem);
            break;
        case "grp_equipitems_costume":
            m_EquipItem = InventoryManager.instance.GetEquipItemByType(ItemType.SuitCostume);
            if (m_EquipItem == null)
            {
                return;
            }
            ShowEquipCostumeDetailInfo(m_EquipItem);
            break;
        }
    }

    /// <summary>
    /// The sam slot exists only in the costume group, so it always opens the costume panel when
    /// filled.
    /// </summary>
    public void OnButton_btn_sam (GameObject obj) {
        m_EquipItem = InventoryManager.instance.GetEquipItemByType(ItemType.SamCostume);
        if (m_EquipItem == null)
            return;

        ShowEquipCostumeDetailInfo(m_EquipItem);
    }

    /// <summary>
    /// The leg, spine, neck, chest and arm slots exist only in the normal group and open the
    /// equipped-item panel directly when filled.
    /// </summary>
    public void OnButton_btn_leg (GameObject obj) {
        m_EquipItem = InventoryManager.instance.GetEquipItemByType(ItemType.Leg);
        if (m_EquipItem == null)
            return;

        ShowEquipDetailInfo(m_EquipItem);
    }

    public void OnButton_btn_spine (GameObject obj) {
        m_EquipItem = InventoryManager.instance.GetEquipItemByType(ItemType.Spine);
        if (m_EquipItem == null)
            return;

        ShowEquipDetailInfo(m_EquipItem);
    }

    public void OnButton_btn_neck (GameObject obj) {
        m_EquipItem = InventoryManager.instance.GetEquipItemByType(ItemType.Neck);
        if (m_EquipItem == null)
            return;

        ShowEquipDetailInfo(m_EquipItem);
    }

    public void OnButton_btn_chest (GameObject obj) {
        m_EquipItem = InventoryManager.instance.GetEquipItemByType(ItemType.Chest);
        if (m_EquipItem == null)
            return;

        ShowEquipDetailInfo(m_EquipItem);
    }

    public void OnButton_btn_arm (GameObject obj) {
        m_EquipItem = InventoryManager.instance.GetEquipItemByType(ItemType.Arm);
        if (m_EquipItem == null)
            return;

        ShowEquipDetailInfo(m_EquipItem);
    }

    /// <summary>
    /// Flips the view flag of the equipped costume whose slot button is this button's parent,
    /// redraws that slot and reloads the character model; no request is sent here. An empty slot
    /// logs an error and returns before the reload.
    /// </summary>
    public void OnButton_btn_costumeview (GameObject obj) {
        Item item = null;
        var text = "UI_inventory/Camera/anchor_left/grp_characterInfo/grp_equipitems_costume/{0}";
        switch (obj.transform.parent.name)
        {
        case "btn_helmet":
            item = InventoryManager.instance.GetEquipItemByType(ItemType.HeadCostume);
            if (item == null)
            {
                DebugFileLogger.LogError("CostumeItem == null");
                return;
            }
            item.isCostumeOn = !item.isCostumeOn;
            EquipSlot(string.Format(text, "btn_helmet/{0}"), InventoryManager.instance.GetEquipItemByType(ItemType.HeadCostume), true);
            break;
        case "btn_weapon":
            item = InventoryManager.instance.GetEquipItemByType(ItemType.WeaponCostume);
            if (item == null)
            {
                DebugFileLogger.LogError("CostumeItem == null");
                return;
            }
            item.isCostumeOn = !item.isCostumeOn;
            EquipSlot(string.Format(text, "btn_weapon/{0}"), InventoryManager.instance.GetEquipItemByType(ItemType.WeaponCostume), true);
            break;
        case "btn_suit":
            item = InventoryManager.instance.GetEquipItemByType(ItemType.SuitCostume);
            if (item == null)
            {
                DebugFileLogger.LogError("CostumeItem == null");
                return;
            }
            item.isCostumeOn = !item.isCostumeOn;
            EquipSlot(string.Format(text, "btn_suit/{0}"), InventoryManager.instance.GetEquipItemByType(ItemType.SuitCostume), true);
            break;
        case "btn_sam":
            item = InventoryManager.instance.GetEquipItemByType(ItemType.SamCostume);
            if (item == null)
            {
                DebugFileLogger.LogError("CostumeItem == null");
                return;
            }
            item.isCostumeOn = !item.isCostumeOn;
            EquipSlot(string.Format(text, "btn_sam/{0}"), InventoryManager.instance.GetEquipItemByType(ItemType.SamCostume), true);
            break;
        }
        UICharacterManager.instance.LoadCharacter(GameGlobal.instance.userCharacter, Vector3.zero, Vector3.zero, true);
        UICharacterManager.instance.DelXweapon();
    }

    /// <summary>
    /// Opens character info beside the slots and fills it with the current user character's stats.
    /// </summary>
    void OnButton_btn_detailinfoview (GameObject obj) {
        OnOffPanel(InvenPanelName.CharacterInfo);
        ShowCharacterInfo(GameGlobal.instance.userCharacter);
    }

    /// <summary>
    /// Enters sell mode. ShowOwnList_Sell(true) builds the wrappers and needs m_OwnDic to be empty.
    /// The select panel then closes and the sell panel opens, which also draws the sell list.
    /// </summary>
    public void OnButton_btn_itemlistsell (GameObject obj) {
        m_isSellMode = true;
        ShowOwnList_Sell(true);
        OnOffPanel(InvenPanelName.DetailSelect, false);
        OnOffPanel(InvenPanelName.SellList);
        ShowSellButton();
    }

    /// <summary>
    /// Offers the next inventory extension, looked up by InvenExtendedId + 1. The message shows the
    /// current slot count with the added amount, for example 60(+10), and the cost comes from the
    /// same data.
    /// </summary>
    public void OnButton_btn_itemlistplus (GameObject obj) {
        var invenData = JSonDataManager.instance.GetInvenExtendData(InventoryManager.instance.InvenExtendedId + 1);
        var popupManager = PopupManager.instance;
        var popupInfo = new PopupInfo();
        popupInfo.popupType = PopupTypes.Custom;
        popupInfo.isOneButton = false;
        popupInfo.mainMessage = string.Format(LocaleDataManager.instance.GetPopupTextLocale(POPUP_LOCALE.N017_CONFIRM_EXTEND_INVENSLOT), string.Format("{0}(+{1})", InventoryManager.instance.InvenSlotCount, invenData.ExtendedAddCount));
        popupInfo.cameraType = CameraType.Camera_2D;
        popupInfo.okAction = delegate {
            NetworkManager.instance.RequestInventoryExtended(InventoryExtendedSuccessCallback, null);
        };
        popupInfo.cancelAction = delegate {
            ShowInventoryCount();
        };
        popupInfo.isLock = true;
        popupInfo.buy_data = new PopupInfo.PopupBuy(invenData.ExtendedCostType, invenData.ExtendedCost, false);
        popupInfo.popupName = "buy";
        popupManager.ShowPopup(popupInfo);
    }

    /// <summary>
    /// On success the stored extension id moves up by one and the counts redraw.
    /// </summary>
    void InventoryExtendedSuccessCallback () {
        InventoryManager.instance.SetInvenExtendedCount(InventoryManager.instance.InvenExtendedId + 1);
        ShowInventoryCount();
    }

    /// <summary>
    /// Confirms a bulk sale. The total is summed the same way as in SellListTotalPrice, and OK
    /// sends m_SellList with SellSuccessCallback.
    /// </summary>
    public void OnButton_btn_sellconfirm (GameObject obj) {
        var num = 0;
        for (var i = 0; i < m_SellList.Count; i++)
        {
            num += JSonDataManager.instance.GetItemData(m_SellList[i].item_id).sellPrice;
        }
        var popupManager = PopupManager.instance;
        var popupInfo = new PopupInfo();
        popupInfo.popupType = PopupTypes.Custom;
        popupInfo.isOneButton = false;
        popupInfo.mainMessage = LocaleDataManager.instance.GetPopupTextLocale(POPUP_LOCALE.N011_CONFIRM_SELL_SELECT_ITEM);
        popupInfo.cameraType = CameraType.Camera_2D;
        popupInfo.okAction = delegate {
            NetworkManager.instance.RequestSellItems(m_SellList, SellSuccessCallback, null);
        };
        popupInfo.isLock = true;
        popupInfo.buy_data = new PopupInfo.PopupBuy(WalletType.Gold, num, true);
        popupInfo.popupName = "buy";
        popupManager.ShowPopup(popupInfo);
    }

    /// <summary>
    /// Checkbox handlers do nothing until isInitToggle is set.
    /// </summary>
    public void OnToggle_chb_maincheckbox (GameObject obj) {
        DebugFileLogger.Log("main Toggle");
        if (isInitToggle)
            SetCategoryToggleButton(ItemCategory.MainEquipment);
    }

    public void OnToggle_chb_subcheckbox (GameObject obj) {
        DebugFileLogger.Log("sub Toggle");
        if (isInitToggle)
            SetCategoryToggleButton(ItemCategory.SubEquipment);
    }

    public void OnToggle_chb_Dcheckbox (GameObject obj) {
        DebugFileLogger.Log("D Toggle");
        if (isInitToggle)
            SetGradeToggleButton(ItemGrade.D);
    }

    public void OnToggle_chb_Ccheckbox (GameObject obj) {
        DebugFileLogger.Log("C Toggle");
        if (isInitToggle)
            SetGradeToggleButton(ItemGrade.C);
    }

    public void OnToggle_chb_Bcheckbox (GameObject obj) {
        DebugFileLogger.Log("B Toggle");
        if (isInitToggle)
            SetGradeToggleButton(ItemGrade.B);
    }

    public void OnToggle_chb_Acheckbox (GameObject obj) {
        DebugFileLogger.Log("A Toggle");
        if (isInitToggle)
            SetGradeToggleButton(ItemGrade.A);
    }

    /// <summary>
    /// isInitToggle is set only after this handler's own check, so its first event is ignored, and
    /// until then every checkbox handler ignores its events.
    /// </summary>
    public void OnToggle_chb_Scheckbox (GameObject obj) {
        DebugFileLogger.Log("S Toggle");
        if (isInitToggle)
            SetGradeToggleButton(ItemGrade.S);

        if (!isInitToggle)
            isInitToggle = true;
    }

    /// <summary>
    /// The panel is identified by the name of the button's grandparent. Closing the sell panel also
    /// leaves sell mode, empties m_SellList and m_OwnDic so the next sell entry can rebuild them,
    /// redraws the normal list, resets the checkboxes and re-enables the sell button.
    /// </summary>
    void OnButton_btn_exit (GameObject obj) {
        var name = obj.transform.parent.parent.name;
        switch (name)
        {
        case "pnl_detailiteminfo":
            OnOffPanel(InvenPanelName.DetailSelect, false);
            break;
        case "pnl_detailmaterialinfo":
            OnOffPanel(InvenPanelName.DetailMaterial, false);
            break;
        case "pnl_detailcostumeinfo":
            OnOffPanel(InvenPanelName.DetailCostume, false);
            break;
        case "pnl_detailequipiteminfo":
            OnOffPanel(InvenPanelName.DetailEquip, false);
            break;
        case "pnl_detailequipcostumeinfo":
            OnOffPanel(InvenPanelName.DetailCostumeEquip, false);
            break;
        case "pnl_characterinfo":
            OnOffPanel(InvenPanelName.CharacterInfo, false);
            break;
        case "grp_sell":
            m_isSellMode = false;
            OnOffPanel(InvenPanelName.SellList, false);
            m_SellList.Clear();
            m_OwnDic.Clear();
            ShowOwnList(true);
            ResetToggle();
            ShowSellButton();
            break;
        }
    }
}
