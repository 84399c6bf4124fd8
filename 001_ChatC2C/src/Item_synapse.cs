/*
 * Drives one row of the synapse list UI: it fills texts, icon and highlights for a single synapse
 * and forwards clicks to a callback. Awake builds a path prefix from the object's own name, and
 * every later call formats a child sub-path into it to reach a widget. SetItem decides whether the
 * row is locked by character level, and the click handler reads that lock. SetEquip records the
 * equipped state that is passed back on click, along with the list index stored by Set.
 */
using UnityEngine;
public class Item_synapse : UIRootEx
{
    public delegate void SynapseClickCallback(bool isEquip, int index);

    private string defaultPath;

    private bool isEquip;

    private int listIndex;

    private bool restrictClick;

    private Item_synapse.SynapseClickCallback m_ClickCallback;

    private void Awake()
    {
        this.Initialize();
        // The outer Format leaves a literal "{0}" placeholder, so for an object named "item_3"
        // defaultPath ends in ".../pnl_itemlist/item_3/{0}", and Format(defaultPath, "spr_select")
        // then yields ".../item_3/spr_select".
        this.defaultPath = string.Format("UI_synapse/Camera/anchor_Right/grp_synapselist/pnl_itemlist/{0}/{1}", base.name, "{0}");
    }

    private void OnClick()
    {
        // Clicks are dropped when no callback is set or while SetItem has marked the row locked;
        // restrictClick is false until SetItem runs.
        if (this.m_ClickCallback != null && !this.restrictClick)
        {
            this.m_ClickCallback(this.isEquip, this.listIndex);
        }
    }

    /// <summary>
    /// SetItem runs before the callback is stored, so restrictClick and isEquip are already current
    /// when a click can reach the new callback.
    /// </summary>
    public void Set(int index, bool isSelect, Synapse data, Item_synapse.SynapseClickCallback clickCallback)
    {
        this.listIndex = index;
        this.SetItem(data);
        this.SetSelect(isSelect);
        this.SetClickCallback(clickCallback);
    }

    public void SetItem(Synapse synapse)
    {
        int synapseUseLev = JSonDataManager.instance.GetSynapseUseLev(synapse.id);
        // The localized short description is filled with the stats of the entry at reinforceNum,
        // so reinforceData must hold an entry for the current reinforce level.
        this.SetText(string.Format(this.defaultPath, "grp_txt/txt_info"), string.Format(LocaleDataManager.instance.GetSynapseShortFunc(synapse.id), synapse.data.reinforceData[synapse.reinforceNum].stats));
        this.SetText(string.Format(this.defaultPath, "grp_txt/txt_name"), synapse.GetSynapseName);
        // Locked branch: the character is below the required level, so the open-level group is
        // shown, the enchant and count groups are hidden, and clicks are blocked.
        if (GameGlobal.instance.userCharacter.level < synapseUseLev)
        {
            this.restrictClick = true;
            this.OnOffset(string.Format(this.defaultPath, "grp_txt/grp_openlv"), true, false);
            this.OnOffset(string.Format(this.defaultPath, "grp_txt/grp_enchantlv"), false, false);
            this.OnOffset(string.Format(this.defaultPath, "grp_txt/grp_synapsecount"), false, false);
            this.SetText(string.Format(this.defaultPath, "grp_txt/grp_openlv/txt_openlv"), string.Format(LocaleDataManager.instance.GetLabelTextLocale(LABEL_LOCALE.N034_LV_0_OPEN), synapseUseLev));
        }
        else
        {
            this.restrictClick = false;
            this.OnOffset(string.Format(this.defaultPath, "grp_txt/grp_openlv"), false, false);
            this.OnOffset(string.Format(this.defaultPath, "grp_txt/grp_enchantlv"), true, false);
            this.OnOffset(string.Format(this.defaultPath, "grp_txt/grp_synapsecount"), true, false);
            // For example, reinforceNum 3 with MaxCurReinforceLevel 5 shows "LV. 3/5".
            this.SetText(string.Format(this.defaultPath, "grp_txt/grp_enchantlv/txt_enchantlv"), string.Format("LV. {0}/{1}", synapse.reinforceNum, synapse.MaxCurReinforceLevel));
            // Below MaxNextReinforceLevel the count is shown against the material requirement, for
            // example "2/4"; at or above it, a localized common text replaces the requirement.
            if (synapse.reinforceNum < synapse.MaxNextReinforceLevel)
            {
                this.SetText(string.Format(this.defaultPath, "grp_txt/grp_synapsecount/txt_synapsecount_num"), string.Format("{0}/{1}", synapse.synapseCount, synapse.GetReinforceMaterialCount));
            }
            else
            {
                this.SetText(string.Format(this.defaultPath, "grp_txt/grp_synapsecount/txt_synapsecount_num"), string.Format("{0}/{1}", synapse.synapseCount, LocaleDataManager.instance.GetUICommonLocale(355)));
            }
        }
        this.SetTexture(string.Format(this.defaultPath, "grp_synapse_thumbnail/img_thumbnail"), synapse.GetIconName, 1f);
        // The element group is shown only for AttributeSynapse and the bonus group for every other
        // category; categoryName picks the same group so SetEquip lights the visible one.
        this.OnOffset(string.Format(this.defaultPath, "grp_equip/grp_element"), synapse.GetSynapseCategory() == dystopia.protocol.constant.SynapseCategory.AttributeSynapse, false);
        this.OnOffset(string.Format(this.defaultPath, "grp_equip/grp_bonus"), synapse.GetSynapseCategory() != dystopia.protocol.constant.SynapseCategory.AttributeSynapse, false);
        string categoryName = (synapse.GetSynapseCategory() != dystopia.protocol.constant.SynapseCategory.AttributeSynapse) ? "grp_bonus" : "grp_element";
        // A synapse counts as equipped whenever its active slot is anything other than
        // DisableSynapse.
        this.SetEquip(synapse.ActiveSlotPosition != dystopia.protocol.constant.SynapseSlot.DisableSynapse, categoryName);
    }

    public void SetEquip(bool isEquip, string categoryName = "")
    {
        // The background light is always turned on, and the light sprite shows only when equipped.
        this.isEquip = isEquip;
        this.OnOffset(string.Format(this.defaultPath, string.Format("grp_equip/{0}/spr_lightbg_L", categoryName)), true, false);
        this.OnOffset(string.Format(this.defaultPath, string.Format("grp_equip/{0}/spr_light_L", categoryName)), isEquip, false);
    }

    public void SetSelect(bool isSelect)
    {
        this.OnOffset(string.Format(this.defaultPath, "spr_select"), isSelect, false);
    }

    public void SetClickCallback(Item_synapse.SynapseClickCallback clickCallback)
    {
        // In every case, including a null argument, the field ends up equal to clickCallback.
        if (this.m_ClickCallback == null || this.m_ClickCallback != clickCallback)
        {
            this.m_ClickCallback = clickCallback;
        }
    }
}
