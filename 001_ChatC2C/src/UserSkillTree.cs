using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 캐릭터별 스킬 정보 입니다.
/// 유니티 인스펙터에서 계속 수정 되는 부분은 관리 하지 않습니다.
/// </summary>
public class UserSkillTree : ICloneable
{
    //에이전트 아이디 저장
    public dystopia.protocol.constant.CharacterId character_id;
    public int skill_id;
    public dystopia.protocol.constant.SkillCategory skill_category;

    //key, value
    private Dictionary<string, SkillTreeData> m_SkillTreeData;

    /// <summary>
    /// Loads the character's full skill table. Every entry starts unlearned.
    /// </summary>
    public UserSkillTree(dystopia.protocol.constant.CharacterId id)
    {
        character_id = id;

        m_SkillTreeData = new Dictionary<string, SkillTreeData>();
        // Each tree holds its own copy of the table's rows, so the learned flags are this
        // character's alone.
        foreach (KeyValuePair<string, SkillTreeData> row in JSonDataManager.instance.GetCharacterSkillTreeAllData(id))
        {
            SkillTreeData data = row.Value;
            m_SkillTreeData.Add(row.Key, new SkillTreeData(data.skillId, data.characterId, data.activeLevel, data.skillCategory, data.leadingSkill, data.skillPoint, data.skillPosition, data.skillLocaleID, data.skillIconName));
        }
    }

    /// <summary>
    /// Copies the dictionary itself, but the SkillTreeData values are shared. Setting AlreadyLearn
    /// on a clone also changes the original.
    /// </summary>
    public object Clone()
    {
        UserSkillTree clonedData = new UserSkillTree(this.character_id);

        clonedData.m_SkillTreeData = new Dictionary<string, SkillTreeData>();
        if (this.m_SkillTreeData != null)
        {
            foreach (KeyValuePair<string, SkillTreeData> skillSlotData in this.m_SkillTreeData)
            {
                clonedData.m_SkillTreeData.Add(skillSlotData.Key, skillSlotData.Value);
            }
        }

        return clonedData;
    }

    /// <summary>
    /// Marks one skill as learned. An id that is not in the table is ignored.
    /// </summary>
    public void Set_UserSkillTree(string skillID)
    {
        if (m_SkillTreeData == null)
            m_SkillTreeData = new Dictionary<string, SkillTreeData>();

        foreach (KeyValuePair<string, SkillTreeData> item in m_SkillTreeData)
        {
            if (item.Key == skillID)
            {
                item.Value.AlreadyLearn = true;
            }
        }
    }

    /// <summary>
    /// Clears the learned flag of one skill. An id that is not in the table is ignored.
    /// </summary>
    public void Set_UserSkillTreeInit(string skillID)
    {
        if (m_SkillTreeData == null)
            m_SkillTreeData = new Dictionary<string, SkillTreeData>();

        foreach (KeyValuePair<string, SkillTreeData> item in m_SkillTreeData)
        {
            if (item.Key == skillID)
            {
                item.Value.AlreadyLearn = false;
            }
        }
    }

    public Dictionary<string, SkillTreeData> Get_UserSkillTree()
    {
        return this.m_SkillTreeData;
    }

    public void Initialize()
    {
        
    }

}
