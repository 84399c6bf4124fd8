using System.Collections.Generic;
using dystopia.protocol.constant;


public class InventoryData
{
    public int ExtendedAddCount;
    public WalletType ExtendedCostType;
    public int ExtendedCost;
    public int ExtendId;
    /// <summary>
    /// An inventory extension row (Inventory): [0] ExtendId, [1] slots added, [2] the cost, a wallet
    /// name to an amount.
    /// </summary>
    public InventoryData(object[] objs)
    {
        ExtendId = (int)objs[0];
        ExtendedAddCount = (int)objs[1];
        foreach (KeyValuePair<WalletType, int> cost in WalletCostParser.Parse((Dictionary<string, object>)objs[2]))
        {
            ExtendedCostType = cost.Key;
            ExtendedCost = cost.Value;
        }
    }
    /// <summary>
    /// Total extra slots grows linearly, e.g. ExtendId 3 with ExtendedAddCount 5 gives 15.
    /// </summary>
    public int AddSlotCount { get { return ExtendId * ExtendedAddCount; } }

}
