using System.Collections.Generic;
using dystopia.protocol.constant;

/// <summary>
/// A nonstop stage row (NonstopStage), laid out as the golden stage's: [0] id, [1] the character
/// level it opens at, [2] map prefab, [3] play cost, [4] retry cost, [5] retries, [7] buffs,
/// [8] mode description ids, [9] stage name id. Its rewards come from NonstopReward.
/// </summary>
public class NonstopData
{
    public int nonstopId;
    public int openLevel;
    public string mapPrefabName;
    public Dictionary<WalletType, int> playCost;
    public Dictionary<WalletType, int> retryCost;
    public int retryNum;
    public int[] buffList;
    public int[] modeDescriptionIdList;
    public int stageNameId;
    public List<SpecialModeRewardData> NonstopReward;

    public NonstopData(object[] objs, List<SpecialModeRewardData> rewardList)
    {
        nonstopId = (int)objs[0];
        openLevel = (int)objs[1];
        mapPrefabName = (string)objs[2];
        playCost = WalletCostParser.Parse((Dictionary<string, object>)objs[3]);
        retryCost = WalletCostParser.Parse((Dictionary<string, object>)objs[4]);
        retryNum = (int)objs[5];
        buffList = (int[])objs[7];
        modeDescriptionIdList = (int[])objs[8];
        stageNameId = (int)objs[9];
        NonstopReward = rewardList;
    }
}
