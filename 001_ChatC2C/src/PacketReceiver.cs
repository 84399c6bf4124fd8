/*
 * Routes server responses to per-packet handlers that decode them and copy their contents into the
 * game's singleton managers. Start fills m_Receives with name-to-handler pairs, grouped by
 * feature. OnReceive looks up the handler for an incoming packet name, runs it on the raw bytes,
 * and then either reports success to NetworkManager or shows an error popup chosen by the returned
 * PACKETRESULT. Most handlers decode through GetProtoBuf, check result, and on success write
 * wallet, inventory, character, quest, rank or stage state held by GameGlobal and the other
 * managers. Handlers must be registered before OnReceive runs, because an unregistered name is
 * treated as a failure.
 */
using dystopia.protocol.packetresult;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;

/// <summary>
/// A Unity component, so Start runs once before the first frame and fills the dispatch table.
/// OnReceive is the public entry point that network code calls with each response.
/// </summary>
public class PacketReceiver : MonoBehaviour {
	
    /// <summary>
    /// Signature every registered handler must match: it takes the undecoded payload bytes and
    /// returns the server's result code. OnReceive treats RESULT_OK as success and any other value
    /// as an error to report.
    /// </summary>
    public delegate PACKETRESULT PacketReceiveFunction(byte[] data);

    /// <summary>
    /// Dispatch table from packet name to handler. Keys are the request names (the "Q" names),
    /// while the handlers decode the matching response types. Dictionary.Add throws
    /// ArgumentException on a repeated key, so each name may be registered by only one Init method.
    /// </summary>
    private Dictionary<string, PacketReceiveFunction> m_Receives = new Dictionary<string, PacketReceiveFunction>();

    /// <summary>
    /// Deserializer shared by every decode in this class through GetProtoBuf. One instance serves
    /// all packet types because the target type is passed on each call.
    /// </summary>
    public ProtoBufDLL prtbDll = new ProtoBufDLL();

	/// <summary>
	/// Registers all feature handlers into m_Receives. Each Init method adds its own names with
	/// Dictionary.Add, so running this twice on the same component would throw on the first
	/// repeated key. Until this has run, OnReceive finds no handlers and returns false for every
	/// packet.
	/// </summary>
	void Start () 
	{
		InitLoginPacket();
        InitStagePacket();
        InitWalletPacket();
        InitSimulationPacket();
        InitShopPacket();
        InitInventoryPacket();
		InitSkillUpgradePacket ();
        InitSkillInitPacket();
        InitCharacterPacket();
		InitQuestPacket();
		InitRankPacket();
        InitSynapsePacket();
		InitPostPacket();
		InitFriendsPacket ();
        InitResearchPacket();
		InitAttendancePacket();
        InitPvpDeul();
        InitTutorial();
        InitNoticePacket();
	}

	void Update () 
	{
	
	}

    /// <summary>
    /// Decodes a payload into the requested response type. A null payload is logged and yields
    /// null. The `as T` cast also yields null if the deserializer returns some other type. The
    /// MemoryStream is disposed when the using block ends, after the object has been built.
    /// </summary>
    private T GetProtoBuf<T>(byte[] data) where T : class
    {
        if (data == null)
        {
            DebugFileLogger.LogError("null == arg");
            return null;
        }
            

        using (MemoryStream dataStream = new MemoryStream(data))
        {
            // Passing null as the instance asks the deserializer to create a new object of type T
            // rather than fill an existing one.
            return prtbDll.Deserialize( dataStream, null, typeof(T)) as T;
        }
    }

    /// <summary>
    /// Central dispatch. Returns false for an empty name, an unregistered name, a null handler, or
    /// any result other than RESULT_OK. Returns true only when the handler reports RESULT_OK, and
    /// only then is NetworkManager told the packet succeeded. On failure, the switch below picks a
    /// feedback path by error code before returning false.
    /// </summary>
    public bool OnReceive(byte[] response, string packetName)
    {
        if (string.IsNullOrEmpty(packetName))
        {
            DebugFileLogger.LogError("OnReceive() string.IsNullOrEmpty(packetName) ");
            return false;
        }
            

        // An unregistered name falls through to the final return false without any log. This is
        // the case for names no Init method adds, or for any packet that arrives before Start.
        if (m_Receives.ContainsKey(packetName))
        {
            PacketReceiveFunction func = m_Receives[packetName];
            DebugFileLogger.Log("<color=cyan> OnReceive : " + packetName +" </color>");
            if (func != null)
            {
                // The handler has already applied any state changes by the time it returns. The
                // code below only decides user feedback and the success signal.
                PACKETRESULT ret = func.Invoke(response);

                PACKETRESULT resultType = ret;
                if (ret != PACKETRESULT.RESULT_OK)
                {
                    DebugFileLogger.LogError("PACKETRESULT error : " + resultType.ToString());
                    switch (resultType)
                    {
                        // Skill point shortage: on the skill upgrade scene, the result goes back
                        // to that screen's UI so it can react itself. On any other scene, a
                        // generic popup shows the enum name instead.
                        case PACKETRESULT.SKILLPOINT_NOT_ENOUGH:
                            DebugFileLogger.Log("CurrentScene" + SceneLoadingManager.m_CurrentSceneName.ToString());
                            // Compares against the scene name held by SceneLoadingManager, not
                            // GameGlobal.CurrentScene as the UNKNOWN_ERROR branch does.
                            if (SceneLoadingManager.m_CurrentSceneName.ToString() == "Skillupgrade")
                            {
                                GameObject.Find("UI_skillupgrade").GetComponent<UI_skillupgrade>().Set_CallbackPacketResult(resultType);
                            }
                            else
                            {
                                PopupManager.instance.ShowPopup(new PopupInfo
                                {
                                    popupType = PopupTypes.Normal,
                                    mainMessage = resultType.ToString(),
                                    okAction = null,
                                    isLock = true,
                                });
                            }
                            break;
                        // Duplicate nickname shows a localized message, unlike the generic
                        // branches, which show the raw enum name.
                        case PACKETRESULT.DUPLICATED_NICKNAME:
                            PopupManager.instance.ShowPopup(new PopupInfo
                            {
                                popupType = PopupTypes.Normal,
                                mainMessage = LocaleDataManager.instance.GetPopupTextLocale(POPUP_LOCALE.N006_EXIST_NICKNAME),
                                okAction = null,
                                isLock = true,
                            });
                            break;
                        // Synapse evolution at max level also shows localized text, looked up by
                        // the numeric key 105 from the shop/etc text table.
                        case PACKETRESULT.SYNAPSE_EVOLUTION_LEVEL_IS_MAX:
                            PopupManager.instance.ShowPopup(new PopupInfo
                            {
                                popupType = PopupTypes.Normal,
                                mainMessage = LocaleDataManager.instance.GetShopEtcTextLocale(105),
                                okAction = null,
                                isLock = true,
                            });
                            break;
                        // Only logged. No popup is shown for an unregistered ID, so any
                        // user-facing handling is left to the caller of the request.
                        case PACKETRESULT.NOT_REGISTERED_ID:
                            DebugFileLogger.LogError("NOT_REGISTERED_ID");
                            break;
                        // These two codes are silently ignored. OnReceive still returns false, so
                        // the caller still sees a failure.
                        case PACKETRESULT.UNKNOW_RECEIPT:
                        case PACKETRESULT.ALREADY_COMPLETED_STATUS:
                            break;
                        // These codes assume the skill upgrade UI object exists in the loaded
                        // scene. GameObject.Find searches by name among active objects.
                        case PACKETRESULT.CHARACTER_LEVEL_IS_NOT_UNLOCKED:
                        case PACKETRESULT.ACTIVE_LEVEL_IS_OVER:
                            GameObject.Find("UI_skillupgrade").GetComponent<UI_skillupgrade>().Set_CallbackPacketResult(resultType);
                            break;
                        // Every result not listed above lands here. This includes COST_NOT_ENOUGH,
                        // so a shop purchase failure gets this popup in addition to OnBuyShop's
                        // own handling.
                        default:
                            if (resultType == PACKETRESULT.UNKNOWN_ERROR)
                            {
                                // During account creation, an UNKNOWN_ERROR popup is suppressed.
                                // In any other scene it is shown with the enum name.
                                if (GameGlobal.instance.CurrentScene != GameScene.AccountCreate)
                                {
                                    PopupManager.instance.ShowPopup(new PopupInfo
                                    {
                                        popupType = PopupTypes.Normal,
                                        mainMessage = resultType.ToString(),
                                        okAction = null,
                                        isLock = true,
                                    });
                                }
                            }
                            else if (resultType == PACKETRESULT.GAMEDATA_VERSION_IS_NOT_MATCHED)
                            {

                                // Version mismatch shows a fixed string rather than the enum name;
                                // the text is the same either way.
                                PopupManager.instance.ShowPopup(new PopupInfo
                                {
                                    popupType = PopupTypes.Normal,
                                    mainMessage = "GAMEDATA_VERSION_IS_NOT_MATCHED",
                                    okAction = null,
                                    isLock = true,
                                });
                            }
                            else
                            {
                                // Fallback for every other error code: a locked popup showing the
                                // enum name, with no OK action attached.
                                PopupManager.instance.ShowPopup(new PopupInfo
                                {
                                    popupType = PopupTypes.Normal,
                                    mainMessage = resultType.ToString(),
                                    okAction = null,
                                    isLock = true,
                                });
                            }
                            break;
                    }
                    // Returning false on error lets the caller of OnReceive know the response did
                    // not succeed, whatever popup was shown.
                    return false;
                }
                else
                {
                    // NetworkManager learns of success only through this path. A failed response
                    // is never reported to it from here.
                    NetworkManager.instance.OnRecvSuccess(packetName);
                    return true;
                }
            }
        }

        return false;

    }

    #region Attendance

    /// <summary>
    /// Registers the attendance response.
    /// </summary>
    private void InitAttendancePacket()
    {
        m_Receives.Add("QAttendance", new PacketReceiveFunction(OnAttendance));
    }

    /// <summary>
    /// On success, hands this month's attendance timestamps and running total to AttendanceManager.
    /// OnMyinfo feeds the same manager at login.
    /// </summary>
    public PACKETRESULT OnAttendance(byte[] data)
    {
        dystopia.protocol.login.RAttendance response = GetProtoBuf<dystopia.protocol.login.RAttendance>(data);
        if (response.result == PACKETRESULT.RESULT_OK)
        {
            AttendanceManager.instance.SetThisMonthAttendanceList(response.attendance_time, response.attendance_sum);
            DebugFileLogger.Log("**********************************************");
            DebugFileLogger.Log("attendance_sum : " + response.attendance_sum);
        }
        return response.result;

    }

    #endregion

	#region CHARACTER
    /// <summary>
    /// Registers the character slot and roster responses.
    /// </summary>
    private void InitCharacterPacket()
    {
        m_Receives.Add("QCharacterList", new PacketReceiveFunction(OnCharacterList));
        m_Receives.Add("QBuyNewSlot", new PacketReceiveFunction(OnBuyNewSlot));
        m_Receives.Add("QAddNewCharacter", new PacketReceiveFunction(OnAddNewCharacter));
        m_Receives.Add("QSelectCharacter", new PacketReceiveFunction(OnSelectCharacter));
        m_Receives.Add("QDeleteCharacter", new PacketReceiveFunction(OnDeleteCharacter));
        
    }
	/// <summary>
	/// Rebuilds the owned-character list from the server roster. Each protocol character is wrapped
	/// in a new OtherCharacter holding only the character field, with no research, training or
	/// stage data, unlike the wrapping done in OnMyinfo.
	/// </summary>
	public PACKETRESULT OnCharacterList(byte[] data)
	{
        dystopia.protocol.character.RCharacterList response = GetProtoBuf<dystopia.protocol.character.RCharacterList>(data);
		DebugFileLogger.Log(response.result);

		if (response.result == PACKETRESULT.RESULT_OK)
		{
            // The list is cleared before the emptiness check. An empty or missing roster therefore
            // leaves the owned list empty, and openSlotCount keeps its previous value because the
            // early return skips it.
            GameGlobal.instance.ResetOwnCharacterList();
            if (response.character == null || response.character.Count == 0)
            {
                return response.result;
            }

            GameGlobal.instance.userInfo.openSlotCount = response.have_slot;
            for (int i = 0; i < response.character.Count; i++)
            {
                dystopia.protocol.login.OtherCharacter ownCharacter = new dystopia.protocol.login.OtherCharacter();
                ownCharacter.character = response.character[i];
                GameGlobal.instance.AddOwnCharacterList(ownCharacter);
            }
		}
        return response.result;
	}
    /// <summary>
    /// Updates the open slot count on success. The wallet is written from the response whatever the
    /// result, so a failed purchase still overwrites local currency with the server's copy.
    /// </summary>
    public PACKETRESULT OnBuyNewSlot(byte[] data)
    {
        dystopia.protocol.character.RBuyNewSlot response = GetProtoBuf<dystopia.protocol.character.RBuyNewSlot>(data);
        DebugFileLogger.Log(response.result);
        if (response.result == PACKETRESULT.RESULT_OK)
        {
            GameGlobal.instance.userInfo.openSlotCount = response.have_slot;
			
        }
        // UpdateUserWallet follows every SetWallet here, presumably to refresh UI; the two calls
        // are paired throughout this class.
        GameGlobal.instance.userWallet.SetWallet(response.wallet);
		GameGlobal.instance.UpdateUserWallet ();

        return response.result;
    }
    /// <summary>
    /// Only logs and returns the result. No local roster change is made on success here.
    /// </summary>
    public PACKETRESULT OnAddNewCharacter(byte[] data)
    {
        dystopia.protocol.character.RAddNewCharacter response = GetProtoBuf<dystopia.protocol.character.RAddNewCharacter>(data);
        DebugFileLogger.Log(response.result);
        if (response.result == PACKETRESULT.RESULT_OK)
        {
        }
        return response.result;
    }
    /// <summary>
    /// Only logs and returns the result.
    /// </summary>
    public PACKETRESULT OnSelectCharacter(byte[] data)
    {
        dystopia.protocol.character.RSelectCharacter response = GetProtoBuf<dystopia.protocol.character.RSelectCharacter>(data);
        DebugFileLogger.Log(response.result);
        if (response.result == PACKETRESULT.RESULT_OK)
        {

        }
        return response.result;
    }
    /// <summary>
    /// Only logs and returns the result.
    /// </summary>
    public PACKETRESULT OnDeleteCharacter(byte[] data)
    {
        dystopia.protocol.character.RDeleteCharacter response = GetProtoBuf<dystopia.protocol.character.RDeleteCharacter>(data);
        DebugFileLogger.Log(response.result);
        if (response.result == PACKETRESULT.RESULT_OK)
        {

        }
        return response.result;
    }
	






