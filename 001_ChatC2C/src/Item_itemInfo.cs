/*
 * Renders one inventory item cell and reports clicks by its index. SetInfo and SetInfo_Select
 * store the index, fill the cell through SetItemInfo, and then set the disabled and select
 * overlays, which show only when isDisable is true. SetItemInfo compares the item with the
 * equipped item of the same type to pick the comparison arrows, then sets the thumbnail, count,
 * reinforcement, rarity, area mark and lock. Initialize, called from Awake, builds the defaultPath
 * that every child lookup uses.
 */
using UnityEngine;
using System;
using dystopia.protocol.constant;

public class Item_itemInfo : UIRootEx
{
    public delegate void clickEventCallback(int index);
    
    private int m_index;
    
    private clickEventCallback callback;

    private string defaultPath = string.Empty;

    public override void Initialize()
    {
        base.Initialize();
        // With RootPath "Root/Cell", defaultPath is "Root/Cell/{0}", and "spr_lock" formats to
        // "Root/Cell/spr_lock".
        defaultPath = string.Format("{0}/{1}", RootPath, "{0}");
    }

    private void Awake()
    {
        Initialize();
    }

    /// <summary>
    /// After this call the stored callback always equals the argument; the check only skips
    /// re-assigning the same delegate.
    /// </summary>
    public void SetCallback(clickEventCallback callback)
    {
        if (this.callback == null || this.callback != callback)
        {
            this.callback = callback;
        }
    }

    public void OnClick()
    {
        DebugFileLogger.Log("ItemClickHandler Onclick : " + this.gameObject.name);
        if (callback != null)
        {
            // The callback runs before the sound, so the sound still plays if the callback changes
            // this cell's data.
            callback(this.m_index);
        }
        SoundManager.instance.OnUIEvent(SoundManager.UIEvent.Btn_Select2);
    }

    public void SetInfo(Item data, int index, bool isDisable = false)
    {
        m_index = index;
        SetItemInfo(data);
        // The gray cover shows only when the caller asks for disabling and the item is locked.
        OnOffset(string.Format(defaultPath, "spr_disabled"), isDisable && data.islock == ItemLockType.LOCKED);
    }


    public void SetInfo_Select(ItemSelect data, int index, bool isDisable = false)
    {
        m_index = index;
        SetItemInfo(data.ItemInfo);
        // This must follow SetItemInfo, which always hides grp_select first.
        OnOffset(string.Format(defaultPath, "grp_select"), isDisable && data.IsSelect);
        OnOffset(string.Format(defaultPath, "spr_disabled"), isDisable && data.ItemInfo.islock == ItemLockType.LOCKED);
    }

