/*
 * Works only in the InGame scene: it finds the user character's object by using its id as the
 * name, then copies SkillCoolTime into CurrentSkillCoolTime for every Character_Skill beneath it.
 */
using UnityEngine;

public class UI_CoolTimeResetButton : MonoBehaviour {

	// Use this for initialization
	void Start () 
	{
	
	}
	
	// Update is called once per frame
	void Update () 
	{
	
	}

	public void CoolTimeReset()
	{
		if (GameGlobal.instance.CurrentScene != GameScene.InGame)
			return;

		Character_Skill[] charSkills = GameObject.Find(GameGlobal.instance.userCharacter.id.ToString()).GetComponentsInChildren<Character_Skill>();

		for (int cnt = 0; cnt < charSkills.Length; cnt++)
		{
			charSkills[cnt].CurrentSkillCoolTime = charSkills[cnt].SkillCoolTime;
		}
	}
}