    #endregion


    #region FRIENDS
	/// <summary>
	/// Registers friend actions and friend list responses. Note the name mapping: the request-list
	/// packet goes to OnFriendListDemand and the receive-list packet to OnFriendListAccept.
	/// </summary>
	public void InitFriendsPacket()
	{
        m_Receives.Add("QFriendRequest",new PacketReceiveFunction(OnFriendDemand));
        m_Receives.Add("QFriendAccept", new PacketReceiveFunction(OnFriendAccept));
        m_Receives.Add("QFriendReject", new PacketReceiveFunction(OnFriendReject));
        m_Receives.Add("QFriendDelete",new PacketReceiveFunction(OnFriendRemove));
        m_Receives.Add("QFriendList", new PacketReceiveFunction (OnFriendList));
        m_Receives.Add("QFriendSearch", new PacketReceiveFunction (OnFriendSearch));
        m_Receives.Add("QFriendRecommend", new PacketReceiveFunction (OnFriendListRecommend));
		m_Receives.Add("QFriendReceiveList",new PacketReceiveFunction (OnFriendListAccept));
		m_Receives.Add("QFriendRequestList",new PacketReceiveFunction (OnFriendListDemand));
		m_Receives.Add("QFriendRequestDelete",new PacketReceiveFunction(OnFriendListDemandReject));
		m_Receives.Add("QDetailInfo",new PacketReceiveFunction(OnFriendDetailInfo));

	}

    /// <summary>
    /// Sending a request changes no local state. The result alone drives the popup handling in
    /// OnReceive.
    /// </summary>
    public PACKETRESULT OnFriendDemand(byte[] data)
    {
        dystopia.protocol.friend.RFriendRequest response = GetProtoBuf<dystopia.protocol.friend.RFriendRequest>(data);

        if (response.result == PACKETRESULT.RESULT_OK)
        {
        }
        return response.result;
        
    }
    /// <summary>
    /// Accepting changes no local state here. The friend list is updated by a separate list
    /// response.
    /// </summary>
    public PACKETRESULT OnFriendAccept(byte[] data)
    {
        dystopia.protocol.friend.RFriendAccept response = GetProtoBuf<dystopia.protocol.friend.RFriendAccept>(data);


        if (response.result == PACKETRESULT.RESULT_OK)
        {
        }
        return response.result;
    }
    /// <summary>
    /// Rejecting changes no local state here.
    /// </summary>
    public PACKETRESULT OnFriendReject(byte[] data)
    {
        dystopia.protocol.friend.RFriendReject response = GetProtoBuf<dystopia.protocol.friend.RFriendReject>(data);

        if (response.result == PACKETRESULT.RESULT_OK)
        {

        }
        return response.result;
    }
    /// <summary>
    /// Removing a friend changes no local state here.
    /// </summary>
    public PACKETRESULT OnFriendRemove(byte[] data)
    {
        dystopia.protocol.friend.RFriendDelete response = GetProtoBuf<dystopia.protocol.friend.RFriendDelete>(data);

        if (response.result == PACKETRESULT.RESULT_OK)
        {
        }
        return response.result;
    }
    /// <summary>
    /// Replaces the owned friend list in FriendsManager with the server's list.
    /// </summary>
    public PACKETRESULT OnFriendList(byte[] data)
    {
        dystopia.protocol.friend.RFriendList response = GetProtoBuf<dystopia.protocol.friend.RFriendList>(data);

        if (response.result == PACKETRESULT.RESULT_OK)
        {
            FriendsManager.instance.SetOwnFriendList(response.friends);
        }
        return response.result;
    }

	/// <summary>
	/// Stores the server's recommended friends list in FriendsManager.
	/// </summary>
	public PACKETRESULT OnFriendListRecommend(byte[] data)
	{
        dystopia.protocol.friend.RFriendRecommend response = GetProtoBuf<dystopia.protocol.friend.RFriendRecommend>(data);


		if (response.result == PACKETRESULT.RESULT_OK)
		{
            FriendsManager.instance.SetRecommandList(response.friends);
		}
		return response.result;
	}
    /// <summary>
    /// Search returns a single friend field, which is passed to FriendsManager as the search
    /// result.
    /// </summary>
    public PACKETRESULT OnFriendSearch(byte[] data)
    {
        dystopia.protocol.friend.RFriendSearch response = GetProtoBuf<dystopia.protocol.friend.RFriendSearch>(data);

        if (response.result == PACKETRESULT.RESULT_OK)
        {
            FriendsManager.instance.SetSearchFriendList(response.friend);
        }
        return response.result;
    }

	/// <summary>
	/// Stores incoming friend requests waiting for this user's answer.
	/// </summary>
	public PACKETRESULT OnFriendListAccept(byte[] data)
	{
        dystopia.protocol.friend.RFriendReceiveList response = GetProtoBuf<dystopia.protocol.friend.RFriendReceiveList>(data);


		if (response.result == PACKETRESULT.RESULT_OK)
		{
            FriendsManager.instance.SetAceeptWaitingList(response.friends);
		}
		return response.result;
	}

	/// <summary>
	/// Stores requests this user has sent that are still pending.
	/// </summary>
	public PACKETRESULT OnFriendListDemand(byte[] data)
	{
        dystopia.protocol.friend.RFriendRequestList response = GetProtoBuf<dystopia.protocol.friend.RFriendRequestList>(data);
	

		if (response.result == PACKETRESULT.RESULT_OK)
		{
            FriendsManager.instance.SetDemandWaitingList(response.friends);
		}
		return response.result;
	}

    /// <summary>
    /// Cancelling a sent request changes no local state here.
    /// </summary>
    public PACKETRESULT OnFriendListDemandReject(byte[] data)
    {
        dystopia.protocol.friend.RFriendRequestDelete response = GetProtoBuf<dystopia.protocol.friend.RFriendRequestDelete>(data);
    

        if (response.result == PACKETRESULT.RESULT_OK)
        {
        }
		return response.result;
    }
	/// <summary>
	/// Refills FriendsManager.FriendCharacter with the friend's characters, each wrapped in a new
	/// UserCharacter. If the character list is missing, the previous contents are kept rather than
	/// cleared.
	/// </summary>
	public PACKETRESULT OnFriendDetailInfo(byte[] data)
	{
        dystopia.protocol.friend.RDetailInfo response = GetProtoBuf<dystopia.protocol.friend.RDetailInfo>(data);


		if (response.result == PACKETRESULT.RESULT_OK)
		{
            if(response.character != null)
            {
				if(FriendsManager.instance.FriendCharacter.Count > 0)
				{
					FriendsManager.instance.FriendCharacter.Clear();
				}
                for(int i = 0; i < response.character.Count; i++)
                {
                    FriendsManager.instance.FriendCharacter.Add(new UserCharacter(response.character[i]));
                }
            }

		}

		return response.result;
	}
	/// <summary>
	/// Not registered by any Init method in this class, so OnReceive never reaches it. It only
	/// returns the decoded result.
	/// </summary>
	public PACKETRESULT OnFriendAffinity(byte[] data)
	{
        dystopia.protocol.friend.RFriendlinessList response = GetProtoBuf<dystopia.protocol.friend.RFriendlinessList>(data);

        if (response.result == PACKETRESULT.RESULT_OK)
		{

		}

		return response.result;
	}
	



   
#endregion

    #region INVENTORY
    /// <summary>
    /// Registers equipment, enhancement, reevaluation, transfer and inventory expansion responses.
    /// </summary>
    private void InitInventoryPacket()
    {
        m_Receives.Add("QLockItems", new PacketReceiveFunction(OnLockItems));
        m_Receives.Add("QSellItems", new PacketReceiveFunction(OnSellItems));
        m_Receives.Add("QEquipItem", new PacketReceiveFunction(OnEquipItem));
        m_Receives.Add("QReinforceItem", new PacketReceiveFunction(OnReinforceItem));
        m_Receives.Add("QEvolutionItem", new PacketReceiveFunction(OnEvolutionItem));

        m_Receives.Add("QReevaluateCountInit", new PacketReceiveFunction(OnReevaluateCountInit));
        m_Receives.Add("QReevaluateItem", new PacketReceiveFunction(OnReevaluateItem));
        m_Receives.Add("QTransferItem", new PacketReceiveFunction(OnTransferItem));
        m_Receives.Add("QChooseReevaluateItem",new PacketReceiveFunction(OnReevaluateChooseItem));
        m_Receives.Add("QExtendedInventory", new PacketReceiveFunction(OnInventoryExtended));
		m_Receives.Add("QUnEquipItem", new PacketReceiveFunction (OnReleaseEquipItem));
    }

    /// <summary>
    /// For each changed item, updates the inventory copy. If InventoryManager reports the item was
    /// found and changed, any equipped copy with the same uid is also replaced with a fresh Item.
    /// This keeps the character's equipped list consistent with the inventory.
    /// </summary>
    public PACKETRESULT OnLockItems(byte[] data)
    {
        dystopia.protocol.inventory.RLockItems response = GetProtoBuf<dystopia.protocol.inventory.RLockItems>(data);
        DebugFileLogger.Log(response.result);
        if (response.result == PACKETRESULT.RESULT_OK)
        {
            //UI데이터 변경 적용
            if (response.items != null)
            {
                for (int i = 0; i < response.items.Count; i++)
                {
                    if (InventoryManager.instance.ChangeItemInfo(response.items[i]))
                    {
                        //장착되어 있는 아이템 정보도 변경
                        for (int j = 0; j < GameGlobal.instance.userCharacter.equipItems.Count; j++)
                        {
                            if (GameGlobal.instance.userCharacter.equipItems[j].uid.Equals(response.items[i].itemuid))
                            {
                                // Equipped entries are separate Item objects from the inventory
                                // ones, so they must be replaced here or they would keep the old
                                // lock state.
                                GameGlobal.instance.userCharacter.equipItems[j] = new Item(response.items[i]);
                            }
                        }
                    }

                }
            }
        }
        return response.result;
    }

    /// <summary>
    /// On success, only the wallet is refreshed with the server's copy. Removing the sold items is
    /// not done here.
    /// </summary>
    public PACKETRESULT OnSellItems(byte[] data)
    {
        dystopia.protocol.inventory.RSellItems response = GetProtoBuf<dystopia.protocol.inventory.RSellItems>(data);
        DebugFileLogger.Log(response.result);
        if (response.result == PACKETRESULT.RESULT_OK)
        {
            GameGlobal.instance.userWallet.SetWallet(response.wallet);
            GameGlobal.instance.UpdateUserWallet();
        }
        return response.result;
    }

    /// <summary>
    /// Applies the server's character first, then rebuilds the whole inventory from scratch: reset,
    /// add every item, then split by category. Category splitting must follow the adds because it
    /// groups the list that was just built.
    /// </summary>
    public PACKETRESULT OnEquipItem(byte[] data)
    {
        dystopia.protocol.inventory.REquipItem response = GetProtoBuf<dystopia.protocol.inventory.REquipItem>(data);
        DebugFileLogger.Log(response.result);

        if (response.result == PACKETRESULT.RESULT_OK)
        {
            //캐릭터 정보부터 변경
            GameGlobal.instance.userCharacter.SetCharacterInfo(response.character);

            //인벤토리 재설정
            InventoryManager.instance.ResetOwnList();
            // If the inventory or its items are missing, the method returns with the inventory
            // left empty after the reset. That early return also skips the quest refresh below.
            if (response.inventory == null || response.inventory.items == null)
            {
                return response.result;
            }
            for (int i = 0; i < response.inventory.items.Count; i++)
            {
                InventoryManager.instance.AddOwnList(new Item(response.inventory.items[i]));
            }
            //인벤토리를 카테고리로 나누기
            InventoryManager.instance.SeperateListByCategory();
        }
		// Runs for failed results too, so quest progress sent with a failed equip is still
		// applied.
		QuestManager.instance.ChangeQuestList(response.quests,false);

        return response.result;
    }

	/// <summary>
	/// Same rebuild as OnEquipItem: character first, then reset, refill and categorize the
	/// inventory. No quest list is applied for unequip.
	/// </summary>
	public PACKETRESULT OnReleaseEquipItem(byte[] data)
	{
        dystopia.protocol.inventory.RUnEquipItem response = GetProtoBuf<dystopia.protocol.inventory.RUnEquipItem>(data);

		if (response.result == PACKETRESULT.RESULT_OK)
		{
			//캐릭터 정보부터 변경
			GameGlobal.instance.userCharacter.SetCharacterInfo(response.character);
			
			//인벤토리 재설정
			InventoryManager.instance.ResetOwnList();
			if (response.inventory == null || response.inventory.items == null)
			{
				return response.result;
			}
			for (int i = 0; i < response.inventory.items.Count; i++)
			{
				InventoryManager.instance.AddOwnList(new Item(response.inventory.items[i]));
			}
			//인벤토리를 카테고리로 나누기
			InventoryManager.instance.SeperateListByCategory();
		}

		return response.result;
	}

    /// <summary>
    /// Order matters: consumed materials are removed first, then the enhanced item is updated in
    /// the inventory and in any equipped slot. Quests and wallet come next, and finally the whole
    /// response is kept in enchantResult for the result UI to read.
    /// </summary>
    public PACKETRESULT OnReinforceItem(byte[] data)
    {
        dystopia.protocol.inventory.RReinforceItem response = GetProtoBuf<dystopia.protocol.inventory.RReinforceItem>(data);
        DebugFileLogger.Log(response.result);

        if (response.result == PACKETRESULT.RESULT_OK)
        {
            InventoryManager.instance.DeleteItemFromOwnList(response.success_material_items);
            //UI 업데이트
            if (response.reinforce_item != null)
            {
                if (InventoryManager.instance.ChangeItemInfo(response.reinforce_item))
                {
                    //장착되어 있는 아이템 정보도 변경
                    for (int i = 0; i < GameGlobal.instance.userCharacter.equipItems.Count; i++)
                    {
                        if (GameGlobal.instance.userCharacter.equipItems[i].uid.Equals(response.reinforce_item.itemuid))
                        {
							// Snapshots the equipped item before overwriting it, so the UI can
							// compare before and after. The snapshot is taken only when the
							// enhanced item is currently equipped.
							InventoryManager.instance.before_Item = new Item(GameGlobal.instance.userCharacter.equipItems[i]);
                            GameGlobal.instance.userCharacter.equipItems[i] = new Item(response.reinforce_item);
                        }
                    }
                }
                

            }
			QuestManager.instance.ChangeQuestList(response.quests,false);
            GameGlobal.instance.userWallet.SetWallet(response.wallet);
            GameGlobal.instance.UpdateUserWallet();
			InventoryManager.instance.enchantResult = response;
        }
        return response.result;
    }

