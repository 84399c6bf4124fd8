/*
 * Sets up the lobby scene when it starts: it hides the common UI and loads this object's UI. Once
 * that UI is loaded, the callback turns on the party-room camera just below the top UI camera and
 * loads the user's character at the origin.
 */
using UnityEngine;

public class InfiltrateLobbySceneMgr : SceneRootEx 
{

	// Use this for initialization
	void Start () 
    {
        UIManager.instance.SetActive_UICommon(false);
        UIManager.instance.Load(gameObject.name, ActiveCommonGUI);
	}
	
	// Update is called once per frame
	void Update () 
    {
	}

    public void ActiveCommonGUI()
    {

        GameGlobal.instance.OnOffPartyRoomCamera(true);
        // The depth is one below the top UI camera, so the UI draws over the party-room view.
        GameGlobal.instance.SetPartyRoomCameraDepth(UIManager.instance.GetRootTopCamera().m_camera.depth - 1);

        UICharacterManager.instance.LoadCharacter(GameGlobal.instance.userCharacter, new Vector3(0f, 0f, 0f), new Vector3(0, 0f, 0));
      
    }
}
