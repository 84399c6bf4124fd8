using System.Collections.Generic;
using dystopia.protocol.constant;

/// <summary>
/// A duel stage row (DuelStage): [0] id, [1] map prefab, [2] play cost, [3] revenge cost,
/// [4] buffs, [5] mode description ids. JSonDataManager adds the stage's reward from DuelReward
/// and the basis and rank rewards that all duel rows share.
/// </summary>
public class DuelStageData
{
    public int duelId;
    public string mapPrefabName;
    public Dictionary<WalletType, int> playCost;
    public Dictionary<WalletType, int> revengeCost;
    public int[] buffList;
    public int[] modeDescriptionIdList;
    public Dictionary<WalletType, int> reward;
    public List<SpecialModeRewardData> BasisReward;
    public List<SpecialModeRewardData> RankReward;

    public DuelStageData(object[] objs, Dictionary<string, object> reward, List<SpecialModeRewardData> basisReward, List<SpecialModeRewardData> rankReward)
    {
        duelId = (int)objs[0];
        mapPrefabName = (string)objs[1];
        playCost = WalletCostParser.Parse((Dictionary<string, object>)objs[2]);
        revengeCost = WalletCostParser.Parse((Dictionary<string, object>)objs[3]);
        buffList = (int[])objs[4];
        modeDescriptionIdList = (int[])objs[5];
        this.reward = WalletCostParser.Parse(reward);
        BasisReward = basisReward;
        RankReward = rankReward;
    }
}