    /// <summary>
    /// Keeps the response for the result UI, then updates the evolved item in the inventory and any
    /// equipped slot. When the inventory change succeeds, stats are recomputed with
    /// Initialize_Stat. The wallet is refreshed whether or not the item was found.
    /// </summary>
    public PACKETRESULT OnEvolutionItem(byte[] data)
    {
        dystopia.protocol.inventory.REvolutionItem response = GetProtoBuf<dystopia.protocol.inventory.REvolutionItem>(data);
        

        if (response.result == PACKETRESULT.RESULT_OK)
        {
			InventoryManager.instance.evolutionResult = response;
            if (InventoryManager.instance.ChangeItemInfo(response.evolution_item))
            {
                //장착되어 있는 아이템 정보도 변경
                for (int i = 0; i < GameGlobal.instance.userCharacter.equipItems.Count; i++)
                {
                    if (GameGlobal.instance.userCharacter.equipItems[i].uid.Equals(response.evolution_item.itemuid))
                    {
						// As with enhancement, the pre-evolution equipped item is copied into
						// before_Item before replacement.
						InventoryManager.instance.before_Item = new Item(GameGlobal.instance.userCharacter.equipItems[i]);
                        GameGlobal.instance.userCharacter.equipItems[i] = new Item(response.evolution_item);
                    }
                }
                // Stats are recomputed once after the loop, whether or not any equipped slot
                // matched, as long as the inventory change succeeded.
                GameGlobal.instance.userCharacter.Initialize_Stat();


            }


            GameGlobal.instance.userWallet.SetWallet(response.wallet);
            GameGlobal.instance.UpdateUserWallet();

        }
        return response.result;
    }

    /// <summary>
    /// Stores the reevaluation count reset response for the UI. No inventory or wallet change is
    /// made here.
    /// </summary>
    public PACKETRESULT OnReevaluateCountInit(byte[] data)
    {
        dystopia.protocol.inventory.RReevaluateCountInit response = GetProtoBuf<dystopia.protocol.inventory.RReevaluateCountInit>(data);


        if (response.result == PACKETRESULT.RESULT_OK)
        {
            InventoryManager.instance.reevaluateInitResult = response;
		}
		return response.result;
    }

    /// <summary>
    /// Replaces the stored reevaluation result with this response. The null check and assignment
    /// before it end in the same final value.
    /// </summary>
    public PACKETRESULT OnReevaluateItem(byte[] data)
    {
        dystopia.protocol.inventory.RReevaluateItem response = GetProtoBuf<dystopia.protocol.inventory.RReevaluateItem>(data);
       

        if (response.result == PACKETRESULT.RESULT_OK)
        {
            if (InventoryManager.instance.reevaluateItemResult != null)
            {
                InventoryManager.instance.reevaluateItemResult = null;
            }
            InventoryManager.instance.reevaluateItemResult = response;
        }
        return response.result;
    }
    /// <summary>
    /// Saves the response first and then reads the transferred item back through
    /// InventoryManager.transferResult. Equipped copies with the same uid are replaced and stats
    /// are recomputed. The wallet is written on success whether or not the item change went
    /// through.
    /// </summary>
    public PACKETRESULT OnTransferItem(byte[] data)
    {
        dystopia.protocol.inventory.RTransferItem response = GetProtoBuf<dystopia.protocol.inventory.RTransferItem>(data);



        if (response.result == PACKETRESULT.RESULT_OK)
        {
            InventoryManager.instance.transferResult = response;
            if (InventoryManager.instance.ChangeItemInfo(InventoryManager.instance.transferResult.transfer_item))
            {
                for (int i = 0; i < GameGlobal.instance.userCharacter.equipItems.Count; i++)
                {
                    if (GameGlobal.instance.userCharacter.equipItems[i].uid.Equals(InventoryManager.instance.transferResult.transfer_item.itemuid))
                    {
                        GameGlobal.instance.userCharacter.equipItems[i] = new Item(InventoryManager.instance.transferResult.transfer_item);
                    }
                }
                GameGlobal.instance.userCharacter.Initialize_Stat();
            }

            GameGlobal.instance.userWallet.SetWallet(response.wallet);
            GameGlobal.instance.UpdateUserWallet();
        }
		return response.result;
    }

    /// <summary>
    /// Applies the option the player chose after a reevaluation. The chosen item updates the
    /// inventory, any equipped copy is replaced, and stats are recomputed, all read back through
    /// the stored result object.
    /// </summary>
    public PACKETRESULT OnReevaluateChooseItem(byte[] data)
    {
        dystopia.protocol.inventory.RChooseReevaluateItem response = GetProtoBuf<dystopia.protocol.inventory.RChooseReevaluateItem>(data);
       
        if (response.result == PACKETRESULT.RESULT_OK)
        {
            InventoryManager.instance.reevaluateChooseResult = response;

            if (InventoryManager.instance.reevaluateChooseResult != null)
            {
                if (InventoryManager.instance.reevaluateChooseResult.reevaluate_item != null)
                {
                    if (InventoryManager.instance.ChangeItemInfo(InventoryManager.instance.reevaluateChooseResult.reevaluate_item))
                    {
                        for (int i = 0; i < GameGlobal.instance.userCharacter.equipItems.Count; i++)
                        {
                            if (GameGlobal.instance.userCharacter.equipItems[i].uid.Equals(InventoryManager.instance.reevaluateChooseResult.reevaluate_item.itemuid))
                            {
                                GameGlobal.instance.userCharacter.equipItems[i] = new Item(InventoryManager.instance.reevaluateChooseResult.reevaluate_item);
                            }
                        }
                        GameGlobal.instance.userCharacter.Initialize_Stat();
                    }

                }

            }
        }
        return response.result;
    }

    /// <summary>
    /// The wallet is refreshed only when present. The new slot count is not read from this
    /// response; at login OnMyinfo sets it from the character's extended_inven.
    /// </summary>
    public PACKETRESULT OnInventoryExtended(byte[] data)
    {
        dystopia.protocol.inventory.RExtendedInventory response = GetProtoBuf<dystopia.protocol.inventory.RExtendedInventory>(data);

		if (response.result == PACKETRESULT.RESULT_OK) {
			if(response.wallet != null)
			{
				GameGlobal.instance.userWallet.SetWallet(response.wallet);
				GameGlobal.instance.UpdateUserWallet();
			}
		}
        return response.result;
    }
    #endregion

    #region LOGIN
    /// <summary>
    /// Registers login, account, user info, chat server info and OAuth linking responses.
    /// </summary>
    private void InitLoginPacket()
    {
        m_Receives.Add("QLogin", new PacketReceiveFunction(OnLogin));
        m_Receives.Add("QIsPossibleLogin", new PacketReceiveFunction(OnIsPossibleLogin));
        m_Receives.Add("QGenerateAccount", new PacketReceiveFunction(OnGenerateAccount));
        m_Receives.Add("QMyinfo", new PacketReceiveFunction(OnMyinfo));
        m_Receives.Add("QChatInfo", new PacketReceiveFunction(OnChatInfo));
        m_Receives.Add("QLinkingAccount", new PacketReceiveFunction(OnLinkingAccount));
        m_Receives.Add("QIsRegistered", new PacketReceiveFunction(OnIsRegistered));
    }
    #region ON EVENT LISTENER

    #region Login
    /// <summary>
    /// On success, stores the user uid and aligns TimeManager with the server clock, so later UTC
    /// time reads follow server time. A freshly created character marks the session as a first
    /// login.
    /// </summary>
    public PACKETRESULT OnLogin(byte[] data)
    {
        dystopia.protocol.login.RLogin response = GetProtoBuf<dystopia.protocol.login.RLogin>(data);
        DebugFileLogger.Log(response.result);
        if (response.result == PACKETRESULT.RESULT_OK)
        {
            GameGlobal.instance.userInfo.UID = response.useruid;
            TimeManager.SetUTCStandard(response.server_time);
            if (response.is_add_newcharacter)
            {
                DebugFileLogger.Log("[OnLogin] rec_packet.is_add_newcharacter = true"); 
                GameGlobal.instance.userInfo.IsFirstLogin = true;
            }
        }
        return response.result;
    }

    /// <summary>
    /// Decides the login path. If the server says login is not possible, the account is treated as
    /// new and the account creation scene loads. Otherwise a full login request is sent, with the
    /// login screen's completion and failure methods as callbacks.
    /// </summary>
    public PACKETRESULT OnIsPossibleLogin(byte[] data)
    {
        dystopia.protocol.login.RIsPossibleLogin response = GetProtoBuf<dystopia.protocol.login.RIsPossibleLogin>(data);
        DebugFileLogger.Log(response.result);

        if (response.result == PACKETRESULT.RESULT_OK)
        {
            // Assumes the current UI is the login screen. The cast yields null if another UI is
            // active, and login is used only in the possible branch.
            UI_login login = (UIManager.instance.GetComponentUI() as UI_login);
            if (response.possible == false)
            {
                GameGlobal.instance.userInfo.IsFirstLogin = true;
                GameGlobal.instance.accountStatus = AccountStatus.AccountCreate;

                // The second argument is false here but true in the in-game stage entries; its
                // meaning is defined in SceneLoadingManager.
                SceneLoadingManager.Loading(GameScene.AccountCreate, false);
            }
            else
            {
                GameGlobal.instance.userInfo.IsFirstLogin = false;
                NetworkManager.instance.RequestLogin(GameGlobal.instance.RegType,
                    null,
                    null,
                    login.CompleteLogin,
                    login.FailLoginProcess);
            }
        }
        return response.result;
    }


    /// <summary>
    /// Marks a first login and, when the server issued a user code, saves it through
    /// PlayerPrefsManager as the guest ID for later logins.
    /// </summary>
    public PACKETRESULT OnGenerateAccount(byte[] data)
    {
        dystopia.protocol.login.RGenerateAccount response =  GetProtoBuf<dystopia.protocol.login.RGenerateAccount>(data);
        DebugFileLogger.Log(response.result);
        if (response.result == PACKETRESULT.RESULT_OK)
        {
            GameGlobal.instance.userInfo.IsFirstLogin = true;
            if (response.user_code != null)
            {
                DebugFileLogger.Log("OnGenerateAccount : " + response.user_code);
                PlayerPrefsManager.instance.SetGuestID(response.user_code);
            }
        }
        return response.result;
    }

    /// <summary>
    /// Loads the full session state after login. In order: wallet, last played stage, nickname, the
    /// active character, inventory, quests, synapses, research timers, attendance, simulation info,
    /// slots, the owned-character list built from this character plus other_characters, the shop
    /// refresh flag and completed tutorials. Every section is skipped if result is not RESULT_OK.
    /// </summary>
    public PACKETRESULT OnMyinfo(byte[] data)
    {
        dystopia.protocol.login.RMyinfo response = GetProtoBuf<dystopia.protocol.login.RMyinfo>(data);

        if (response.result == PACKETRESULT.RESULT_OK)
        {
            GameGlobal.instance.userWallet.SetWallet(response.wallet);

            // Receiving user info means the session is past first login, which clears the flag
            // OnLogin or OnGenerateAccount may have set.
            GameGlobal.instance.userInfo.IsFirstLogin = false;
            // lastEnteredStage is read only when the character is present.
            if (response.character != null)
            {
                GameGlobal.instance.LastPlayStageID = response.character.lastEnteredStage.stage_id;
                GameGlobal.instance.LastPlayAreaID = response.character.lastEnteredStage.area_id;
                GameGlobal.instance.LastPlayWorldD = response.character.lastEnteredStage.world_id;
            }

            GameGlobal.instance.userInfo.nickName = response.nickname;
            

            //캐릭터 정보부터 설정
            if (response.character != null)
            {
                if (GameGlobal.instance.userCharacter != null)
                {
                    // The old UserCharacter is dropped and a new one is built from the server
                    // data, so no fields carry over from a previous session.
                    GameGlobal.instance.userCharacter = null;
                }
                GameGlobal.instance.userCharacter = new UserCharacter(response.character);
                GameGlobal.instance.userInfo.lastPlaySlotNum = response.character.character_slot;

                // Clear progress comes from lastClearedStage, while the last-played IDs above come
                // from lastEnteredStage. The two can differ.
                GameGlobal.instance.SetClearInfo(response.character.lastClearedStage.world_id, 
                                                response.character.lastClearedStage.area_id,
                                                response.character.lastClearedStage.stage_id);

				// 현재 진행중인 연구 초기화
				if(response.character.research_ids != null)
				{
					// Research IDs first go in with zero start and end times. The timed entries
					// from response.researchs are applied later through the same SetResearch call.
					ResearchManager.instance.ResetResearchList();
					for (int i = 0; i < response.character.research_ids.Count; i++) {
						ResearchManager.instance.SetResearch(response.character.research_ids[i], 0, 0);
					}
				}


            }

            //인벤토리 설정
            InventoryManager.instance.ResetOwnList();
            // The inventory is reset before these checks. A missing or empty inventory leaves it
            // empty and skips the category split.
            if (response.inventory != null)
            {
                if (response.inventory.items != null)
                {
                    if (response.inventory.items.Count > 0)
                    {
                        for (int i = 0; i < response.inventory.items.Count; i++)
                        {
                            Item item = new Item(response.inventory.items[i]);
                            InventoryManager.instance.AddOwnList(item);
                        }

                        //인벤토리를 카테고리로 나누기
                        InventoryManager.instance.SeperateListByCategory();
                    }
                }
            }
            // The extended inventory count is read from response.character when it is present.
            if (response.character != null)
            {
                InventoryManager.instance.SetInvenExtendedCount (response.character.extended_inven);
            }
			// Unlike the other ChangeQuestList calls in this class, this passes true, used here
			// for the full list sent at login.
			QuestManager.instance.ChangeQuestList(response.quests, true);

            //시냅스 설정
            if (response.synapse_inventory != null)
            {
                // Synapse inventory and purchased slot count are applied together, as in the
                // synapse handlers below.
                SynapseManager.instance.SetSynapseInventory(response.synapse_inventory.synapses);
                SynapseManager.instance.SetSynaspeSlot(response.synapse_inventory.buy_slots);
            }

            //연구소 액션 설정
            if (response.researchs != null)
            {
                if (response.researchs.Count > 0)
                {
                    for(int i = 0; i < response.researchs.Count; i++)
                    {
                        ResearchManager.instance.SetResearch(response.researchs[i].research_id,
                                                            response.researchs[i].start_time,
                                                            response.researchs[i].end_time);
                    }
                }
            }

			//출석부 출석시간 셋팅
			AttendanceManager.instance.SetThisMonthAttendanceList(response.attendance_time,response.attendance_sum);

            if (GameGlobal.instance.userCharacter != null)
            {
                // Simulation info is attached only when a character was built above. Without one,
                // userCharacter may still be null or hold a previous value.
                GameGlobal.instance.userCharacter.SetSimulationPlayInfo(response.simulation_info);
            }

            //캐릭터 슬롯 설정
            GameGlobal.instance.userInfo.openSlotCount = response.have_slot;



            // Both lists are cleared before being rebuilt. stagePlayInfoList is later refilled by
            // OnStageList or grown by OnEndStage.
            GameGlobal.instance.ResetOwnCharacterList();
            GameGlobal.instance.stagePlayInfoList.Clear();

            //캐릭터 리스트 설정
            //"character": {OtherCharacter}
            //전송해주시는 패킷에 char. list 셋팅 정보가 myinfo의 character와 동일한 녀석이 통신으로 내려옵니다. (아... 이런 케이스는 처음 이라 당혹스럽긴 하지만. 화이팅입니다.)
            //그래서 다른 데이터와 마찬가지로 예외처리 부탁드립니다.
            dystopia.protocol.login.OtherCharacter tempUser = new dystopia.protocol.login.OtherCharacter();
            if (response.character != null)
            {
                tempUser.character = response.character;
            }
            if (response.researchs != null)
            {
                if (tempUser.researchs != null)
                {
                    tempUser.researchs.Clear();
                }
                tempUser.researchs.AddRange(response.researchs);
            }
            if(response.training != null)
            {
                tempUser.training = response.training;
            }

            if (response.stages != null)
            {
                if (tempUser.stages != null)
                {
                    tempUser.stages.Clear();
                }
                tempUser.stages.AddRange(response.stages);
            }
            // The active character goes in first, followed by the other characters in server
            // order.
            GameGlobal.instance.AddOwnCharacterList(tempUser);

            //"other_characters": [] OtherCharacter
            if (response.other_characters != null)
            {
                for (int i = 0; i < response.other_characters.Count; i++)
                {
                    // Each other character is copied field by field into a new OtherCharacter,
                    // with research and stage lists copied by AddRange.
                    dystopia.protocol.login.OtherCharacter userCharacter = new dystopia.protocol.login.OtherCharacter();
                    userCharacter.character = response.other_characters[i].character;
                    userCharacter.researchs.AddRange(response.other_characters[i].researchs);
                    userCharacter.training = response.other_characters[i].training;
                    userCharacter.stages.AddRange(response.other_characters[i].stages);
                    GameGlobal.instance.AddOwnCharacterList(userCharacter);

                }
            }
			//PvpDuel shop
			ShopManager.instance.m_NeedRefresh = true;

            //tutorial
            TutorialManger.instance.SetTutorialSequenceData();
            if (response.complete_tutorial_ids != null)
            {
                for (int i = 0; i < response.complete_tutorial_ids.Count; i++)
                {
                    TutorialManger.instance.m_CompleteTutorialList.Add(response.complete_tutorial_ids[i]);
                }
            }
                      


        }

        return response.result;
    }

