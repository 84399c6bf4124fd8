/*
 * Holds one item definition built from a flat argument list. Ints are cast to their enums, the
 * equippable character ids become CharacterId values, up to four sub-stat dictionaries are
 * flattened into int lists, and the reinforce tables are copied into new lists. Icon and prefab
 * names default to empty strings, so they are never null. ToString prints the id, locale, type,
 * rarity and prefab name.
 */
using System.Collections.Generic;
using dystopia.protocol.constant;

public class ItemData
{
    public int itemID;
    public string itemKey;
    public int localeID;

    public ItemColumnType columnType;
    public dystopia.protocol.constant.ItemType type;
    public bool isAreaMark;
    public ItemGrade rarity;
    public StatName statType;
    public int pointMin;
    public int pointMax;
    public int sellPrice;

    public string iconName = string.Empty;
    public string prefabName = string.Empty;

    public bool isChabgeExpression;
    public EquipPart equipParts;
    public List<dystopia.protocol.constant.CharacterId> equipCharacterInfoList;
    public List<List<int>> substatPossibleList;

    public int world_id;
    public int area_id;

    //강화 관련 
    public int factor;
    public int materialExp;
    public int reinforcePrice;
    public bool reinforecPossible;
    public bool materialPossible;
    public int reinforceMax;
    public List<int> reinforceExp;
    public List<int> reinforceStat;

    //진화 재료
    public int evolutionMaterialId;
    public int evolutionMaterialCount;
    //진화 아이템
    public int evolutionId;

    //재평가 변경 횟수 (평가, 강화)
    public int reevaluateChangeCount;
    public int reevaluateReinforceCount;

    public ItemData(int id, 
            string itemKey, 
            int localeID, 
            int columnType, 
            int type, 
            bool areaMark,
            int rarity, 
            int statName, 
            int statPointMin, 
            int statPointMax, 
            int sellPrice, 
            string iconName, 
            string prefabname, 
            bool expression,
            int parts,
            List<int> equipCharacters,
            int world, 
            int area, 
            System.Collections.Generic.Dictionary<string,object> stat1Possble,
            System.Collections.Generic.Dictionary<string, object> stat2Possble,
            System.Collections.Generic.Dictionary<string, object> stat3Possble,
            System.Collections.Generic.Dictionary<string, object> stat4Possble,
            int factor, int materialExp, 
            bool reinforcePossible, bool materialPossible,
            int reinforcePrice, int reinforceMax,
            List<int> _reinforceExp, List<int> _reinforceStat,
            int evolutionMaterialId,
            int evolutionMaterialCount,
            int evolutionId,
            int reevaluateChangeCount,
            int reevaluateReinforceCount
        )
    {
        this.itemID = id;
        this.itemKey = itemKey;
        this.localeID = localeID;
        // These int arguments are cast with no range check, so a value that has no enum member is
        // stored as it is.
        this.columnType = (ItemColumnType)columnType;
        this.type = (dystopia.protocol.constant.ItemType)type;
        this.isAreaMark = areaMark;
        this.rarity = (ItemGrade)rarity;
        this.statType = (StatName)statName;
        this.pointMin = statPointMin;
        this.pointMax = statPointMax;
        this.sellPrice = sellPrice;
        this.isChabgeExpression = expression;
        this.equipParts = (EquipPart)parts;

        // A null equipCharacters leaves equipCharacterInfoList null, not empty.
        if (equipCharacters != null)
        {
            equipCharacterInfoList = new List<CharacterId>();

            for (int i = 0; i < equipCharacters.Count; i++)
            {
                equipCharacterInfoList.Add((CharacterId)equipCharacters[i]);
            }
        }

        if (!string.IsNullOrEmpty(iconName))
        {
            this.iconName = iconName;
        }

        if (!string.IsNullOrEmpty(prefabname))
        {
            this.prefabName = prefabname;
        }

        this.world_id = world;
        this.area_id = area;

        if (substatPossibleList == null)
        {
            substatPossibleList = new List<List<int>>();
        }

        // Each stat dictionary must be non-null, because Count is read directly. Empty
        // dictionaries are skipped, so list positions do not follow stat slots: with stat1 empty
        // and stat2 filled, substatPossibleList[0] comes from stat2.
        if (stat1Possble.Count > 0)
        {
            substatPossibleList.Add(GetSubStatPossibleList(stat1Possble));
        }

        if (stat2Possble.Count > 0)
        {
            substatPossibleList.Add(GetSubStatPossibleList(stat2Possble));
        }

        if (stat3Possble.Count > 0)
        {
            substatPossibleList.Add(GetSubStatPossibleList(stat3Possble));
        }

        if (stat4Possble.Count > 0)
        {
            substatPossibleList.Add(GetSubStatPossibleList(stat4Possble));
        }

        this.factor = factor;
        this.materialExp = materialExp;
        this.reinforecPossible = reinforcePossible;
        this.materialPossible = materialPossible;
        this.reinforcePrice = reinforcePrice;
        this.reinforceMax = reinforceMax;

        // _reinforceExp must hold at least reinforceMax entries, and only that many are copied.
        // With reinforceMax 3 and [10, 20, 30, 40] the list becomes [10, 20, 30]; reinforceMax 0
        // gives an empty list.
        if(reinforceExp == null)
        {
            reinforceExp = new List<int>();
            for (int i = 0; i < reinforceMax; ++i)
            {
                reinforceExp.Add(_reinforceExp[i]);
            }
        }

        if (reinforceStat == null)
        {
            reinforceStat = new List<int>();
            // Unlike reinforceExp, every entry of _reinforceStat is copied, whatever reinforceMax
            // is.
            for (int i = 0; i < _reinforceStat.Count; ++i)
            {
                reinforceStat.Add(_reinforceStat[i]);
            }
        }

        this.evolutionMaterialId = evolutionMaterialId;
        this.evolutionMaterialCount = evolutionMaterialCount;
        this.evolutionId = evolutionId;

        this.reevaluateChangeCount = reevaluateChangeCount;
        this.reevaluateReinforceCount = reevaluateReinforceCount;
    }

    /// <summary>
    /// Joins all the int[] values of the dictionary in its enumeration order and ignores the keys,
    /// so {a: [3, 5], b: [7]} gives [3, 5, 7]. Every value must be a boxed int[] or the cast
    /// throws. An empty dictionary returns null, which the constructor avoids by checking Count
    /// first.
    /// </summary>
    List<int> GetSubStatPossibleList(Dictionary<string, object> substat)
    {
        List<int> result = new List<int>();

        if (substat.Count == 0)
        {
            return null;
        }

        foreach (var data in substat)
        {

            int[] value = (int[])data.Value;

            for (int i = 0; i < value.Length; i++)
            {
                result.Add(value[i]);
            }
        }

        return result;

    }

    public string ToString()
    {
        string Content = "[ItemData]\nitemID: {0}\nlocaleID: {1}\ntype: {2}\nrarity: {3}\nprefabName: {4}\n";

        return string.Format(Content, itemID, localeID, type, rarity, prefabName);
    }

}
