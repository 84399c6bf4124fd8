using UnityEngine;

/// <summary>
/// Unity component exposing an inspector list of skills, each paired with a usage percentage.
/// </summary>
public class Character_AI_Alpha : MonoBehaviour {
    [System.Serializable]
    public struct UseSkill {
        public Character_Skill useskill;
        public float usePercent;
    };

    public UseSkill[] UseSkillList;

	
    void Start () {
	
    }
}