    /// <summary>
    /// Hands the chat server address info to ChatNetworkMgr. The actual connection is made later by
    /// Callback_ChatInfoToServer.
    /// </summary>
    public PACKETRESULT OnChatInfo(byte[] data)
    {
        dystopia.protocol.chat.RChatInfo response = GetProtoBuf<dystopia.protocol.chat.RChatInfo>(data);


        if (response.result == PACKETRESULT.RESULT_OK)
        {
            ChatNetworkMgr.instance.SetChatServerInfo(response.chatInfo);
        }

        return response.result;
    }
	//Guest 계정에 대한 OAuth 공급자 연결 - 계정 연동
	public PACKETRESULT OnLinkingAccount(byte[] data)
	{
        dystopia.protocol.login.RLinkingAccount response = GetProtoBuf<dystopia.protocol.login.RLinkingAccount>(data);


		if (response.result == PACKETRESULT.RESULT_OK)
		{
			DebugFileLogger.Log("OnLinkingAccount PACKETRESULT.RESULT_OK");
		}
		return response.result;
	}

	//OAuth 공급자에 대한 계정 가입 확인
	public PACKETRESULT OnIsRegistered(byte[] data)
	{
        dystopia.protocol.login.RIsRegistered response = GetProtoBuf<dystopia.protocol.login.RIsRegistered>(data);

		if (response.result == PACKETRESULT.RESULT_OK)
		{
			DebugFileLogger.Log("OnIsRegistered PACKETRESULT.RESULT_OK");
		}
		return response.result;
	}
    #endregion
    /// <summary>
    /// Runs after user info has been loaded. Applies graphics options and badges, then goes to the
    /// lobby unless the act tutorial is on. In that case the tutorial starts and the method returns
    /// before the lobby load and the user info refresh.
    /// </summary>
    public void Callback_PostdataToServer()
    {
		GameGlobal.instance.GraphichOptSetting ();
        BadgeManager.instance.InitBadgeInfo();

        //튜토리얼 중에는 바로 로비로 넘어가지 않게.
        if (TutorialManger.instance != null)
        {
            if (TutorialManger.instance.IsTutorialSequenceOn(TutorialSequence.Act))
            {
                TutorialManger.instance.ActTutorialStarter();
                return;
            }
        }

        // The common UI is refreshed before the scene change, so the new scene opens with current
        // user info.
        UIManager.instance.GetCommon_UI().UpdateUserInfo();

        SceneLoadingManager.Loading(GameScene.Lobby, false);

        DebugFileLogger.Log("OnMyinfo: Wallet: " + GameGlobal.instance.userWallet);
        
    }
    /// <summary>
    /// Opens the chat connection using the server info stored earlier by OnChatInfo.
    /// </summary>
    public void Callback_ChatInfoToServer()
    {
        ChatNetworkMgr.instance.Connect();
    }
    /// <summary>
    /// Only logs the callback and looks up the login UI; no other action follows.
    /// </summary>
    public void Callback_SendNickNameToServer()
    {
        DebugFileLogger.Log("Callback_SendNickNameToServer");
        UI_login login = (UIManager.instance.GetComponentUI() as UI_login);
    }
    #endregion
    #endregion
    #region NOTICE
    /// <summary>
    /// Registers the notice response.
    /// </summary>
    private void InitNoticePacket()
    {
        m_Receives.Add("QNotice", new PacketReceiveFunction(OnNotice));
    }
    /// <summary>
    /// Stores today's notices in NoticeManager for display.
    /// </summary>
    public PACKETRESULT OnNotice(byte[] data)
    {
        dystopia.protocol.notice.RNotice response = GetProtoBuf<dystopia.protocol.notice.RNotice>(data);

        if (response.result == PACKETRESULT.RESULT_OK)
        {
            NoticeManager.instance.SetTodayNoticeList(response.notice);
        }

        return response.result;
    }
    #endregion
    #region POST
    /// <summary>
    /// Registers the mailbox list and claim responses.
    /// </summary>
    private void InitPostPacket()
    {
        m_Receives.Add("QGiftList", new PacketReceiveFunction(OnPostList));
        m_Receives.Add("QGiftsTake", new PacketReceiveFunction(OnPostGet));

    }
    /// <summary>
    /// Replaces PostManager's mailbox contents with the server's gift list.
    /// </summary>
    public PACKETRESULT OnPostList(byte[] data)
    {
        dystopia.protocol.gift.RGiftList response = GetProtoBuf<dystopia.protocol.gift.RGiftList>(data);

        if (response.result == PACKETRESULT.RESULT_OK)
        {
            PostManager.instance.SetPostDataList(response.gifts);
        }

        return response.result;
    }
    /// <summary>
    /// Applies every claimed reward to the wallet, refreshing the wallet UI once per reward. When
    /// exactly one reward was claimed it is also given to PostManager for a single-reward display.
    /// Gifts the server did not deliver come back in pass_gifts and are stored separately.
    /// </summary>
    public PACKETRESULT OnPostGet(byte[] data)
    {
        dystopia.protocol.gift.RGiftsTake response = GetProtoBuf<dystopia.protocol.gift.RGiftsTake>(data);

        if (response.result == PACKETRESULT.RESULT_OK)
        {
            if (response.gift_rewards != null)
            {
                for (int i = 0; i < response.gift_rewards.Count; i++)
                {
                    // Checked inside the loop but true only when the list has one element, so
                    // SetReward runs at most once, with that single reward.
                    if(response.gift_rewards.Count == 1)
                    {
                        PostManager.instance.SetReward(response.gift_rewards[i]);
                    }
                    GameGlobal.instance.userWallet.GetReward(response.gift_rewards[i]);
					GameGlobal.instance.UpdateUserWallet ();

					// An item reward raises the inventory badge on the common UI so the player
					// notices new items.
					if (response.gift_rewards[i].rewardType == dystopia.protocol.constant.RewardType.RewardItem) {
						BadgeManager.instance.UpdateCommonUIBadge (BadgeType.InventoryBadge);
					}
                }
            }
            if (response.pass_gifts != null && response.pass_gifts.Count > 0)
            {
                DebugFileLogger.Log("gift remain");
                PostManager.instance.SetPass_PostDataList(response.pass_gifts);
            }
        }
        return response.result;
    }
    #endregion
    #region
    /// <summary>
    /// Registers the PvP duel prepare, result and AI matching responses.
    /// </summary>
    private void InitPvpDeul()
    {
        m_Receives.Add("QPrepareDuel", new PacketReceiveFunction(OnPvpDuelPrepare));
        m_Receives.Add("QResultDuel", new PacketReceiveFunction(OnPvpDuelResult));
        m_Receives.Add("QMatchingAiDuel", new PacketReceiveFunction(OnPvpDuelMatchingAi));
    }

    /// <summary>
    /// Preparing a duel changes no local state here.
    /// </summary>
    private PACKETRESULT OnPvpDuelPrepare(byte[] data)
    {
        dystopia.protocol.duel.RPrepareDuel response = GetProtoBuf<dystopia.protocol.duel.RPrepareDuel>(data);

        if (response.result == PACKETRESULT.RESULT_OK)
        {

        }

        return response.result;
    }

    /// <summary>
    /// Records the finished duel's win, draw, loss and score in a new PvpDuelResult, and copies the
    /// total score into both the player's rank entry and the character's duel record. Either holder
    /// is created first if missing.
    /// </summary>
    private PACKETRESULT OnPvpDuelResult(byte[] data)
    {
        dystopia.protocol.duel.RResultDuel response = GetProtoBuf<dystopia.protocol.duel.RResultDuel>(data);

        if (response.result == PACKETRESULT.RESULT_OK)
        {
            if (response.wallet != null)
            {
                GameGlobal.instance.userWallet.SetWallet(response.wallet);
				GameGlobal.instance.UpdateUserWallet ();
            }
            
            GameGlobal.instance.pvpDuelResult = new PvpDuelResult();
            GameGlobal.instance.pvpDuelResult.win = response.win;
            GameGlobal.instance.pvpDuelResult.draw = response.draw;
            // The server field is lose; the local field is named lost.
            GameGlobal.instance.pvpDuelResult.lost = response.lose;
            GameGlobal.instance.pvpDuelResult.score = response.score;
            GameGlobal.instance.pvpDuelResult.totalScore = response.total_score;

            if (GameGlobal.instance.myPvpDuelRank == null)
            {
                GameGlobal.instance.myPvpDuelRank = new PvpDuelRank();
            }
            GameGlobal.instance.myPvpDuelRank.score = response.total_score;
            
            if (GameGlobal.instance.userCharacter.duel_record == null)
            {
                GameGlobal.instance.userCharacter.duel_record = new dystopia.protocol.record.DuelRecord();
            }
            
            GameGlobal.instance.userCharacter.duel_record.score = response.total_score;
        
        }

        return response.result;
    }

    /// <summary>
    /// Builds a two-member match for an AI duel. The local character is added under host ID 0 and
    /// the AI opponent under host ID 100. The opponent is a UserCharacter made from the server's
    /// match character, given uid 100, the opponent's nickname and score. The AI flag is set on
    /// success even when no opponent was sent.
    /// </summary>
    private PACKETRESULT OnPvpDuelMatchingAi(byte[] data)
    {
        dystopia.protocol.duel.RMatchingAiDuel response = GetProtoBuf<dystopia.protocol.duel.RMatchingAiDuel>(data);

        if (response.result == PACKETRESULT.RESULT_OK)
        {
            if (response.wallet != null)
            {
                GameGlobal.instance.userWallet.SetWallet(response.wallet);
                GameGlobal.instance.UpdateUserWallet();
            }
            if (response.match_character != null)
            {
                // The multiplayer helper is created on first use and reused afterwards.
                if (MultiNetworkMgr.instance.MultiHelper == null)
                {
                    MultiNetworkMgr.instance.MultiHelper = new MultiNetworkHelper();
                
                }
                MultiNetworkMgr.instance.MultiHelper.MemberAdd((Nettention.Proud.HostID)0, GameGlobal.instance.userCharacter);

                UserCharacter aiCharacter = new UserCharacter(response.match_character);
                // The AI opponent's uid matches its host ID of 100 below.
                aiCharacter.uid = 100;
                aiCharacter.nickName = response.match_user_nickname;
                DebugFileLogger.Log("MATCHING USER NICKNAME: " + response.match_user_nickname);
                aiCharacter.duel_record = new dystopia.protocol.record.DuelRecord();
                aiCharacter.duel_record.score = response.match_user_score;
                MultiNetworkMgr.instance.MultiHelper.MemberAdd((Nettention.Proud.HostID)100, aiCharacter);
            }
            GameGlobal.instance.IsPvpDuelAi = true;
        }

        return response.result;
    }


        #endregion

    #region QUEST
    /// <summary>
    /// Registers the quest list and quest reward responses.
    /// </summary>
    private void InitQuestPacket()
    {
        m_Receives.Add("QQuestList", new PacketReceiveFunction(OnQuestList));
        m_Receives.Add("QQuestReward", new PacketReceiveFunction(OnQuestRewardItem));

    }
    /// <summary>
    /// Resets quests to the static definitions from JSON data, then applies the server's progress
    /// on top. Running them in the other order would lose the server state.
    /// </summary>
    public PACKETRESULT OnQuestList(byte[] data)
    {
        dystopia.protocol.quest.RQuestList response = GetProtoBuf<dystopia.protocol.quest.RQuestList>(data);

        if (response.result == PACKETRESULT.RESULT_OK)
        {
            QuestManager.instance.InitQuestList(JSonDataManager.instance.GetQuestDic());
			QuestManager.instance.ChangeQuestList(response.quests,false);
        }
        return response.result;

    }

