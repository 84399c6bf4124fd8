/*
 * Client-side model of one synapse: its table id, reinforce and evolution steps, stack count and
 * equipped slot position. It converts to and from the protocol synapse message. Every other member
 * reads the static tables through data, which looks up the SynapseData for id on each access. The
 * evolution limit is the largest key in the evolution table, cached in maxEvolutionLevel, and the
 * reinforce ceiling is that top stage's maxLevel. Names, costs, material counts and info strings
 * are indexed by the current or next step, so evolutionNum and reinforceNum must be valid keys of
 * those tables.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

using dystopia.protocol.constant;
using dystopia.protocol.character;
using dystopia.protocol.synapse;

public class Synapse {
    public int id = -1;
    public int reinforceNum = 0;
    public int evolutionNum = 0;
    private int evolutionMaterialId = 50002;
    public int synapseCount = 0;
    private int maxEvolutionLevel = -1;
    public dystopia.protocol.constant.SynapseSlot ActiveSlotPosition;

    public Synapse() {}

    /// <summary>
    /// Copies the four counters and the slot but not the cached evolution limit, which the copy
    /// recomputes on first use.
    /// </summary>
    public Synapse(Synapse synapse)
    {
        this.id               = synapse.id;
        this.reinforceNum     = synapse.reinforceNum;
        this.evolutionNum     = synapse.evolutionNum;
        this.synapseCount     = synapse.synapseCount;
        this.ActiveSlotPosition = synapse.ActiveSlotPosition;
    }
    
    /// <summary>
    /// Maps the protocol message's fields onto this object; GetProtocolSynapse does the reverse, so
    /// the two round-trip the same five values.
    /// </summary>
    public Synapse(dystopia.protocol.synapse.Synapse synapse) {
        this.id               = synapse.synapse_id;
        this.reinforceNum     = synapse.reinforce_num;
        this.evolutionNum     = synapse.evolution_num;
        this.synapseCount     = synapse.synapse_count;
        this.ActiveSlotPosition = synapse.slot;
    }

    static private Dictionary<string, int> synapseIdByName;

    /// <summary>
    /// This is looked up again on every read rather than stored. With the default id of -1 it is
    /// null, and the members below that dereference it then throw NullReferenceException.
    /// </summary>
    public SynapseData data {
        get {
            if (id == -1) {
                return null;
            }
            return JSonDataManager.instance.GetSynapseData(id);
        }
    }

    public string GetSynapseName {
        get {
            return LocaleDataManager.instance.GetSynapseName(data.evolutionData[evolutionNum].localeId);
        }
    }

    public SynapseCategory GetSynapseCategory() {
        return data.evolutionData[evolutionNum].category;
    }

    public string GetIconName {
        get {
            return "GUI/Textures/item/" + data.GetIconName(evolutionNum);
        }
    }

    public float GetStat() {
        return data.reinforceData[reinforceNum].stats;
    }

    /// <summary>
    /// Builds a colour-tagged line for the given evolution step's stat at the given reinforce step,
    /// independent of this synapse's current steps, because the reinforceNum parameter hides the
    /// field. Flat stats show as a plus value. Ratio stats are multiplied by 100 with a percent
    /// sign, so 0.5 shows as 50%. Cooldown goes through the localized seconds label, and any other
    /// stat name yields an empty string.
    /// </summary>
    public string GetInfoString(int evolutionLevel, int reinforceNum) {
        string str = string.Empty;
        // Matching is on the enum member's name as text, so a StatName not spelled exactly as one
        // of these cases falls to default.
        switch (data.evolutionData[evolutionLevel].statName.ToString()) {
            case "Shield"       :       // 실드(물리)
            case "PvPShld"      :       // PvP실드(물리)
            case "ShldRegen"    :       // 실드 재생
            case "HP"           :       // 체력
            case "EP"           :       // EP
            case "EPRegen"      :       // EP 회복
            case "Attack"       :       // 물리 공격
            case "PvPAtk"       :       // PvP물리 공격
            case "BossDmg"      :       // 보스킬러
            case "CommonDmg"    :       // 만능 데미지
            case "DefThru"      :       // 방어 관통 데미지
            case "FixedDmg"     :       // 고정 데미지
            case "Defence"      :       // 방어력
            case "PvPDef"       :       // PvP방어력
            case "Block"        :       // 방어율
            case "RangeDmg"     :       // 원거리 공격
            case "ReduceDmg"    :       // 받는 데미지 감소
            case "AlphaPower"   :       // 알파 속성 공격력
            case "AlphaResist"  :       // 알파 속성 대항력
            case "BetaPower"    :       // 베타 속성 공격력
            case "BetaResist"   :       // 베타 속성 대항력
            case "GammaPower"   :       // 감마 속성 공격력
            case "GammaResist"  :       // 감마 속성 대항력
            case "Speed"        :       // 이동 속도    
                str = string.Format("[ff0000]+{0} [ffffff]{1}",
                    data.reinforceData[reinforceNum].stats,
                    data.evolutionData[evolutionLevel].statName.ToString());
                break;
            case "EPConReduce"  :       // EP 소비량 감소
            case "CritProb"     :       // 물리 크리 확률 
            case "CritDmg"      :       // 물리 크리 데미지
            case "ExpUp"        :       // 경험치 획득량
            case "GoldUp"       :       // 골드 획득량
            case "StunAdd"      :       // 스턴 지속시간
            case "KnockDownAdd" :       // 다운 지속시간 
            case "KnockUpAdd"   :       // 에어본 지속 시간
                str = string.Format("[ff0000]{0}{1} [ffffff]{2}",
                    data.reinforceData[reinforceNum].stats * 100,
                    "%",
                    data.evolutionData[evolutionLevel].statName.ToString());
                break;
            case "Cooldown"     :       // 쿨타임 감소
                str = string.Format("[ff0000]{0} [ffffff]{1}",
                    string.Format(LocaleDataManager.instance.GetLabelTextLocale(LABEL_LOCALE.N030_VALUE_SECOND), data.reinforceData[reinforceNum].stats),
                    data.evolutionData[evolutionLevel].statName.ToString());
                break;
            default:
                str = string.Empty;
                break;
        }
        return str;
    }

    public StatName GetStatName() {
        return data.evolutionData[evolutionNum].statName;
    }

    public  dystopia.protocol.synapse.Synapse GetProtocolSynapse() {
        dystopia.protocol.synapse.Synapse synapse = new dystopia.protocol.synapse.Synapse();
        synapse.synapse_id   = this.id;
        synapse.reinforce_num = this.reinforceNum;
        synapse.evolution_num = this.evolutionNum;
        synapse.synapse_count = this.synapseCount;
        synapse.slot        = this.ActiveSlotPosition;
        return synapse;
    }
    /// <summary>
    /// True while the current step is below the highest evolution key. For example, with stages 0,
    /// 1 and 2, evolutionNum 1 can still evolve and 2 cannot.
    /// </summary>
    public bool IsEvolution() {
        //리스트 범위를 넘지않는다면 진화
        if (MaxEvolutonLevel <= evolutionNum) {
            return false;
        }
        return true;
    }

    /// <summary>
    /// Scans the evolution table for its largest key and caches it. -1 means not yet computed, so
    /// when data or its table is missing the scan repeats on every read and -1 is returned.
    /// </summary>
    public int MaxEvolutonLevel {
        get {
            if (maxEvolutionLevel.Equals(-1)) {
                if (data != null) {
                    if (data.evolutionData != null) {
                        foreach ( KeyValuePair<int, SynapseData.SynapseEvolutionData> kv in data.evolutionData) {
                            maxEvolutionLevel = Mathf.Max(maxEvolutionLevel, kv.Key);
                        }
                    }
                }
            }
            return maxEvolutionLevel;
        }
    }
    /// <summary>
    /// Clamped at the top stage: there it returns evolutionNum itself, so the next-stage getters
    /// below read the current stage's row.
    /// </summary>
    public int GetNextEvolutionLevel {
        get {
            if (MaxEvolutonLevel <= evolutionNum) {
                return evolutionNum;
            } else {
                return evolutionNum + 1;
            }
        }
    }
    /// <summary>
    /// Gold price of the next stage, or 0 at the top stage. The Dictionary indexer throws
    /// KeyNotFoundException if that row has no Gold entry.
    /// </summary>
    public int GetEvolutionCost {
        get {
            if(IsEvolution() == false){
                return 0;
            }
            return data.evolutionData[GetNextEvolutionLevel].cost[WalletType.Gold];
        }
    }
    /// <summary>
    /// materialId is the key the evolution row parsed last from its material map;
    /// GetEvoltuionMaterialCount uses it to find the quantity in the same row.
    /// </summary>
    public int GetEvolutionMaterialId {
        get {
            return data.evolutionData[GetNextEvolutionLevel].materialId;
        }
    }

    public int GetEvoltuionMaterialCount {
        get {
            return data.evolutionData[GetNextEvolutionLevel].material[GetEvolutionMaterialId];
        }
    }

    public Cost GetProtocolEvolutionCost() 
    {
        return data.GetProtocolEvolutionCost(GetNextEvolutionLevel);
    }
    public Dictionary<int, int> GetProtocolEvolutionMaterial()
    {
        return data.GetProtocolEvolutionMaterial(GetNextEvolutionLevel);
    }
    /// <summary>
    /// Compares against the current stage's maxLevel, a cap that can differ from the top-stage
    /// MaxReinforceLevel used by the reinforce getters below.
    /// </summary>
    public bool IsGrowth() {
        if (data.evolutionData[evolutionNum].maxLevel == reinforceNum) {
            return false;
        }
        return true;
    }

    /// <summary>
    /// The maxLevel of the highest evolution stage; GetNextReinforceLevel, GetReinforceCost and
    /// GetReinforceMaterialCount all treat it as the reinforce ceiling.
    /// </summary>
    private int MaxReinforceLevel {
        get {
            return data.evolutionData[MaxEvolutonLevel].maxLevel;
        }
    }

    // 현재 진화 단계의 강화 최대 레벨(최대 진화 단계의 최대 강화 레벨보다 클 수 없음)
    public int MaxCurReinforceLevel
    {
        get
        {
            return data.evolutionData[evolutionNum].maxLevel;
        }
    }
    // 다음 진화 단계의 강화 최대 레벨
    public int MaxNextReinforceLevel 
    {
        get
        {
            // When no stage follows the current one, it falls back to the top stage's maxLevel, so
            // at maximum evolution this equals MaxReinforceLevel.
            if (evolutionNum + 1 <= MaxEvolutonLevel)
                return data.evolutionData[evolutionNum + 1].maxLevel;
            else
                return data.evolutionData[MaxEvolutonLevel].maxLevel;
        }
    }
    
    public int GetNextReinforceLevel {
        get {
            if (MaxReinforceLevel <= reinforceNum) {
                return this.reinforceNum;
            } else {
                return this.reinforceNum + 1;
            }
        }
    }
    
    /// <summary>
    /// Returns 0 once the ceiling is reached; otherwise the gold price stored on the next reinforce
    /// row.
    /// </summary>
    public int GetReinforceCost {
        get {
            if (MaxReinforceLevel <= reinforceNum) {
                return 0;
            }
            return data.reinforceData[GetNextReinforceLevel].cost[WalletType.Gold];
        }
    }

    // 강화하려는 레벨이 도달할 수 있는 최대 강화 레벨보다 크면 무조건 NotFound (단위는 골드니까...높은 값을 넣어줘서 데이터로 안 담길 수 있도록)
    public int GetReinforceMaterialCount {
        get {
            if (this.reinforceNum >= MaxReinforceLevel)
                return 999999;
            return 
                data.reinforceData[GetNextReinforceLevel].materialCount;
        }
    }
    /// <summary>
    /// Stack count over the required count: 3 held against 6 needed gives 0.5. At the ceiling the
    /// 999999 divisor keeps it near zero. A row with materialCount 0 gives Infinity, or NaN when
    /// synapseCount is also 0.
    /// </summary>
    public float ReinforcePercent {
        get {
            return (float)synapseCount / (float)GetReinforceMaterialCount;
        }
    }
    /// <summary>
    /// The strict comparison shows the literal text only when no stage exists after the current
    /// one; otherwise it shows the next stage's maxLevel.
    /// </summary>
    public string GetNextReinforceMaxLevelString {
        get {
            if (MaxEvolutonLevel < evolutionNum + 1) {
                return "Max Evolution Level";
            }

            return string.Format("Max Lv.[ff0000]{0}", data.evolutionData[GetNextEvolutionLevel].maxLevel);
        }
    }
	/// <summary>
	/// At the ceiling the 999999 requirement makes this false unless synapseCount reaches 999999.
	/// </summary>
	public bool IsEnoughReinforceMaterial() {
		return GetReinforceMaterialCount <= synapseCount;
	}

    /// <summary>
    /// Unlike GetReinforceCost, this does not return 0 at the ceiling. The clamped level makes it
    /// price the current reinforce row, or return null with a logged error if that row is missing.
    /// </summary>
    public Cost GetProtocolReinforceCost() 
    {
        return data.GetProtocolReinforceCost(GetNextReinforceLevel);
    }	
    public override string ToString()
    {
        return string.Format("[Synapse: SlotPostion = {0}, SynapseID = {1}]",this.ActiveSlotPosition.ToString(),this.id);
    }
}