    public void SetItemInfo(Item info)
    {
        // A null item returns early and leaves the cell's previous contents visible.
        if (info == null)
        {
            return;
        }

        Item myInfo = InventoryManager.instance.GetEquipItemByType(info.type);
        ItemData itemData = JSonDataManager.instance.GetItemData(info.item_id);

        switch (info.type)
        {
            case ItemType.HeadCostume:
            case ItemType.SuitCostume:
            case ItemType.SamCostume:
            case ItemType.MOUNT_COSTUME:
            case ItemType.MOUNT:
                // Costumes and mounts are never compared with the equipped item.
                myInfo = null;
                break;
        }

        if (myInfo == null)
        {
            // With nothing to compare, main and sub equipment show the same arrows as an item that
            // is better in both stats; other categories hide the comparison.
            if (info.category == ItemCategory.MainEquipment || info.category == ItemCategory.SubEquipment)
            {
                OnOffset(string.Format(defaultPath, "grp_compare"), true);
                OnOffset(string.Format(defaultPath, "grp_compare/spr_compare_top_y"), true);
                OnOffset(string.Format(defaultPath, "grp_compare/spr_compare_bottom_b"), true);
                OnOffset(string.Format(defaultPath, "grp_compare/spr_compare_bottom_y"), false);
            }
            else
            {
                OnOffset(string.Format(defaultPath, "grp_compare"), false);
            }
        }
        else
        {
            // Both values are CompareTo results, so a positive value means this item's stat is
            // higher. Both higher shows top_y and bottom_b; only the main stat shows bottom_b;
            // only the potential stat shows bottom_y; otherwise the comparison is hidden.
            int detailInt = DetailCompareCurStat(info, myInfo);
            int detailInt2 = DetailComparePotentialStat(info, myInfo);

            if (detailInt > 0 && detailInt2 > 0)
            {
                OnOffset(string.Format(defaultPath, "grp_compare"), true);
                OnOffset(string.Format(defaultPath, "grp_compare/spr_compare_top_y"), true);
                OnOffset(string.Format(defaultPath, "grp_compare/spr_compare_bottom_b"), true);
                OnOffset(string.Format(defaultPath, "grp_compare/spr_compare_bottom_y"), false);
            }
            else if (detailInt > 0 && detailInt2 <= 0)
            {
                OnOffset(string.Format(defaultPath, "grp_compare"), true);
                OnOffset(string.Format(defaultPath, "grp_compare/spr_compare_top_y"), false);
                OnOffset(string.Format(defaultPath, "grp_compare/spr_compare_bottom_b"), true);
                OnOffset(string.Format(defaultPath, "grp_compare/spr_compare_bottom_y"), false);
            }
            else if (detailInt <= 0 && detailInt2 > 0)
            {
                OnOffset(string.Format(defaultPath, "grp_compare"), true);
                OnOffset(string.Format(defaultPath, "grp_compare/spr_compare_top_y"), false);
                OnOffset(string.Format(defaultPath, "grp_compare/spr_compare_bottom_b"), false);
                OnOffset(string.Format(defaultPath, "grp_compare/spr_compare_bottom_y"), true);
            }
            else
            {
                OnOffset(string.Format(defaultPath, "grp_compare"), false);
            }
        }

        OnOffset(string.Format(defaultPath, "grp_select"), false);
        // The new-item icon marks items whose status is STANDBY.
        OnOffset(string.Format(defaultPath, "spr_newicon"), info.status == ItemOpenType.STANDBY);
        OnOffset(string.Format(defaultPath, "grp_stage"), itemData.isAreaMark);
        
        if (itemData.isAreaMark)
        {
            SetText(string.Format(defaultPath, "grp_stage/txt_count"), string.Format("{0}", itemData.area_id));
        }

        SetTexture(string.Format(defaultPath, "img_thumbnail"), string.Format("GUI/Textures/item/{0}", itemData.iconName));
        // The count shows only above 1, and reinforce_num 3 shows "+ 3"; a value of 0 hides both
        // the text and its background.
        SetText(string.Format(defaultPath, "txt_count"), info.count > 1 ? info.count.ToString() : string.Empty);
        SetText(string.Format(defaultPath, "grp_reinforce/txt_reinforce"), info.reinforce_num == 0 ? string.Empty : string.Format("+ {0}", info.reinforce_num));
        OnOffset(string.Format(defaultPath, "grp_reinforce/spr_bg"), info.reinforce_num == 0 ? false : true);
        OnOffset(string.Format(defaultPath, "spr_class"), true);
        // The rarity sprite name is the lowercased enum name; a value named Rare would give
        // "ui_type_rare".
        SetSprite(string.Format(defaultPath, "spr_class"), string.Format("ui_type_{0}", info.rarity.ToString().ToLower()));

        OnOffset(string.Format(defaultPath, "spr_lock"), info.islock == ItemLockType.LOCKED);
    }

    /// <summary>
    /// Returns the sign of comparing the main stats: positive, zero or negative.
    /// </summary>
    public int DetailCompareCurStat(Item origin, Item compare)
    {
        return origin.GetMainStat.CompareTo(compare.GetMainStat);
    }

    public int DetailComparePotentialStat(Item origin, Item compare)
    {
        return origin.GetPotentialMainStat.CompareTo(compare.GetPotentialMainStat);
    }

}
