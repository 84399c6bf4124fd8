/// <summary>
/// What the synapse screen shows a synapse for: enchanting or evolving it.
/// </summary>
public enum SynapseEnchantType
{
    Enchant,
    Evolution,
}

/// <summary>
/// The popups of the synapse screen.
/// </summary>
public enum SynapsePopupType
{
    SlotPlus,
}

/// <summary>
/// The synapse slots by index: the element slot 0 and the bonus slots 1 to 3. UI_synapse finds a
/// slot's button as btn_&lt;name in lower case&gt;.
/// </summary>
public enum SynapseSlotNum
{
    Element = 0,
    Bonus1,
    Bonus2,
    Bonus3,
}
