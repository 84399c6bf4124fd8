/*
 * Holds a reward id and its wallet amounts, which WalletCostParser.Parse converts from name-keyed
 * cells into WalletType keys. ToString prints both.
 */
using System.Collections.Generic;
using dystopia.protocol.constant;

public class RewardData
{

    public int rewardId;

    public Dictionary<WalletType, int> reward;

    /// <summary>
    /// A reward cell of the game data: wallet names to amounts.
    /// </summary>
    public RewardData(int rewardId, Dictionary<string, object> reward)
    {
        this.rewardId = rewardId;
        this.reward = WalletCostParser.Parse(reward);
    }
    public override string ToString()
    {
        string Content = "[RewardData]\nRewardId: {0}\nReward: {1}\n";

        return string.Format(Content, rewardId, dictToString(reward));
    }


    /// <summary>
    /// Each pair becomes Key:Value followed by a comma, so two entries give &lt;dict:
    /// K1:100,K2:5,&gt; and no entries give &lt;dict: &gt;.
    /// </summary>
    string dictToString(Dictionary<WalletType, int> items)
    {
        string itemContent = "<dict: ";

        foreach (var item in items)
        {
            itemContent += item.Key.ToString() + ":" + item.Value.ToString() + ",";
        }

        itemContent = itemContent + ">";

        return itemContent;
    }

}
