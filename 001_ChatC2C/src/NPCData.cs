/*
 * Holds one NPC definition: identifiers, prefab and AI names, reward references, boss kind and
 * combat stats. The constructor stores each argument as given except speed, which arrives as a
 * double and is narrowed to float. ToString lists the prefab, ids, level, type and reward exp.
 */
using System.Collections.Generic;
using UnityEngine;
using dystopia.protocol.constant;

public class NPCData
{

    public string npcId;

    public string prefabName;

    public int nameId;

    public NPCType type;

    public int level;

    public string aiType;

    public string npcGoldRewardId;
    public List<string> m_npcItemRewardId;

    public int rewardExp;

    public BossType bossType;
    public string editKey;

    public int hp;

    public int attack;

    public int defence;

    public int sight;

    public int atk_speed;

    public float speed;

    /// <summary>
    /// The npcItemRewardId argument is stored in m_npcItemRewardId.
    /// </summary>
    public NPCData(
        string npcId, string prefabName, int nameId,
        NPCType type, int level, string aiType, string npcGoldRewardId,
        List<string> npcItemRewardId, int exp, BossType btype, string edit_key,
        int hp, int attack, int defence, int sight, int atk_speed, double speed)
    {
        this.npcId = npcId;
        this.prefabName = prefabName;
        this.nameId = nameId;
        this.type = type;
        this.level = level;
        this.aiType = aiType;
        this.npcGoldRewardId = npcGoldRewardId;
        // The list reference itself is stored, not a copy, so later changes to the caller's list
        // show here.
        this.m_npcItemRewardId = npcItemRewardId;
        this.rewardExp = exp;
        this.bossType = btype;
        this.editKey = edit_key;
        this.hp = hp;
        this.attack = attack;
        this.defence = defence;
        this.sight = sight;
        this.atk_speed = atk_speed;
        // Narrowing keeps about seven significant digits, so 1.23456789 becomes about 1.234568.
        this.speed = (float)speed;
    }

    public override string ToString()
    {
        string Content = "[NPCData]\nprefabName: {0}\nnpcId: {1}\nnameId: {2}\nlevel: {3}\ntype: {4}\nrewardExp: {5}\n";

        return string.Format(Content, prefabName, npcId, nameId.ToString(), level.ToString(), type, rewardExp.ToString());
    }

}
