using System.Collections.Generic;
using dystopia.protocol.constant;

/// <summary>
/// A character slot row (Slot): the slot number and what buying the slot costs.
/// </summary>
public class SlotData
{
    public int slotId;
    public Dictionary<WalletType, int> slotCost;

    public SlotData(int slotId, Dictionary<string, object> slotCost)
    {
        this.slotId = slotId;
        this.slotCost = WalletCostParser.Parse(slotCost);
    }
}
