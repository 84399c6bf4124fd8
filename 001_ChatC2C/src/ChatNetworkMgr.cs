/*
 * Keeps one persistent ProudNet chat client and routes server and peer messages into the game's
 * chat log, popups, PvP matching and room-invite flows. Callers first set the server through
 * SetChatServerInfo or SetServerInfo, then call Connect. Connect runs ClientConnect as a
 * coroutine, which builds the client once in InitClient, starts the join and pumps FrameMove until
 * the join handler clears isConnectWaiting or ten seconds pass. A successful join sends the chat
 * logon, and the logon-success stub prepares the per-category message lists. Requests go out
 * through the ChatC2S proxy and store their callbacks in shared fields, which the stub delegates
 * invoke when replies arrive during FrameMove in Update.
 */
using UnityEngine;
using Vector3 = UnityEngine.Vector3;
using System.Collections;
using System.Collections.Generic;
using System;
using Nettention.Proud;

public class ChatNetworkMgr : MonoBehaviour {

	//Public variables

	public Dictionary<ChattingCategory, List<ChatMsgInfo>> dic_currentChatList;
	public Dictionary<string, ChatUserInfo> dic_chatUserInfos;

	//
	public List<string> quickChat_msg = new List<string> ();
	public List<string> quickUser_msg = new List<string> ();

	/// <summary>
	/// Copy of the chat server description last passed to SetChatServerInfo. It is created on the
	/// first call and then overwritten field by field on later calls.
	/// </summary>
	public dystopia.protocol.chat.RChatInfo.ChatInfo m_chatInfo;

	/// <summary>
	/// ProudNet client that carries all chat traffic. It is created in InitClient only while
	/// isInitialized is false.
	/// </summary>
	NetClient m_Client = null;
	/// <summary>
	/// Channel asked for by RequestMoveChannel. It is copied into CurrentChannel only when the
	/// move-success reply arrives, so CurrentChannel keeps the old value until then.
	/// </summary>
	int requestChannel;
	//-1 is not Init state
	public int CurrentChannel = -1;

	//Parameter of connection setting
	NetConnectionParam m_connectionParam = new NetConnectionParam();

	NamedAddrPort m_serverAddr;

	ChatC2S.Proxy m_ChatC2SProxy = null;

	ChatS2C.Stub m_ChatS2CStub = null;

	ChatC2C.Stub m_ChatC2CStub = null;
	ChatC2C.Proxy m_ChatC2CProxy = null;

	//Session credential.
	//Every multiple connecting client must have same m_Credential
	System.Guid m_Credential;
	/// <summary>
	/// Session ID sent with the logon request. RequsetChatLogon only logs whether it is set, so a
	/// logon can go out with it null or empty.
	/// </summary>
	public string m_sessionID;

	//Login, tried to connect to server
	public bool isConnected = false;

	/// <summary>
	/// Seconds between FrameMove pumps in ClientConnect. WaitForSeconds resumes on frames, so the
	/// real interval is at least one frame.
	/// </summary>
	float m_WaitTime = 0.01f;

	/// <summary>
	/// Set by Connect and cleared either by a successful join or by the ten-second timeout in
	/// ClientConnect. It is the only thing that ends the polling loop.
	/// </summary>
	bool isConnectWaiting = false;

	/// <summary>
	/// Shared by the logon, send, move-channel and user-list requests. Each request overwrites it,
	/// so if requests overlap, a reply runs the most recent caller's callback. The move-channel and
	/// logon-user-list replies invoke it.
	/// </summary>
	Action m_successCallback;

	ProcessFailCallback m_failCallback;

	HostID p2pGroupID;
	HostID p2pUserID;
	string prevUserNickName;
	string searchUserNickName;
	ulong sendInviteUserID;

	/// <summary>
	/// Guards InitClient so the client, proxies and stubs are built and attached once. Nothing in
	/// this class sets it back to false.
	/// </summary>
	public bool isInitialized = false;

	/// <summary>
	/// Backing field for IsProxySuccess. It starts true, so no failure is reported until a send
	/// returns false.
	/// </summary>
	bool m_IsProxySuccess = true;

	/// <summary>
	/// Holds the first instance whose Awake ran. Later instances do not replace it.
	/// </summary>
	private static ChatNetworkMgr m_Instance = null;
	public static ChatNetworkMgr instance
	{
		get
		{
			return m_Instance;
		}
	}
	
	// Use this for initialization
	void Awake() {
		// Only the first object becomes the singleton and survives scene loads. A later copy is
		// left alive but unregistered, so instance keeps pointing at the first object.
		if(null == m_Instance)
		{
			DontDestroyOnLoad(gameObject);
			m_Instance =this;
		}
	}

	void Start() {
	}
	
	// Update is called once per frame
	void Update () {
		//job queue 에 쌓인 응답을 처리한다.
		if(isConnected
		   &&m_Client!=null)
			m_Client.FrameMove();
	}

	/// <summary>
	/// Builds the client, attaches the proxies and stubs, and installs the event handlers. It must
	/// run before any request or Connect call, because every proxy call relies on the objects built
	/// here.
	/// </summary>
	public void InitClient()
	{
		// A repeated call returns here, so handlers are not attached twice and an existing
		// connection object is not replaced.
		if(isInitialized)
		{
			return;
		}

		if(m_Client != null)
			m_Client = null;

		m_Client = new NetClient ();
		m_ChatC2SProxy = new ChatC2S.Proxy ();
		//creating of RmiHandler class
		//This class manages functions which called by the other client
		m_ChatS2CStub = new ChatS2C.Stub();
		
		m_ChatC2CProxy = new ChatC2C.Proxy();
		//creating of RmiHandler class
		//This class manages functions which called by the other client
		m_ChatC2CStub = new ChatC2C.Stub();
		// Delegates are assigned to the stubs before they are attached. This means the handlers
		// are in place before any reply can be dispatched.
		InitChatS2CStub ();
		InitChatC2CStub ();

		// Attaching registers the proxies for outgoing RMIs and the stubs for incoming ones on
		// this client. Without it, sends and handlers would not be tied to this connection.
		m_Client.AttachProxy(m_ChatC2SProxy);
		m_Client.AttachStub(m_ChatS2CStub);
		m_Client.AttachProxy(m_ChatC2CProxy);
		m_Client.AttachStub(m_ChatC2CStub);
		// This sets what method should be done when you get the status message from the server or client

		SetDefaultEventHandler (m_Client);

		//client can send the result of trial to register on the server. And also use login
		//User can register and login with ID and password.
		//add method to need
		SetEntryEventHandler (m_Client);

		// Set only after every handler is installed, so an initialized client is complete.
		isInitialized = true;
	}

