using dystopia.protocol.constant;


public class InventoryData
{
    public int ExtendedAddCount;
    public WalletType ExtendedCostType;
    public int ExtendedCost;
    public int ExtendId;
    /// <summary>
    /// Total extra slots grows linearly, e.g. ExtendId 3 with ExtendedAddCount 5 gives 15.
    /// </summary>
    public int AddSlotCount { get { return ExtendId * ExtendedAddCount; } }

}
