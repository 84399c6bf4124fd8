/*
 * Shows a small action popup for one friend, taken from the PopupInfo given to Initialize, with
 * detail view, friend request, friend removal and close buttons. Initialize must run before Start,
 * because Set and every handler reach the friend through m_PopupInfo. The request and remove
 * handlers pass the caller's okAction or cancelAction to the network request as its completion
 * callback, then clear m_PopupInfo and close.
 */
using UnityEngine;
using word_v27;
using dystopia.protocol.notice;

public class POPUP_friendmoreview : UIRootEx
{
	private PopupInfo m_PopupInfo;
	
	/// <summary>
	/// Reads through m_PopupInfo on every access, so it fails once a handler has set m_PopupInfo to
	/// null; handlers clear it only after their last use.
	/// </summary>
	private GameFriends friendInfo
	{
		get
		{
			return m_PopupInfo.friendData.friendInfo;
		}
	}

	public override void Initialize(PopupInfo info)
	{
		base.Initialize(info);
		m_PopupInfo = info;
	}
	
	void Start()
	{
		Set();
	}
	
	public void Set()
	{
		SetText("POPUP_friendmoreview/grp_name/txt_name", friendInfo.nickName);
		SetButtonSpriteState("POPUP_friendmoreview/btn_whisper", friendInfo.isOnline);

		switch(m_PopupInfo.friendData.btnType)
		{
			case FriendMoreBtnType.Demand :
				OnOffset("POPUP_friendmoreview/btn_frienddemand", true);
				OnOffset("POPUP_friendmoreview/btn_frienddelete", false);
				break;	
			case FriendMoreBtnType.Delete :
				OnOffset("POPUP_friendmoreview/btn_frienddemand", false);
				OnOffset("POPUP_friendmoreview/btn_frienddelete", true);
				break;
			// Disable shows the request button as Demand does, but passes false to its sprite
			// state.
			case FriendMoreBtnType.Disable :
				OnOffset("POPUP_friendmoreview/btn_frienddemand", true);
				OnOffset("POPUP_friendmoreview/btn_frienddelete", false);
				SetButtonSpriteState("POPUP_friendmoreview/btn_frienddemand", false);			
				break;
		}
		
	}
	
	
	void NoticePopup(string message)
	{
		PopupInfo noticePopup = new PopupInfo();
		noticePopup.popupType = PopupTypes.Normal;
		noticePopup.isLock = true;
		noticePopup.applyAnimation = true;
		noticePopup.mainMessage = message;
		noticePopup.isOneButton = true;
		
		PopupManager.instance.ShowPopup(noticePopup);
	}
	
	public void OnButton_btn_detailview(GameObject obj)
	{		
		// Skips the request when the friend manager already holds data for this same user id with
		// at least one character; otherwise the scene loads only when the detail response callback
		// runs.
		if(friendInfo.userId == FriendsManager.instance.Frienduid && FriendsManager.instance.FriendCharacter.Count != 0)
		{
			SceneLoadingManager.Loading(GameScene.FriendDetailInfo);
		}
		else
		{
			NetworkManager.instance.RequestFriendDetailInfo(friendInfo.userId, () =>
			{
				SceneLoadingManager.Loading(GameScene.FriendDetailInfo);				
			});
		}

		SoundManager.instance.OnUIEvent(SoundManager.UIEvent.Btn_Select1);
		// The popup closes at once, before any detail request answers.
		PopupManager.instance.ClosePopup(this);
	}
	
	public void OnButton_btn_frienddemand(GameObject obj)
	{
		// Checks run in this order and the first match shows a notice and keeps the popup open: a
		// user only in the demand list gets "Already Demand!".
		if(FriendsManager.instance.IsAreadyFriend(friendInfo))
		{
			NoticePopup("Already Friend");
			return;
		}
		if(FriendsManager.instance.IsAlreadyAcceptList(friendInfo))
		{
			NoticePopup("AcceptList in Friend");
			return;
		}
		
		if(FriendsManager.instance.IsAlreadyDemandList(friendInfo))
		{
			NoticePopup("Already Demand!");
			return;
		}
		if(!FriendsManager.instance.IsPossibleDemand())
		{
			NoticePopup("Max Demand");
			return;
		}
				
		// okAction is handed to the request as its callback instead of being called here.
		NetworkManager.instance.RequestFriendDemand(friendInfo.userId, m_PopupInfo.okAction);
		
		m_PopupInfo = null;
		SoundManager.instance.OnUIEvent(SoundManager.UIEvent.Btn_Select1);
		PopupManager.instance.ClosePopup(this);
	}
	public void OnButton_btn_frienddelete(GameObject obj)
	{
		NetworkManager.instance.RequestFriendRemove(friendInfo.userId, m_PopupInfo.cancelAction);
		m_PopupInfo = null;
		
		SoundManager.instance.OnUIEvent(SoundManager.UIEvent.Btn_Select1);
		PopupManager.instance.ClosePopup(this);
	}
	
	public void OnButton_btn_exit(GameObject btnobj)
	{
		m_PopupInfo = null;
		SoundManager.instance.OnUIEvent(SoundManager.UIEvent.Btn_Cancel1);
		PopupManager.instance.ClosePopup(this);
	}
	
	public void OnButton_back_board(GameObject btnobj)
	{
		m_PopupInfo = null;
		SoundManager.instance.OnUIEvent(SoundManager.UIEvent.Btn_Select1);
		PopupManager.instance.ClosePopup(this);
	}	
}