	/// <summary>
	/// Sets the server info. and setting parmeter for connection
	/// </summary>
	public void SetChatServerInfo(dystopia.protocol.chat.RChatInfo.ChatInfo chatInfo)
	{
		if(m_chatInfo == null)
		{
			m_chatInfo = new dystopia.protocol.chat.RChatInfo.ChatInfo();
		}
		m_chatInfo.channel = chatInfo.channel;
		m_chatInfo.chatAddr = chatInfo.chatAddr;
		m_chatInfo.chatName = chatInfo.chatName;
		m_chatInfo.chatPort = chatInfo.chatPort;

		NamedAddrPort addr = new NamedAddrPort();
		addr.addr = m_chatInfo.chatAddr;
		// The port is narrowed to ushort, so a value above 65535 wraps. For example, 70000 becomes
		// 70000 - 65536 = 4464.
		addr.port = (ushort)m_chatInfo.chatPort;
		// SetServerInfo builds a fresh NetConnectionParam from this name and address for the next
		// Connect.
		SetServerInfo (m_chatInfo.chatName, addr);
		// Stored before connecting so the logon request, which sends CurrentChannel, asks for this
		// channel.
		CurrentChannel = chatInfo.channel;


	}

	public void SetSessionID(string id)
	{

		m_sessionID = id;

		DebugFileLogger.Log ("m_sessionID set");
	}

	/// <summary>
	/// Inits the chat s2 c stub.
	/// </summary>
	public void InitChatS2CStub()
	{
		// Every stub delegate in this class returns true, which reports the RMI as handled to the
		// stub. This one only logs.
		m_ChatS2CStub.NOTIFY_UnauthedAccess = delegate(HostID remote, RmiContext rmiContext) {
			DebugFileLogger.Log("[ChatS2CStub] NOTIFY_UnauthedAccess ");
			return true;
		};

		// A logon failure shows a locked one-button popup with the raw error-code name. The stored
		// fail callback is not called.
		m_ChatS2CStub.RESPONSE_ChatLogonFailed = delegate(HostID remote, RmiContext rmiContext, ProudNetErrorCode reason) {
			DebugFileLogger.Log("[ChatS2CStub] NotifyNextLogonFailed reason : " + reason.ToString());
			PopupManager.instance.ShowPopup(new PopupInfo{ popupType = PopupTypes.Normal, mainMessage = string.Format("[test]NotifyNextLogonFailed:{0}",reason.ToString()), isLock = true, isOneButton = true, });
			return true;
		};
		// CurrentChannel takes the server's channel value. Enum values 1, 2 and 3 of
		// ChattingCategory get empty lists only when missing, so history already held survives a
		// second logon.
		m_ChatS2CStub.RESPONSE_ChatLogonSuccess = delegate(HostID remote, RmiContext rmiContext, int channel) {
			DebugFileLogger.Log("[ChatS2CStub] NotifyNextLogonSuccess ");
			CurrentChannel = channel;
			if(dic_currentChatList == null)
			{
				dic_currentChatList = new Dictionary<ChattingCategory, List<ChatMsgInfo>>();
			}

			for (int i = 1; i < 4; i++) 
			{
				if(!dic_currentChatList.ContainsKey((ChattingCategory)i))
				{
					dic_currentChatList.Add((ChattingCategory)i, new List<ChatMsgInfo>()); //Current
				}

			}

			// Adds an entry-notice line, with the channel number as the format argument, to Total
			// and shows it as a Notice.
			AddMessage(ChattingCategory.Total, string.Format(LocaleDataManager.instance.GetChattingText(CHAT_LOCALE.N001_ENTER_CHANNEL), instance.CurrentChannel), ChatShowType.Notice);
			return true;
		};
		
		// The popup text is the error-code name. The three user-lookup codes are the exception and
		// are replaced by the localized not-found text; the cases with a bare break keep the code
		// name.
		m_ChatS2CStub.NOTIFY_SendChatMessageFailed = delegate(HostID remote, RmiContext rmiContext, ProudNetErrorCode errorCode) {
			DebugFileLogger.Log("[ChatS2CStub] Notify SendMassageFailed : "+errorCode.ToString());
			string error = errorCode.ToString();
			switch(errorCode)
			{
				case ProudNetErrorCode.ErrorCode_ChannelInfoNotFound:
					break;
				case ProudNetErrorCode.ErrorCode_ChannelLimitOver:
					break;
				case ProudNetErrorCode.ErrorCode_End:
					break;
				case ProudNetErrorCode.ErrorCode_RoomNotFound:
					break;
				case ProudNetErrorCode.ErrorCode_Unexpected:
					break;
				case ProudNetErrorCode.ErrorCode_UserNotLogon:
				case ProudNetErrorCode.ErrorCode_UserNotFound:
				case ProudNetErrorCode.ErrorCode_OtherUserInfoNotFound:
					error = LocaleDataManager.instance.GetChattingText(CHAT_LOCALE.N004_NOT_FIND_USER);
					break;

			}

			PopupInfo errorPopup = new PopupInfo ();
			errorPopup.popupType = PopupTypes.Normal;
			errorPopup.isOneButton = true;
			errorPopup.isLock = true;
			errorPopup.mainMessage = error;
			PopupManager.instance.ShowPopup (errorPopup);

			return true;
		};
		
		// Incoming chat is formatted as a normal line with the headline text, sender nickname and
		// message before its type is checked.
		m_ChatS2CStub.NOTIFY_ChatMessage = delegate(HostID remote, RmiContext rmiContext, ChatMessageParameter chatMessage) {
			DebugFileLogger.Log("[ChatS2CStub] ShowChat ");
			POPUP_chatting chattingPopup = PopupManager.instance.GetPopupComponent("POPUP_chatting") as POPUP_chatting;

			string msg = string.Format(LocaleDataManager.instance.GetChattingText(CHAT_LOCALE.N019_NORMAR_CHATTING),
			                                       LocaleDataManager.instance.GetChattingText(CHAT_LOCALE.N006_HEADLINE_NORMAL),
			                                       						chatMessage.m_fromNickname,
			                                       						chatMessage.m_chatMessage);

			// Chat types other than Direct and General keep category None. AddMessage then creates
			// a None list and stores the line there and in Total.
			ChattingCategory category = ChattingCategory.None;
			ChatShowType type = ChatShowType.Normal;
			// Direct messages whose sender is this player are dropped, because
			// RequestSendChatMessage already added a local "To" copy. Other whispers go to
			// SetWhisperMessage, which stores and shows them, so this handler returns before
			// AddMessage runs.
			if(chatMessage.m_chatType == ChatType.ChatType_Direct)
			{
				if(chatMessage.m_fromNickname.Equals(GameGlobal.instance.userInfo.nickName))
				{

					return true; 
				}

				category = ChattingCategory.Whisper;
				type = ChatShowType.To; 
				SetWhisperMessage(chatMessage);
				return true;
			}
			else if(chatMessage.m_chatType == ChatType.ChatType_General)
			{
				category = ChattingCategory.Total;
				type = ChatShowType.Normal;
			}

			// The line is stored first. Then it is scrolled into the open chat popup, or, when no
			// popup is open, shown in white on the in-game UI or the common UI depending on the
			// scene.
			AddMessage(category, msg, type);

			if(chattingPopup != null)
			{
				chattingPopup.AddScroll(category);
			}
			else
			{
				GameScene scene = GameGlobal.instance.CurrentScene;
				switch(scene)
				{
				case GameScene.InGame:
					if(UIManager.instance.GetUIRootEx ("UI_ingame") != null)
					{
						((UI_ingame)UIManager.instance.GetUIRootEx ("UI_ingame")).SetChattingMessage(msg, Color.white);
					}
					break;
				default:
					if( UIManager.instance.GetCommon_UI() != null)
					{
						UIManager.instance.GetCommon_UI().SetChattingMessage(msg, Color.white);
					}
					break;
				}
				

			}



			return true;
		};
		
		// A move failure only shows a locked popup with the error-code name. CurrentChannel stays
		// unchanged.
		m_ChatS2CStub.RESPONSE_MoveChatChannelFailed = delegate(HostID remote, RmiContext rmiContext, ProudNetErrorCode errorCode) {
			DebugFileLogger.Log("[ChatS2CStub] NotifyNextMoveChannelFailed reason : " + errorCode.ToString());
			PopupManager.instance.ShowPopup(new PopupInfo{ popupType = PopupTypes.Normal, mainMessage = string.Format("[test]NotifyNextMoveChannelFailed:{0}",errorCode.ToString()), isLock = true, isOneButton = true, });
			return true;
		};
		
		// On success CurrentChannel becomes the channel saved by RequestMoveChannel. The stored
		// success callback then runs.
		m_ChatS2CStub.RESPONSE_MoveChatChannelSuccess = delegate(HostID remote, RmiContext rmiContext, string chatServerName, NamedAddrPort serverAddr) {
			DebugFileLogger.Log("[ChatS2CStub] NotifyNextMoveChannelSuccess ");
			CurrentChannel = requestChannel;
			if(m_successCallback != null)
			{
				m_successCallback();
			}
			return true;
		};
		
		// Passes the online user IDs to FriendsManager before running the stored success callback,
		// so the callback sees the updated friend list.
		m_ChatS2CStub.RESPONSE_IsLogonUserList = delegate(HostID remote, RmiContext rmiContext, List<ulong> useruids) {
			DebugFileLogger.Log("[ChatS2CStub] NotifyPlayingUserList count : " + useruids.Count);

			FriendsManager.instance.SetOnlineFriendList(useruids);
			if(m_successCallback != null)
			{
				m_successCallback.Invoke();
			}
			return true;
		};


		// The PvP and invite handlers are installed from here, so the single InitClient call
		// covers them too.
		InitChatPvpS2CStub ();
		InitChatInviteGameRoomS2CStub ();
	}

		
	/// <summary>
	/// Checks run in order and the first match wins. In game, Infiltrate mode gives
	/// AnotherPartyPlay and any other mode gives IngamePlaying; the infiltrate lobby gives
	/// AnotherPartyPlay; then the ticket count, then the stage license are checked. For example,
	/// outside the game with 2 tickets against a cost of 3, the result is NotEnoughTicket and the
	/// license is never checked.
	/// </summary>
	public PartyInviteRejectType CheckInviteCondition(InfiltrateStageData data, int worldId, int areaId, int stageId)
	{
		if(GameGlobal.instance.CurrentScene == GameScene.InGame)
		{
			GamePlayMode gamePlayType = GameGlobal.instance.curSelectPlayMode;

			switch(gamePlayType)
			{
				case GamePlayMode.Infiltrate:
					return PartyInviteRejectType.AnotherPartyPlay;
				default:
					return PartyInviteRejectType.IngamePlaying;
			}
		}

		if(GameGlobal.instance.CurrentScene == GameScene.InfiltrateLobby)
		{
			return PartyInviteRejectType.AnotherPartyPlay;
		}

		if(GameGlobal.instance.userWallet.IT <  data.playCost[dystopia.protocol.constant.WalletType.InfiltrateTicket])
		{
			return PartyInviteRejectType.NotEnoughTicket;
		}

		if(!GameGlobal.instance.userCharacter.CheckPlayableInfiltrateStage(worldId,areaId,10))
		{

			return PartyInviteRejectType.NoLicense;
		}

		return PartyInviteRejectType.None;
	}

