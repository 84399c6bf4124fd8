using System.Collections.Generic;
using dystopia.protocol.constant;

/// <summary>
/// A golden stage row (GoldenStage), one per character level: JSonDataManager hands in
/// [0] stage level, [1] character level, [2] map prefab, [3] play cost, [4] retry cost,
/// [5] retries, [7] buffs, [8] mode description ids and [9] stage name id.
/// </summary>
public class GoldenData
{
    public int stageLevel;
    public int characterLevel;
    public string mapPrefabName;
    public Dictionary<WalletType, int> playCost;
    public Dictionary<WalletType, int> retryCost;
    public int retryNum;
    public int[] buffList;
    public int[] modeDescriptionIdList;
    public int stageNameId;

    public GoldenData(int stageLevel, int characterLevel, string mapPrefabName, Dictionary<string, object> playCost, Dictionary<string, object> retryCost, int retryNum, int[] buffList, int[] modeDescriptionIdList, int stageNameId)
    {
        this.stageLevel = stageLevel;
        this.characterLevel = characterLevel;
        this.mapPrefabName = mapPrefabName;
        this.playCost = WalletCostParser.Parse(playCost);
        this.retryCost = WalletCostParser.Parse(retryCost);
        this.retryNum = retryNum;
        this.buffList = buffList;
        this.modeDescriptionIdList = modeDescriptionIdList;
        this.stageNameId = stageNameId;
    }
}
