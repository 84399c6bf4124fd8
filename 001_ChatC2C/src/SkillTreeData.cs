/*
 * Holds one skill-tree node built from SkillTree and SkillDetail table values, plus three state
 * fields: AlreadyLearn, UIType and fillSucces. The full constructor copies every table value as
 * given and resets the state fields to false, Basic and false. The parameterless constructor
 * leaves everything at its defaults except activeLevel, which it sets to -1. ToString lists the
 * table fields other than skillPosition and the icon name.
 */
using UnityEngine;
using dystopia.protocol.constant;
// skill 관련 테이블인 Character.SkillTree와 SkillDetail에서 필요한 데이터를 수집.
public class SkillTreeData
{
	public string skillId;								// Char.SkillTree.skill_id
	public CharacterId characterId;						// Char.SkillTree.character_id
	public int activeLevel;								// Char.SkillTree.active_level
	public SkillCategory skillCategory;					// Char.SkillTree.category	
	public string leadingSkill;							// Char.SkillTree.leading_skill
	public int skillPoint;								// Char.SkillTree.skill_point
	public int skillPosition;							// Char.SkillTree.skill_position

	public int skillLocaleID;							// Char.SkillDetail.locale
	public string skillIconName;						// Char.SkillDetail.icon_name

	public bool AlreadyLearn;
	public SkillUIType UIType;
	public bool fillSucces;

	public SkillTreeData()
	{
		// Using -1 rather than 0 lets an entry built this way be told apart from one whose table
		// level is 0.
		activeLevel = -1;
	}
	public SkillTreeData(string skillId, CharacterId characterId, int activeLevel, SkillCategory skillCategory,
						 string leadingSkill, int skillPoint, int skillPosition,
						 int localeID, string iconName
						 )
	{
		this.skillId = skillId;
		this.characterId = characterId;
		this.activeLevel = activeLevel;
		this.skillCategory = skillCategory;
		this.leadingSkill = leadingSkill;
		this.skillPoint = skillPoint;
		this.skillPosition = skillPosition;
		this.skillLocaleID = localeID;
		this.skillIconName = iconName;
		AlreadyLearn = false;

		UIType = SkillUIType.Basic;
		fillSucces = false;
	}

	/// <summary>
	/// Only the seven formatted fields appear in the output; the UI state fields are left out.
	/// </summary>
	public override string ToString()
	{
		return string.Format("[SkillTreeData]\n" +
							 "skillId: {0}\n" +
							 "characterId: {1}\n" +
							 "activeLevel: {2}\n" +
							 "skillCategory: {3}\n" +
							 "leadingSkill: {4}\n" +
							 "skillPoint: {5}\n" +
							 "skillLocaleID: {6}\n",
							 skillId, characterId, activeLevel,
							 skillCategory, leadingSkill, skillPoint,
							 skillLocaleID);
	}
}
