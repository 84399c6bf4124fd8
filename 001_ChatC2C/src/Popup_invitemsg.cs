/*
 * Shows a short-lived invite or reject banner driven by an InstantPopup. Initialize prepares a
 * TweenPosition between two fixed positions; Start fills the text for the message type and starts
 * a coroutine that adds up the runtime. When the runtime reaches the infiltration manager's invite
 * time limit, or a button is pressed, ShowClosePopup plays the tween backwards and ClosePopup
 * removes the popup from its manager and destroys the object.
 */
using UnityEngine;
using System.Collections;

public class POPUP_invitemsg : UIRootEx
{
	private InstantPopup m_PopupInfo;
	
	private Vector3 from = new Vector3(0f, 1.1f, 0f);
	private Vector3 to = new Vector3(0f, 0.855f, 0f);
	private TweenPosition twp;
	
	public override void Initialize(InstantPopup popupInfo)
	{
		base.Initialize();
		m_PopupInfo = popupInfo;
		
		// Reuses a TweenPosition already on the object, or adds one.
		twp = transform.GetComponent<TweenPosition>() == null ? gameObject.AddComponent<TweenPosition>() : transform.GetComponent<TweenPosition>();

		
		twp.from = from;
		twp.to = to;
		twp.duration = 0.3f;
		
	}

	
	void Start()
	{
		ShowInstantMsg();
	}
	
	void ShowIcon()
	{
		if(m_PopupInfo.instantData.Icon == InstantNoticeIcon.Party)
		{
			OnOffset("POPUP_invitemsg/spr_partyicon", true);
			OnOffset("POPUP_invitemsg/spr_revengeicon", false);

		}
		else if(m_PopupInfo.instantData.Icon == InstantNoticeIcon.Revenge)
		{
			OnOffset("POPUP_invitemsg/spr_revengeicon", true);
			OnOffset("POPUP_invitemsg/spr_partyicon", false);			
		}
		else
		{
			OnOffset("POPUP_invitemsg/spr_partyicon", false);
			OnOffset("POPUP_invitemsg/spr_revengeicon", false);
		}
	}
	
	void ShowInstantMsg()
	{
		// Types other than Invite and Reject set no text and start no timer, so such a popup never
		// closes on its own.
		switch(m_PopupInfo.instantData.Type)
		{
			case InstantType.Invite :
				Invite(m_PopupInfo.mainMessage);
				break;
			case InstantType.Reject :
				Reject(m_PopupInfo.mainMessage);
				break;
		}
	}
	
	private void Invite(string msg)
	{
		OnOffset("POPUP_invitemsg/grp_invitemsg", true);
		OnOffset("POPUP_invitemsg/grp_rejectmsg", false);
		
		string invitemsg = string.Empty;

		if(m_PopupInfo.instantData.Icon == InstantNoticeIcon.Party)
		{
			int worldID = GameGlobal.instance.InfiltMgr.GetCurrentReceiveInviteInfo().worldID;
			int areaID = GameGlobal.instance.InfiltMgr.GetCurrentReceiveInviteInfo().areaID;
			// The area key is the world and area ids joined as text: world 3 and area 12 give
			// "312".
			int areaNameId = JSonDataManager.instance.GetAreaData(string.Format("{0}{1}", worldID, areaID)).localeName_id;
			// For party invites msg is a format string taking the sender's nickname as {0} and the
			// localized area name as {1}.
			invitemsg = string.Format(msg, GameGlobal.instance.InfiltMgr.GetCurrentReceiveInviteInfo().sendUserNickname, LocaleDataManager.instance.GetAreaNameLocale(areaNameId));
		}
		else
		{
			invitemsg = msg;
		}
		SetText("POPUP_invitemsg/grp_invitemsg/txt_invitemsg", invitemsg);

		CoroutineEx.StartCoroutineEx(this, "CheckRunTime");		
	}
	
	private void Reject(string msg)
	{
		OnOffset("POPUP_invitemsg/grp_invitemsg", false);
		OnOffset("POPUP_invitemsg/grp_rejectmsg", true);
		
		SetText("POPUP_invitemsg/grp_rejectmsg/txt_rejectmsg", msg);
		
		CoroutineEx.StartCoroutineEx(this, "CheckRunTime");
	}
	
	private IEnumerator CheckRunTime() 
	{
	while(true)
	{
		// The elapsed time is kept on the InstantPopup itself, not on this component.
		m_PopupInfo.runtime += TimeManager.delta;
		
		if(m_PopupInfo.runtime >= GameGlobal.instance.InfiltMgr.limit_inviteTime)
		{
			// Without a tween the popup closes at once instead of sliding out.
			if(twp == null)
			{
				ClosePopup();	
				yield break;
			}
			ShowClosePopup();
			
			yield break;
		}
		yield return null;
	}
	}
	
	public void ShowClosePopup()
	{
		twp.ResetToBeginning();
		// 반대로 움직이게 하려면..
		from = twp.to;
		// Swapping the ends makes the next Play run from the shown position back to the hidden
		// one.
		to = twp.from;
		
		twp.from = from;
		twp.to = to;
	
		// ClosePopup runs only once the backward tween has finished.
		twp.SetOnFinished(new EventDelegate.Callback(ClosePopup));
		twp.Play();
	}
	
	public void OnButton_btn_reject(GameObject btnobj)
	{
		if(m_PopupInfo.cancleAction != null)
		{
			m_PopupInfo.cancleAction();
		}
		
		ShowClosePopup();
	}
	
	public void OnButton_btn_agree(GameObject btnobj)
	{
		if(m_PopupInfo.okAction != null)
		{
			m_PopupInfo.okAction();
		}
		
		ShowClosePopup();
	}
	public void OnButton_btn_ok(GameObject btnobj)
	{
		if(m_PopupInfo.okAction != null)
		{
			m_PopupInfo.okAction();
		}
		
		ShowClosePopup();
	}
	public void RejectProccess()
	{
		ulong sendUserUID = GameGlobal.instance.InfiltMgr.GetCurrentReceiveInviteInfo().sendUserUID;
		// Sends a rejection for the current received invite with no callbacks, then drops that
		// invite's info before closing.
		ChatNetworkMgr.instance.RequestInviteInfiltrateRejection(sendUserUID, PartyInviteRejectType.Reject, null, null);
		GameGlobal.instance.InfiltMgr.RemoveReceiveInviteInfo();
		
		ShowClosePopup();
	}
	
	public void ClosePopup()
	{
		InstantPopupManager.instance.Close(this);
		gameObject.SetActive(false);
		Destroy(gameObject);			
	}
}