	// This sets what method should be done when you get the status message from the server or client
	public void SetDefaultEventHandler(NetClient client)
	{
		// Returns without installing anything when no client is given.
		if(client == null)
			return;

		/// An error received, and will output it as a log.
		client.ErrorHandler = delegate(ErrorInfo info){
			print(string.Format("ChatNetworkMgr OnError! {0}", info.ToString()));
		};
		
		/// Caution is received, will output it as a log.
		client.WarningHandler = delegate(ErrorInfo info){
			print(string.Format("ChatNetworkMgr OnWarning! {0}", info.ToString()));
		};
		
		/// Received a message that informs the, will output it as a log.
		client.InformationHandler = delegate(ErrorInfo info){
			print(string.Format("ChatNetworkMgr OnInformation! {0}", info.ToString()));
		};
		
		/// Exception is generated by the server, will output it as a log.
		client.ExceptionHandler = delegate(HostID remoteID, System.Exception e){
			print(string.Format("ChatNetworkMgr OnException! remoteID: {0}, e.Message: {1}", remoteID, e.Message.ToString()));
			//CoServer 에서 throw 해주는 Exception 을 잡을 수 있다
		};

		// RMIs that no stub handled are dropped silently.
		client.NoRmiProcessedHandler = delegate(RmiID rmiID){
		};
		
	}

