/*
 * Shows a synapse popup whose panel is grp_<popupType in lower case>. Only the SlotPlus type gets
 * filled in. Awake turns the panel on and Start draws it, and both read m_PopupInfo. SlotPlus
 * lists three slot offers (1 day, 7 days, permanent) with their cost icon and price. Buy is
 * disabled and the price turns red when the wallet is short. A buy click maps the button's parent
 * group to slot data id 1 to 3 and sends the purchase request. On success it runs cancelAction and
 * closes.
 */
using UnityEngine;
using System.Collections.Generic;
using dystopia.protocol.constant;
using dystopia.protocol.item;

public class POPUP_synapse : UIRootEx
{
	/// <summary>
	/// Entry i names group "grp_synapseslot_&lt;entry&gt;" and matches slot data id i+1.
	/// </summary>
	private string[] days = {	"1day", "7day", "permanent"};
	private Color pbYellow = new Color(0.8862745f, 0.6784314f, 0.18431373f);
	private Color pbRed = new Color(1f, 0.3529412f, 0.3529412f);
	
	private PopupInfo m_PopupInfo;
    private Synapse m_prevSynapse;

	private string popupTypeName {
		get { return m_PopupInfo.synapseData.popupType.ToString().ToLower(); }
	}

	/// <summary>
	/// Read from SynapseManager on every access rather than cached.
	/// </summary>
	private Synapse m_synapse{ get { return SynapseManager.instance.SelectedSynapse; } }

	void Awake(){
		InitFactory();
	}
	
	void Start () {
        m_prevSynapse = m_synapse;		
		ShowFactory();
	}	
	
	public override void Initialize(PopupInfo info){
		base.Initialize();
		m_PopupInfo = info;
	}

	
	#region FactoryField
	public void InitFactory(){
		OnOffSynapsePanel();
	}
	
	public void ShowFactory(){
		if(m_PopupInfo.synapseData.popupType == SynapsePopupType.SlotPlus){
			ShowSlotPlus();
		}
	}
	
	public void OnOffSynapsePanel(){
		string factoryPath = "POPUP_synapse/grp_{0}";		
		OnOffset(string.Format(factoryPath, popupTypeName), true);
	}		
	#endregion
	
	#region PopupTypeSlotPlus
	public void ShowSlotPlus(){
		string slotPath = "POPUP_synapse/grp_slotplus/grp_synapseslot_{0}/{1}";
		SynapseSlotData slotData;
		Color textColor = Color.white;
		for(int i=0; i<3; i++){		
			// Reset for each slot, so a red price on one slot does not carry over to the next.
			textColor = Color.white;
			// Buy is enabled first and may be disabled below if a cost can't be paid.
			SetButtonSpriteState(string.Format(slotPath, days[i], "btn_buy"), true, true);
			slotData = JSonDataManager.instance.GetSynapseSlotData(i+1);
			
			SetText(string.Format(slotPath, days[i], "txt_d_day"), slotData.openTime.ToString());
			// Each cost entry sets the icon and the count text. If a slot has several entries, the
			// last one decides what is shown.
			foreach(KeyValuePair<WalletType, int> iterValue in slotData.openCost){
				if(iterValue.Key == WalletType.Cash){
					OnOffset(string.Format(slotPath, days[i], "grp_icon/spr_gem"), true);
					OnOffset(string.Format(slotPath, days[i], "grp_icon/spr_gold"), false);
					// For example, a cost of 300 with 250 cash turns the price red and disables
					// buy. A cost equal to the balance is still allowed.
					if(iterValue.Value > GameGlobal.instance.userWallet.Cash){
						textColor = Color.red;
						SetButtonSpriteState(string.Format(slotPath, days[i], "btn_buy"), false, true);
					}					
				}
				else if(iterValue.Key == WalletType.Gold){
					OnOffset(string.Format(slotPath, days[i], "grp_icon/spr_gem"), false);
					OnOffset(string.Format(slotPath, days[i], "grp_icon/spr_gold"), true);
					if(iterValue.Value > GameGlobal.instance.userWallet.Gold){
						textColor = Color.red;
						SetButtonSpriteState(string.Format(slotPath, days[i], "btn_buy"), false, true);
					}					
				}					
				SetText(string.Format(slotPath, days[i], "grp_icon/txt_count"), iterValue.Value.ToString(), textColor);
			}			
		}
	}
	
	/// <summary>
	/// Attack slots map index 0, 1, 2 to ids 1, 2, 3. Defense slots map them to 4, 5, 6. Any other
	/// position gives -1.
	/// </summary>
	public int GetSlotId(int slotIndex){
		switch(m_PopupInfo.synapseData.slotPostion)
		{
		case dystopia.protocol.constant.SynapseSlot.Attack:
			return 1 + slotIndex;
		case dystopia.protocol.constant.SynapseSlot.Defense:
			return 4 + slotIndex;
		default:
			return -1;
		}
	}
	
	private void SlotPlusSuccessCallback(){
		if(m_PopupInfo.cancelAction != null){
			m_PopupInfo.cancelAction();
		}
		
		PopupManager.instance.ClosePopup(this);
	}
	
	private void SlotPlusFailCallback(){
	}	
	
	/// <summary>
	/// Opens a locked two-button normal popup with the given message and callbacks.
	/// </summary>
	public void PopupNotice(string message, System.Action ok_Action, System.Action cancel_Action)
	{
		PopupInfo info = new PopupInfo ();
		info.popupType = PopupTypes.Normal;
		info.isOneButton = false;
		info.isLock = true;
		info.mainMessage = message;
		info.okAction = ok_Action;
		info.cancelAction = cancel_Action;
		PopupManager.instance.ShowPopup(info);
	}
	
	/// <summary>
	/// Redraws the SlotPlus prices, for example after wallet balances have changed.
	/// </summary>
	public void PopupShopCloseCallback()
	{	
		ShowFactory();
	}
	#endregion
	
	#region NGUI_EVENT_CALLBACK
	public void OnButton_btn_buy(GameObject obj){
		int slotUseDays = 0;
		// The parent names match the groups built from days. Any other name leaves 0, which is
		// then passed as the slot data id.
		switch(obj.transform.parent.name){
			case "grp_synapseslot_1day":
				slotUseDays = 1;
				break;
			case "grp_synapseslot_7day":
				slotUseDays = 2;
				break;
			case "grp_synapseslot_permanent":
				slotUseDays = 3;
				break;
		}

		NetworkManager.instance.RequestSynapseBuySlot(JSonDataManager.instance.GetSynapseSlotData(slotUseDays),  SlotPlusSuccessCallback, SlotPlusFailCallback);
	}
		
    /// <summary>
    /// Runs cancelAction if set, clears the info, plays the cancel sound and closes.
    /// </summary>
    public void OnButton_btn_close(){
		if(m_PopupInfo.cancelAction != null){
			m_PopupInfo.cancelAction();
		}	
        m_PopupInfo = null;		
        SoundManager.instance.OnUIEvent(SoundManager.UIEvent.Btn_Cancel1); 
        PopupManager.instance.ClosePopup(this);
    }	
	
    public void OnButton_btn_exit(){
		OnButton_btn_close();
	}
	#endregion	
}