    /// <summary>
    /// Adds the quest reward to the wallet and, if the server sent a follow-up quest, swaps it in
    /// through the single-argument ChangeQuestList overload.
    /// </summary>
    public PACKETRESULT OnQuestRewardItem(byte[] data)
    {

        dystopia.protocol.quest.RQuestReward response = GetProtoBuf<dystopia.protocol.quest.RQuestReward>(data);
        if (response.result == PACKETRESULT.RESULT_OK)
        {
            if (response.quest_reward != null)
            {
                GameGlobal.instance.userWallet.GetReward(response.quest_reward);
                GameGlobal.instance.UpdateUserWallet();
            }
            //다음 퀘스트 받아옴
            if (response.next_quest != null)
            {
                QuestManager.instance.ChangeQuestList(response.next_quest);
            }


        }


        return response.result;
    }
    #endregion
    #region RANK
    /// <summary>
    /// Registers challenge and duel rank responses, each with a first-page call and a next-page
    /// call.
    /// </summary>
    private void InitRankPacket()
    {
        m_Receives.Add("QChallengeRank", new PacketReceiveFunction(OnChallengeRank));
        m_Receives.Add("QChallengeNextAllRank", new PacketReceiveFunction(OnChallengeAllRank));
        m_Receives.Add("QDuelRank", new PacketReceiveFunction(OnPvpDuelRank));
        m_Receives.Add("QDuelNextAllRank", new PacketReceiveFunction(OnPvpDuelNextAllRank));
        
    }

    /// <summary>
    /// 챌린지 랭크 리스트
    /// </summary>
    /// <param name="data"></param>
    /// <returns></returns>
    public PACKETRESULT OnChallengeRank(byte[] data)
    {
        dystopia.protocol.rank.RChallengeRank response = GetProtoBuf<dystopia.protocol.rank.RChallengeRank>(data);
        DebugFileLogger.Log(response.result);
        if (response.result == PACKETRESULT.RESULT_OK)
        {
			if(response.all_rank != null)
			{
				if(GameGlobal.instance.challengeRankerAllList != null)
				{
					GameGlobal.instance.challengeRankerAllList.Clear();
				}
				else
				{
					GameGlobal.instance.challengeRankerAllList = new List<ChallengeRankerInfo>();
				}
				
				for(int i = 0; i < response.all_rank.Count; i++)
				{
					GameGlobal.instance.challengeRankerAllList.Add(new ChallengeRankerInfo(response.all_rank[i]));
				}
			}
			if(response.friend_rank != null)
			{
				if(GameGlobal.instance.challengeRankerFriendList != null)
				{
					GameGlobal.instance.challengeRankerFriendList.Clear();
				}
				else
				{
					GameGlobal.instance.challengeRankerFriendList = new List<ChallengeRankerInfo>();
				}
				for(int i = 0; i < response.friend_rank.Count; i++)
				{
					GameGlobal.instance.challengeRankerFriendList.Add(new ChallengeRankerInfo(response.friend_rank[i]));
				}
			}
			if(response.my_rank != null)
			{
                GameGlobal.instance.myChallengeRank = new ChallengeRankerInfo(response.my_rank);
			}

            // Example: last_page 5 is stored as 5, while last_page 0 is stored as 1.
            if (response.last_page != 0)
            {
                GameGlobal.instance.challengeLastPageNum = response.last_page;
            }
            else
            {
                GameGlobal.instance.challengeLastPageNum = 1;
            }

            GameGlobal.instance.challengeRankRefreshTime = response.renewal_time;

        }
        // The reward fields are only checked for logging, and this happens for failed results too.
        if(response.basis_reward != null)
        {
            DebugFileLogger.Log("basis_reward Exist");
        }
        if (response.rank_reward != null)
        {
            DebugFileLogger.Log("rank_reward Exist");
        }
		return response.result;
    }

    /// <summary>
    /// 챌린지 "All" 더보기 페이지
    /// </summary>
    /// <param name="data"></param>
    /// <returns></returns>
    public PACKETRESULT OnChallengeAllRank(byte[] data)
    {
        dystopia.protocol.rank.RChallengeNextAllRank response = GetProtoBuf<dystopia.protocol.rank.RChallengeNextAllRank>(data);

        if (response.result == PACKETRESULT.RESULT_OK)
        {
            if (response.all_rank != null)
            {
                if (GameGlobal.instance.challengeCurrentPageNum == 1)
                {
                    GameGlobal.instance.challengeRankerAllList.Clear();
                }
                
                for (int i = 0; i < response.all_rank.Count; i++)
                {
                    GameGlobal.instance.challengeRankerAllList.Add(new ChallengeRankerInfo(response.all_rank[i]));
                }
            }
            if (response.last_page != 0)
            {
                GameGlobal.instance.challengeLastPageNum = response.last_page;
            }
            else
            {
                GameGlobal.instance.challengeLastPageNum = 1;
            }

            GameGlobal.instance.challengeRankRefreshTime = response.renewal_time;
        }

        return response.result;
    }

    /// <summary>
    /// Same as OnChallengeRank for duel ranks. Also syncs the character's duel score from the
    /// player's own rank, or builds a local rank entry when the server sent none.
    /// </summary>
    public PACKETRESULT OnPvpDuelRank(byte[] data)
    {
        dystopia.protocol.rank.RDuelRank response = GetProtoBuf<dystopia.protocol.rank.RDuelRank>(data);
        if (response.result == PACKETRESULT.RESULT_OK)
        {
            if (response.all_rank != null)
            {
                if (GameGlobal.instance.pvpDuelRankerAllList != null)
                {
                    GameGlobal.instance.pvpDuelRankerAllList.Clear();
                }
                else
                {
                    GameGlobal.instance.pvpDuelRankerAllList = new List<PvpDuelRank>();
                }

                for (int i = 0; i < response.all_rank.Count; i++)
                {
                    GameGlobal.instance.pvpDuelRankerAllList.Add(new PvpDuelRank(response.all_rank[i]));
                }
            }
            if (response.friend_rank != null)
            {
                if (GameGlobal.instance.pvpDuelRankerFriendList != null)
                {
                    GameGlobal.instance.pvpDuelRankerFriendList.Clear();
                }
                else
                {
                    GameGlobal.instance.pvpDuelRankerFriendList = new List<PvpDuelRank>();
                }
                for (int i = 0; i < response.friend_rank.Count; i++)
                {
                    GameGlobal.instance.pvpDuelRankerFriendList.Add(new PvpDuelRank(response.friend_rank[i]));
                }
            }
            if (response.my_rank != null)
            {
                GameGlobal.instance.myPvpDuelRank = new PvpDuelRank(response.my_rank);

                if (GameGlobal.instance.userCharacter.duel_record == null)
                {
                    GameGlobal.instance.userCharacter.duel_record = new dystopia.protocol.record.DuelRecord();
                }

                GameGlobal.instance.userCharacter.duel_record.score = response.my_rank.score;
            }
            else
            {
                GameGlobal.instance.myPvpDuelRank = new PvpDuelRank();
                GameGlobal.instance.myPvpDuelRank.attack = GameGlobal.instance.userCharacter.GS_Attack;
                GameGlobal.instance.myPvpDuelRank.characterSlotNum = GameGlobal.instance.userCharacter.slotNum;
                GameGlobal.instance.myPvpDuelRank.character_Id = GameGlobal.instance.userCharacter.id;
                GameGlobal.instance.myPvpDuelRank.defence = GameGlobal.instance.userCharacter.GS_Defence;

                Item item = InventoryManager.instance.GetEquipItemByType(dystopia.protocol.constant.ItemType.HeadCostume);
                if (item != null)
                {
                    GameGlobal.instance.myPvpDuelRank.head_costuem_id = item.item_id;
                }
                item = InventoryManager.instance.GetEquipItemByType(dystopia.protocol.constant.ItemType.Head);
                if (item != null)
                {
                    GameGlobal.instance.myPvpDuelRank.head_id = item.item_id;
                }
                GameGlobal.instance.myPvpDuelRank.level = GameGlobal.instance.userCharacter.level;
                GameGlobal.instance.myPvpDuelRank.nickName = GameGlobal.instance.userCharacter.nickName;
                GameGlobal.instance.myPvpDuelRank.score = 1000;
                GameGlobal.instance.myPvpDuelRank.userUid = GameGlobal.instance.userCharacter.uid;

                if (GameGlobal.instance.userCharacter.duel_record == null)
                {
                    GameGlobal.instance.userCharacter.duel_record = new dystopia.protocol.record.DuelRecord();
                }

                GameGlobal.instance.userCharacter.duel_record.score = GameGlobal.instance.myPvpDuelRank.score;
            }

            if (response.last_page != 0)
            {
                GameGlobal.instance.pvpDuelLastPageNum = response.last_page;
            }
            else
            {
                GameGlobal.instance.pvpDuelLastPageNum = 1;
            }

            GameGlobal.instance.pvpDuelRankRefreshTime = response.renewal_time;
        }
        if (response.basis_reward != null)
        {
            DebugFileLogger.Log("basis_reward Exist");
        }
        if (response.rank_reward != null)
        {
            DebugFileLogger.Log("rank_reward Exist");
        }
        return response.result;
    }

    /// <summary>
    /// Next-page loader for duel ranks. Page 1 clears before appending, and later pages append. It
    /// uses the list allocated by OnPvpDuelRank. A last page of 0 is stored as 1.
    /// </summary>
    public PACKETRESULT OnPvpDuelNextAllRank(byte[] data)
    {
        dystopia.protocol.rank.RDuelNextAllRank response = GetProtoBuf<dystopia.protocol.rank.RDuelNextAllRank>(data);
        if (response.result == PACKETRESULT.RESULT_OK)
        {
            if (response.all_rank != null)
            {
                if (GameGlobal.instance.pvpDuelCurrentPageNum == 1)
                {
                    GameGlobal.instance.pvpDuelRankerAllList.Clear();
                }

                for (int i = 0; i < response.all_rank.Count; i++)
                {
                    GameGlobal.instance.pvpDuelRankerAllList.Add(new PvpDuelRank(response.all_rank[i]));
                }
            }
            if (response.last_page != 0)
            {
                GameGlobal.instance.pvpDuelLastPageNum = response.last_page;
            }
            else
            {
                GameGlobal.instance.pvpDuelLastPageNum = 1;
            }

            GameGlobal.instance.pvpDuelRankRefreshTime = response.renewal_time;
        }

        return response.result;
    }

    #endregion

    #region RESEARCH
    /// <summary>
    /// Registers research start, apply and cancel responses.
    /// </summary>
    private void InitResearchPacket()
    {
        m_Receives.Add("QResearch",new PacketReceiveFunction(OnResearch));
        m_Receives.Add("QApplyResearch", new PacketReceiveFunction(OnApplyResearch));
        m_Receives.Add("QCancelResearch", new PacketReceiveFunction(OnCancelResearch));
    }

    /// <summary>
    /// Refreshes the wallet after the research cost, then records the new research with its server
    /// start and end times in ResearchManager.
    /// </summary>
    public PACKETRESULT OnResearch(byte[] data)
    {
        dystopia.protocol.research.RResearch response = GetProtoBuf<dystopia.protocol.research.RResearch>(data);

        if (response.result == PACKETRESULT.RESULT_OK)
        {
            if (response.wallet != null)
            {
                GameGlobal.instance.userWallet.SetWallet(response.wallet);
                GameGlobal.instance.UpdateUserWallet();
            }
            if(response.research != null)
            {
                ResearchManager.instance.SetResearch(response.research.research_id,
                                                    response.research.start_time,
                                                    response.research.end_time);
            }
        }
        return response.result;
    }

    /// <summary>
    /// Replaces the character's applied research list with the server's research_ids, creating the
    /// list if needed, then recomputes stats so the applied research takes effect. The response's
    /// character is dereferenced without a null check.
    /// </summary>
    public PACKETRESULT OnApplyResearch(byte[] data)
    {
        dystopia.protocol.research.RApplyResearch response = GetProtoBuf<dystopia.protocol.research.RApplyResearch>(data);

        if (response.result == PACKETRESULT.RESULT_OK)
        {
            if (response.character.research_ids != null)
            {
                if (GameGlobal.instance.userCharacter.applyResearch == null)
                {
                    GameGlobal.instance.userCharacter.applyResearch = new List<int>();
                }
                else
                {
                    GameGlobal.instance.userCharacter.applyResearch.Clear();
                }

                for (int i = 0; i < response.character.research_ids.Count; i++)
                {
                    GameGlobal.instance.userCharacter.applyResearch.Add(response.character.research_ids[i]);
                }
                GameGlobal.instance.userCharacter.Initialize_Stat();
            }
        }
        return response.result;
    }

    /// <summary>
    /// Cancelling only refreshes the wallet. The research entry is not removed here.
    /// </summary>
    public PACKETRESULT OnCancelResearch(byte[] data)
    {
        dystopia.protocol.research.RCancelResearch response = GetProtoBuf<dystopia.protocol.research.RCancelResearch>(data);

        if (response.result == PACKETRESULT.RESULT_OK)
        {
            if (response.wallet != null)
            {
                GameGlobal.instance.userWallet.SetWallet(response.wallet);
                GameGlobal.instance.UpdateUserWallet();
            }
        }
        return response.result;
    }
    #endregion
    #region SHOP
    /// <summary>
    /// Registers in-app order, purchase and shop list responses.
    /// </summary>
    private void InitShopPacket()
    {
        m_Receives.Add("QBeginOrder", new PacketReceiveFunction(OnBeginOrder));
        m_Receives.Add("QBuyShop", new PacketReceiveFunction(OnBuyShop));
        m_Receives.Add("QShopList", new PacketReceiveFunction(OnShopList));
        m_Receives.Add("QSpecialShopList", new PacketReceiveFunction(OnSpecialShopList));



    }

