/*
 * Asks the user to confirm a purchase. Initialize shows a gem or gold icon for the wallet type and
 * compares the cost with the user's balance in that currency. The result sets the OK button's
 * sprite state and the cost text colour: white when affordable, red when not. ignoreCurrentWallet
 * then forces the affordable look. OK and cancel each run their callback, clear the info, play a
 * sound and close.
 */
using UnityEngine;
using dystopia.protocol.constant;
using dystopia.protocol;

public class POPUP_buy : UIRootEx
{
    PopupInfo m_PopupInfo = null;

    /// <summary>
    /// Stays white if the wallet type is neither Cash nor Gold, since neither branch runs then.
    /// </summary>
    Color costColor = Color.white;

    public override void Initialize(PopupInfo info)
    {
        base.Initialize();

        m_PopupInfo = info;

        if (info.buy_data.w_type == WalletType.Cash)
        {
            OnOffset("POPUP_buy/grp_buy/grp_info/grp_icon/spr_gem", true, false);
            OnOffset("POPUP_buy/grp_buy/grp_info/grp_icon/spr_gold", false, false);

            // Equality counts as affordable: a cost of 100 with exactly 100 cash gives a normal
            // button and white text.
            if(info.buy_data.cost <= GameGlobal.instance.userWallet.Cash)
            {
                SetButtonSpriteState("POPUP_buy/grp_buy/grp_info/btn_ok", true);
                costColor = Color.white;
            }
            else
            {
                SetButtonSpriteState("POPUP_buy/grp_buy/grp_info/btn_ok", false);
                costColor = Color.red;
            }
        }
        else if (info.buy_data.w_type == WalletType.Gold)
        {
            OnOffset("POPUP_buy/grp_buy/grp_info/grp_icon/spr_gem", false, false);
            OnOffset("POPUP_buy/grp_buy/grp_info/grp_icon/spr_gold", true, false);

            if (info.buy_data.cost <= GameGlobal.instance.userWallet.Gold)
            {
                SetButtonSpriteState("POPUP_buy/grp_buy/grp_info/btn_ok", true);
                costColor = Color.white;
            }
            else
            {
                SetButtonSpriteState("POPUP_buy/grp_buy/grp_info/btn_ok", false);
                costColor = Color.red;
            }
        }

        // Checked after both wallet branches, so it overrides a red, disabled-looking result.
        if(info.buy_data.ignoreCurrentWallet == true)
        {
            SetButtonSpriteState("POPUP_buy/grp_buy/grp_info/btn_ok", true);
            costColor = Color.white;
        }

        SetText("POPUP_buy/grp_buy/grp_info/grp_base/txt_msg", info.mainMessage);
        // The cost is drawn in the colour chosen above, so red flags a shortfall next to the
        // number.
        SetText("POPUP_buy/grp_buy/grp_info/grp_icon/txt_count", info.buy_data.cost.ToString(), costColor);
    }

    public void OnButton_btn_ok(GameObject btnobj)
    {
        if(m_PopupInfo != null && m_PopupInfo.okAction != null)
            m_PopupInfo.okAction();

        m_PopupInfo = null;
        SoundManager.instance.OnUIEvent(SoundManager.UIEvent.Btn_Confirm1);
        PopupManager.instance.ClosePopup(this);        
    }

    public void OnButton_btn_cancel(GameObject btnobj)
    {
        if(m_PopupInfo != null && m_PopupInfo.cancelAction != null )
            m_PopupInfo.cancelAction();

        m_PopupInfo = null;
        SoundManager.instance.OnUIEvent(SoundManager.UIEvent.Btn_Cancel1);
        PopupManager.instance.ClosePopup(this);
    }
}
