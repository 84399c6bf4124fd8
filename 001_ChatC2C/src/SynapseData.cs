/*
 * Holds the static table rows of one synapse id in two maps, evolution stages and reinforce steps,
 * each filled one boxed object-array row at a time. The first row stored for a key wins, and later
 * duplicates are ignored. Cost and material maps arrive with string keys and are converted to
 * WalletType and int keys when each row object is built. The Get methods turn a stage or step into
 * a gold amount, a protocol Cost or a material map that Synapse passes on.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

using dystopia.protocol.constant;

public class SynapseData {
    public int id;
    public Dictionary<int, SynapseEvolutionData> evolutionData;
    public Dictionary<int, SynapseReinforceData> reinforceData;

    public SynapseData(int id) {
        this.id = id;
    }

    /// <summary>
    /// Column 0 is not read. Casts such as (int)objs[6] unbox, so a column boxed as another type,
    /// say a long, throws InvalidCastException. Column 6 serves both as the map key and as the
    /// level stored in the row.
    /// </summary>
    public void SetSynapseEvolutionData(object[] objs) {
        if (evolutionData == null) {
            evolutionData = new Dictionary<int, SynapseEvolutionData>();
        }
        if (evolutionData.ContainsKey((int)objs[6]) == false) {
            evolutionData.Add((int)objs[6],//evolutionId
                new SynapseEvolutionData(
                    (int)objs[2],  // localeId
                    (SynapseCategory)(int)objs[1],                              //Category
                    (string)objs[3],//iconName
                    (string)objs[4],//prefabName
                    (StatName)(int)objs[5],//statName
                    (int)objs[6],//evolutionId
                    (int)objs[7],//maxLv
                    (Dictionary<string, object>)objs[8],//material
                    (Dictionary<string, object>)objs[9])//cost                   
                    );
                }
    }
    /// <summary>
    /// Column 0 is not read, and column 1 is both the key and the stored step. The stats column
    /// must be boxed as a double, which is then narrowed to float.
    /// </summary>
    public void SetSynapseReinforceInfo(object[] objs) {
        if (reinforceData == null) {
            reinforceData = new Dictionary<int, SynapseReinforceData> ();
        }
        if (reinforceData.ContainsKey((int)objs[1])== false) {
            reinforceData.Add((int)objs[1],
                new SynapseReinforceData(
                    (int)objs[1],//num
                    (float)(double)objs[2],//stats
                    (int)objs[3],//materialCount
                    (Dictionary<string, object>)objs[4])//cost
                    );
        }
    }

    /// <summary>
    /// A missing stage or a null cost gives 0, but a cost map without a Gold entry still throws
    /// from the indexer.
    /// </summary>
    public int GetEvolutionCost(int evolutionLevel) {
        SynapseEvolutionData evolutionData = null;
        this.evolutionData.TryGetValue(evolutionLevel, out evolutionData);

        if (evolutionData == null) {
            return 0;
        } else {
            if (evolutionData.cost == null) {
                return 0;
            }
            return evolutionData.cost[WalletType.Gold];
        }
    }

    /// <summary>
    /// The loop overwrites the same Cost on each pass, so the result holds the entry enumerated
    /// last; for a one-currency row that is simply its wallet type and amount. An empty map leaves
    /// wtype and value unset here.
    /// </summary>
    public Cost GetProtocolEvolutionCost(int evolutionLevel) 
    {
        SynapseEvolutionData evolutionData = null;
        this.evolutionData.TryGetValue(evolutionLevel, out evolutionData);

        if (evolutionData == null) 
        {
            DebugFileLogger.LogError("Check EvolutionLevel");
            return null;
        }
        if (evolutionData.cost == null) 
        {
            DebugFileLogger.LogError("Cost = null");
            return null;
        }
        Cost cost = new Cost();
        foreach (KeyValuePair<WalletType, int> kp in evolutionData.cost) 
        {
            cost.wtype = kp.Key;
            cost.value = kp.Value;
        }
        return cost;
    }
    /// <summary>
    /// Reads the row through the indexer, so an unknown stage throws KeyNotFoundException instead
    /// of returning null. An empty map returns null with a logged error, and a non-empty one is
    /// returned as the row's own instance.
    /// </summary>
    public Dictionary<int, int> GetProtocolEvolutionMaterial(int evolutionLevel) 
    {
        if (this.evolutionData[evolutionLevel].material == null || this.evolutionData[evolutionLevel].material.Count == 0)  
        {
            DebugFileLogger.LogError("material = null");
            return null;
        }
        else {
            return this.evolutionData[evolutionLevel].material;
        }
    }


    public string GetIconName(int evolutionLevel) {
        return this.evolutionData[evolutionLevel].iconName;
    }

    /// <summary>
    /// No null-cost check is made; the row constructor always creates its cost map. As with the
    /// evolution cost, the last enumerated entry fills the result.
    /// </summary>
    public Cost GetProtocolReinforceCost(int reinforceNum) 
    {
        SynapseReinforceData reinforceData = null;
        this.reinforceData.TryGetValue(reinforceNum, out reinforceData);

        if (reinforceData == null) 
        {
            DebugFileLogger.LogError("Check Reinforce Num");
            return null;
        }
        
        Cost val = new Cost();
        foreach (KeyValuePair<WalletType, int> kp in reinforceData.cost) {
            val.wtype = kp.Key;
            val.value = kp.Value;
        }
        return val;
    }
    // 시냅스 강화 데이터
    public class SynapseReinforceData {
        // 강화 단계
        public int num;
        // 강화 시 상승하는 스텟치
        public float stats;
        // 재료원석 갯수
        public int materialCount;
        // 강화에 필요한 gold
        public Dictionary<WalletType, int> cost;

        /// <summary>
        /// Enum.Parse accepts a member name or a numeric string and throws ArgumentException for
        /// anything else. Two keys naming the same wallet type make Add throw.
        /// </summary>
        public SynapseReinforceData(int num, float stats, int materialCount, Dictionary<string, object> cost) {
            this.num = num;
            this.stats = stats;
            this.materialCount = materialCount;
            this.cost = new Dictionary<WalletType, int> ();
            foreach (KeyValuePair<string, object> kp in cost) {
                WalletType key = (WalletType)(int)System.Enum.Parse(typeof(WalletType), kp.Key);
                this.cost.Add(key, (int)kp.Value);
            }
        }
    }

    // 시냅스 진화 데이터
    public class SynapseEvolutionData {
        //locale ID
        public int localeId;
        public SynapseCategory category;
        // 진화 단계
        public int level;
        // 진화 단계의 최대 강화 레벨
        public int maxLevel;
        //icon Name
        public string iconName;
        //prefab Name
        public string prefabName;
        //시냅스 이펙트 타입
        public StatName statName;
        //재료
        public int materialId;
        public Dictionary<int, int> material;
        //cost
        public Dictionary<WalletType, int> cost;
        public SynapseEvolutionData(
                int localeId,
                SynapseCategory category,
                string iconName,
                string prefabName,
                StatName statName,
                int level,
                int maxLevel,
                Dictionary<string, object> material,
                Dictionary<string, object> cost
            ) {
            this.localeId = localeId;
            this.category = category;
            this.iconName = iconName;
            this.prefabName = prefabName;
            this.statName = statName;
            // Receives the evolution step column, the same value SetSynapseEvolutionData uses as
            // the map key.
            this.level = level;
            this.maxLevel = maxLevel;
            this.material = new Dictionary<int, int>();
            // materialId ends as the last key enumerated; for example, a map {"7": 3} gives
            // materialId 7 and material[7] = 3.
            foreach (KeyValuePair<string, object> kp in material) 
            {
                this.materialId = int.Parse(kp.Key);
                this.material.Add(int.Parse(kp.Key), (int)kp.Value);
            }
            this.cost = new Dictionary<WalletType, int>();
            foreach (KeyValuePair<string, object> kp in cost) 
            {
                WalletType key = (WalletType)(int)System.Enum.Parse(typeof(WalletType), kp.Key);
                this.cost.Add(key, (int)kp.Value);
            }
        }
    }
}
