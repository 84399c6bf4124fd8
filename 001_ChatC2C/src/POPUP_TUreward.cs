/*
 * Drives a tutorial reward popup: callers fill its labels, reward icon and count, pick which
 * buttons show, and set ok_Action or cancel_Action. Both buttons end in Close, which plays a sound
 * and removes the popup from whichever manager holds it by name. OK closes before its callback,
 * while cancel runs its callback first.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

using dystopia.protocol.constant;

public class POPUP_TUreward : UIRootEx
{
	public Action ok_Action;
	public Action cancel_Action;

	public POPUP_TUreward()
	{}
	
	public void SetMainLabel(string title, string mainText)
	{
		SetText("POPUP_TUreward/grp_TUreward/grp_info/grp_base/txt_msg", title);
		SetText("POPUP_TUreward/grp_TUreward/grp_info/grp_icon/txt_rewardtitle", mainText);
	}

	/// <summary>
	/// Each wallet reward overwrites the same icons and count, so the last one wins; a wallet type
	/// other than Gold or Cash hides both icons.
	/// </summary>
	public void SetReward(List<TutorialRewardData> rewardData)
	{
		for(int i=0; i<rewardData.Count; i++)
		{
			if(rewardData[i].rewardType == RewardType.RewardWallet)
			{
				OnOffset("POPUP_TUreward/grp_TUreward/grp_info/grp_icon/spr_gold", rewardData[i].walletType == WalletType.Gold, false);
				OnOffset("POPUP_TUreward/grp_TUreward/grp_info/grp_icon/spr_gem", rewardData[i].walletType == WalletType.Cash, false);
				SetText("POPUP_TUreward/grp_TUreward/grp_info/grp_icon/txt_count", rewardData[i].count.ToString());
			}
		}
	}

	public void ButtonSet(bool isOkOn, bool isCancelOn)
	{
		OnOffset("POPUP_TUreward/grp_TUreward/grp_info/btn_ok", isOkOn, false);
		OnOffset("POPUP_TUreward/grp_TUreward/grp_info/btn_cancel", isCancelOn, false);
	}

	public void OnButton_btn_ok()
	{
		Close();

		if(ok_Action != null)
			ok_Action();
	}

	public void OnButton_btn_cancel()
	{
		if(cancel_Action != null)
			cancel_Action();

		Close();
	}
	
	void Close()
	{
		//Sound
		SoundInfo info = new SoundInfo();
		info.audioClipName = "Window_Cancel";
		info.isBGM = false;
		SoundManager.instance.PlaySound(info, null);
		
		// Both checks run, so a popup known to both managers is closed in each.
		if(TutorialManger.instance.GetRoot(name) != null)
			TutorialManger.instance.Close(this);

		if((bool)PopupManager.instance.GetPopupComponent(name))
			PopupManager.instance.ClosePopup(this);
	}
}
