using UnityEngine;

/// <summary>
/// Unity component holding an inspector-set skill list and three speed values.
/// </summary>
public class Character_AI_Data : MonoBehaviour {
    public Character_Skill[] SkillList;

    public float speed;
    public float speed2;
    public float speed3;

    void Start () {
	
    }
}
