using System.Collections.Generic;
using dystopia.protocol.constant;

/// <summary>
/// A challenge stage row (ChallengeStage): [0] map prefab, [1] play cost, [2] retry cost,
/// [3] retries, [4] buffs, [5] mode description ids, [6] stage name id; the rewards for all
/// challenge rows, and zoneMax, the number of zones in ChallengePreset, are set by JSonDataManager.
/// </summary>
public class ChallengeData
{
    public string prefabName;
    public Dictionary<WalletType, int> playCost;
    public Dictionary<WalletType, int> retryCost;
    public int retryNum;
    public int[] buffList;
    public int[] modeDescriptionIdList;
    public int stageNameId;
    public List<SpecialModeRewardData> BasisReward;
    public List<SpecialModeRewardData> RankReward;
    public int zoneMax;

    public ChallengeData(string prefabName, Dictionary<string, object> playCost, Dictionary<string, object> retryCost, int retryNum, int[] buffList, int[] modeDescriptionIdList, int stageNameId, List<SpecialModeRewardData> basisReward, List<SpecialModeRewardData> rankReward)
    {
        this.prefabName = prefabName;
        this.playCost = WalletCostParser.Parse(playCost);
        this.retryCost = WalletCostParser.Parse(retryCost);
        this.retryNum = retryNum;
        this.buffList = buffList;
        this.modeDescriptionIdList = modeDescriptionIdList;
        this.stageNameId = stageNameId;
        BasisReward = basisReward;
        RankReward = rankReward;
    }
}