	/// <summary>
	/// Installs the connection-lifecycle and P2P-group handlers. They drive isConnected,
	/// isConnectWaiting and the NetworkScene join state.
	/// </summary>
	private void SetEntryEventHandler(NetClient client)
	{
		/// This is called when the server succeeds or fails to connect, or when it fails
		/// info.errorType == ProudNet.ErrorType.ErrorType_Ok if connected otherwise failed
		client.JoinServerCompleteHandler = delegate(ErrorInfo info, ByteArray replyFromServer){

			// A successful join sets isConnected, which lets Update start pumping. It also ends
			// the wait loop and sends the logon at once. Calling RequsetChatLogon without
			// callbacks also clears any success and fail callbacks stored earlier.
			if(info.errorType == ErrorType.ErrorType_Ok) {
				DebugFileLogger.Log("chat [Client] OnJoinServerComplete " + info.errorType);
				isConnected = true;
				isConnectWaiting = false;
				RequsetChatLogon(GameGlobal.instance.userInfo.nickName);
			}
			else {
				// A failed join leaves isConnectWaiting set, so ClientConnect keeps polling until
				// its ten-second timeout.
				DebugFileLogger.LogError("chat [Client] OnJoinServerComplete failed " + info.errorType);
			}

		};

		/// This is called when connection is disconnected or connection attempt fails
		client.LeaveServerHandler = delegate(ErrorInfo errorInfo){
			/// info.errorType != ProudNet.ErrorType.ErrorType_Ok if Connect failed by any cause.
			if(errorInfo.errorType == ErrorType.ErrorType_Ok
			   || errorInfo.errorType == ErrorType.ErrorType_DisconnectFromRemote) {
				// Both branches clear isConnected, so Update stops calling FrameMove after any
				// disconnect.
				DebugFileLogger.Log("chat [Client] OnLeaveServer " + errorInfo.errorType);
				isConnected = false;
			}
			else{
				DebugFileLogger.LogError("chat [Client] OnLeaveServer failed " + errorInfo.errorType);
				isConnected = false;
			}
				
		};

		/// This is called when other client joins the same P2P member group with local client.
		client.P2PMemberJoinHandler = delegate(HostID memberHostID, HostID groupHostID, int memberCount, ByteArray customField){
			// When a peer joins the group, the scene is marked as joined and this client's
			// character info is sent to the group HostID, so every member can register this
			// player.
			DebugFileLogger.Log( "chat [Client] P2P member " + memberHostID + " joined  group " + groupHostID + ". memberCount " + memberCount );
			NetworkScene.instance.IsJoinRoom = true;
			NetworkScene.instance.m_groupId = groupHostID;
			SendMyInfo (groupHostID);
		};

		// The scene is marked as not joined on any member leaving, whatever memberCount remains.
		client.P2PMemberLeaveHandler = delegate(HostID memberHostID, HostID groupHostID, int memberCount) {
			DebugFileLogger.Log( "chat [Client] P2P member " + memberHostID + " left group " + groupHostID + "." );
			NetworkScene.instance.IsJoinRoom = false;
		};
	}

	/// <summary>
	/// Connect to server
	/// After connect to server, check login server. if not login-status then login-query
	/// </summary>
	public void Connect(Action success = null)
	{
		DebugFileLogger.Log("chat m_client Conect");
		// The flag is set on both branches. When already connected, the success callback runs
		// synchronously and no coroutine starts.
		isConnectWaiting = true;
		if(!isConnected)
		{
			// The coroutine is started by name through CoroutineEx, with the success callback as
			// its only argument.
			CoroutineEx.StartCoroutineEx(this, "ClientConnect", new object[] { success }, null, null);
		}
		else
		{
			if(success != null)
				success();
		}
	}

	/* Runtime OnDestroy Event */
	void OnDestroy()
	{
		// Closes the connection when this object is destroyed, such as when the application quits.
		if(m_Client != null)
		{
			m_Client.Disconnect();
		}
	}

	///Connect to server with parameters.
	IEnumerator ClientConnect(Action success)
	{
		// Safe to call on every connect, because InitClient returns early once it has initialized.
		InitClient ();

		ErrorInfo errorInfo = new ErrorInfo();
		try
		{

			// Both a false return and an exception are only logged. The wait loop below still
			// runs, and in that case it ends by timeout.
			if(!m_Client.Connect(m_connectionParam, errorInfo))
			{
				DebugFileLogger.LogError("m_currentClient failed to connect to server!! / "+errorInfo.errorType.ToString());
			}
		}
		catch (Exception ex)
		{
			DebugFileLogger.LogError(ex.Message);
		}
		
		// DateTime ticks are 100 ns each, so 100,000,000 ticks equal 10 seconds.
		long time = DateTime.Now.Ticks;
		while (isConnectWaiting)
		{
			yield return new WaitForSeconds(m_WaitTime);
			
			// This pump is needed because Update pumps only after isConnected is true. The
			// join-complete handler runs inside one of these FrameMove calls.
			m_Client.FrameMove();

			long currentTime = DateTime.Now.Ticks;
			if(currentTime - time > 100000000 /* 10 secs */)
			{
				isConnectWaiting = false;
				DebugFileLogger.Log("<color=yellow>waiting time :" + (currentTime- time) +"</color>");
				// On timeout the loading indicator is hidden, since no join result will clear it.
				UIManager.instance.OnOff_Indicator(false);
				break;
			}
			
		}
		// The callback runs after both a successful join and a timeout, so callers must check
		// isConnected themselves.
		if(success != null)
		{
			success();
		}
	}

	public void Disconnect()
	{
		DebugFileLogger.Log("chat m_client Disconnect");
		if(m_Client != null)
		{
			m_Client.Disconnect();
		}
	}

	///Set the parameter of connection
	public void SetServerInfo(string chatName, NamedAddrPort serverAddr)
	{
		// A fresh parameter object replaces the old one, so no earlier setting carries over to the
		// next Connect.
		if(m_connectionParam != null)
			m_connectionParam = null;

		m_connectionParam = new NetConnectionParam ();

		m_serverAddr = serverAddr;
		m_connectionParam.serverIP = m_serverAddr.addr;
		m_connectionParam.serverPort = m_serverAddr.port;

		/// The version of client should be same as the value of server.
		m_connectionParam.protocolVersion = new Nettention.Proud.Guid(Infiltrate.Vars.GetGuid(2));

		DebugFileLogger.Log("======================================================");
		DebugFileLogger.Log("m_connectionParam.serverIP : " + m_connectionParam.serverIP);
		DebugFileLogger.Log("m_connectionParam.serverPort : " + m_connectionParam.serverPort);
		DebugFileLogger.Log("======================================================");
	}

	public void SetCredential(System.Guid credential)
	{
		/// Once a client has connected to server, server will issue a new Guid to the client.
		/// This value should be same for all clients
		m_Credential = credential;
		DebugFileLogger.LogError("m_Credential set");
	}

	/// <summary>
	/// Sends the user UID, session ID, nickname and current channel reliably to the server. The
	/// callbacks are stored afterwards and overwrite whatever an earlier request left.
	/// </summary>
	public void RequsetChatLogon(string nickname, Action callback = null, ProcessFailCallback failCallback = null)
	{
		DebugFileLogger.Log("Chat RequsetChatLogon");

		DebugFileLogger.Log("m_sessionID set : " + !string.IsNullOrEmpty(m_sessionID));
		// send a message to server
		m_ChatC2SProxy.REQUEST_ChatLogon(HostID.HostID_Server, RmiContext.ReliableSend, GameGlobal.instance.userInfo.UID, m_sessionID, nickname, CurrentChannel);
		
		m_successCallback = callback;
		m_failCallback = failCallback;
	}


