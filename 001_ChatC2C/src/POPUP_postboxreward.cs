/*
 * Shows the reward from a claimed post: Initialize stores the popup info and shows the popup
 * group, and Start fills the name, count and thumbnail from its postData, so Initialize must run
 * before Start.
 */
using UnityEngine;
using dystopia.protocol;
using UnityEngine.UI;

public class POPUP_postboxreward : UIRootEx
{
    PopupInfo m_PopupInfo = null;

    public POPUP_postboxreward() { }

    public override void Initialize(PopupInfo popupInfo)
    {
        base.Initialize();
        m_PopupInfo = popupInfo;
        OnOffset("POPUP_postboxreward/grp_popup", true);
    }

    void Start()
    {
        SetText("POPUP_postboxreward/grp_popup/grp_info/txt_name", m_PopupInfo.postData.PostName);
        SetText("POPUP_postboxreward/grp_popup/grp_info/txt_count", m_PopupInfo.postData.PostCount.ToString());
        SetTexture("POPUP_postboxreward/grp_popup/grp_info/grp_icon/img_thumbnail", m_PopupInfo.postData.PostIconName);
    }

    public void OnButton_btn_ok(GameObject btnobj)
    {
        Confirm();
    }

    public void OnButton_back_board(GameObject btnobj)
    {
        Confirm();
    }

    /// <summary>
    /// The OK button and the backboard both close here: the cancel action runs once, the stored
    /// info is cleared and the confirm sound plays.
    /// </summary>
    private void Confirm()
    {
        if (m_PopupInfo != null && m_PopupInfo.cancelAction != null)
            m_PopupInfo.cancelAction.Invoke();

        m_PopupInfo = null;
        SoundManager.instance.OnUIEvent(SoundManager.UIEvent.Btn_Confirm1);
        PopupManager.instance.ClosePopup(this);
    }
}
