/// <summary>
/// The tabs of the enchant popup; POPUP_enchant walks the values below Max.
/// </summary>
public enum EnchantType
{
    Enchant,
    Evolution,
    Transfer,
    ReEvaluate,
    Max,
}
