/*
 * Scene root that loads its UI by the GameObject's name, hides any open social-friends popup under
 * PopupMgr on Start, and, once the UI has loaded, hides the common UI and shows the first of
 * FriendsManager's FriendCharacter entries.
 */
using UnityEngine;

public class FriendDetailInfoSceneMgr : SceneRootEx 
{
	private GameObject prevPopupObj = null;
	private string prevPopup = string.Empty;

	void Awake()
	{
        UIManager.instance.Load(gameObject.name, () => { LoadGUIComplete(); });

		Initialize();
	}

	public override void Initialize()
	{
		base.Initialize();
	}


	void Start()
	{
		this.prevPopup = "POPUP_socialfriends";

		if (prevPopup != string.Empty)
		{
			this.prevPopupObj = GameObject.Find(string.Format("PopupMgr/{0}", prevPopup));
			if (prevPopupObj != null)
			{
				prevPopupObj.SetActive(false);
			}
		}
	}

	void LoadGUIComplete()
	{
		UIManager.instance.SetActive_UICommon(false);

		UICharacterManager.instance.LoadCharacter(FriendsManager.instance.FriendCharacter[0], new Vector3(0, 0, 0), new Vector3(0, 0, 0), true);

	}

}
