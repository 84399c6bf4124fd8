using System.Collections.Generic;
using dystopia.protocol.constant;

/// <summary>
/// Buff row; playCost and playCoupon map wallet type to amount and stay null until assigned.
/// </summary>
public class BuffData
{
    public int buffId;

    public BuffType b_Type;

    public int amount;

    public Dictionary<WalletType, int> playCost;
    public Dictionary<WalletType, int> playCoupon;

    public int locale_nameId;
    public int locale_descId;

    public string iconName;

    public override string ToString()
    {
        // Only the id, type and amount are printed.
        string Content = "[BuffData]\nBuffId: {0}\nb_Type: {1}\namount: {2}\n";

        return string.Format(Content, buffId, b_Type.ToString(), amount.ToString());
    }
}