    /// <summary>
    /// Passes the server-issued order ID to IAPContoller on success. On any other result,
    /// IAPContoller is told the order could not be created.
    /// </summary>
    public PACKETRESULT OnBeginOrder(byte[] data)
    {
        dystopia.protocol.shop.RBeginOrder response = GetProtoBuf<dystopia.protocol.shop.RBeginOrder>(data);

        if (response.result == PACKETRESULT.RESULT_OK)
        {
            IAPContoller.instance.OnSuccServerOrderID(response.server_order_id);
        }
        else
        {
            DebugFileLogger.LogError("OnBeginOrder fail!!!!!!");
            IAPContoller.instance.OnFailServerOrdrID();
        }
        

        return response.result;

    }
    /// <summary>
    /// Handles a purchase response in two stages. For cash items, the receipt validation outcome is
    /// first reported to IAPContoller. Then, on success, ShopManager applies the purchase; on
    /// COST_NOT_ENOUGH, the listed shop types get a not-enough-cost callback. Other shop types get
    /// no shop callback, though OnReceive still shows its default popup.
    /// </summary>
    public PACKETRESULT OnBuyShop(byte[] data)
    {
        dystopia.protocol.shop.RBuyShop response = GetProtoBuf<dystopia.protocol.shop.RBuyShop>(data);
        DebugFileLogger.Log(response.result);
        // Whether this was a cash purchase is decided from ShopManager.m_LastPurchaseItem, set
        // before the request, not from the response.
        if (ShopManager.instance.IsCashItem(ShopManager.instance.m_LastPurchaseItem ))
        {
            if (response.result == PACKETRESULT.RESULT_OK)
            {
                IAPContoller.instance.OnSuccReceiptValidate();
            }
            else
            {
                IAPContoller.instance.OnFailReceiptValidate();
            }
        }
        

        if (response.result == PACKETRESULT.RESULT_OK)
        {

            ShopManager.instance.OnBuyShopSuccess(response);
            
        }
        else if (response.result == PACKETRESULT.COST_NOT_ENOUGH)
        {
            switch (ShopManager.instance.SelectType)
            {
                case dystopia.protocol.constant.ShopType.CashShop:
                case dystopia.protocol.constant.ShopType.MATERIAL:
                case dystopia.protocol.constant.ShopType.ITEM:
                case dystopia.protocol.constant.ShopType.SynapseShop:
                case dystopia.protocol.constant.ShopType.GoldShop:
				case dystopia.protocol.constant.ShopType.SPECIAL: //특별상점
                    ShopManager.instance.OnBuyShopResultNotEnoughCost();
                    break;
                    
            }
            
        }
        

        return response.result;
    }

    /// <summary>
    /// Loads static shop definitions from JSON first, then applies the server's support shop list.
    /// Failure is logged and the shop data is left unchanged.
    /// </summary>
    public PACKETRESULT OnShopList(byte[] data)
    {
        dystopia.protocol.shop.RShopList response = GetProtoBuf<dystopia.protocol.shop.RShopList>(data);
        DebugFileLogger.Log(response.result);
        if (response.result == PACKETRESULT.RESULT_OK)
        {
            ShopManager.instance.SetShopData(JSonDataManager.instance.GetShopDataDics());
            ShopManager.instance.SetOwnSupportShopList(response.support_shop);
        }
        else
        {
            DebugFileLogger.LogError("OnShopList Pacekt.result = " + response.result);
        }


        return response.result;
    }


    /// <summary>
    /// Stores the special shop contents sent by the server. Failure is logged and nothing is
    /// changed.
    /// </summary>
    public PACKETRESULT OnSpecialShopList(byte[] data)
    {
        dystopia.protocol.shop.RSpecialShopList response = GetProtoBuf<dystopia.protocol.shop.RSpecialShopList>(data);
        DebugFileLogger.Log(response.result);
        if (response.result == PACKETRESULT.RESULT_OK)
        {
            ShopManager.instance.SetSpecialShopData(response.shop);
            

        }
        else
        {
            DebugFileLogger.LogError("OnSepcialShopList Pacekt.result = " + response.result);
        }


        return response.result;
    }
    #endregion
    #region SimulationPlay

    /// <summary>
    /// Registers enter, result and retry responses for the nonstop, golden and challenge stage
    /// modes.
    /// </summary>
    private void InitSimulationPacket()
    {
        m_Receives.Add("QEnterNonstopStage", new PacketReceiveFunction(OnEnterNonStop));
        m_Receives.Add("QResultNonstopStage", new PacketReceiveFunction(OnResultNonStop));
        m_Receives.Add("QRetryNonStopStage", new PacketReceiveFunction(OnRetryNonStop));

        m_Receives.Add("QEnterGoldenStage", new PacketReceiveFunction(OnEnterGoldenStage));
        m_Receives.Add("QResultGoldenStage", new PacketReceiveFunction(OnResultGoldenStage));
        m_Receives.Add("QRetryGoldenStage", new PacketReceiveFunction(OnRetryGoldenStage));

        m_Receives.Add("QEnterChallengeStage", new PacketReceiveFunction(OnEnterChallengeStage));
        m_Receives.Add("QRetryChallengeStage", new PacketReceiveFunction(OnRetryChallengeStage));
        m_Receives.Add("QResultChallengeStage", new PacketReceiveFunction(OnResultChallengeStage));
    }

    /// <summary>
    /// On success, sets the single preset the server chose, writes the wallet without refreshing
    /// the wallet UI, starts loading the in-game scene, and applies quest changes. Failure returns
    /// before any state is touched.
    /// </summary>
    public PACKETRESULT OnEnterNonStop(byte[] data)
    {
        dystopia.protocol.stage.REnterNonstopStage response = GetProtoBuf<dystopia.protocol.stage.REnterNonstopStage>(data);

        if (response.result != PACKETRESULT.RESULT_OK)
        {
            return response.result;
        }

        GameGlobal.instance.currentPresetIds.Clear();
        GameGlobal.instance.currentPresetIds.Add(response.preset);
        
        GameGlobal.instance.userWallet.SetWallet(response.wallet);

        SceneLoadingManager.Loading(GameScene.InGame, true);
		QuestManager.instance.ChangeQuestList(response.quests,false);

        return response.result;

    }

    /// <summary>
    /// Adds each nonstop reward to the wallet and keeps a copy of the reward list in
    /// GameGlobal.rewardList for the result screen. Quests and character are updated only when
    /// present.
    /// </summary>
    public PACKETRESULT OnResultNonStop(byte[] data)
    {
        dystopia.protocol.stage.RResultNonstopStage response = GetProtoBuf<dystopia.protocol.stage.RResultNonstopStage>(data);
        DebugFileLogger.Log("OnResultNonStop : " + response.result);
        if (response.result == PACKETRESULT.RESULT_OK)
        {
            if (response.nonstop_reward != null)
            {
                for (int i = 0; i < response.nonstop_reward.Count; i++)
                {
                    GameGlobal.instance.userWallet.GetReward(response.nonstop_reward[i]);
                }

                // A new list is built from the response's list, so later changes to one do not
                // affect the other.
                GameGlobal.instance.rewardList = new List<dystopia.protocol.reward.Reward>(response.nonstop_reward);
            }
			if(response.quests != null)
			{
				QuestManager.instance.ChangeQuestList(response.quests,false);
			}
            if (response.character != null)
            {
                GameGlobal.instance.userCharacter.SetCharacterInfo(response.character);
            }
        }

        return response.result;
    }

    /// <summary>
    /// Only refreshes the wallet after the retry cost.
    /// </summary>
    public PACKETRESULT OnRetryNonStop(byte[] data)
    {
        dystopia.protocol.stage.RRetryNonStopStage response = GetProtoBuf<dystopia.protocol.stage.RRetryNonStopStage>(data);
        DebugFileLogger.Log("OnRetryNonStop : " + response.result);

        if (response.result != PACKETRESULT.RESULT_OK)
        {
            return response.result;
        }
        GameGlobal.instance.userWallet.SetWallet(response.wallet);
        GameGlobal.instance.UpdateUserWallet();

        return response.result;
    }

    /// <summary>
    /// Like nonstop entry, but also rebuilds the gold drop table. Keys are sequential from 0 in the
    /// server's order: three entries become keys 0, 1 and 2. Each holds the enemy ID with the
    /// minimum and maximum gold, and 0 as the second constructor argument. Quests are applied
    /// before the scene load here.
    /// </summary>
    public PACKETRESULT OnEnterGoldenStage(byte[] data)
    {
        dystopia.protocol.stage.REnterGoldenStage response = GetProtoBuf<dystopia.protocol.stage.REnterGoldenStage>(data);

		if (response.result != PACKETRESULT.RESULT_OK)
		{
			return response.result;
		}

		GameGlobal.instance.currentPresetIds.Clear();
		GameGlobal.instance.currentPresetIds.Add(response.preset);

		GameGlobal.instance.userWallet.SetWallet(response.wallet);
		GameGlobal.instance.currentRewardGolds.Clear();
		int count = 0;
		for (int i = 0; i < response.dropGoldInfo.Count; i++)
		{
			GameGlobal.instance.currentRewardGolds.Add(count, new InGameDropGold(response.dropGoldInfo[i].enemyId,
																					0,
																					response.dropGoldInfo[i].dropGoldMin,
																					response.dropGoldInfo[i].dropGoldMax));
			count++;
		}

		QuestManager.instance.ChangeQuestList(response.quests,false);
		SceneLoadingManager.Loading(GameScene.InGame, true);

        return response.result;

    }

    /// <summary>
    /// Refreshes the wallet and, when present, the character after a golden stage ends.
    /// </summary>
    public PACKETRESULT OnResultGoldenStage(byte[] data)
    {
        dystopia.protocol.stage.RResultGoldenStage response = GetProtoBuf<dystopia.protocol.stage.RResultGoldenStage>(data);

        if (response.result != PACKETRESULT.RESULT_OK)
        {
            return response.result;
        }
        GameGlobal.instance.userWallet.SetWallet(response.wallet);
        GameGlobal.instance.UpdateUserWallet();

        if (response.character != null)
        {
            GameGlobal.instance.userCharacter.SetCharacterInfo(response.character);
        }

        return response.result;
    }

    /// <summary>
    /// Only refreshes the wallet after the retry cost.
    /// </summary>
    public PACKETRESULT OnRetryGoldenStage(byte[] data)
    {
        dystopia.protocol.stage.RRetryGoldenStage response = GetProtoBuf<dystopia.protocol.stage.RRetryGoldenStage>(data);

        if (response.result != PACKETRESULT.RESULT_OK)
        {
            return response.result;
        }

        GameGlobal.instance.userWallet.SetWallet(response.wallet);
        GameGlobal.instance.UpdateUserWallet();

        return response.result;
    }

    /// <summary>
    /// Replaces the preset list with every preset the server sent, which can be more than one in
    /// this mode. Then it writes the wallet, applies quests and loads the in-game scene.
    /// </summary>
    public PACKETRESULT OnEnterChallengeStage(byte[] data)
    {
        dystopia.protocol.stage.REnterChallengeStage response = GetProtoBuf<dystopia.protocol.stage.REnterChallengeStage>(data);

        if (response.result != PACKETRESULT.RESULT_OK)
        {
            return response.result;
        }

        GameGlobal.instance.currentPresetIds.Clear();
        if (response.presets != null)
        {
            for (int i = 0; i < response.presets.Count; i++)
            {
                GameGlobal.instance.currentPresetIds.Add(response.presets[i]);
            }
        }


        GameGlobal.instance.userWallet.SetWallet(response.wallet);

		QuestManager.instance.ChangeQuestList(response.quests,false);
        SceneLoadingManager.Loading(GameScene.InGame, true);

        return response.result;

    }

    /// <summary>
    /// Applies the character if sent, then the wallet and quest changes from the challenge result.
    /// </summary>
    public PACKETRESULT OnResultChallengeStage(byte[] data)
    {
        dystopia.protocol.stage.RResultChallengeStage response = GetProtoBuf<dystopia.protocol.stage.RResultChallengeStage>(data);

        if (response.result != PACKETRESULT.RESULT_OK)
        {
            return response.result;
        }

        if (response.character != null)
        {
            GameGlobal.instance.userCharacter.SetCharacterInfo(response.character);
        }

        GameGlobal.instance.userWallet.SetWallet(response.wallet);
        GameGlobal.instance.UpdateUserWallet();

		QuestManager.instance.ChangeQuestList(response.quests,false);

        return response.result;

    }

    /// <summary>
    /// Only refreshes the wallet after the retry cost.
    /// </summary>
    public PACKETRESULT OnRetryChallengeStage(byte[] data)
    {
        dystopia.protocol.stage.RRetryChallengeStage response = GetProtoBuf<dystopia.protocol.stage.RRetryChallengeStage>(data);

        if (response.result != PACKETRESULT.RESULT_OK)
        {
            return response.result;
        }

        GameGlobal.instance.userWallet.SetWallet(response.wallet);
        GameGlobal.instance.UpdateUserWallet();

        return response.result;
    }


    #endregion
    #region SKILLINIT

    /// <summary>
    /// Registers the skill reset response.
    /// </summary>
    private void InitSkillInitPacket()
    {
        m_Receives.Add ("QSkillInit", new PacketReceiveFunction (OnSkillInit));
    }

    /// <summary>
    /// Only logs and returns the result; the skill tree is not changed locally here.
    /// </summary>
    public PACKETRESULT OnSkillInit(byte[] data)
    {

        dystopia.protocol.character.RSkillInit response = GetProtoBuf<dystopia.protocol.character.RSkillInit>(data);

        if (response.result == PACKETRESULT.RESULT_OK)
        {
            DebugFileLogger.Log("shit");
			return response.result;
        }
        DebugFileLogger.Log("shit2");
        return response.result;
    }
    #endregion
    #region SKILLUPGRADE

    /// <summary>
    /// Registers the skill learn response.
    /// </summary>
    private void InitSkillUpgradePacket()
	{
        m_Receives.Add("QSkillLearn", new PacketReceiveFunction(OnSkillUpgrade));
    }

    /// <summary>
    /// Copies the remaining skill points into the current character. Then it collects the IDs of
    /// the skills the server reports as changed and asks the character's skill tree to update each
    /// one. On failure nothing changes and the result is returned for OnReceive's skill error
    /// handling.
    /// </summary>
    public PACKETRESULT OnSkillUpgrade(byte[] data)
    {
        dystopia.protocol.character.RSkillLearn response = GetProtoBuf<dystopia.protocol.character.RSkillLearn>(data);
        List<string> updatedskills = new List<string>();
        if (response.result == PACKETRESULT.RESULT_OK)
        {
            DebugFileLogger.Log("QSkillLearn Response: " + response.ToString());

            if (response.character != null)
            {
                
                GameGlobal.instance.GetCurrentCharacterInfo().learn_skill_point = response.character.learn_skill_point;
				
            }
            //response.character.skills는 변화 있는 스킬만 배열을 줌.
            
            for (int j = 0; response.character != null && j < response.character.skills.Count; j++)
            {
                updatedskills.Add((response.character.skills[j].skill_id));

            }

            foreach (string onegraph in updatedskills)
            {
                GameGlobal.instance.GetCurrentCharacterInfo().userSkillTree.Set_UserSkillTree(onegraph);
            }

       
        }
		DebugFileLogger.Log("shit2");
        return response.result;
    }
	#endregion

