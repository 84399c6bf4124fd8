using System.Collections.Generic;
using dystopia.protocol.constant;

/// <summary>
/// Turns a cost or reward cell of the game data, wallet names to amounts, into amounts by
/// WalletType, as SynapseSlotData does; an unknown name makes Enum.Parse throw.
/// </summary>
public static class WalletCostParser
{
    public static Dictionary<WalletType, int> Parse(Dictionary<string, object> cell)
    {
        Dictionary<WalletType, int> result = new Dictionary<WalletType, int>();
        if (cell == null)
        {
            return result;
        }

        foreach (KeyValuePair<string, object> kp in cell)
        {
            WalletType key = (WalletType)(int)System.Enum.Parse(typeof(WalletType), kp.Key);
            result.Add(key, (int)kp.Value);
        }
        return result;
    }
}