	/// <summary>
	/// Direct messages are echoed locally as a "To" whisper before sending, and the open chat popup
	/// scrolls its Whisper tab. General messages are not added locally; they appear only when the
	/// server sends them back through NOTIFY_ChatMessage.
	/// </summary>
	public void RequestSendChatMessage(ChatMessageParameter chatMessage,  Action callback = null, ProcessFailCallback failCallback = null)
	{
		DebugFileLogger.Log("Chat RequestSendChatMessage");

		if(chatMessage.m_chatType == ChatType.ChatType_Direct)
		{
			string msg = string.Format("{0}{1}", 
			                           LocaleDataManager.instance.GetChattingText(CHAT_LOCALE.N008_HEADLINE_WHISPER),
			                           string.Format(LocaleDataManager.instance.GetChattingText(CHAT_LOCALE.N002_SEND_TO_WHISPER),chatMessage.m_toNickname,chatMessage.m_chatMessage));
			AddMessage(ChattingCategory.Whisper, msg, ChatShowType.To);
			POPUP_chatting chattingPopup = PopupManager.instance.GetPopupComponent("POPUP_chatting") as POPUP_chatting;
			if(chattingPopup != null)
			{
				chattingPopup.AddScroll(ChattingCategory.Whisper);
			}
		}

		// send a message to server
		m_ChatC2SProxy.REQUEST_SendChatMessage(HostID.HostID_Server, RmiContext.ReliableSend, chatMessage);
		
		m_successCallback = callback;
		m_failCallback = failCallback;
	}

	/// <summary>
	/// Saves the target channel so the success handler can apply it, then sends the request and
	/// stores the callbacks.
	/// </summary>
	public void RequestMoveChannel(int channel, Action callback, ProcessFailCallback failCallback)
	{
		DebugFileLogger.Log("Chat RequestMoveChannel");

		requestChannel = channel;
		// send a message to server
		m_ChatC2SProxy.REQUEST_MoveChatChannel(HostID.HostID_Server, RmiContext.ReliableSend, channel);
		
		m_successCallback = callback;
		m_failCallback = failCallback;
	}
	/// <summary>
	/// Sends the same REQUEST_InviteGameRoom RMI as InviteGameRoom, without setting any callbacks.
	/// </summary>
	public void RequestInviteRoom(InviteRoomParameter inviteParam)
	{
		DebugFileLogger.Log("Chat Request Revenge");
		m_ChatC2SProxy.REQUEST_InviteGameRoom(HostID.HostID_Server, RmiContext.ReliableSend, inviteParam);
	}

	/// <summary>
	/// Logs each user ID, then asks the server which of them are logged on.
	/// RESPONSE_IsLogonUserList handles the reply.
	/// </summary>
	public void RequestPlayingUserList(List<ulong> useruids, Action callback, ProcessFailCallback failCallback)
	{
		DebugFileLogger.Log("Chat RequestPlayingUserList");

		for ( int i = 0 ; i < useruids.Count; ++i)
		{
			DebugFileLogger.Log(useruids[i]);
		}

		// send a message to server
		m_ChatC2SProxy.REQUEST_IsLogonUserList(HostID.HostID_Server, RmiContext.ReliableSend, useruids);
		
		m_successCallback = callback;
		m_failCallback = failCallback;
	}

	public void RequestInviteInfiltrate(ulong useruid, int worldId, int areaId, int stageId, System.Guid roomGuid, Action callback, ProcessFailCallback failCallback)
	{
		DebugFileLogger.Log("Chat RequestInviteInfiltrate");

		m_successCallback = callback;
		m_failCallback = failCallback;
	}

	public void RequestInviteInfiltrateRejection(ulong useruid, PartyInviteRejectType reason, Action callback, ProcessFailCallback failCallback)
	{
		DebugFileLogger.Log("Chat RequestInviteInfiltrateRejection");
		
		m_successCallback = callback;
		m_failCallback = failCallback;
	}


	public void RequestInviteCancel(ulong useruid, Action callback, ProcessFailCallback failCallback)
	{
		DebugFileLogger.Log("Chat RequestInviteCancel");
		
		m_successCallback = callback;
		m_failCallback = failCallback;
	}



	/// <summary>
	/// Creates the dictionary and the category list when missing. A message is added to its own
	/// category and to Total, or only once when the category is Total. For example,
	/// AddMessage(Whisper, "hi", To) leaves one entry in Whisper and one in Total.
	/// </summary>
	public void AddMessage(ChattingCategory category, string message, ChatShowType msgType)
	{
		if(dic_currentChatList == null)
		{
			dic_currentChatList = new Dictionary<ChattingCategory, List<ChatMsgInfo>>();
		}

		if(!dic_currentChatList.ContainsKey(category))
		{
			dic_currentChatList.Add(category, new List<ChatMsgInfo>()); //Current
		}

		if(category != ChattingCategory.Total)	
		{
			dic_currentChatList[category].Add(new ChatMsgInfo(msgType, message));
		}
			
		dic_currentChatList[ChattingCategory.Total].Add(new ChatMsgInfo(msgType, message));
	}

	/// <summary>
	/// Needs dic_currentChatList to exist already. An existing list is cleared in place, so other
	/// holders of the same list see it empty. Copies already filed under Total stay there.
	/// </summary>
	public void ResetChatMessage(ChattingCategory category)
	{
		if(!dic_currentChatList.ContainsKey(category))
		{
			dic_currentChatList.Add(category, new List<ChatMsgInfo>()); //Current
		}
		else
		{
			dic_currentChatList[category].Clear();
		}

	}

	/// <summary>
	/// Set to true by every incoming whisper. This class never sets it back to false.
	/// </summary>
	public bool isNewMessageWhisper = false;


	/// <summary>
	/// Turns on the new-chat icon for the current scene and sets isNewMessageWhisper. It then
	/// stores the whisper as a "From" line. With the chat popup open, both the Total and Whisper
	/// tabs scroll; otherwise the line is shown in pink (1, 50/255, 160/255, about 1, 0.196, 0.627)
	/// on the scene's chat UI.
	/// </summary>
	public void SetWhisperMessage(ChatMessageParameter chatMessage)
	{
		GameScene scene = GameGlobal.instance.CurrentScene;
		switch(scene)
		{
			case GameScene.InGame:
				// In game, the current root is checked to be UI_ingame before the object from
				// GetUIRootEx is cast.
				if(UIManager.instance.GetCurrentRoot() is UI_ingame)
				{
					((UI_ingame)UIManager.instance.GetUIRootEx ("UI_ingame")).SetChattingNewIcon (true);
				}
				break;
			default:
				if( UIManager.instance.GetCommon_UI() != null)
				{
					UIManager.instance.GetCommon_UI().SetChattingNewIcon (true);
				}
				break;
		
		}

		isNewMessageWhisper = true;

		string msg = string.Format("{0}{1}", 
		                           LocaleDataManager.instance.GetChattingText(CHAT_LOCALE.N008_HEADLINE_WHISPER),
		                           string.Format(LocaleDataManager.instance.GetChattingText(CHAT_LOCALE.N003_FROM_WHISPER),chatMessage.m_fromNickname,chatMessage.m_chatMessage));

		AddMessage(ChattingCategory.Whisper, msg, ChatShowType.From);
		POPUP_chatting chattingPopup = PopupManager.instance.GetPopupComponent("POPUP_chatting") as POPUP_chatting;
		if(chattingPopup != null)
		{
			chattingPopup.AddScroll(ChattingCategory.Total);
			chattingPopup.AddScroll(ChattingCategory.Whisper);
		}
		else
		{
			switch(scene)
			{
				case GameScene.InGame:
					if(UIManager.instance.GetCurrentRoot() is UI_ingame)
					{
						((UI_ingame)UIManager.instance.GetUIRootEx ("UI_ingame")).SetChattingMessage(msg, new Color(1.0f, 50.0f / 255.0f, 160.0f /255.0f));
					}
					break;
				default:
					if( UIManager.instance.GetCommon_UI() != null)
					{
						UIManager.instance.GetCommon_UI().SetChattingMessage(msg, new Color(1.0f, 50.0f / 255.0f, 160.0f / 255.0f));
					}
					break;
			
			}

		}
	}