    #region STAGE
    /// <summary>
    /// Registers story stage, training, retry, infiltration and instant completion responses.
    /// </summary>
    private void InitStagePacket()
    {
        m_Receives.Add("QEnterStage" , new PacketReceiveFunction(OnEnterStage));
        m_Receives.Add("QResultStage", new PacketReceiveFunction(OnEndStage));
        m_Receives.Add("QStageList", new PacketReceiveFunction(OnStageList));

        m_Receives.Add("QEnterTraining", new PacketReceiveFunction(OnEnterTraining));
        m_Receives.Add("QTrainingList", new PacketReceiveFunction(OnTrainingList));
        m_Receives.Add("QResultTraining", new PacketReceiveFunction(OnResultTraining));

        m_Receives.Add("QRetryClearReward", new PacketReceiveFunction(OnRetryClearReward));
        m_Receives.Add("QRetryStage", new PacketReceiveFunction(OnRetryStage));

        m_Receives.Add("QPrepareInfiltrateStage", new PacketReceiveFunction(OnPrepareInfiltrateStage));
        m_Receives.Add("QEnterInfiltrateStage", new PacketReceiveFunction(OnEnterInfiltrateStage));
        m_Receives.Add("QResultInfiltrateStage", new PacketReceiveFunction(OnResultInfiltrateStage));
        m_Receives.Add("QRetryInfiltrateStage", new PacketReceiveFunction(OnRetryInfiltrateStage));

        m_Receives.Add("QInstantCompleteStage", new PacketReceiveFunction(OnInstantCompleteStage));


    }

    /// <summary>
    /// Prepares an in-game session. On success it copies presets, writes the wallet, builds the
    /// gold drop table keyed by each enemy's idx, and adds drop items. It then starts the scene
    /// load, records the selected stage as last played, and sets the clear reward list.
    /// </summary>
    public PACKETRESULT OnEnterStage(byte[] data)
    {

        dystopia.protocol.stage.REnterStage response = GetProtoBuf<dystopia.protocol.stage.REnterStage>(data);
        // Cleared before the result check, so a failed entry leaves no presets behind.
        GameGlobal.instance.currentPresetIds.Clear();

        if (response.result == PACKETRESULT.RESULT_OK)
        {

            foreach (var preset in response.presets)
            {
                GameGlobal.instance.currentPresetIds.Add(preset);
            }
            GameGlobal.instance.userWallet.SetWallet(response.wallet);
            
            GameGlobal.instance.currentRewardGolds.Clear();
			GameGlobal.instance.CheckTotalGold = 0;
            // CheckTotalGold sums every enemy's gold for logging. For example, drops of 10 and 25
            // give 35. A repeated idx would make Dictionary.Add throw.
            for (int i = 0; i < response.enemyDropGolds.Count; i++)
            {
                GameGlobal.instance.CheckTotalGold += response.enemyDropGolds[i].drop_gold;
				GameGlobal.instance.currentRewardGolds.Add(response.enemyDropGolds[i].idx, new InGameDropGold(response.enemyDropGolds[i].idx, response.enemyDropGolds[i].drop_gold));
            }
			DebugFileLogger.Log("Total Get Gold Sum : "+GameGlobal.instance.CheckTotalGold);

            // Drop items are appended without clearing currentRewardItems first, unlike
            // OnEnterInfiltrateStage.
            for (int i = 0; i < response.enemyDropRewards.Count; i++)
            {
                GameGlobal.instance.currentRewardItems.Add(response.enemyDropRewards[i]);
            }

            SceneLoadingManager.Loading(GameScene.InGame, true);


            GameGlobal.instance.LastPlayStageID = GameGlobal.instance.selectedStageID;
            GameGlobal.instance.LastPlayWorldD = GameGlobal.instance.selectedWorldID;
            GameGlobal.instance.LastPlayAreaID = GameGlobal.instance.selectedAreaID;

            GameGlobal.instance.SetRewardList(response.clear_reward.AsEnumerable<dystopia.protocol.reward.Reward>());

        }

        return response.result;


    }

    /// <summary>
    /// Applies stage clear rewards to the wallet and keeps copies in InventoryManager for the
    /// result screen: first clear, safety, clear and drop rewards. It updates the character and the
    /// stage play record, then quests and the wallet, and finally stops the joystick input.
    /// </summary>
    public PACKETRESULT OnEndStage(byte[] data)
    {
        dystopia.protocol.stage.RResultStage response = GetProtoBuf<dystopia.protocol.stage.RResultStage>(data);

        if (response.result == PACKETRESULT.RESULT_OK)
        {
            
            if (response.first_clear_reward != null)
            {
                if (response.first_clear_reward.rewardType == dystopia.protocol.constant.RewardType.RewardItem)
                {
                    // For a material first clear reward, the inventory stack that will receive it
                    // is copied into Prev_firstClearReward before GetReward adds to it. This lets
                    // the UI show the count before and after. Only the first item's type is
                    // checked.
                    if (response.first_clear_reward.item[0].item_type == dystopia.protocol.constant.ItemType.Material)
                    {
                        List<Item> invenlist = InventoryManager.instance.GetItemList(ItemCategory.Material);
                        for (int i = 0; i < response.first_clear_reward.item.Count; i++)
                        {
                            for (int j = 0; j < invenlist.Count; j++)
                            {
                                if (invenlist[j].uid == response.first_clear_reward.item[i].itemuid)
                                {
                                    InventoryManager.instance.Prev_firstClearReward = new Item(invenlist[j]);
                                } 
                            }
                        }
                    }
                }

                GameGlobal.instance.userWallet.GetReward(response.first_clear_reward);
            }

			// Stored even when null, so the result screen sees no first clear reward instead of an
			// old one.
			InventoryManager.instance.firstClearReward = response.first_clear_reward;

            if (response.safety_reward != null)
            {
                GameGlobal.instance.userWallet.GetReward(response.safety_reward);
            }
            InventoryManager.instance.saftyReward = response.safety_reward;
            
            // stageClearReward is reset here to hold this clear's reward. OnRetryClearReward later
            // appends to the same list.
            if (InventoryManager.instance.stageClearReward == null)
            {
                InventoryManager.instance.stageClearReward = new List<dystopia.protocol.reward.Reward>();
            }
            else
            {
                InventoryManager.instance.stageClearReward.Clear();
            }

            GameGlobal.instance.userWallet.GetReward(response.clear_reward);
            InventoryManager.instance.stageClearReward.Add(response.clear_reward);

            if (InventoryManager.instance.dropItemReward == null)
            {
                InventoryManager.instance.dropItemReward = new List<dystopia.protocol.reward.Reward>();
            }
            else
            {
                InventoryManager.instance.dropItemReward.Clear();
            }

            foreach (var item in response.drop_item_reward)
            {
                GameGlobal.instance.userWallet.GetReward(item);
                InventoryManager.instance.dropItemReward.Add(item);
            }

            if (response.character != null)
            {
                GameGlobal.instance.userCharacter.SetCharacterInfo(response.character);
            }
			
			// The play record changes only when safety_time is positive. A matching entry for the
			// selected world, area and stage gets the current time, one more clear and the new
			// safety times. If none matches, a new entry starts with clear_sum 1, and only then is
			// clear progress advanced with SetClearInfo.
			if(response.safety_time > 0)
			{
            bool Isupdated = false;
			for (int i = 0; i < GameGlobal.instance.stagePlayInfoList.Count; i++)
			{
				if (GameGlobal.instance.stagePlayInfoList[i].world_id == GameGlobal.instance.selectedWorldID &&
					GameGlobal.instance.stagePlayInfoList[i].area_id == GameGlobal.instance.selectedAreaID &&
					GameGlobal.instance.stagePlayInfoList[i].stage_id == GameGlobal.instance.selectedStageID)
				{
                    Isupdated = true;
						GameGlobal.instance.stagePlayInfoList[i].clear_time = TimeManager.GetCurrntUTCTime();
                    GameGlobal.instance.stagePlayInfoList[i].clear_sum++;
						GameGlobal.instance.stagePlayInfoList[i].safety_time = response.safety_time;
						GameGlobal.instance.stagePlayInfoList[i].safety_rtime = response.safety_rtime;
					break;
				}
			}
			if (Isupdated == false)
			{
				StagePlayInfo info = new StagePlayInfo();
				info.world_id = GameGlobal.instance.selectedWorldID;
				info.area_id = GameGlobal.instance.selectedAreaID;
				info.stage_id = GameGlobal.instance.selectedStageID;
				info.clear_time = TimeManager.GetCurrntUTCTime();
                info.clear_sum = 1;
				info.safety_time = response.safety_time;
				info.safety_rtime = response.safety_rtime;
				GameGlobal.instance.stagePlayInfoList.Add (info);

				GameGlobal.instance.SetClearInfo (GameGlobal.instance.selectedWorldID,
													GameGlobal.instance.selectedAreaID,
													GameGlobal.instance.selectedStageID);

				
			}
			}
			QuestManager.instance.ChangeQuestList(response.quests,false);
            // The server wallet is written after all GetReward calls, so it is the last wallet
            // value set in this handler.
            GameGlobal.instance.userWallet.SetWallet(response.wallet);
            StageManager.instance.playerInfo.JoystickBase.IsStop = true;
        }

        return response.result;
    }

    /// <summary>
    /// Releases the stage's shared objects before leaving, as the existing comment requires. It
    /// then requests the stage list and loads the Recapture scene only in the success callback, so
    /// that scene opens with fresh stage records.
    /// </summary>
    private void GotoRecapture()
    {
        //Lobby나 Recpaute로 나가기 전에 꼭 Release하고 넘어가야함.
        StageManager.instance.ReleaseCommons();

        //한번 리퀘스트 보내줌.
        NetworkManager.instance.RequestStageList(
           () =>
           {
               SceneLoadingManager.Loading(GameScene.Recapture, false);
           }  
           ,null);

    }



    /// <summary>
    /// Rebuilds stage records from the server: the list and the lookup dictionary are both cleared,
    /// then refilled. With no records, clear progress is set to world 1, area 1, stage 0. Otherwise
    /// the last record in the server's order sets clear progress.
    /// </summary>
    public PACKETRESULT OnStageList(byte[] data)
    {

        dystopia.protocol.stage.RStageList response = GetProtoBuf<dystopia.protocol.stage.RStageList>(data);

        if (response.result == PACKETRESULT.RESULT_OK)
        {
            DebugFileLogger.Log("OnStageList : " + response.stages.Count);
            GameGlobal.instance.stagePlayInfoList.Clear();
            GameGlobal.instance.dic_StagePlayInfoList.Clear();
            if (response.stages.Count == 0)
            {
                GameGlobal.instance.SetClearInfo(1,1,0);
            }
            else
            {
                for (int i = 0; i < response.stages.Count; i++)
                {
                    StagePlayInfo info = new StagePlayInfo();
                    info.world_id = response.stages[i].world_id;
                    info.area_id = response.stages[i].area_id;
                    info.stage_id = response.stages[i].stage_id;
                    info.clear_time = response.stages[i].clear_time;
                    info.clear_sum = response.stages[i].clear_sum;
                    info.safety_time = response.stages[i].safety_time;
                    info.safety_rtime = response.stages[i].safety_rtime;
                    GameGlobal.instance.stagePlayInfoList.Add(info);
                    // The key is the three IDs joined as text with no separator. For example,
                    // world 1, area 12, stage 3 gives "1123".
                    string key = info.world_id.ToString() + info.area_id.ToString() + info.stage_id.ToString();
                    GameGlobal.instance.dic_StagePlayInfoList.Add(key, info);
                }
                GameGlobal.instance.SetClearInfo(response.stages[response.stages.Count-1].world_id,
                                        response.stages[response.stages.Count-1].area_id,
                                        response.stages[response.stages.Count-1].stage_id);
            }
        }
        return response.result;
    }

    /// <summary>
    /// Stores the whole response in GameGlobal.instantCompleteStage for the UI, then applies clear,
    /// drop and safety rewards, the character and the wallet. While in the Recapture scene, the
    /// on-screen ticket count is refreshed from the wallet. Quests are applied last.
    /// </summary>
    public PACKETRESULT OnInstantCompleteStage(byte[] data)
    {
        GameGlobal.instance.instantCompleteStage = GetProtoBuf<dystopia.protocol.stage.RInstantCompleteStage>(data);
        
        if (GameGlobal.instance.instantCompleteStage.result == PACKETRESULT.RESULT_OK)
        {
            GameGlobal.instance.userWallet.GetReward(GameGlobal.instance.instantCompleteStage.clear_reward);
            foreach (var item in GameGlobal.instance.instantCompleteStage.drop_item_reward)
            {
                GameGlobal.instance.userWallet.GetReward(item);
            }

            if (GameGlobal.instance.instantCompleteStage.safety_reward != null)
            {
                GameGlobal.instance.userWallet.GetReward(GameGlobal.instance.instantCompleteStage.safety_reward);
            }
            
            if (GameGlobal.instance.instantCompleteStage.character != null)
            {
                GameGlobal.instance.userCharacter.SetCharacterInfo(GameGlobal.instance.instantCompleteStage.character);
            }
            GameGlobal.instance.userWallet.SetWallet(GameGlobal.instance.instantCompleteStage.wallet);
            GameGlobal.instance.UpdateUserWallet();

            //퀵 수색권 개수 표시 갱신
            if (GameGlobal.instance.CurrentScene == GameScene.Recapture)
            {
                // Finds the label by its full hierarchy path. If the path changes, Find returns
                // null and the label is silently left as is.
                GameObject obj = GameObject.Find("UI_recapture/Camera/anchor_Top/grp_quickoccupationticket/txt_currentamount");
                if (obj != null)
                {
                    obj.GetComponent<UILabel>().text = GameGlobal.instance.userWallet.SafetyCoupon.count.ToString();
                }
            }

            QuestManager.instance.ChangeQuestList(GameGlobal.instance.instantCompleteStage.quests, false);
         
        }
		return GameGlobal.instance.instantCompleteStage.result;
    }

