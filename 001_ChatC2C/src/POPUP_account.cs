/*
 * Shows an account-deletion confirmation whose message and input placeholder come from the
 * PopupInfo's account data. OK goes ahead only when the typed text matches the expected input
 * exactly and is not empty. Otherwise it opens a locked notice popup, clears the field and leaves
 * this popup open. On a match, or on cancel, it runs the matching callback, clears the info and
 * closes.
 */
using UnityEngine;
using dystopia.protocol.constant;
using dystopia.protocol;

public class POPUP_account : UIRootEx
{
    PopupInfo m_PopupInfo = null;
    UIInput input_delete = null;

    public override void Initialize(PopupInfo info)
    {
        base.Initialize();

        m_PopupInfo = info;
        OnOffset("POPUP_account/grp_delete", true, false);

        input_delete = GetObject("POPUP_account/grp_delete/grp_info/grp_base/input_delete").GetComponent<UIInput>();

        SetText("POPUP_account/grp_delete/grp_info/grp_base/txt_msg", m_PopupInfo.accountPopupData.maintext);
        input_delete.defaultText = m_PopupInfo.accountPopupData.inputtext;

        // 初期値のグレーカラー
        input_delete.label.color = Color.gray;
    }

    public void OnButton_btn_ok(GameObject btnobj)
    {
        string input = input_delete.value;

        // string.Equals compares ordinally, so case and spacing must match: "Delete" does not pass
        // for "delete". An empty entry is rejected even when the expected text is itself empty.
        if (!input.Equals(m_PopupInfo.accountPopupData.input) || input.Equals(string.Empty))
        {
            PopupInfo popup = new PopupInfo();
            popup.popupType = PopupTypes.Normal;
            popup.mainMessage = LocaleDataManager.instance.GetPopupTextLocale(POPUP_LOCALE.N082_DELETE_EXACTLY);
            popup.isLock = true;

            PopupManager.instance.ShowPopup(popup);

            // Clearing the field forces the user to retype the text before the next attempt.
            input_delete.value = string.Empty;
            return;
        }

        DebugFileLogger.Log("network!!!!!!!~~~");
        if(m_PopupInfo != null && m_PopupInfo.okAction != null)
            m_PopupInfo.okAction();

        m_PopupInfo = null;
        SoundManager.instance.OnUIEvent(SoundManager.UIEvent.Btn_Confirm1);
        PopupManager.instance.ClosePopup(this);
    }

    public void OnButton_btn_cancel(GameObject btnobj)
    {
        if(m_PopupInfo != null && m_PopupInfo.cancelAction != null)
            m_PopupInfo.cancelAction();

        m_PopupInfo = null;
        SoundManager.instance.OnUIEvent(SoundManager.UIEvent.Btn_Cancel1);
        PopupManager.instance.ClosePopup(this);
    }
}
