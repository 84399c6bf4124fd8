/*
 * On click, reads the action name from a child UILabel and forces it as an attack for players, or
 * sets it as an action otherwise.
 */
using UnityEngine;

public class ActionTestButtons : MonoBehaviour {
	
	private GameObject faceCamera;
	
	public CharacterObject mainCharacter;
	
	void Start () 
	{
	}
	
	void Update () 
	{

	}
	
	public void OnClick()
	{
		string ActionName = GetComponentInChildren<UILabel>().text;
		
		if( mainCharacter.IsPlayer )
			mainCharacter.actionCtrl.Set_ForceAttack(ActionName);
		else
			mainCharacter.actionCtrl.SetAction(ActionName);
	}
}