    /// <summary>
    /// Marks the character as training and replaces the training list with one entry. The entry
    /// takes its times from the server and its ID from curTraingID, which must be set before the
    /// request. The notification ID is kept so OnResultTraining can cancel the matching local
    /// notification.
    /// </summary>
    public PACKETRESULT OnEnterTraining(byte[] data)
    {
        dystopia.protocol.stage.REnterTraining response = GetProtoBuf<dystopia.protocol.stage.REnterTraining>(data);

        if (response.result == PACKETRESULT.RESULT_OK)
        {
            DebugFileLogger.Log("OnEnterTraining : " + response.result);

            GameGlobal.instance.UpdateUserCharacterStatus(dystopia.protocol.constant.CharacterStatus.Training);
            if (GameGlobal.instance.curTrainingList == null)
            {
                GameGlobal.instance.curTrainingList = new List<dystopia.protocol.training.Training>();
            }
            else
            {
                GameGlobal.instance.curTrainingList.Clear();
            }

            dystopia.protocol.training.Training temp = new dystopia.protocol.training.Training();
            temp.start_time = response.start_time;
            temp.end_time = response.end_time;
            temp.status = dystopia.protocol.constant.CharacterStatus.Training;
            temp.training_id = GameGlobal.instance.curTraingID;
            GameGlobal.instance.curTrainingList.Add(temp);
            GameGlobal.instance.trainingPushID = response.noti_id;
            GameGlobal.instance.userWallet.SetWallet(response.wallet);
            GameGlobal.instance.UpdateUserWallet();



        }

        return response.result;
    }

    /// <summary>
    /// Replaces the training list with the server's entries. curTraingID is set from the entry
    /// whose status is Training; if several are, the last one wins.
    /// </summary>
    public PACKETRESULT OnTrainingList(byte[] data)
    {
        dystopia.protocol.stage.RTrainingList response = GetProtoBuf<dystopia.protocol.stage.RTrainingList>(data);

        if (response.result == PACKETRESULT.RESULT_OK)
        {
            DebugFileLogger.Log("OnTrainingList : " + response.result);
            if (GameGlobal.instance.curTrainingList == null)
            {
                GameGlobal.instance.curTrainingList = new List<dystopia.protocol.training.Training>();
            }
            else
            {
                GameGlobal.instance.curTrainingList.Clear();
            }
            for (int i = 0; i < response.training.Count;i++)
            {
                GameGlobal.instance.curTrainingList.Add(response.training[i]);
                if (response.training[i].status == dystopia.protocol.constant.CharacterStatus.Training)
                {
                    GameGlobal.instance.curTraingID = response.training[i].training_id;
                }
            }
            
        }
        return response.result;
    }

    /// <summary>
    /// Ends training: clears the current training ID, returns the character to Normal status,
    /// writes the wallet and character, applies quests, and cancels the local notification the
    /// server identifies by noti_id.
    /// </summary>
    public PACKETRESULT OnResultTraining(byte[] data)
    {
        dystopia.protocol.stage.RResultTraining response = GetProtoBuf<dystopia.protocol.stage.RResultTraining>(data);

        if (response.result == PACKETRESULT.RESULT_OK)
        {
            DebugFileLogger.Log("OnResultTraining : " + response.result);
            GameGlobal.instance.curTraingID = string.Empty;
            GameGlobal.instance.UpdateUserCharacterStatus(dystopia.protocol.constant.CharacterStatus.Normal);
            GameGlobal.instance.userWallet.SetWallet(response.wallet);
            GameGlobal.instance.UpdateUserWallet();

            if (response.character != null)
            {
                GameGlobal.instance.userCharacter.SetCharacterInfo(response.character);
            }
			QuestManager.instance.ChangeQuestList(response.quests,false);
            NotificationManager.instance.CancelLocalNotification(response.noti_id);
        }
        return response.result;
    }

    /// <summary>
    /// Applies the extra clear rewards to the wallet and appends them to stageClearReward, the list
    /// OnEndStage set up, so the result screen shows them with the original reward.
    /// </summary>
    public PACKETRESULT OnRetryClearReward(byte[] data)
    {
        dystopia.protocol.stage.RRetryClearReward response = GetProtoBuf<dystopia.protocol.stage.RRetryClearReward>(data);

        if (response.result == PACKETRESULT.RESULT_OK)
        {
            for (int i = 0; i < response.clear_reward.Count; i++)
            {
                GameGlobal.instance.userWallet.GetReward(response.clear_reward[i]);
                InventoryManager.instance.stageClearReward.Add(response.clear_reward[i]);
            }
            GameGlobal.instance.userWallet.SetWallet(response.wallet);
            GameGlobal.instance.UpdateUserWallet();
        }

        return response.result;
    }

    /// <summary>
    /// Only refreshes the wallet after the retry cost.
    /// </summary>
    public PACKETRESULT OnRetryStage(byte[] data)
    {
        dystopia.protocol.stage.RRetryStage response = GetProtoBuf<dystopia.protocol.stage.RRetryStage>(data);

        if (response.result != PACKETRESULT.RESULT_OK)
        {
            return response.result;
        }
        GameGlobal.instance.userWallet.SetWallet(response.wallet);
        GameGlobal.instance.UpdateUserWallet();

        return response.result;
    }

    /// <summary>
    /// Preparing infiltration changes no local state here.
    /// </summary>
    public PACKETRESULT OnPrepareInfiltrateStage(byte[] data)
    {
        dystopia.protocol.stage.RPrepareInfiltrateStage response = GetProtoBuf<dystopia.protocol.stage.RPrepareInfiltrateStage>(data);
        if (response.result != PACKETRESULT.RESULT_OK)
        {
            return response.result;
        }


        return response.result;
    }

    /// <summary>
    /// Sets up an infiltration run: wallet, presets, gold drops keyed by idx, and drop items, then
    /// quests. Presets are appended to currentPresetIds without clearing. The gold table and drop
    /// items are cleared before refilling.
    /// </summary>
    public PACKETRESULT OnEnterInfiltrateStage(byte[] data)
    {
        dystopia.protocol.stage.REnterInfiltrateStage response = GetProtoBuf<dystopia.protocol.stage.REnterInfiltrateStage>(data);

        if (response.result != PACKETRESULT.RESULT_OK)
        {
            return response.result;
        }
        GameGlobal.instance.userWallet.SetWallet(response.wallet);
        foreach (var item in response.presets)
        {
            GameGlobal.instance.currentPresetIds.Add(item);
            DebugFileLogger.Log("OnEnterInfiltrateStage: preset: " + item.ToString());
        }

        GameGlobal.instance.currentRewardGolds.Clear();
        for (int i = 0; i < response.enemyDropGolds.Count; i++)
        {
            GameGlobal.instance.currentRewardGolds.Add(response.enemyDropGolds[i].idx, new InGameDropGold(response.enemyDropGolds[i].idx, response.enemyDropGolds[i].drop_gold));
        }

        GameGlobal.instance.currentRewardItems.Clear();
        for (int i = 0; i < response.enemyDropRewards.Count; i++)
        {
            GameGlobal.instance.currentRewardItems.Add(response.enemyDropRewards[i]);
        }
		QuestManager.instance.ChangeQuestList(response.quests,false);
        return response.result;
    }

    /// <summary>
    /// Applies the character if sent, adds every drop reward to the wallet, then overwrites the
    /// wallet with the server copy when present, and applies quests.
    /// </summary>
    public PACKETRESULT OnResultInfiltrateStage(byte[] data)
    {
        dystopia.protocol.stage.RResultInfiltrateStage response = GetProtoBuf<dystopia.protocol.stage.RResultInfiltrateStage>(data);
        if (response.result != PACKETRESULT.RESULT_OK)
        {
            return response.result;
        }

        if (response.character != null)
        {
            GameGlobal.instance.userCharacter.SetCharacterInfo(response.character);
        }
        for (int i = 0; i < response.drop_item_reward.Count; i++)
        {
            GameGlobal.instance.userWallet.GetReward(response.drop_item_reward[i]);
        }

        if (response.wallet != null)
        {
            GameGlobal.instance.userWallet.SetWallet(response.wallet);
            GameGlobal.instance.UpdateUserWallet();
        }

		QuestManager.instance.ChangeQuestList(response.quests,false);
        return response.result;
    }

    /// <summary>
    /// Only refreshes the wallet, when present, after the retry cost.
    /// </summary>
    public PACKETRESULT OnRetryInfiltrateStage(byte[] data)
    {
        dystopia.protocol.stage.RRetryInfiltrateStage response = GetProtoBuf<dystopia.protocol.stage.RRetryInfiltrateStage>(data);

        if (response.result != PACKETRESULT.RESULT_OK)
        {
            return response.result;
        }

        if (response.wallet != null)
        {
            GameGlobal.instance.userWallet.SetWallet(response.wallet);
            GameGlobal.instance.UpdateUserWallet();
        }

        return response.result;
    }


    #endregion
    #region SYNAPSE
    /// <summary>
    /// Registers synapse equip, enhancement, evolution and slot purchase responses.
    /// </summary>
    private void InitSynapsePacket()
    {
        m_Receives.Add("QEquipSynapse", new PacketReceiveFunction(OnSynapseEquip));
        m_Receives.Add("QReinforceSynapse",new PacketReceiveFunction(OnSynapseReinforce));
        m_Receives.Add("QEvolutionSynapse",new PacketReceiveFunction(OnSynapseEvolution));
        m_Receives.Add("QBuySynapseSlot",new PacketReceiveFunction(OnSynapseBuySlot));
    }
    /// <summary>
    /// Replaces the synapse inventory and slot count with the server's copy and applies quest
    /// changes. The response's synapse_inventory is read without a null check.
    /// </summary>
    public PACKETRESULT OnSynapseEquip(byte[] data)
    {
        dystopia.protocol.synapseinventory.REquipSynapse response = GetProtoBuf<dystopia.protocol.synapseinventory.REquipSynapse>(data);

        if (response.result.Equals(PACKETRESULT.RESULT_OK))
        {
            SynapseManager.instance.SetSynapseInventory(response.synapse_inventory.synapses);
            SynapseManager.instance.SetSynaspeSlot(response.synapse_inventory.buy_slots);
			QuestManager.instance.ChangeQuestList(response.quests,false);
        }
        return response.result;
    }
    /// <summary>
    /// Same inventory and quest refresh as equip, plus a wallet refresh when the cost was charged.
    /// </summary>
    public PACKETRESULT OnSynapseReinforce(byte[] data)
    {
        dystopia.protocol.synapseinventory.RReinforceSynapse response = GetProtoBuf<dystopia.protocol.synapseinventory.RReinforceSynapse>(data);

        if (response.result.Equals(PACKETRESULT.RESULT_OK))
        {
            SynapseManager.instance.SetSynapseInventory(response.synapse_inventory.synapses);
            SynapseManager.instance.SetSynaspeSlot(response.synapse_inventory.buy_slots);
			QuestManager.instance.ChangeQuestList(response.quests,false);
            if (response.wallet != null)
            {
                GameGlobal.instance.userWallet.SetWallet(response.wallet);
                GameGlobal.instance.UpdateUserWallet();
            }
        }
        return response.result;
    }
    /// <summary>
    /// Same refresh as enhancement, applied after a synapse evolution.
    /// </summary>
    public PACKETRESULT OnSynapseEvolution(byte[] data)
    {
        dystopia.protocol.synapseinventory.REvolutionSynapse response = GetProtoBuf<dystopia.protocol.synapseinventory.REvolutionSynapse>(data);

        if (response.result.Equals(PACKETRESULT.RESULT_OK))
        {
            SynapseManager.instance.SetSynapseInventory(response.synapse_inventory.synapses);
            SynapseManager.instance.SetSynaspeSlot(response.synapse_inventory.buy_slots);
			QuestManager.instance.ChangeQuestList(response.quests,false);
            if (response.wallet != null)
            {
                GameGlobal.instance.userWallet.SetWallet(response.wallet);
                GameGlobal.instance.UpdateUserWallet();
            }

        }
        return response.result;
    }
    /// <summary>
    /// Refreshes the wallet when present, then passes the new purchased slot count to
    /// SynapseManager.BuySynapseSlot.
    /// </summary>
    public PACKETRESULT OnSynapseBuySlot(byte[] data)
    {
        dystopia.protocol.synapseinventory.RBuySynapseSlot response = GetProtoBuf<dystopia.protocol.synapseinventory.RBuySynapseSlot>(data);

        if (response.result.Equals(PACKETRESULT.RESULT_OK))
        {
            if (response.wallet != null)
            {
                GameGlobal.instance.userWallet.SetWallet(response.wallet);
                GameGlobal.instance.UpdateUserWallet();
            }

            SynapseManager.instance.BuySynapseSlot(response.synapse_inventory.buy_slots);
        }
        return response.result;
    }


    #endregion

    #region TUTORIAL
    /// <summary>
    /// Registers the tutorial completion response.
    /// </summary>
    private void InitTutorial()
    {
        m_Receives.Add("QCompleteTutorial", new PacketReceiveFunction(OnTutorialComplete));
    }

    /// <summary>
    /// Stores and applies any tutorial rewards, then records the current tutorial sequence as
    /// completed, creating the list if needed. The completed ID comes from the local
    /// cur_TutorialSequnce, not from the response, so it must still point at the finished step when
    /// the response arrives. A tutorial-clear analytics event is sent last.
    /// </summary>
    public PACKETRESULT OnTutorialComplete(byte[] data)
    {
        dystopia.protocol.tutorial.RCompleteTutorial response = GetProtoBuf<dystopia.protocol.tutorial.RCompleteTutorial>(data);

        if (response.result == PACKETRESULT.RESULT_OK)
        {
            if (response.rewards != null)
            {
                TutorialManger.instance.SetTutorialRewardList(response.rewards);
                for (int i = 0; i < response.rewards.Count; i++)
                {
                    GameGlobal.instance.userWallet.GetReward(response.rewards[i]);
                }
            }
            if (TutorialManger.instance.m_CompleteTutorialList == null)
            {
                TutorialManger.instance.m_CompleteTutorialList = new List<int>();
            }
            TutorialManger.instance.m_CompleteTutorialList.Add((int)TutorialManger.instance.cur_TutorialSequnce);

			TapjoyManager.instance.OnEvent(TapjoyManager.CustomEvent.ClearTutorial);
        }

        return response.result;
    }
    #endregion
    #region WALLET
    /// <summary>
    /// Registers the ticket recharge response.
    /// </summary>
    private void InitWalletPacket()
    {
        m_Receives.Add("QAddTicket",new PacketReceiveFunction(OnChargeTicket));
    }
    /// <summary>
    /// Refreshes the wallet with the server's copy after tickets are added.
    /// </summary>
    public PACKETRESULT OnChargeTicket(byte[] data)
    {
        dystopia.protocol.stage.RAddTicket response = GetProtoBuf<dystopia.protocol.stage.RAddTicket>(data);
        if (response.result == PACKETRESULT.RESULT_OK)
        {
            GameGlobal.instance.userWallet.SetWallet(response.wallet);
            GameGlobal.instance.UpdateUserWallet();
        }
        return response.result;

    }

    #endregion
}