	/// <summary>
	/// Binds peer-to-peer handlers: movement, attack, and character info from group members.
	/// </summary>
	private void InitChatC2CStub()
	{
		m_ChatC2CStub.NOTIFY_PlayerMove = Notify_PlayerMove;
		m_ChatC2CStub.NOTIFY_PlayerAttack = Notify_PlayerAttack;
		m_ChatC2CStub.NOTIFY_CharacterInfo = Notifiy_CharacterInfo;
	}
		

	/// <summary>
	/// The send result goes through IsProxySuccess, so a failed send fires
	/// networkProxyFaillCallback.
	/// </summary>
	public void RequestTestJoin()
	{
		IsProxySuccess = m_ChatC2SProxy.Request_JoinTestRoom(HostID.HostID_Server, RmiContext.ReliableSend);
	}

	public void RequestTestLeft()
	{
		// Needs an initialized client. The leave request is addressed to the local host ID rather
		// than to HostID_Server.
		IsProxySuccess = m_ChatC2SProxy.Request_OutTestRoom(m_Client.GetLocalHostID(), RmiContext.ReliableSend);
	}

	/// <summary>
	/// Returns 0 while not connected. Otherwise it returns the server clock in milliseconds as
	/// reported by the client.
	/// </summary>
	public ulong GetServerTime()
	{

		if(!isConnected)
		{
			return 0;
		}

		return (ulong)m_Client.GetServerTimeMs();
	}

	/// <summary>
	/// No connection check is made, so m_Client must already exist.
	/// </summary>
	public int GetHostPingCheck(HostID hostID)
	{

		return m_Client.GetRecentUnreliablePingMs(hostID) ;
	}

	/// <summary>
	/// Returns 0 while not connected, which cannot be told apart from a measured ping of 0 ms.
	/// </summary>
	public ulong CheckPing(HostID remote)
	{
		if(!isConnected)
		{
			return 0;
		}

		return (ulong)m_Client.GetLastUnreliablePingMs(remote);
	}

	/// <summary>
	/// Sends this client's host ID and character reliably to hostID, either a group or a single
	/// peer. Receivers handle it in Notifiy_CharacterInfo.
	/// </summary>
	public void SendMyInfo(HostID hostID)
	{

		IsProxySuccess = m_ChatC2CProxy.NOTIFY_CharacterInfo (hostID, RmiContext.ReliableSend, m_Client.GetLocalHostID(), GameGlobal.instance.userCharacter);
	}


	//Test Code
	public void Test_Move (Vector3 pos, Vector3 direction)
	{
		// Sends unreliably to every joined member except this client. Each send is stamped with
		// server time so receivers can drop late packets by lastMoveTime.
		if(NetworkScene.instance != null &&
		   NetworkScene.instance.JoinMember != null)
		{
			foreach (var send in NetworkScene.instance.JoinMember) {
				if(send.Key != m_Client.GetLocalHostID())
				IsProxySuccess = m_ChatC2CProxy.NOTIFY_PlayerMove(send.Key, RmiContext.UnreliableSend, (ulong)m_Client.GetServerTimeMs(),  pos, direction);
			}
		}

		
		
	}

	/// <summary>
	/// Every assignment of false reports a failure, even repeated ones. Assigning true only stores
	/// the value.
	/// </summary>
	public bool IsProxySuccess
	{
		set
		{
			m_IsProxySuccess = value;
			if(!m_IsProxySuccess)
			{
				DebugFileLogger.Log("Proxy Faill");
				if(networkProxyFaillCallback != null)
				{
					networkProxyFaillCallback();
				}
			}
		}
		get
		{
			return m_IsProxySuccess;
		}
	}


	public delegate void NeworkProxyCallback();

	public delegate void ProcessFailCallback(string reason);

	/// <summary>
	/// Invoked by IsProxySuccess each time a proxy send returns false.
	/// </summary>
	public NeworkProxyCallback networkProxyFaillCallback;

	/// <summary>
	/// Needs InitClient to have created m_Client.
	/// </summary>
	public void SetFallbackMethod(FallbackMethod fallbackMethod)
	{
		m_Client.TEST_FallbackUdpToTcp(fallbackMethod);
	}

	/// <summary>
	/// Set through SetMatchJoinCallback and run by the PvP match-join reply handlers.
	/// </summary>
	Action _pvpMatchJoinSuceessCallback;
	ProcessFailCallback _pvpMatchJoinFailCallback;

	Action _pvpMatchResultCallback;
	ProcessFailCallback _pvpMatchFailCallback;

	Action _pvpMatchCancelSuccessCallback;
	ProcessFailCallback _pvpMatchCancelFailCallback;

	/// <summary>
	/// Stores the invite parameters when the player accepts a PvP revenge invite popup.
	/// </summary>
	public InviteRoomParameter inviteRevengeParams;
	public delegate void InviteResultCallback(InviteRoomResultStatus resultStatus);

	/// <summary>
	/// Receives the status carried by PvP invite-result notifications.
	/// </summary>
	InviteResultCallback InviteGameRoomCallback;

	/// <summary>
	/// Run by RESPONSE_InviteGameRoomSuccess and RESPONSE_InviteGameRoomFailed. All three invite
	/// callbacks are set together by SetInviteGameRoomCallback.
	/// </summary>
	Action inviteResponceSuccessCallback;
	ProcessFailCallback inviteResponceFailCallback;

	#region MultiPlay

	public void SetMatchJoinCallback(Action success, ProcessFailCallback failCallback)
	{
		_pvpMatchJoinSuceessCallback = success;
		_pvpMatchJoinFailCallback = failCallback;
	}

	public void SetMatchResultCallback(Action success, ProcessFailCallback failCallback)
	{
		_pvpMatchResultCallback = success;
		_pvpMatchFailCallback = failCallback;
	}

