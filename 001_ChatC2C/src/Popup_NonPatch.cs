/*
 * Shows a message popup in one of two layouts: one-button mode fills a single message label,
 * otherwise four labels are filled from the nonpatch text data. Start sets the button captions and
 * shows the cancel button only in two-button mode. Each button runs its matching caller action
 * before closing.
 */
using UnityEngine; 

public class POPUP_nonpatch : UIRootEx
{
	PopupInfo m_PopupInfo;
	
	void Awake()
	{
	}

	public override void Initialize(PopupInfo popupInfo)
	{		
		base.Initialize();
		
		if(popupInfo.isOneButton)
		{
			OnOffset("POPUP_nonpatch/grp_base/grp_nonpatch1", false);
			OnOffset("POPUP_nonpatch/grp_base/grp_nonpatch2", true);

			SetText("POPUP_nonpatch/grp_base/grp_nonpatch2/txt_msg", popupInfo.mainMessage);
		}
		else
		{
			OnOffset("POPUP_nonpatch/grp_base/grp_nonpatch1", true);
			OnOffset("POPUP_nonpatch/grp_base/grp_nonpatch2", false);
			
			// Copies texts[0] to texts[3] into txt_msg1 to txt_msg4, so the array needs at least
			// four entries.
			for(int i = 0; i < 4; i++)
			{
				SetText(string.Format("POPUP_nonpatch/grp_base/grp_nonpatch1/txt_msg{0}", i + 1), popupInfo.nonpatch_textData.texts[i]);
			}
		}
		
		m_PopupInfo = popupInfo;
		
	}
	void Start()
	{
		transform.FindChild("btn_cancel/txt_cancel").GetComponent<UILabel>().text = LocaleDataManager.instance.GetNonpatchText(word_v27.CONTENTS_NONPATCHTEXT.N016_BTN_CANCEL);
		transform.FindChild("btn_ok/txt_ok").GetComponent<UILabel>().text = LocaleDataManager.instance.GetNonpatchText(word_v27.CONTENTS_NONPATCHTEXT.N015_BTN_OK);

		if(!m_PopupInfo.isOneButton)	OnOffset("POPUP_nonpatch/btn_cancel", true);
		else				OnOffset("POPUP_nonpatch/btn_cancel", false);
	}
	
	public void OnButton_btn_ok(GameObject btnobj)
	{
		if(m_PopupInfo != null && m_PopupInfo.okAction != null)
		{
			m_PopupInfo.okAction();
		}
		
		// When isBtnPopupClose is false, OK runs its action but leaves the popup open with its
		// info kept, so OK can be pressed again.
		if(!m_PopupInfo.isBtnPopupClose)
		{
			return;
		}
		
		m_PopupInfo = null;		
		SoundManager.instance.OnUIEvent(SoundManager.UIEvent.Btn_Confirm1);
		PopupManager.instance.ClosePopup(this);
	}
	
	public void OnButton_btn_cancel(GameObject btnobj)
	{
		if(m_PopupInfo != null && m_PopupInfo.cancelAction != null)
		{
			m_PopupInfo.cancelAction();
		}		
		m_PopupInfo = null;
		
		SoundManager.instance.OnUIEvent(SoundManager.UIEvent.Btn_Cancel1);
		PopupManager.instance.ClosePopup(this);
	}
	
	/// <summary>
	/// Gives okAction in one-button mode and cancelAction otherwise.
	/// </summary>
	public System.Action GetFucntion()
	{
		if(m_PopupInfo.isOneButton)		return m_PopupInfo.okAction;
		else						return m_PopupInfo.cancelAction;
	}
	
}
