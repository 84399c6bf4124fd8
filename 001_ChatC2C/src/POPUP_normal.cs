/*
 * Shows the general message popup described by a PopupInfo: one or two message lines, optional
 * custom button labels, and either OK alone or OK and Cancel. Each button runs the matching
 * action, clears the info, plays a sound and asks PopupManager to close the popup. The back-board
 * and exit-pause buttons pick their action through GetFucntion.
 */
using UnityEngine;

public class POPUP_normal : UIRootEx
{
    private PopupInfo m_PopupInfo;

    public override void Initialize(PopupInfo popupInfo)
    {
        base.Initialize();

        m_PopupInfo = popupInfo;
		
		OnOffset("POPUP_normal/grp_normal", true);

		// Normal shows only the main message and Normal_Submsg adds a sub message in a second
		// group; other types show neither group.
		if (m_PopupInfo.popupType == PopupTypes.Normal)
        {
            OnOffset("POPUP_normal/grp_normal/grp_info/grp_msg1", true, false);
            SetText("POPUP_normal/grp_normal/grp_info/grp_msg1/txt_msg", m_PopupInfo.mainMessage);
		}
		else if (m_PopupInfo.popupType == PopupTypes.Normal_Submsg)
		{
            OnOffset("POPUP_normal/grp_normal/grp_info/grp_msg2", true, false);
            SetText("POPUP_normal/grp_normal/grp_info/grp_msg2/txt_msg", m_PopupInfo.mainMessage);
            SetText("POPUP_normal/grp_normal/grp_info/grp_msg2/txt_msgsub", m_PopupInfo.subMessage);
        }
    }

    // Use this for initialization
    void Start()
	{
		// Start reads m_PopupInfo, so Initialize must have run before the first frame; labels are
		// replaced only when they differ from the default text.
		if (!m_PopupInfo.btnName_ok.Equals("OK"))		
			GetObject("POPUP_normal/grp_normal/grp_info/btn_ok/@txt_ok").GetComponent<UILabel>().text = m_PopupInfo.btnName_ok;

		if (!m_PopupInfo.btnName_ok.Equals("CANCEL") && !m_PopupInfo.isOneButton)		
			GetObject("POPUP_normal/grp_normal/grp_info/btn_cancel/@txt_cancel").GetComponent<UILabel>().text = m_PopupInfo.btnName_cancel;

		if (!m_PopupInfo.isOneButton)
			OnOffset("POPUP_normal/grp_normal/grp_info/btn_cancel", true, false);
		else
			OnOffset("POPUP_normal/grp_normal/grp_info/btn_cancel", false, false);
    }

    public void OnButton_btn_ok(GameObject btnobj)
    {
        // The action runs before m_PopupInfo is cleared and the popup closed.
        if (m_PopupInfo != null && m_PopupInfo.okAction != null)
            m_PopupInfo.okAction();

        m_PopupInfo = null;
        SoundManager.instance.OnUIEvent( SoundManager.UIEvent.Btn_Confirm2 );
        PopupManager.instance.ClosePopup(this);
    }

	public void OnButton_back_board(GameObject btnobj)
	{
		// m_PopupInfo is checked first because GetFucntion reads it directly.
		if (m_PopupInfo != null && GetFucntion() != null)
		{
			GetFucntion()();
		}
		m_PopupInfo = null;
		SoundManager.instance.OnUIEvent( SoundManager.UIEvent.Btn_Cancel1 );
		PopupManager.instance.ClosePopup (this);
	}

    public void OnButton_btn_cancel(GameObject btnobj)
    {
        if (m_PopupInfo != null && m_PopupInfo.cancelAction != null)
            m_PopupInfo.cancelAction();

        m_PopupInfo = null;
        SoundManager.instance.OnUIEvent( SoundManager.UIEvent.Btn_Cancel1 );
        PopupManager.instance.ClosePopup(this);
    }

	public void OnButton_btn_Exitpopuppause(GameObject btnobj)
	{
		if (m_PopupInfo != null && GetFucntion() != null)
		{
			GetFucntion()();
		}
		m_PopupInfo = null;
		SoundManager.instance.OnUIEvent( SoundManager.UIEvent.Btn_Cancel1 );
		PopupManager.instance.ClosePopup (this);
	}

	/// <summary>
	/// One-button popups return okAction, and two-button popups return cancelAction. In the
	/// Skillupgrade scene a two-button popup instead clears the info, plays the cancel sound,
	/// closes itself here and returns null.
	/// </summary>
	public System.Action GetFucntion()
	{
		if (m_PopupInfo.isOneButton) {
			return m_PopupInfo.okAction;
		} else {
			if (SceneLoadingManager.m_CurrentSceneName.ToString() == "Skillupgrade")
			{
				m_PopupInfo = null;
				SoundManager.instance.OnUIEvent( SoundManager.UIEvent.Btn_Cancel1 );
				PopupManager.instance.ClosePopup (this);
				return null;
			}
			else
				return m_PopupInfo.cancelAction;
		}
	}
}
