using dystopia.protocol.constant;

/// <summary>
/// A tutorial reward row (TutorialReward): [0] the sequence id, [1] reward type, [2] wallet type,
/// [3] count.
/// </summary>
public class TutorialRewardData
{
    public int sequenceId;
    public RewardType rewardType;
    public WalletType walletType;
    public int count;

    public TutorialRewardData(object[] objs)
    {
        sequenceId = (int)objs[0];
        rewardType = (RewardType)(int)objs[1];
        walletType = (WalletType)(int)objs[2];
        count = (int)objs[3];
    }
}
