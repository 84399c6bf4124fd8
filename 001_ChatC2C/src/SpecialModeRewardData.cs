using System.Collections.Generic;
using dystopia.protocol.constant;

/// <summary>
/// One reward row of a special mode. For nonstop the range is a count of monsters, Low to High;
/// for challenge and duel it is a range of ranks, High the best (smallest) and Low the last.
/// </summary>
public class SpecialModeRewardData
{
    public int id;
    public int High;
    public int Low;
    public Dictionary<WalletType, int> RewardWallet;

    /// <summary>
    /// A nonstop reward row: its stage id, the range's ends and the reward.
    /// </summary>
    public SpecialModeRewardData(int id, int high, int low, Dictionary<string, object> reward)
    {
        this.id = id;
        High = high;
        Low = low;
        RewardWallet = WalletCostParser.Parse(reward);
    }

    /// <summary>
    /// A rank reward row: [0] High, [1] Low, [2] the reward (wallet names to amounts).
    /// </summary>
    public SpecialModeRewardData(object[] objs)
    {
        High = (int)objs[0];
        Low = (int)objs[1];
        RewardWallet = WalletCostParser.Parse((Dictionary<string, object>)objs[2]);
    }
}