	public void SetMatchCancelCallback(Action success, ProcessFailCallback failCallback)
	{
		_pvpMatchCancelSuccessCallback = success;
		_pvpMatchCancelFailCallback  = failCallback;
	}



	/// <summary>
	/// Sends the character level and 0 as match parameters. uiEvent runs right after sending, not
	/// on the reply. The reply invokes the callbacks set separately through SetMatchJoinCallback.
	/// </summary>
	public void RequestPvpDuelMatchJoin(Action uiEvent)
	{
		DebugFileLogger.Log ("[ChatC2SProx] RequestPvpDuelMatchJoin");

		// send a message to server
		m_ChatC2SProxy.REQUEST_PvpMatchJoin(HostID.HostID_Server, RmiContext.ReliableSend, GameGlobal.instance.userCharacter.level, 0);

		if(uiEvent != null)
			uiEvent();
	}

	/// <summary>
	/// Sends the cancel request and then stores its callbacks through SetMatchCancelCallback.
	/// </summary>
	public void RequestPvpMatchCancel(Action successCallback, ProcessFailCallback failCallback)
	{
		DebugFileLogger.Log ("[ChatC2SProx] RequestPvpMatchCancel");
		m_ChatC2SProxy.REQUEST_PvpMatchCancel(HostID.HostID_Server, RmiContext.ReliableSend);

		SetMatchCancelCallback (successCallback, failCallback);
	}
	public void RequestPvpDuelRevengeInvite()
	{
		DebugFileLogger.Log ("[ChatC2SProx] RequestPvpvDuelRevengeInvite");

	}
	#endregion

	/// <summary>
	/// Each reply runs its matching stored callback when one is set. Failure callbacks receive the
	/// error-code name as their string.
	/// </summary>
	public void InitChatPvpS2CStub()
	{
		m_ChatS2CStub.RESPONSE_PvpMatchJoinSuccess = delegate(HostID remote, RmiContext rmiContext) {
			DebugFileLogger.Log ("[ChatS2CStub] PvpMathJoinSuccess");
			if(_pvpMatchJoinSuceessCallback != null)
				_pvpMatchJoinSuceessCallback();
			return true;
		};
		m_ChatS2CStub.RESPONSE_PvpMatchJoinFailed = delegate(HostID remote, RmiContext rmiContext, ProudNetErrorCode errorCode) {
			DebugFileLogger.Log ("[ChatS2CStub] PvpMatchJoinFailed");
			if(_pvpMatchJoinFailCallback != null)
				_pvpMatchJoinFailCallback(errorCode.ToString());
			return true;
		};

		m_ChatS2CStub.RESPONSE_PvpMatchCancelSuccess = delegate(HostID remote, RmiContext rmiContext) {
			DebugFileLogger.Log ("[ChatS2CStub] PvpMatchCancelSuccess");
			if(_pvpMatchCancelSuccessCallback != null)
				_pvpMatchCancelSuccessCallback();
			return true;
		};

		m_ChatS2CStub.RESPONSE_PvpMatchCancelFailed = delegate(HostID remote, RmiContext rmiContext, ProudNetErrorCode errorCode) {
			DebugFileLogger.Log ("[ChatS2CStub] PvpMathCancelFailed");
			if(_pvpMatchCancelFailCallback != null)
				_pvpMatchCancelFailCallback(errorCode.ToString());
			return true;
		};

		// MultiNetworkMgr is pointed at the matched server and room in PvP mode before the result
		// callback runs, so the callback can move on to connecting.
		m_ChatS2CStub.NOTIFY_PvpMatchResult = delegate(HostID remote, RmiContext rmiContext, NamedAddrPort serverAddr, System.Guid roomGuid) {
			DebugFileLogger.Log ("[ChatS2CStub] PvpMatchResult");
			MultiNetworkMgr.instance.SetServerInfo(serverAddr, roomGuid, MultiNetworkMgr.MultiMode.PvP, true);
			if(_pvpMatchResultCallback != null)
				_pvpMatchResultCallback();
			return true;
		};

		m_ChatS2CStub.NOTIFY_PvpMatchFailed = delegate(HostID remote, RmiContext rmiContext, ProudNetErrorCode errorCode) {
			DebugFileLogger.Log ("[ChatS2CStub] PvpMatchFailed");
			if(_pvpMatchFailCallback != null)
				_pvpMatchFailCallback(errorCode.ToString());
			return true;
		};
	}



	#region InviteGameRoom

	void InviteInstantMsg(GamePlayMode lastPlayMode, InviteRoomResultStatus resultStatus) {
	}

