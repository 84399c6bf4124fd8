/*
 * Shows a notice popup whose body comes from the notice data in PopupInfo, filled in from Start.
 * OK and exit both run the caller's cancelAction and close. Ticking the checkbox marks the notice
 * as not to be shown again, refreshes the notice button on the common UI and closes the popup.
 */
using UnityEngine;
using dystopia.protocol.notice;

public class POPUP_notice : UIRootEx
{	
	private PopupInfo m_PopupInfo;
	private bool isInitToggle = false;

	public override void Initialize(PopupInfo popupInfo)
	{
		base.Initialize();
		m_PopupInfo = popupInfo;
	}
	
	public void Start()
	{
		InitInfo();
	}
	
	void InitInfo()
	{
		string startTime = TimeManager.GetCurrntUTCDateTime().ToString("yyyy/M/d");
		string endTime = TimeManager.GetCurrntUTCDateTime().ToString("yyyy/M/d");
		
		SetText("POPUP_notice/grp_frame/txt_terminfo", string.Format("{0} ~ {1}", startTime, endTime));
		// The locale text with id 652 serves as a format string with the current GMT value as its
		// argument.
		SetText("POPUP_notice/chb_check/@txt_notice", string.Format(LocaleDataManager.instance.GetUICommonLocale(652),TimeManager.GetCurrntGMT()));
		
		if(m_PopupInfo.noticeData.Notice.notice_type == NoticeType.TextType)
		{			
			SetText("POPUP_notice/grp_info/txt_info", m_PopupInfo.noticeData.Notice.content);
		}
		else
		{
			SetText("POPUP_notice/grp_info/txt_info", m_PopupInfo.noticeData.Notice.content);
		}
		
	}
	
	void OnButton_btn_ok(GameObject obj)
	{
		if(m_PopupInfo != null && m_PopupInfo.cancelAction != null)
		{
			m_PopupInfo.cancelAction();
		}
		
		SoundManager.instance.OnUIEvent(SoundManager.UIEvent.Btn_Cancel1);
		PopupManager.instance.ClosePopup(this);
	}
	
	void OnButton_btn_exit(GameObject obj)
	{
		if(m_PopupInfo != null && m_PopupInfo.cancelAction != null)
		{
			m_PopupInfo.cancelAction();
		}
		
		SoundManager.instance.OnUIEvent(SoundManager.UIEvent.Btn_Cancel1);
		PopupManager.instance.ClosePopup(this);
	}
	
	public void OnToggle_chb_check(GameObject obj)
	{
		DebugFileLogger.Log("OnToggle_chb_check");
		// The first toggle event only sets isInitToggle and does not hide the notice; each later
		// event calls IgnoreNotice.
		if(isInitToggle)	IgnoreNotice();
		if(!isInitToggle) 	isInitToggle = true;
	}
	
	void IgnoreNotice()
	{
		if(m_PopupInfo != null && m_PopupInfo.cancelAction != null)
		{
			m_PopupInfo.cancelAction();
		}
		
		// Reads m_PopupInfo after cancelAction has run, so that action must leave this popup's
		// info in place.
		NoticeManager.instance.SetNotice_DoNotShow(m_PopupInfo.noticeData.Notice.uid);
		UI_common uiCommon = UIManager.instance.GetCommon_UI();
		// The notice button stays visible only while unchecked notices for today remain.
		uiCommon.OnOffset("UI_common/Camera/anchor_TopRight/grp_button/btn_notice", NoticeManager.instance.TodayNotices_NonCheck.Count != 0, false);

		SoundManager.instance.OnUIEvent(SoundManager.UIEvent.Btn_Cancel1);
		PopupManager.instance.ClosePopup(this);
	}
}
