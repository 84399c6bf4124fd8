/*
 * A list row that shows one friend's level and nickname, with a checkbox for inviting that friend
 * to a party. SetInfo fills the labels and SetCallback registers the listener. The toggle handler
 * keeps the global invite count within the free party slots, then reports the new state and friend
 * to the listener.
 */
using UnityEngine;

public class Item_partyfriendlist : UIRootEx {

	public delegate void SetInviteInfo(bool selected, GameFriends info);

	private bool isAwake = false;
	private bool isSelected = false;

	private GameFriends m_info;
	private UIToggle m_toggle;

	private SetInviteInfo m_SetInviteInfoCallback;

	// Use this for initialization
	void Awake () {
		Initialize ();
	}

	void Start () {

		m_toggle = transform.FindChild("chb_Highcheckbox").GetComponent<UIToggle> ();
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void SetInfo(GameFriends info)
	{
		// On the first call a new GameFriends is built from info; later calls store the passed
		// object itself.
		if (m_info == null) {
			m_info = new GameFriends (info);
		} else {
			m_info = info;
		}

		transform.FindChild("txt_level").GetComponent<UILabel>().text = m_info.level.ToString();
		transform.FindChild("txt_name").GetComponent<UILabel>().text = m_info.nickName;
	}

	public void SetCallback(SetInviteInfo callback)
	{
		m_SetInviteInfoCallback = callback;
	}

	void OnToggle_chb_Highcheckbox()
	{
		// The first toggle notification only arms the flag, so the checkbox's initial state is not
		// counted as a user selection.
		if (isAwake == false) {
			isAwake = true;

			return ;
		}

		DebugFileLogger.Log ("OnToggle_chb_Highcheckbox Method!!");

		isSelected = !isSelected;

		int remaingMeberCount = GameGlobal.instance.InfiltMgr.joinMemberMax - GameGlobal.instance.InfiltMgr.CurrentJoinMemberCount;

		// A selection is refused once the shared count reaches the free slots. For example, a max
		// of 4 with 1 joined leaves 3, so a fourth pick shows the popup.
		if (isSelected && GameGlobal.instance.InfiltMgr.selectInviteFriendCount >= remaingMeberCount) {
			PopupManager.instance.ShowPopup (new PopupInfo (){ 
				popupType = PopupTypes.Normal,
				isOneButton = true,
				mainMessage = LocaleDataManager.instance.GetPopupTextLocale (POPUP_LOCALE.N031_OVERSELECT_PARTY_MEMBER),
				isLock = true
			});

			// Clearing isAwake around the programmatic reset makes the resulting toggle event
			// return early instead of flipping isSelected back.
			isAwake = false;
			m_toggle.value = false;
			isAwake = true;

			isSelected = false;

			return ;
		}

		if (isSelected) {
			GameGlobal.instance.InfiltMgr.selectInviteFriendCount++;
		} else {
			GameGlobal.instance.InfiltMgr.selectInviteFriendCount--;
		}



		if (m_SetInviteInfoCallback != null) {
			m_SetInviteInfoCallback (isSelected, m_info);
		}
	}
}