	void InitChatInviteGameRoomS2CStub() {
		// Only PvP invites pass the result status to InviteGameRoomCallback. Results for other
		// modes are acknowledged without any action.
		m_ChatS2CStub.NOTIFY_InvitaGameRoomResult = delegate(HostID  remote, RmiContext rmiContext, InviteRoomParameter inviteRoomParameter, InviteRoomResultStatus resultStatus) {
			DebugFileLogger.Log ("[ChatS2CStub] Notify_InviteGameRoomResult : " + resultStatus.ToString());
			switch(inviteRoomParameter.GamePlayType)
			{
				case MultiNetworkMgr.MultiMode.None:
					break;
				case MultiNetworkMgr.MultiMode.PvP:

					if(InviteGameRoomCallback != null)
						InviteGameRoomCallback(resultStatus);

					switch(resultStatus)
					{
						case InviteRoomResultStatus.InviteRoomResultStatus_CharaterNotLogon:
						break;
						case InviteRoomResultStatus.InviteRoomResultStatus_End:
						break;
						case InviteRoomResultStatus.InviteRoomResultStatus_None:
						break;
					}
					break;
				case MultiNetworkMgr.MultiMode.Infiltration:
					break;
				case MultiNetworkMgr.MultiMode.Raid:
					break;
				case MultiNetworkMgr.MultiMode.End:
					break;
			}


			return true;
		};
		
		// PvP invites are dropped while in the InGame scene. Otherwise a ten-second revenge popup
		// appears. Accepting selects PvP duel at world 1, area 0, stage 1, marks it as a revenge,
		// moves to or re-inits SpecialMode, and keeps the parameters. Declining sends an
		// InviteRoomResultStatus_CharaterNotLogon result back.
		m_ChatS2CStub.NOTIFY_InviteGameRoom = delegate(HostID remote, RmiContext rmiContext, InviteRoomParameter inviteRoomParameter) {
			DebugFileLogger.Log ("[ChatS2CStub] Notify_InviteGameRoom");
			switch(inviteRoomParameter.GamePlayType)
			{
				case MultiNetworkMgr.MultiMode.None:
					break;
				case MultiNetworkMgr.MultiMode.PvP:
				
					if(SceneLoadingManager.m_CurrentSceneName == GameScene.InGame)
					{
						return true;
					}

					InstantPopup askRevengePopup = new InstantPopup ();
					askRevengePopup.instantData.Icon = InstantNoticeIcon.Revenge;
					askRevengePopup.instantData.Type = InstantType.Invite;
					askRevengePopup.popupName = "invitemsg";
					string positionMessage = LocaleDataManager.instance.GetPopupTextLocale(POPUP_LOCALE.N027_NOTICE_INVITE_REVENGE);
					askRevengePopup.mainMessage = string.Format(positionMessage,LocaleDataManager.instance.GetUICommonLocale(251),50);

					askRevengePopup.showTime = 10f;
					askRevengePopup.okAction = () => {
						GameGlobal.instance.curSelectPlayMode = GamePlayMode.PvP_Duel;
						GameGlobal.instance.selectedAreaID = 0;
						GameGlobal.instance.selectedStageID = 1;
						GameGlobal.instance.selectedWorldID = 1;
						GameGlobal.instance.IsPvpDuelRevenge = true;
						if(SceneLoadingManager.m_CurrentSceneName == GameScene.SpecialMode)
						{
							UI_specialmode specialUI = UIManager.instance.GetCurrentRoot() as UI_specialmode;
							specialUI.InitGamePlayMode();
						}
						else
						{
							UIManager.instance.GetCommon_UI().TweenLRCallback(GameScene.SpecialMode, false);
						}
						inviteRevengeParams = inviteRoomParameter;
						
					};
					askRevengePopup.cancleAction = () => {
						ChatNetworkMgr.instance.IniviteGameRoomResult(inviteRoomParameter, InviteRoomResultStatus.InviteRoomResultStatus_CharaterNotLogon, null, null);
					};
					
					
					InstantPopupManager.instance.ShowPopup(askRevengePopup);
					break;
				case MultiNetworkMgr.MultiMode.Infiltration:
					break;
				case MultiNetworkMgr.MultiMode.Raid:
					break;
				case MultiNetworkMgr.MultiMode.End:
					break;
			}
			return true;
		};
		
		// Removes the other player from the multiplayer helper before running the success
		// callback.
		m_ChatS2CStub.RESPONSE_InviteGameRoomSuccess = delegate(HostID remote, RmiContext rmiContext) {
			DebugFileLogger.Log ("[ChatS2CStub] Response_InviteGameRoomSuccess");

			MultiNetworkMgr.instance.MultiHelper.RemoveOtherPlayer ();
			if(inviteResponceSuccessCallback != null)
				inviteResponceSuccessCallback();
			return true;
		};
		
		m_ChatS2CStub.RESPONSE_InviteGameRoomFailed = delegate(HostID remote, RmiContext rmiContext, ProudNetErrorCode errorCode) {
			DebugFileLogger.Log ("[ChatS2CStub] Response_InviteGameRoomFailed");
			if(inviteResponceFailCallback != null)
				inviteResponceFailCallback(errorCode.ToString());
			return true;
		};
	}
	/// <summary>
	/// Sets the three invite callbacks together, replacing any earlier set.
	/// </summary>
	public void SetInviteGameRoomCallback(InviteResultCallback inviteResultCallback, Action responceSuccessCallback, ProcessFailCallback responceFailCallback)
	{
		InviteGameRoomCallback = inviteResultCallback;
		inviteResponceSuccessCallback = responceSuccessCallback;
		inviteResponceFailCallback = responceFailCallback;
	}

	public void InviteGameRoom(InviteRoomParameter invitePram)
	{
		DebugFileLogger.Log ("[ChatC2SProxy] Request_InviteGameRoom");
		m_ChatC2SProxy.REQUEST_InviteGameRoom(HostID.HostID_Server, RmiContext.ReliableSend, invitePram);

	}

	/// <summary>
	/// Sends the player's answer to an invite with the given status. UiChangeCallback runs
	/// synchronously right after sending.
	/// </summary>
	public void IniviteGameRoomResult(InviteRoomParameter invitePram, InviteRoomResultStatus resultStatus, Action UiChangeCallback, Action successCallback)
	{
		DebugFileLogger.Log ("[ChatC2SProxy] Request_InviteGameResult");
		m_ChatC2SProxy.REQUEST_InviteGameRoomResult(HostID.HostID_Server, RmiContext.ReliableSend, invitePram, resultStatus);
		if(UiChangeCallback != null)
			UiChangeCallback();
	}

	//조건이 모두 충족됐다면 저 함수를 호출시켜서 서버에 접속시켜줍니다.
	public void JoinPvpRevengeServer(InviteRoomParameter invitePram)
	{
		// An existing multiplayer connection and its objects are dropped first. MultiNetworkMgr is
		// then pointed at the invite's server, room GUID and play mode.
		if(MultiNetworkMgr.instance.isConnected)
		{
			MultiNetworkMgr.instance.Disconnect ();
			MultiNetworkMgr.instance.MultiHelper.DeleteAll();
		}
		MultiNetworkMgr.instance.SetServerInfo (invitePram.JoinedMultiServerAddr, invitePram.RoomGuid, invitePram.GamePlayType, true);
	}
	#endregion

	#region inGameRelay
	/// <summary>
	/// Highest movement timestamp accepted so far. It starts at 0 and is shared by all peers, so
	/// one peer's older move is dropped once another peer's newer move has arrived.
	/// </summary>
	ulong lastMoveTime;

	/// <summary>
	/// Equal timestamps are accepted and older ones dropped. For example, with lastMoveTime 5000, a
	/// packet stamped 4990 is ignored and one stamped 5000 is applied.
	/// </summary>
	private bool Notify_PlayerMove(HostID remote, RmiContext rmiContext, ulong time, Vector3 pos, Vector3 direction) {

		if(time >= lastMoveTime)
			lastMoveTime = time;
		else
			return true;
		


		foreach(var playerObject in StageManager.instance.PvpPlayers)
		{
			// The sender is matched to PvpPlayers by comparing the HostID cast to int with each
			// key cast to int, and the move is applied to every matching entry.
			if((int)remote == (int)playerObject.Key )
			{
				playerObject.Value.actionCtrl.TestMove(pos, direction);
			}
		}


		return true;
	}
	
	private static bool Notify_PlayerAttack(HostID remote, RmiContext rmiContext, ulong attackTime, Vector3 pos, Vector3 direction, HostID targetId, string skillName) {
		return true;
	}

	/// <summary>
	/// Registers the member under the hostId carried in the payload rather than the RMI sender.
	/// This happens only when a NetworkScene instance exists.
	/// </summary>
	private static bool Notifiy_CharacterInfo( HostID remote,  RmiContext rmiContext,  HostID hostId, UserCharacter userCharacter )
	{
		DebugFileLogger.Log("[ChatC2CStub Notifiy_CharacterInfo  ID " + hostId.ToString() + " CharacterNickName : " + userCharacter.nickName); 
		if(NetworkScene.instance != null)
		{
			NetworkScene.instance.AddJoinMember (hostId, userCharacter);
		}
		return true;
	}
	#endregion
}
