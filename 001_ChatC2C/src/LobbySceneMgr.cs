/*
 * Sets up the lobby scene. Awake has StageManager place the lobby map and runs base
 * initialization. Start loads this scene's UI by object name, and once it loads, shows the common
 * UI and the user's character.
 */
using UnityEngine;

public class LobbySceneMgr : SceneRootEx {
	
	void Awake () {
		StageManager.instance.LobbySetMapObject();
		Initialize();
	}
	
	// Use this for initialization
	void Start () {
		UIManager.instance.Load(gameObject.name, ActiveCommonGUI);
	}
	
	public override void Initialize(){
		base.Initialize();
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	public void ActiveCommonGUI(){
		UIManager.instance.SetActive_UICommon(true);

		UICharacterManager.instance.LoadCharacter(
			GameGlobal.instance.userCharacter,
			new Vector3(0.0f, 0.0f, 0.0f),
			new Vector3(0.0f, 0.0f, 0.0f),
			true);
		UICharacterManager.instance.DelXweapon();
	}
}

/// <summary>
/// Groups a user character, its scene object, and whether it is the player.
/// </summary>
public class UICharacterInfo
{
	public bool isPlayer;
	public UserCharacter _userCharacter;
	public GameObject obj_character;
}
