/// <summary>
/// A row of the nonstop medal shop (NonstopShop), kept by its id, [0].
/// </summary>
public class NonstopShopData
{
    public int id;

    public NonstopShopData(object[] objs)
    {
        id = (int)objs[0];
    }
}

/// <summary>
/// A row of the duel medal shop (DuelShop), kept by its id, [0].
/// </summary>
public class DuelShopData
{
    public int id;

    public DuelShopData(object[] objs)
    {
        id = (int)objs[0];
    }
}
