/*
 * Button handler that moves the player's character to the next type, shows that type's name on
 * changeText and has the player's CharacterChangeGroup switch to it. It does nothing for a dead
 * player, and it resets the shader before switching. InitChangeCharacter sets the starting type
 * and the label.
 */
using UnityEngine;

public class UI_CharacterChange : MonoBehaviour 
{
	ChangeCharacterType curSelect;
	public UILabel changeText;
	public void InitChangeCharacter()
	{
		curSelect = ChangeCharacterType.rogue_v1;
		changeText.text = "캐릭터\n교체";
	}

	public void OnButton_ChangeCharacter(GameObject btnObj)
	{
		if (StageManager.instance.playerObj == null)
		{
			DebugFileLogger.LogError("StageManager.instance.playerObj == null");
			return;
		}
		
		if(StageManager.instance.playerInfo.Get_IsDead() == true)
		{
			return;
		}
        StageManager.instance.playerInfo.shaderCtrl.ResetShader();
		
		// Stepping by integer value follows the enum's declared order, and reaching MaxChange or
		// beyond wraps back to rogue_v1.
		curSelect = (ChangeCharacterType)((int)curSelect + 1);
		if ((int)curSelect >= (int)ChangeCharacterType.MaxChange)
			curSelect = ChangeCharacterType.rogue_v1;

		changeText.text = curSelect.ToString();

        CharacterChangeGroup chg = StageManager.instance.playerObj.GetComponent<CharacterChangeGroup>();

		chg.ChangeCharacter(curSelect);
		
	}
}
