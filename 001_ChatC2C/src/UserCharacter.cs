/*
 * Keeps one playable character's client-side state: identity, level, skill points, equipped items
 * and synapses, applied research, stage progress, mode records and auto-play rates. An instance is
 * filled in one of three ways: from explicit values, from a protocol Character message, or from
 * another UserCharacter. Each of those three paths ends in Initialize_Stat, while the
 * parameterless constructor sets only uid and nickName. Initialize_Stat loads base stats from the
 * JSON tables for id and level. It then adds item, synapse and research bonuses through
 * SetStatByStatType and recomputes the GS scores. Because bonuses are added onto stat_Info, a
 * change to level, items, synapses or research needs RefreshStat afterwards.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class UserCharacter
{
    public ulong uid;   //UserData UID
    public string nickName = string.Empty;
    public string Name;
    /// <summary>
    /// Key for the stat, character-data and skill-tree table lookups; Name is also derived from it.
    /// </summary>
    public dystopia.protocol.constant.CharacterId id;
    public dystopia.protocol.constant.CharacterStatus status;

    /// <summary>
    /// Together with id this selects the base stat row, so changing it needs a stat rebuild, as
    /// LevelUp does.
    /// </summary>
    public int level = 1;
    public int exp;
    public int stack_skill_point;
    public int learn_skill_point;

    /// <summary>
    /// Stays null after the value constructor when no items are passed; both SetCharacterInfo
    /// overloads always leave a non-null, possibly empty, list.
    /// </summary>
    public List<Item> equipItems;

    /// <summary>
    /// stat_Info is the table row plus every bonus. raw_stat_Info is assigned the table result
    /// before any bonus step runs.
    /// </summary>
    public Character_Status_Type_Basic.PlayerStatus stat_Info;
    public Character_Status_Type_Basic.PlayerStatus raw_stat_Info;

    public UserSkillTree userSkillTree;
    /// <summary>
    /// Set only by the SetCharacterInfo overloads; the value constructor leaves it at 0.
    /// </summary>
    public int slotNum;

    /// <summary>
    /// GS_Attack and GS_Defence are recomputed by Cul_GSstat from the final Attack and Defence,
    /// after all bonuses.
    /// </summary>
    public int GS_Attack = 0;
    public int GS_Defence = 0;

    /// <summary>
    /// equipSynapses and applyResearch may be null; null or empty lists simply add no bonus.
    /// </summary>
    public List<Synapse> equipSynapses;
    /// <summary>
    /// Research ids, each resolved through ResearchManager when stats are rebuilt.
    /// </summary>
    public List<int> applyResearch;

    /// <summary>
    /// Receives the previous autoPlayMCSRate contents whenever a SetCharacterInfo call brings new
    /// rates, so both the old and new rates are available.
    /// </summary>
    public List<dystopia.protocol.character.AutoPlayMCSRate> before_autoPlayMCSRate = new List<dystopia.protocol.character.AutoPlayMCSRate>();
    public List<dystopia.protocol.character.AutoPlayMCSRate> autoPlayMCSRate = new List<dystopia.protocol.character.AutoPlayMCSRate>();

    /// <summary>
    /// The stage fields are only overwritten with non-null values, so an update without a stage
    /// keeps the earlier one. CheckPlayableInfiltrateStage needs lastClearStage set.
    /// </summary>
    public dystopia.protocol.character.Stage lastEnterStge = null;
    public dystopia.protocol.character.Stage lastClearStage = null;
    public dystopia.protocol.login.SimulationInfo lastSimulInfo = null;

    /// <summary>
    /// The protocol path replaces a record only when the incoming one is non-null. The copy path
    /// touches duel_record alone.
    /// </summary>
    public dystopia.protocol.record.ChallengeRecord challenge_record = null;
    public dystopia.protocol.record.DuelRecord duel_record = null;
    public dystopia.protocol.record.GoldenStageRecord golden_record = null;
    public dystopia.protocol.record.NonstopStageRecord nonstop_record = null;


    public bool isPartyLeader = false;

    /// <summary>
    /// Create a new instance of UserCharacter.
    /// </summary>
    /// <param id="id">キャラクターID</param>
    /// <param status="status">キャラクター状態</param>
    /// <param level="level">キャラクターレベル</param>
    /// <param exp="exp">キャラクターの経験値</param>
    /// <param stack_skill_point="stack_skill_point">スキルポイント</param>
    /// <param learn_skill_point="learn_skill_point">スキルポイント</param>
    /// <param equipItem="equipItem">装備アイテム</param>
    public UserCharacter(dystopia.protocol.constant.CharacterId id, dystopia.protocol.constant.CharacterStatus status, int level, int exp, int stack_skill_point, int learn_skill_point, dystopia.protocol.character.Stage enterStage, dystopia.protocol.character.Stage clearStage, List<dystopia.protocol.item.Item> equipItem = null, List<dystopia.protocol.synapse.Synapse> equipSynapse = null)
    {
        // uid and nickName come from the logged-in user, not from the arguments. slotNum and
        // applyResearch are not set here, so no research bonus applies yet.
        this.uid = GameGlobal.instance.userInfo.UID;
        this.nickName = GameGlobal.instance.userInfo.nickName;
        this.id = id;
        this.status = status;
        this.level = level;
        this.exp = exp;
        this.stack_skill_point = stack_skill_point;
        this.learn_skill_point = learn_skill_point;

        // Protocol items and synapses are wrapped in client Item and Synapse objects. A null or
        // empty input leaves the field null rather than an empty list.
        if (equipItem != null && 0 < equipItem.Count)
        {
            equipItems = new List<Item>();
            for (int i = 0; i < equipItem.Count; i++)
            {
                Item item = new Item(equipItem[i]);
                equipItems.Add(item);
            }
        }

        if (equipSynapse != null && 0 < equipSynapse.Count)
        {
            equipSynapses = new List<Synapse>();
            for (int i = 0; i < equipSynapse.Count; i++)
            {
                equipSynapses.Add(new Synapse(equipSynapse[i]));
            }
        }

        if (enterStage != null)
        {
            this.lastEnterStge = enterStage;
        }

        if (clearStage != null)
        {
            this.lastClearStage = clearStage;
        }

        // These run last because the name and stats read id, level, equipItems and equipSynapses,
        // which are assigned above.
        SetCharacterName();
        Initialize_Stat();
    }

    /// <summary>
    /// Only the owner fields are set. id, level and the lists keep their defaults, and no stats are
    /// computed until a SetCharacterInfo or RefreshStat call.
    /// </summary>
    public UserCharacter()
    {
        this.uid = GameGlobal.instance.userInfo.UID;
        this.nickName = GameGlobal.instance.userInfo.nickName;
    }

    public UserCharacter(dystopia.protocol.character.Character characterInfo)
    {
        SetCharacterInfo(characterInfo);
    }

    /// <summary>
    /// See SetCharacterInfo(UserCharacter) for which fields are copied, which are rebuilt and which
    /// fall back to defaults.
    /// </summary>
    public UserCharacter(UserCharacter characterInfo)
    {
        SetCharacterInfo(characterInfo);
    }

    /// <summary>
    /// Call after changing equipItems, equipSynapses or applyResearch so the bonuses are reapplied
    /// from the base row.
    /// </summary>
    public void RefreshStat()
    {
        Initialize_Stat();
    }

    /// <summary>
    /// Only level changes; exp and skill points are left as they are, and the stats are rebuilt for
    /// the new level.
    /// </summary>
    public void LevelUp()
    {
        this.level++;
        Initialize_Stat();
    }

    /// <summary>
    /// The order matters: each bonus step adds onto stat_Info, so the base row must be assigned
    /// first. Cul_GSstat must come last because it reads the final Attack and Defence.
    /// </summary>
    public void Initialize_Stat()
    {
        Character_Status_Type_Basic.PlayerStatus stat = JSonDataManager.instance.GetCharactersStat(id.ToString(), level);
        this.raw_stat_Info = stat;
        this.stat_Info = stat;
        ApplyStatByEquipItem();
        SetEquipSynaspeStat();
        SetApplyResearchStat();
        Cul_GSstat();
    }

    public void Cul_GSstat()
    {
        // The reset followed by += leaves each score equal to the cast stat alone; a fractional
        // value is truncated toward zero.
        if(GS_Attack != 0)
        {
            GS_Attack = 0;
        }

        GS_Attack += (int)this.stat_Info.Attack.Attack;
        

        if (GS_Defence != 0)
        {
            GS_Defence = 0;
        }
        GS_Defence += (int)this.stat_Info.Defence.Defence;
    }

    public void SetCharacterName()
    {
        int localeID = JSonDataManager.instance.GetCharacterData(id).locale_id;
        // Name holds the CharacterId enum name of id.
        this.Name = id.ToString();
        LocaleDataManager.instance.GetCharacterNameLocale(localeID);
    }

    public Character_Status_Type_Basic.PlayerStatus GetStatInfo()
    {
        return this.stat_Info;
    }

    public Character_Status_Type_Basic.PlayerStatus GetRawStatInfo()
    {
        return this.raw_stat_Info;
    }

    /// <summary>
    /// Each equipped item adds its main stat, then up to GetSubstatCount sub stats in slot order. A
    /// sub stat is skipped when its id is not positive, and its raw value is converted by
    /// Utils.subStatPointbyType before being added.
    /// </summary>
    public void ApplyStatByEquipItem()
    {
        if (this.equipItems == null)
            return;

        for (int i = 0; i < this.equipItems.Count; i++)
        {
            SetStatByStatType(this.equipItems[i].statType, this.equipItems[i].GetMainStat);

            int subStatCount = this.equipItems[i].GetSubstatCount();
            // Example: count 2 with subStat_id1 = 7 and subStat_id2 = 0 applies only the first sub
            // stat. A count above 4 falls to default and applies none.
            switch (subStatCount)
            {
                case 0:
                    break;
                case 1:
                    if (0 < this.equipItems[i].subStat_id1)
                    {
                        SetStatByStatType(this.equipItems[i].subStat_type1, Utils.subStatPointbyType(this.equipItems[i].subStat_type1, this.equipItems[i].subStat1));
                    }
                    break;
                case 2:
                    if (0 < this.equipItems[i].subStat_id1)
                    {
                        SetStatByStatType(this.equipItems[i].subStat_type1, Utils.subStatPointbyType(this.equipItems[i].subStat_type1, this.equipItems[i].subStat1));
                    }
                    if (0 < this.equipItems[i].subStat_id2)
                    {
                        SetStatByStatType(this.equipItems[i].subStat_type2, Utils.subStatPointbyType(this.equipItems[i].subStat_type2, this.equipItems[i].subStat2));
                    }
                    break;
                case 3:
                    if (0 < this.equipItems[i].subStat_id1)
                    {
                        SetStatByStatType(this.equipItems[i].subStat_type1, Utils.subStatPointbyType(this.equipItems[i].subStat_type1, this.equipItems[i].subStat1));
                    }
                    if (0 < this.equipItems[i].subStat_id2)
                    {
                        SetStatByStatType(this.equipItems[i].subStat_type2, Utils.subStatPointbyType(this.equipItems[i].subStat_type2, this.equipItems[i].subStat2));
                    }
                    if (0 < this.equipItems[i].subStat_id3)
                    {
                        SetStatByStatType(this.equipItems[i].subStat_type3, Utils.subStatPointbyType(this.equipItems[i].subStat_type3, this.equipItems[i].subStat3));
                    }
                    break;
                case 4:
                    if (0 < this.equipItems[i].subStat_id1)
                    {
                        SetStatByStatType(this.equipItems[i].subStat_type1, Utils.subStatPointbyType(this.equipItems[i].subStat_type1, this.equipItems[i].subStat1));
                    }
                    if (0 < this.equipItems[i].subStat_id2)
                    {
                        SetStatByStatType(this.equipItems[i].subStat_type2, Utils.subStatPointbyType(this.equipItems[i].subStat_type2, this.equipItems[i].subStat2));
                    }
                    if (0 < this.equipItems[i].subStat_id3)
                    {
                        SetStatByStatType(this.equipItems[i].subStat_type3, Utils.subStatPointbyType(this.equipItems[i].subStat_type3, this.equipItems[i].subStat3));
                    }
                    if (0 < this.equipItems[i].subStat_id4)
                    {
                        SetStatByStatType(this.equipItems[i].subStat_type4, Utils.subStatPointbyType(this.equipItems[i].subStat_type4, this.equipItems[i].subStat4));
                    }
                    break;
                default:
                    break;
            }
        }
    }

    /// <summary>
    /// Adds statValue onto the matching stat_Info field, so calling it twice for the same source
    /// doubles that bonus. StatName values without a case are ignored.
    /// </summary>
    public void SetStatByStatType(dystopia.protocol.constant.StatName type, float statValue)
    {
        switch (type)
        {
            // Basic
            case dystopia.protocol.constant.StatName.Shield:
                // Most fields add (int)statValue, which truncates toward zero: 2.7 adds 2 and -2.7
                // adds -2.
                this.stat_Info.Basic.Shield += (int)statValue;
                break;
            case dystopia.protocol.constant.StatName.PvPShld:
                this.stat_Info.Basic.PvPShld += (int)statValue;
                break;
            case dystopia.protocol.constant.StatName.ShldRegen:
                this.stat_Info.Basic.ShldRegen += (int)statValue;
                break;
            case dystopia.protocol.constant.StatName.HP:
                this.stat_Info.Basic.HP += (int)statValue;
                break;
            case dystopia.protocol.constant.StatName.EP:
                this.stat_Info.Basic.EP += (int)statValue;
                break;
            case dystopia.protocol.constant.StatName.EPConReduce:
                // EPConReduce, CritProb, CritDmg, Speed, GoldUp, ExpUp and the three SkillPowerUp
                // fields add the float unchanged, keeping fractions.
                this.stat_Info.Basic.EPConReduce += statValue;
                break;
            case dystopia.protocol.constant.StatName.EPAtkRegen:
                this.stat_Info.Basic.EPAtkRegen += (int)statValue;
                break;
            case dystopia.protocol.constant.StatName.EPRegen:
                this.stat_Info.Basic.EPRegen += (int)statValue;
                break;

            // Attack
            case dystopia.protocol.constant.StatName.Attack:
                this.stat_Info.Attack.Attack += (int)statValue;
                break;
            case dystopia.protocol.constant.StatName.PvPAtk:
                this.stat_Info.Attack.PvPAtk += (int)statValue;
                break;
            case dystopia.protocol.constant.StatName.CritProb:
                this.stat_Info.Attack.CritProb += statValue;
                break;
            case dystopia.protocol.constant.StatName.CritDmg:
                this.stat_Info.Attack.CritDmg += statValue;
                break;
            case dystopia.protocol.constant.StatName.BossDmg:
                this.stat_Info.Attack.BossDmg += (int)statValue;
                break;
            case dystopia.protocol.constant.StatName.CommonDmg:
                this.stat_Info.Attack.CommonDmg += (int)statValue;
                break;
            case dystopia.protocol.constant.StatName.DefThru:
                this.stat_Info.Attack.DefThru += (int)statValue;
                break;
            case dystopia.protocol.constant.StatName.FixedDmg:
                this.stat_Info.Attack.FixedDmg += (int)statValue;
                break;

            // Defence
            case dystopia.protocol.constant.StatName.Defence:
                this.stat_Info.Defence.Defence += (int)statValue;
                break;
            case dystopia.protocol.constant.StatName.PvPDef:
                this.stat_Info.Defence.PvPDef += (int)statValue;
                break;
            case dystopia.protocol.constant.StatName.Block:
                this.stat_Info.Defence.Block += (int)statValue;
                break;
            case dystopia.protocol.constant.StatName.RangeDmg:
                this.stat_Info.Defence.RangeDmg += (int)statValue;
                break;
            case dystopia.protocol.constant.StatName.ReduceDmg:
                this.stat_Info.Defence.ReduceDmg += (int)statValue;
                break;

            // Element
            case dystopia.protocol.constant.StatName.AlphaPower:
                this.stat_Info.Element.AlphaPower += (int)statValue;
                break;
            case dystopia.protocol.constant.StatName.BetaPower:
                this.stat_Info.Element.BetaPower += (int)statValue;
                break;
            case dystopia.protocol.constant.StatName.GammaPower:
                this.stat_Info.Element.GammaPower += (int)statValue;
                break;
            case dystopia.protocol.constant.StatName.AlphaResist:
                this.stat_Info.Element.AlphaResist += (int)statValue;
                break;
            case dystopia.protocol.constant.StatName.BetaResist:
                this.stat_Info.Element.BetaResist += (int)statValue;
                break;
            case dystopia.protocol.constant.StatName.GammaResist:
                this.stat_Info.Element.GammaResist += (int)statValue;
                break;

            // Special
            case dystopia.protocol.constant.StatName.Speed:
                this.stat_Info.Special.Speed += statValue;
                break;
            case dystopia.protocol.constant.StatName.Cooldown:
                this.stat_Info.Special.Cooldown += (int)statValue;
                break;
            case dystopia.protocol.constant.StatName.GoldUp:
                this.stat_Info.Special.GoldUp += statValue;
                break;
            case dystopia.protocol.constant.StatName.ExpUp:
                this.stat_Info.Special.ExpUp += statValue;
                break;

            // SkillUp
            case dystopia.protocol.constant.StatName.StunAdd:
                this.stat_Info.SkillPowerUp.StunAdd += statValue;
                break;
            case dystopia.protocol.constant.StatName.KnockDownAdd:
                this.stat_Info.SkillPowerUp.KnockDownAdd += statValue;
                break;
            case dystopia.protocol.constant.StatName.KnockUpAdd:
                this.stat_Info.SkillPowerUp.KnockUpAdd += statValue;
                break;
        }
    }

    /// <summary>
    /// Each synapse contributes exactly one stat, taken from its own GetStatName and GetStat.
    /// </summary>
    public void SetEquipSynaspeStat()
    {
        if (this.equipSynapses == null || this.equipSynapses.Count == 0)
            return;

        for (int i = 0; i < this.equipSynapses.Count; ++i)
        {
            SetStatByStatType(this.equipSynapses[i].GetStatName(), this.equipSynapses[i].GetStat());
        }
    }

    /// <summary>
    /// Each research id contributes one stat. It is taken from the row of DetailInfoByResearchStat
    /// that the first AddStatIds entry selects.
    /// </summary>
    public void SetApplyResearchStat()
    {
        if (this.applyResearch == null || this.applyResearch.Count == 0)
            return;

        ResearchData tmpData = null;
        dystopia.protocol.constant.StatName type;
        float value;

        for (int i = 0; i < this.applyResearch.Count; ++i)
        {
            tmpData = ResearchManager.instance.GetResearchData(this.applyResearch[i]);
            // AddStatIds holds 1-based ids, hence the - 1: an id of 3 reads index 2. Any further
            // entries in AddStatIds are not applied.
            type = tmpData.DetailInfoByResearchStat[tmpData.AddStatIds[0] - 1].AddStatName;
            value = tmpData.DetailInfoByResearchStat[tmpData.AddStatIds[0] - 1].AddValue;
            SetStatByStatType(type, value);
        }
    }

    /// <summary>
    /// Returns the first equipped item of the given type, or null when nothing matches or
    /// equipItems is null.
    /// </summary>
    public Item GetItem(dystopia.protocol.constant.ItemType type)
    {
        if (this.equipItems == null)
            return null;

        for (int i = 0; i < this.equipItems.Count; i++)
        {
            if (type == this.equipItems[i].type)
            {
                return this.equipItems[i];
            }
        }

        return null;
    }

    /// <summary>
    /// Rebuilds this character from a server Character message. Items are always replaced, but
    /// other parts are replaced only when the message carries them. It ends by deriving the name
    /// and stats, so those reflect the new items, synapses and research.
    /// </summary>
    public void SetCharacterInfo(dystopia.protocol.character.Character characterInfo)
    {
        this.uid = GameGlobal.instance.userInfo.UID;
        this.nickName = characterInfo.nickname;
        this.id = characterInfo.character_id;
        this.status = characterInfo.status;
        this.level = characterInfo.level;
        this.exp = characterInfo.exp;
        this.stack_skill_point = characterInfo.stack_skill_point;
        this.learn_skill_point = characterInfo.learn_skill_point;
        this.slotNum = characterInfo.character_slot;

        // Items are rebuilt as new Item wrappers. An empty or missing list in the message leaves
        // an empty list, not null.
        if (characterInfo.items != null && 0 < characterInfo.items.Count)
        {
            if (this.equipItems != null)
            {
                this.equipItems.Clear();
            }
            else
            {
                this.equipItems = new List<Item>();
            }

            for (int i = 0; i < characterInfo.items.Count; i++)
            {
                Item item = new Item(characterInfo.items[i]);
                this.equipItems.Add(item);
            }
        }
        else
        {
            if (this.equipItems == null)
            {
                this.equipItems = new List<Item>();
            }
            else
            {
                this.equipItems.Clear();
            }
        }

        // When the message has no synapses and a list already exists, that list is left unchanged.
        if (characterInfo.synapses != null && 0 < characterInfo.synapses.Count)
        {
            if (this.equipSynapses != null)
            {
                this.equipSynapses.Clear();
            }
            else
            {
                this.equipSynapses = new List<Synapse>();
            }

            for (int i = 0; i < characterInfo.synapses.Count; i++)
            {
                Synapse synapses = new Synapse(characterInfo.synapses[i]);
                this.equipSynapses.Add(synapses);
            }
        }
        else
        {
            if (this.equipSynapses == null)
            {
                this.equipSynapses = new List<Synapse>();
            }
        }

        // A null research_ids keeps the current list, while an empty one clears it.
        if (characterInfo.research_ids != null)
        {
            if (this.applyResearch == null)
            {
                this.applyResearch = new List<int>();
            }
            else
            {
                this.applyResearch.Clear();
            }

            for (int i = 0; i < characterInfo.research_ids.Count; i++)
            {
                this.applyResearch.Add(characterInfo.research_ids[i]);
            }
        }

        // A fresh tree loads the character's full skill table, and the listed skills are then
        // marked learned. With no skills in the message, the previous tree is kept.
        if (characterInfo.skills != null && 0 < characterInfo.skills.Count)
        {
            this.userSkillTree = new UserSkillTree(characterInfo.character_id);
            for (int i = 0; i < characterInfo.skills.Count; i++)
            {
                this.userSkillTree.Set_UserSkillTree(characterInfo.skills[i].skill_id);
            }
        }

        // Also clears the shared GameGlobal training list, so any training data there is dropped
        // on every character load.
        if (GameGlobal.instance.curTrainingList == null)
        {
            GameGlobal.instance.curTrainingList = new List<dystopia.protocol.training.Training>();
        }
        else
        {
            GameGlobal.instance.curTrainingList.Clear();
        }

        if (characterInfo.lastEnteredStage != null)
        {
            this.lastEnterStge = characterInfo.lastEnteredStage;
        }

        if (characterInfo.lastClearedStage != null)
        {
            this.lastClearStage = characterInfo.lastClearedStage;
        }

        // Before overwriting, each current rate is copied field by field into new objects, so
        // before_autoPlayMCSRate keeps the previous numbers even if the current entries are later
        // changed.
        if (characterInfo.autoPlayMCSRateList != null)
        {
            before_autoPlayMCSRate.Clear();

            for (int i = 0; i < autoPlayMCSRate.Count; i++)
            {
                dystopia.protocol.character.AutoPlayMCSRate temp = new dystopia.protocol.character.AutoPlayMCSRate();
                temp.fail = autoPlayMCSRate[i].fail;
                temp.mcsName = autoPlayMCSRate[i].mcsName;
                temp.startSkillName = autoPlayMCSRate[i].startSkillName;
                temp.susscess = autoPlayMCSRate[i].susscess;

                temp.afterInstatnPlayTime = autoPlayMCSRate[i].afterInstatnPlayTime;
                temp.afterInstatnPlayTimeSum = autoPlayMCSRate[i].afterInstatnPlayTimeSum;
                temp.beforeInstatnPlayTime = autoPlayMCSRate[i].beforeInstatnPlayTime;

                before_autoPlayMCSRate.Add(temp);
            }

            autoPlayMCSRate.Clear();
            autoPlayMCSRate.AddRange(characterInfo.autoPlayMCSRateList);
        }

        if (characterInfo.challenge_record != null)
        {
            this.challenge_record = characterInfo.challenge_record;
        }

        if (characterInfo.duel_record != null)
        {
            this.duel_record = characterInfo.duel_record;
        }

        if (characterInfo.golden_record != null)
        {
            this.golden_record = characterInfo.golden_record;
        }

        if (characterInfo.nonstop_record != null)
        {
            this.nonstop_record = characterInfo.nonstop_record;
        }


        // SetCharacterName and Initialize_Stat must follow every assignment above, since they read
        // id, level, items, synapses and research.
        SetCharacterName();
        Initialize_Stat();
    }

    /// <summary>
    /// The world, area and stage ids are compared in order against the last cleared stage.
    /// The stage must be at or before it. lastClearStage must not be null.
    /// </summary>
    public bool CheckPlayableInfiltrateStage(int worldId, int areaId, int stageId)
    {
        // Compares world, then area, then stage. With last clear (2,3,5): (1,9,9) and (2,3,5)
        // pass, while (2,4,1) and (3,1,1) fail.
        if (worldId < this.lastClearStage.world_id ||
            (worldId == this.lastClearStage.world_id && (areaId < this.lastClearStage.area_id ||
            (areaId == this.lastClearStage.area_id && stageId <= this.lastClearStage.stage_id))))
        {
            return true;
        }

        return false;
    }

    //인게임 치트용
    public void SetSkillPoints()
    {
        // stack_skill_point is forced to 1000. learn_skill_point is recomputed as the sum of
        // skillPoint over learned entries, and only when a skill tree exists; otherwise it is left
        // unchanged.
        this.stack_skill_point = 1000;

        if (userSkillTree != null)
        {
            this.learn_skill_point = 0;

            foreach (KeyValuePair<string, SkillTreeData> item in this.userSkillTree.Get_UserSkillTree())
            {
                if (item.Value.AlreadyLearn)
                {
                    this.learn_skill_point += item.Value.skillPoint;
                }
            }
        }
    }

    /// <summary>
    /// Copies another UserCharacter into this one. Unlike the protocol path, an empty item list is
    /// replaced by the character's basic items from the data table. Only duel_record is taken among
    /// the records, and the source's Name is copied instead of being derived again.
    /// </summary>
    public void SetCharacterInfo(UserCharacter characterInfo)
    {
        this.uid = GameGlobal.instance.userInfo.UID;
        this.Name = characterInfo.Name;
        this.id = characterInfo.id;
        this.nickName = characterInfo.nickName;
        this.status = characterInfo.status;
        this.level = characterInfo.level;
        this.exp = characterInfo.exp;
        this.stack_skill_point = characterInfo.stack_skill_point;
        this.learn_skill_point = characterInfo.learn_skill_point;
        this.slotNum = characterInfo.slotNum;

        // Each item is rebuilt through new Item(...), so the item list does not share the source's
        // list instance.
        if (characterInfo.equipItems != null && 0 < characterInfo.equipItems.Count)
        {
            if (this.equipItems != null)
            {
                this.equipItems.Clear();
            }
            else
            {
                this.equipItems = new List<Item>();
            }

            for (int i = 0; i < characterInfo.equipItems.Count; i++)
            {
                Item item = new Item(characterInfo.equipItems[i]);
                this.equipItems.Add(item);
            }
        }
        else
        {
            if (this.equipItems != null)
            {
                this.equipItems.Clear();
            }
            else
            {
                this.equipItems = new List<Item>();
            }

            // Fallback: basicItemIds from the character data for this.id become the equipment, so
            // the stats include them.
            CharacterData ccData = JSonDataManager.instance.GetCharacterData(this.id);

            for (int i = 0; i < ccData.basicItemIds.Count; i++)
            {
                this.equipItems.Add(new Item(ccData.basicItemIds[i]));   
            }
        }

        if (GameGlobal.instance.curTrainingList == null)
        {
            GameGlobal.instance.curTrainingList = new List<dystopia.protocol.training.Training>();
        }
        else
        {
            GameGlobal.instance.curTrainingList.Clear();
        }


        if (characterInfo.lastEnterStge != null)
        {
            this.lastEnterStge = characterInfo.lastEnterStge;
        }

        if (characterInfo.lastClearStage != null)
        {
            this.lastClearStage = characterInfo.lastClearStage;
        }

        if (characterInfo.userSkillTree != null)
        {
            // Clone builds a new dictionary that holds the source's SkillTreeData entries.
            // AlreadyLearn changes made through either tree therefore show in both.
            this.userSkillTree = (UserSkillTree)characterInfo.userSkillTree.Clone();
        }


        if (characterInfo.autoPlayMCSRate != null)
        {
            before_autoPlayMCSRate.Clear();
            // Here the previous entries themselves are moved into before_autoPlayMCSRate, not
            // field copies as in the protocol overload.
            before_autoPlayMCSRate.AddRange(autoPlayMCSRate);


            this.autoPlayMCSRate.Clear();
            this.autoPlayMCSRate.AddRange(characterInfo.autoPlayMCSRate);
        }

        if (characterInfo.duel_record != null)
        {
            this.duel_record = characterInfo.duel_record;
        }
        else
        {
            // A missing duel record becomes a new empty DuelRecord, so duel_record is never null
            // after this call.
            this.duel_record = new dystopia.protocol.record.DuelRecord();
        }

        // New lists are created, but they hold the same Synapse references as the source; a null
        // source list makes this one null.
        this.equipSynapses = characterInfo.equipSynapses != null ? new List<Synapse>(characterInfo.equipSynapses) : null;
        this.applyResearch = characterInfo.applyResearch != null ? new List<int>(characterInfo.applyResearch) : null;

        // Initialize_Stat runs after items, synapses and research are copied, so the stats include
        // all of them.
        Initialize_Stat();
    }

    public void SetSimulationPlayInfo(dystopia.protocol.login.SimulationInfo info)
    {
        // A null argument is ignored and the previous simulation info stays.
        if(info != null)
        {
            lastSimulInfo = info;
        }
    }

    public dystopia.protocol.login.SimulationInfo GetSimulationPlayInfo()
    {
        return lastSimulInfo;
    }

    public dystopia.protocol.login.SimulationInfo.NonstopStageInfo GetLastNonstopPlayInfo()
    {
        // Both getters return null until SetSimulationPlayInfo has stored a non-null value.
        if(lastSimulInfo == null)
        {
            return null;
        }

        return lastSimulInfo.nonstop_stage_info;
    }

    public dystopia.protocol.login.SimulationInfo.GoldenStageInfo GetLastGoldPlayInfo()
    {
        if (lastSimulInfo == null)
        {
            return null;
        }

        return lastSimulInfo.golden_stage_info;
    }

    /// <summary>
    /// True when an equipped item has this uid; a null item list counts as not containing it.
    /// </summary>
    public bool IsContainItem(ulong item_uid)
    {
        if (equipItems == null)
        {
            return false;
        }

        for (int i = 0; i < equipItems.Count; i++)
        {
            if (equipItems[i].uid == item_uid)
            {
                return true;
            }
        }

        return false;
    }
}
