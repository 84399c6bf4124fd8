/// <summary>
/// Where an item's enchant experience stands: the enchant level reached, the experience into the
/// next level, the part of that level done (0 to 1), and whether the level is the highest.
/// </summary>
public struct enchantExpData
{
    public int ReinforceNum;
    public int Exp;
    public float Percent;
    public bool IsMaxReinforce;

    public enchantExpData(int reinforceNum, int exp, float percent, bool isMaxReinforce)
    {
        ReinforceNum = reinforceNum;
        Exp = exp;
        Percent = percent;
        IsMaxReinforce = isMaxReinforce;
    }
}
