/*
 * Serves as the single parameter object handed to every popup's Initialize. It holds common fields
 * (type, messages, button labels, lock, animation, dimming, callbacks) plus one payload field per
 * popup kind. Each popup reads only its own payload: POPUP_synapse uses synapseData,
 * POPUP_textlist uses textData, POPUP_usersearch uses userSearchData and POPUP_stageinfo uses
 * specialModePopup. Most payloads are structs, so unused ones stay at their default values.
 * optionData is a class and stays null until it is assigned.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class PopupInfo {

	public PopupTypes popupType;
	/// <summary>
	/// Defaults to one button. POPUP_synapse.PopupNotice sets it to false for an OK/cancel pair.
	/// </summary>
	public bool isOneButton = true;
	public string popupName = string.Empty;
	public string mainMessage = string.Empty;
	public string subMessage = string.Empty;
	public string btnName_ok = "OK";
	public string btnName_cancel = "CANCEL";
	public bool isLock;
	public bool applyAnimation = true;
	/// <summary>
	/// Defaults to 1.0 unless the caller changes it.
	/// </summary>
	public float dimmedValue = 1.0f;
	public bool isBtnPopupClose = true;
	public bool isBtnExitOn;
	public CameraType cameraType;
	public bool IsLeader;

	/// <summary>
	/// The popups here call cancelAction only after a null check, on their close paths. None of
	/// them call okAction directly.
	/// </summary>
	public Action okAction;
	public Action cancelAction;

	/// <summary>
	/// Payload for a gacha result, one entry per item in gatchaDataAry.
	/// </summary>
	public struct PopupGatchaData
	{
		public string name;
		public int area;
		public string icon;
		public dystopia.protocol.constant.ItemGrade grade;

		public PopupGatchaData (string name, int area, string icon, dystopia.protocol.constant.ItemGrade grade)
		{
			this.name = name;
			this.area = area;
			this.icon = icon;
			this.grade = grade;
		}
	}

	public PopupGatchaData[] gatchaDataAry;
	
	public struct PopupItemData
	{
		public Item ItemInfo;

		public ItemData ItemData;

		public EnchantType EnchantType;

		public PopupItemData (Item itemInfo, ItemData itemData, EnchantType enchantType)
		{
			ItemInfo = itemInfo;
			this.ItemData = itemData;
			this.EnchantType = enchantType;
		}
	}

	public PopupItemData enchantData;

	public struct PopupQuestRewardData
	{
		public QuestData questData;

		public PopupQuestRewardData(QuestData questData)
		{
			this.questData = questData;
		}
	}
	
	public PopupQuestRewardData questData;
	
	/// <summary>
	/// popupType chooses the grp_&lt;lower-case name&gt; panel and whether the SlotPlus content is
	/// drawn. slotPostion chooses the id base in GetSlotId.
	/// </summary>
	public struct PopupSynapse
	{
		public SynapsePopupType popupType;
		public dystopia.protocol.constant.SynapseSlot slotPostion;

		public PopupSynapse(SynapsePopupType popupType, dystopia.protocol.constant.SynapseSlot slotPostion)
		{
			this.popupType = popupType;
			this.slotPostion = slotPostion;
		}
	}
	
	public PopupSynapse synapseData;

	public struct PopupPostData
	{
		public string PostName;
		public string PostIconName;
		public int PostCount;

		public PopupPostData(string PostName, int PostCount, string postIconName)
		{
			this.PostName = PostName;
			PostIconName = postIconName;
			this.PostCount = PostCount;
		}
	}
	
	public PopupPostData postData;

	/// <summary>
	/// texts may be null, in which case POPUP_textlist builds no rows.
	/// </summary>
	public struct PopupTextList
	{
		public List<string> texts;
		
		public PopupTextList(List<string> texts)
		{
			this.texts = texts;			
		}
	}
	
	public PopupTextList textData;

	public struct PopupFriendMore
	{
		public GameFriends friendInfo;
		public FriendMoreBtnType btnType;
		
		public PopupFriendMore(GameFriends friendInfo, FriendMoreBtnType btnType)
		{
			this.friendInfo = friendInfo;
			this.btnType = btnType;
			
		}
	}
	
	public PopupFriendMore friendData;
	
	public struct PopupInventory
	{
		public Item materialItem;
		
		public PopupInventory(Item materialItem)
		{
			this.materialItem = materialItem;
		}
	}
	
	public PopupInventory invenPopupData;

	public struct PopupPvP
	{
		public PvpPopup popupType;
		
		public PopupPvP(PvpPopup popupType)
		{
			this.popupType = popupType;
		}
	}
	
	public PopupPvP pvpPopupData;

	public struct PopupNonpatch
	{
		public List<string> texts;
		
		public PopupNonpatch(List<string> texts)
		{
			this.texts = texts;			
		}
	}
	
	public PopupNonpatch nonpatch_textData;
	
	/// <summary>
	/// ignoreCurrentWallet defaults to false when the constructor is called without it.
	/// </summary>
	public struct PopupBuy
	{
		public dystopia.protocol.constant.WalletType w_type;
		public int cost;
        public bool ignoreCurrentWallet;
		
		public PopupBuy(dystopia.protocol.constant.WalletType w_type, int cost ,bool ignoreCurrentWallet = false)
		{
			this.w_type = w_type;
			this.cost = cost;
            this.ignoreCurrentWallet = ignoreCurrentWallet;
		}
	}
	public PopupBuy buy_data;

	/// <summary>
	/// Used by POPUP_stageinfo to name its group and to choose its content.
	/// </summary>
	public SpecialPopupTypes specialModePopup;

	public struct PopupAccount
	{
		public string maintext;
		public string inputtext;
		public string input;
		
		public PopupAccount(string mainText, string inputText, string input)
		{
			this.maintext = mainText;
			this.inputtext = inputText;
			this.input = input;
		}
	}

	public PopupAccount accountPopupData;
	
	public struct PopupEnchant_ef
	{
		public EnchantType enchantType;
		public dystopia.protocol.item.Item enchantItem;
		public Item materialItem;
		public int reevalSubStatId;
		public ReevalSelectType reevalSelectType;
		
		/// <summary>
		/// The constructor takes reevalSubStatId before reevalSelectType, which is a different
		/// order from the assignments below.
		/// </summary>
		public PopupEnchant_ef(
			EnchantType m_enchantType,
			dystopia.protocol.item.Item m_enchantItem,
			Item m_materialItem,
			int m_reevalSubStatId,
			ReevalSelectType m_reevalSelectType)
		{
			this.enchantType = m_enchantType;
			this.enchantItem = m_enchantItem;
			this.materialItem = m_materialItem;
			this.reevalSelectType = m_reevalSelectType;
			this.reevalSubStatId = m_reevalSubStatId;
		}
	}
	
	public PopupEnchant_ef enchant_ef_PopupData;
	
	public struct PopupNotice
	{
		public dystopia.protocol.notice.Notice Notice;
		
		public PopupNotice(dystopia.protocol.notice.Notice m_Notice)
		{
			this.Notice = m_Notice;
		}
	}
	
	public PopupNotice noticeData;
	
	/// <summary>
	/// Has no constructor, so callers set state, downContents and areaNum directly.
	/// </summary>
	public struct PopupDownload
	{
		public State state;
		public DownloadContents downContents;
		public int areaNum;
		
		public enum State
		{
			OnDownload,
			Downloading,
			DownloadPopup
		}
	}

	public PopupDownload downloadData;
	
	/// <summary>
	/// A class, unlike the other payloads, so optionData is null until it is created.
	/// </summary>
	public class PopupOption
	{
		public POPUP_option.OptionCategory category;
	}
	
	public PopupOption optionData;

	/// <summary>
	/// isRevenge switches a PvP duel search into the revenge countdown layout.
	/// </summary>
	public struct PopupUserSearch
	{
		public bool isRevenge;
	}

	public PopupUserSearch userSearchData;

	public struct PopupShopData
	{
		public int hotShopId;
		public dystopia.protocol.constant.WalletType ticketShopType;
	}

	public PopupShopData shopData;
}
