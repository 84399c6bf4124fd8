/// <summary>
/// Constants that IngameItem compares drops with. eDropCategory.Item is the plain drop that lies
/// without an item board (gold coins, Drop_Board_None), which shows at once; the others show on
/// their board's item slot.
/// </summary>
public static class GameConstants
{
    public static class eDropCategory
    {
        public const DropItemCategory Item = DropItemCategory.Coin;
    }
}
