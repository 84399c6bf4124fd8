/*
 * Holds serializable data for one enemy: its EnemyData, gold and item rewards, respawn time, and
 * enemy, zone and wave indices, where -1 means not yet assigned.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using dystopia.protocol.stage;

#region -------- Enemy Data Struct --------

[System.Serializable]
public class EnemyInfo
{
    public int rewardGold;
    public float respawnTime;
    public List<EnemyDropReward> rewardItems;

    public EnemyData Enemy;

    public int enemyIndex = -1;
    public int zoneIndex = -1;
    public int waveIndex = -1;

    /// <summary>
    /// Overwrites the gold but appends the items, so calling it twice accumulates drops. Null items
    /// still set the gold and leave an empty list.
    /// </summary>
    public void SetReward(int rewardGold, IEnumerable<EnemyDropReward> items)
    {
        this.rewardGold = rewardGold;
        if (rewardItems == null)
            rewardItems = new List<EnemyDropReward>();

        if (items == null)
            return;

        var itr = items.GetEnumerator();
        while (itr.MoveNext())
            rewardItems.Add(itr.Current);
    }
}
#endregion--------------------End of Enemy Data Struct-------------------
