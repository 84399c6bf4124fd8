/*
 * Runs one persistent ProudNet client for multiplayer play, with full wiring only for PvP duels.
 * SetServerInfo must come first: it stores the address and guid, builds the PvP client with its
 * proxies, stubs and handlers, and can connect right away. Connect starts a coroutine that pumps
 * the client until the join-complete handler clears isConnectWaiting, or until a ten-second
 * timeout. A successful join leads to logon, then a room join, and then room-status notifications
 * that move play to the PvP lobby once two members are known. During a match, movement, attacks
 * and actions go peer to peer to MultiHelper.OtherPlayerIds, while hits go through the server and
 * results are applied to StageManager's players. The handlers share the flags isConnected,
 * isConnectWaiting, currentMode, m_PvpRoomStatus and the two last-time stamps.
 */
using UnityEngine;
using Vector3 = UnityEngine.Vector3;
using Nettention.Proud;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.SceneManagement;

public class MultiNetworkMgr : MonoBehaviour
{
    /// <summary>
    /// Only PvP has a case in SetClient; any other value is recorded in currentMode but builds no
    /// client, so the C2C send methods then do nothing.
    /// </summary>
    public enum MultiMode
    {
        None,
        PvP,
        Infiltration,
        Raid,
        End
    }
    /// <summary>
    /// Update, Connect, Disconnect and HostId all work on this client; it is assigned only in
    /// SetClient, and only to m_PvPClient.
    /// </summary>
    private NetClient m_currentClient;
    public MultiMode currentMode;
    /// <summary>
    /// Recreated on every SetServerAddr call. SetClient writes its protocolVersion afterwards, so
    /// the address must be set before the client.
    /// </summary>
    NetConnectionParam m_connectionParam;
    NamedAddrPort m_serverInfo;
    
    public string m_sessionID;
    /// <summary>
    /// Sent with REQUEST_JoinRoom and handed to MultiHelper on logon success; it is separate from
    /// the connection's protocolVersion.
    /// </summary>
    System.Guid m_protocolGuid;

    /// <summary>
    /// Shared slot: Connect sets it and RequestPingTest overwrites it. In this class only
    /// RESPONSE_PingTestSuccess invokes it.
    /// </summary>
    System.Action m_successCallback;
    /// <summary>
    /// Invoked here only by the connect timeout in ClientConnect.
    /// </summary>
    ProcessFailCallback m_failCallback;
    public delegate void ProcessFailCallback(string reason);

    public MultiNetworkHelper MultiHelper = new MultiNetworkHelper();
    /// <summary>
    /// Set true by a successful join, and false by a leave with Ok or DisconnectFromRemote. It
    /// gates Update's pumping, HostId and DeulPlayerAttack.
    /// </summary>
    public bool isConnected = false;
    /// <summary>
    /// True from Connect until the join succeeds or the ten-second wait expires; ClientConnect
    /// loops while it holds.
    /// </summary>
    private bool isConnectWaiting = false;

    /// <summary>
    /// Delay in seconds between FrameMove pumps while waiting for the join.
    /// </summary>
    private float m_WaitTime = 0.01f;
    
    /// <summary>
    /// Latest status pushed by the server; it is stored before the status switch so other handlers
    /// see the newest value.
    /// </summary>
    public PvpRoomStatus m_PvpRoomStatus;

    public bool IsDebugging = true;
        
    /// <summary>
    /// Created together with its four proxies and stubs each time SetClient switches into PvP.
    /// </summary>
    NetClient m_PvPClient = null;
    PvpC2S.Proxy m_PvpC2SProxy = null;
    PvpS2C.Stub m_PvpS2CStub = null;
    PvpC2C.Proxy m_PvpC2CProxy = null;
    PvpC2C.Stub m_PvpC2CStub = null;

    /// <summary>
    /// While true, moves, user actions and hit requests are dropped before sending.
    /// </summary>
    public bool IsPvpEnd;


    /// <summary>
    /// Server-time milliseconds used by NOTIFY_UserMove to discard incoming moves that are not
    /// newer than the last move or attack mark.
    /// </summary>
    private System.UInt64 lastMoveTime = 0;
    private System.UInt64 lastAttackTime = 0;

    /// <summary>
    /// All four diagnostic handlers log through LogError, warnings and information included. The
    /// unprocessed-RMI and time-sync handlers are left empty. A null client is ignored.
    /// </summary>
    public void SetDefaultEventHandler(NetClient client)
    {
        if (client == null) return;

        client.ErrorHandler = (ErrorInfo info) =>
        {
            DebugFileLogger.LogError(string.Format("OnError! {0}", info.ToString()));
        };
        client.WarningHandler = (ErrorInfo info) =>
        {
            DebugFileLogger.LogError(string.Format("OnWarning! {0}", info.ToString()));
        };
        client.InformationHandler = (ErrorInfo info) =>
        {
            DebugFileLogger.LogError(string.Format("OnInformation! {0}", info.ToString()));
        };
        client.ExceptionHandler = (HostID remoteID, System.Exception e) =>
        {
            DebugFileLogger.LogError(string.Format("OnException! remoteID: {0}, e.Message: {1} ,e.StackTrace : {2}", remoteID, e.Message.ToString(), e.StackTrace));
        };
        client.NoRmiProcessedHandler = (RmiID rmiID) =>
        {

        };
        client.SynchronizeServerTimeHandler = () =>
        {

        };
    }

    /// <summary>
    /// Singleton set by the first Awake; the getter returns null before that.
    /// </summary>
    private static MultiNetworkMgr m_Instance = null;
    public static MultiNetworkMgr instance { get { return m_Instance; } }

    /// <summary>
    /// Returns HostID_None until the join has succeeded; after that, the current client's local
    /// host ID.
    /// </summary>
    public HostID HostId
    {
        get
        {
            if(!isConnected)
            {
                return HostID.HostID_None;
            }
            return m_currentClient.GetLocalHostID();
        }
    }


    public System.Action SuccessCallback
    {
        get { return m_successCallback; }
        set { m_successCallback = value; }
    }

    public ProcessFailCallback FailCallback
    {
        get { return m_failCallback; }
        set { m_failCallback = value; }
    }

    /// <summary>
    /// The first instance survives scene loads. A later instance is not destroyed here, but it does
    /// not replace m_Instance either.
    /// </summary>
    void Awake()
    {
        if (null == m_Instance)
        {   
            DontDestroyOnLoad(this.gameObject);
            m_Instance = this;
        }
    }

    /// <summary>
    /// The order matters: SetServerAddr builds a fresh connection param, and SetClient then fills
    /// in its protocolVersion. With isAutoConnect, Connect runs with null callbacks, which clears
    /// any that were set earlier.
    /// </summary>
    public void SetServerInfo(NamedAddrPort serverAddr, System.Guid guid, MultiMode multiMode, bool isAutoConnect)
    {
        SetServerAddr(serverAddr);
        SetGuid(guid);
        SetClient(multiMode, isAutoConnect);
    }

    private void SetGuid(System.Guid guid)
    {
        m_protocolGuid = guid;
    }

    /// <summary>
    /// Each call discards the previous connection param, including its protocolVersion, until
    /// SetClient writes that field again.
    /// </summary>
    private void SetServerAddr(NamedAddrPort serverAddr)
    {
        if (m_connectionParam != null)
        {
            m_connectionParam = null;
        }
        m_connectionParam = new NetConnectionParam();

        if (m_serverInfo != null)
        {
            m_serverInfo = null;
        }
        m_serverInfo = serverAddr;
        // serverAddr is dereferenced here and its address and port are copied into the connection
        // param.
        m_connectionParam.serverIP = m_serverInfo.addr;
        m_connectionParam.serverPort = m_serverInfo.port;

        DebugFileLogger.Log("======================================================");
        DebugFileLogger.Log("m_connectionParam.serverIP : " + m_connectionParam.serverIP);
        DebugFileLogger.Log("m_connectionParam.serverPort : " + m_connectionParam.serverPort);
        DebugFileLogger.Log("======================================================");
    }

    public void SetSessionID(string sessionID)
    {
        m_sessionID = sessionID;
    }

    /// <summary>
    /// If the mode changes, a new client is built. If the mode is already PvP, the existing client
    /// is kept and only protocolVersion is rewritten, because SetServerAddr has just replaced the
    /// param. For example, two PvP calls in a row build the client once and set the version twice.
    /// </summary>
    private void SetClient(MultiMode multiMode, bool isConnect = false)
    {
        if (currentMode != multiMode)
        {
            switch (multiMode)
            {
                case MultiMode.PvP:
                    if (m_PvPClient != null) { m_PvPClient = null; }
                    m_PvPClient = new NetClient();
                    InitPvpClient();
                    SetDefaultEventHandler(m_PvPClient);
                    SetPvpEventHandler(m_PvPClient);
                    m_currentClient = m_PvPClient;
                    // The protocol version comes from Infiltrate.Vars.GetGuid with argument 4.
                    m_connectionParam.protocolVersion = new Nettention.Proud.Guid(Infiltrate.Vars.GetGuid(4));
                    break;
            }
            
            currentMode = multiMode;
        }
        else if (currentMode == MultiMode.PvP)
        {
            m_connectionParam.protocolVersion = new Nettention.Proud.Guid(Infiltrate.Vars.GetGuid(4));
        }

        // Connect gets default null callbacks here, so SuccessCallback and FailCallback are reset.
        if (isConnect == true)
        {
            Connect();
        }
    }

    private void SetDefaultCallback(Action successCallback, ProcessFailCallback failCallback)
    {
        SuccessCallback = successCallback;
        FailCallback = failCallback;
    }

    /// <summary>
    /// Pumping happens here only after connection; until then ClientConnect pumps the client
    /// itself.
    /// </summary>
    void Update()
    {
        if (isConnected && m_currentClient != null)
        {
            m_currentClient.FrameMove();
        }
    }

    /// <summary>
    /// Returns at once. The coroutine is started by name through CoroutineEx. A successful join
    /// continues to logon in JoinServerCompleteHandler.
    /// </summary>
    public void Connect(System.Action callback = null, ProcessFailCallback failCallback = null)
    {
        DebugFileLogger.Log("m_client Conect");
        isConnectWaiting = true;
        SuccessCallback = callback;
        FailCallback = failCallback;

        CoroutineEx.StartCoroutineEx(this, "ClientConnect");
    }

    /// <summary>
    /// Disconnects the active client when this object is destroyed.
    /// </summary>
    void OnDestroy()
    {
        if (m_currentClient != null)
        {
            m_currentClient.Disconnect();
        }
    }
    
    /// <summary>
    /// If there is no client, the coroutine exits at once. If Connect returns false or throws, the
    /// error is only logged and the loop still runs, so the failure surfaces after about ten
    /// seconds as the timeout calling FailCallback.
    /// </summary>
    IEnumerator ClientConnect()
    {
        if (m_currentClient == null)
            yield break;

        ErrorInfo errorInfo = new ErrorInfo();
        try
        {
            if (m_currentClient.Connect(m_connectionParam, errorInfo) == false)
            {//procces fail
                DebugFileLogger.LogError("m_currentClient failed to connect to server!! / " + errorInfo.errorType.ToString());
            }
        }
        catch (Exception e)
        {
            DebugFileLogger.LogError(e.Message);
        }

        long time = DateTime.Now.Ticks;

        while (isConnectWaiting == true)
        {
            yield return new WaitForSeconds(m_WaitTime);
            // This pump is what lets JoinServerCompleteHandler run during the wait, because Update
            // skips FrameMove until isConnected is true.
            m_currentClient.FrameMove();
            long currentTime = DateTime.Now.Ticks;
            // A tick is 100 ns, so 100,000,000 ticks is 10 seconds. If the join never completes,
            // the wait ends here, the loading indicator is switched off and the fail callback runs.
            if (currentTime - time > 100000000)
            {
                DebugFileLogger.LogError("waiting time :" + (currentTime - time));
                UIManager.instance.OnOff_Indicator(false);
                isConnectWaiting = false;
                if (FailCallback != null) { FailCallback("Connect timeout"); }
                break;
            }

        }
    }

    /// <summary>
    /// Resetting currentMode to None means the next SetClient with PvP builds a fresh client and
    /// fresh proxies. isConnected is cleared later, by LeaveServerHandler.
    /// </summary>
    public void Disconnect()
    {
        DebugFileLogger.Log("m_client Disconnect");
        if (m_currentClient != null)
        {
            m_currentClient.Disconnect();
        }
        currentMode = MultiMode.None;
    }

    /// <summary>
    /// Used only as the tag in DebugMessage output.
    /// </summary>
    enum methodType
    {
        C2CProxy,
        C2CStub,
        C2SProxy,
        S2CStub,
    }

    /// <summary>
    /// Nothing is sent to the server host ID, and nothing is sent outside PvP mode.
    /// </summary>
    public void C2CSendCharacterInfo(HostID remote)
    {
        if (remote == HostID.HostID_Server) { return; }

        switch (currentMode)
        {
            case MultiMode.PvP:
                Notify_PvpCharacterInfo(remote);
                break;
        }
    }

    public void C2CSendPlayerMove(Vector3 startPos,Vector3 direction)
    {
        switch (currentMode)
        {
            case MultiMode.PvP:
                Notify_PvpPlayerMove(startPos,direction);
                break;
        }
    }

    #region PvpDuelC2S
    /// <summary>
    /// m_PvPClient must already be assigned, as SetClient does. The stub delegates are filled in
    /// before the proxies and stubs are attached.
    /// </summary>
    public void InitPvpClient()
    {
        m_PvpC2SProxy = new PvpC2S.Proxy();
        m_PvpS2CStub = new PvpS2C.Stub();

        m_PvpC2CProxy = new PvpC2C.Proxy();
        m_PvpC2CStub = new PvpC2C.Stub();
        
        InitPvpS2CStub();
        InitPvpC2CStub();

        m_PvPClient.AttachProxy(m_PvpC2SProxy);
        m_PvPClient.AttachProxy(m_PvpC2CProxy);
        m_PvPClient.AttachStub(m_PvpC2CStub);
        m_PvPClient.AttachStub(m_PvpS2CStub);
    }

    /// <summary>
    /// Silent unless IsDebugging is true; the remote ID is printed as an unsigned integer.
    /// </summary>
    private void DebugMessage(methodType type, string name, HostID remoteID, string extraMessage = "")
    {
        if (IsDebugging == false) { return; }

        DebugFileLogger.Log(string.Format("[{0} {1}] :  remoteID : {2} \n extraMessage : {3}", type.ToString(), name, (uint)remoteID, extraMessage));
    }

    /// <summary>
    /// Called from the logon-success handler and sent reliably with m_protocolGuid.
    /// </summary>
    private void RequestPvpDuelJoinRoom()
    {
        DebugMessage(methodType.C2SProxy, "PvpDuelJoinRoom", HostID.HostID_Server);
        m_PvpC2SProxy.REQUEST_JoinRoom(HostID.HostID_Server, RmiContext.ReliableSend, m_protocolGuid);
    }

    /// <summary>
    /// Replaces SuccessCallback and clears FailCallback, then sends the current server time in
    /// milliseconds. RESPONSE_PingTestSuccess runs the callback.
    /// </summary>
    public void RequestPingTest(HostID remote, RmiContext rmiContext , System.Action successCallback)
    {
        DebugMessage(methodType.C2SProxy, "PingTest", remote);

        SetDefaultCallback(successCallback, null);
        m_PvpC2SProxy.REQUEST_PingTest(remote, rmiContext, (System.UInt64)m_PvPClient.GetServerTimeMs());
    }

    /// <summary>
    /// Sends the global user UID with m_sessionID, so SetSessionID must run before the join
    /// completes.
    /// </summary>
    private void RequestPvpDuelLogon()
    {
        DebugMessage(methodType.C2SProxy, "PvpDuelLogon", HostID.HostID_Server);
        m_PvpC2SProxy.REQUEST_PvpLogon(HostID.HostID_Server, RmiContext.ReliableSend, GameGlobal.instance.userInfo.UID, m_sessionID);
    }

    /// <summary>
    /// Every S2C handler returns true after it finishes.
    /// </summary>
    private void InitPvpS2CStub()
    {
        m_PvpS2CStub.NOTIFY_RoomStatus = (remote, rmiContext, roomStatus) =>
        {
            DebugMessage(methodType.S2CStub, "PvpDuel Notify_RoomStatus : " + roomStatus.ToString(), remote);

            m_PvpRoomStatus = roomStatus;
            switch(roomStatus)
            {
                case PvpRoomStatus.PvpRoomStatus_None:
                    break;
                case PvpRoomStatus.PvpRoomStatus_Wait:
                    break;
                case PvpRoomStatus.PvpRoomStatus_WaitComplete:
                    // WaitJoinRoom then waits for two members before loading the PvP lobby.
                    CoroutineEx.StartCoroutineEx(this, "WaitJoinRoom");
                    break;
                case PvpRoomStatus.PvpRoomStatus_MatchFailed:
                    // Shows a locked one-button popup. Its OK action clears the helper,
                    // disconnects, resets the AI and revenge flags and returns to the lobby.
                    PopupInfo info = new PopupInfo();
                    info.popupType = PopupTypes.Normal;
                    info.isOneButton = true;
                    info.isLock = true;//백버튼 x
                    info.mainMessage = "Match Error";
                    info.okAction = () =>
                    {
                        instance.MultiHelper.DeleteAll();
                        instance.Disconnect();
                        GameGlobal.instance.IsPvpDuelAi = false;
                        GameGlobal.instance.SetPvpRevengeValue(false, false);
                        SceneLoadingManager.Loading(GameScene.Lobby, false);
                    };
                    PopupManager.instance.ShowPopup(info);
                    break;
                case PvpRoomStatus.PvpRoomStatus_MatchReady:
                    break;
                case PvpRoomStatus.PvpRoomStatus_MatchStart:
                    break;
                case PvpRoomStatus.PvpRoomStatus_MatchEnd:
                    break;
                case PvpRoomStatus.PvpRoomStatus_RevengeWait:
                    // Replies to the server at once that the revenge wait is complete.
                    m_PvpC2SProxy.REQUEST_RevengeMatchWaitComplete(HostID.HostID_Server, RmiContext.ReliableSend);
                    DebugFileLogger.LogError("AAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAA");
                    break;
                case PvpRoomStatus.PvpRoomStatus_End:
                    break;
                   
                
            }
            return true;
        };

        // A room-join failure is only logged.
        m_PvpS2CStub.RESPONSE_JoinRoomFailed = (remote, rmiContext, errorCode) =>
        {
            DebugMessage(methodType.S2CStub, "PvpDuel JoinRoomFail", remote, errorCode.ToString());
            return true;
        };

        m_PvpS2CStub.RESPONSE_PingTestSuccess = (remote, rmiContext, actionTime) =>
        {
            DebugMessage(methodType.S2CStub, "PvpDuel PingTestSuccess", remote);
            if (SuccessCallback != null) { SuccessCallback(); }
            return true;
        };

        m_PvpS2CStub.RESPONSE_PvpLogonSuccess = (remote, rmiContext) =>
        {
            DebugMessage(methodType.S2CStub, "PvpDuel LogonSucess", remote);

            // The logon chain continues here: the helper is recreated if null, receives the server
            // info, guid and mode, and then the room join is requested.
            if (MultiHelper == null) { MultiHelper = new MultiNetworkHelper(); }
            MultiHelper.Set(m_serverInfo, m_protocolGuid, currentMode);

            RequestPvpDuelJoinRoom();
            return true;
        };

        m_PvpS2CStub.RESPONSE_PvpLogonFailed = (remote, rmiContext, errorCode) =>
        {
            DebugMessage(methodType.S2CStub, "PvpDuel LogonFail", remote, errorCode.ToString());
            return true;
        };

        m_PvpS2CStub.NOTIFY_PvpMatchResult = (remote, rmiContext, winnerUseruid , isDraw) =>
        {
            DebugMessage(methodType.S2CStub, "Pvp Match Result", remote, winnerUseruid + " IsDraw : " + isDraw);
            // The result is stored on StageManager before players are marked dead.
            StageManager.instance.PvpDuelProudResult = new PvpDuelProudResult(isDraw, winnerUseruid);
            StageManager.instance.spawnPlayers.Each((player) =>
            {
                if (isDraw == true) { }
                else  
                { 
                    // Every spawned player whose user uid is not the winner's is marked dead. On a
                    // draw nobody is.
                    if(winnerUseruid != player.m_MyUID)
                    {
                        player.SetDead(true);
                    }
                }
            });
            // Stops the PvP timer and starts the UI's StartEnd coroutine with the argument false.
            var ui = UIManager.instance.GetCurrentRoot() as UI_ingame;
            ui.PvPTimerStop();
            CoroutineEx.StartCoroutineEx(ui, "StartEnd", false);

            return true;
        };

        // The attacker is found by host ID among the spawned players; if several match, the last
        // one wins. If no attacker is found, the whole hit is dropped. Each damage entry then
        // finds its own victim, and entries whose victim is missing are logged and skipped. For
        // example, with two targets where one is not spawned, only the other receives
        // Multi_Damage.
        m_PvpS2CStub.NOTIFY_HitUser = (remote, rmiContext, hitParameter) =>
        {
            DebugMessage(methodType.S2CStub, "Pvp Hit User", remote);

            if (hitParameter.damagePrams != null && hitParameter.damagePrams.Count > 0)
            {
                CharacterObject attacker = null;
                StageManager.instance.spawnPlayers.Each(x =>
                {
                    if (x.hostID == hitParameter.attackerID) { attacker = x; }
                });

                if (attacker == null)
                {
                    DebugFileLogger.LogError("Attacker Is Null : " + hitParameter.attackerID);
                    return true;
                }

                for (int i = 0; i < hitParameter.damagePrams.Count; i++)
                {                    
                    CharacterObject victim = null;
                    StageManager.instance.spawnPlayers.Each(x =>
                    {
                        if (x.hostID == hitParameter.damagePrams[i].targetID) { victim = x; }
                    });
                    
                    if (victim == null)
                    {
                        DebugFileLogger.LogError("Attacker Is Null : " + hitParameter.damagePrams[i].targetID);
                    }
                    else
                    {
                        victim.actionCtrl.Multi_Damage(hitParameter.skillName, hitParameter.skillIndex, attacker, hitParameter.damagePrams[i]);
                    }
                }
            }

            return true;
        };
    }

    #endregion
    #region PvpDuelC2C
    /// <summary>
    /// Reliably sends this client's host ID and character data to the peer that just joined.
    /// </summary>
    private void Notify_PvpCharacterInfo(HostID remote)
    {        
        m_PvpC2CProxy.NOTIFY_CharacterInfo(remote, RmiContext.ReliableSend, m_currentClient.GetLocalHostID(), GameGlobal.instance.userCharacter);
    }

    /// <summary>
    /// Sends each other player an unreliable move with Player_Move priority, stamped with server
    /// time so receivers can discard older moves.
    /// </summary>
    private void Notify_PvpPlayerMove(Vector3 startPos, Vector3 direction)
    {
        if (IsPvpEnd) { return; }


        for(int i = 0; i < MultiHelper.OtherPlayerIds.Count; i ++)
        {
            m_PvpC2CProxy.NOTIFY_UserMove(MultiHelper.OtherPlayerIds[i], MultiHelper.RmiUnreliableSend(m_currentClient.LocalHostID, RmiContextActionPeriorty.Player_Move),  
                (System.UInt64)m_currentClient.GetServerTimeMs(), startPos, direction);
        }
    }

    /// <summary>
    /// Sends nothing unless connected. Skills whose name contains StageClear or B_Idle are skipped
    /// for every peer; all other attacks go reliably to each peer.
    /// </summary>
    public void DeulPlayerAttack(string skillName, int direction, Vector3 attackerPos, List<MultiPlayDamageInfo> damageList , System.Action callback = null)
    {
        if (isConnected == false) { return; }
       
        
        MultiHelper.OtherPlayerIds.Each(x =>
        {
            if (skillName.Contains("StageClear") || skillName.Contains("B_Idle"))
            {
                return;
            }
            m_PvpC2CProxy.PlayerAttack(x, RmiContext.ReliableSend, skillName, direction, attackerPos, damageList);
        });
    }

    /// <summary>
    /// Stamps the local host ID into the action before each send. The same skill-name filter
    /// applies, and the send is unreliable with Player_Attack priority.
    /// </summary>
    public void UserAction(MultiUserAction userAction)
    {
        if (IsPvpEnd) { return; }

        MultiHelper.OtherPlayerIds.Each(x =>
        {
            if (userAction.skillName.Contains("StageClear") || userAction.skillName.Contains("B_Idle"))
            {

                return;
            }
            userAction.hostID = m_PvPClient.GetLocalHostID();
            m_PvpC2CProxy.NOTIFY_UserAction(x, MultiHelper.RmiUnreliableSend(x, RmiContextActionPeriorty.Player_Attack), userAction);
        });
    }

    /// <summary>
    /// Hits go through the server, stamped with the current server time in milliseconds.
    /// </summary>
    public void RequestPvpDuelHitPrams(MultiUserHitParameter hitPrams)
    {
        if (IsPvpEnd) { return; }

        DebugMessage(methodType.C2SProxy, "PvpDuelHitPrams", HostID.HostID_Server, hitPrams.damagePrams.Count.ToString());
        hitPrams.actionTime = m_PvPClient.GetServerTimeMs();
        m_PvpC2SProxy.NOTIFY_HitUser(HostID.HostID_Server, RmiContext.ReliableSend, hitPrams);
    }

    public void Notify_PvpCharacterHp(float characterHp)
    {
        DebugMessage(methodType.C2SProxy, "PvpDuel NotifyCharacterHp", HostID.HostID_Server);
        // The double cast truncates the HP, so 57.9 is sent as 57.
        m_PvpC2SProxy.NOTIFY_CharacterInfo(HostID.HostID_Server, RmiContext.ReliableSend, GameGlobal.instance.userCharacter.slotNum, (float)(int)characterHp);
    }


    /// <summary>
    /// After this, any incoming move stamped at or before now fails the staleness check in
    /// NOTIFY_UserMove.
    /// </summary>
    public void PvpActionEndTimeUpdate()
    {
        lastMoveTime = (System.UInt64)m_PvPClient.GetServerTimeMs();
    }

    /// <summary>
    /// Peers are looked up in PvpPlayers by the remote host ID cast to UInt64; messages from
    /// unknown senders are ignored.
    /// </summary>
    private void InitPvpC2CStub()
    {
        m_PvpC2CStub.NOTIFY_UserAction = (remote, rmiContext, userActionParameter) =>
        {
            if (StageManager.instance.PvpPlayers.ContainsKey((System.UInt64)remote))
            {
                StageManager.instance.PvpPlayers[(System.UInt64)remote].actionCtrl.MultiPvP_Attack(userActionParameter);
            }

            return true;
        };

        m_PvpC2CStub.PlayerAttack = (remote, rmiContext, skillName, direction, attackerPos , damageList) =>
        {
                print("[m_client] PlayerAttack : remote=" + remote + " AttakPos : " + attackerPos + "SkillName : " + skillName);

            // Moves stamped at or before this receipt time are discarded afterwards.
            lastAttackTime = (System.UInt64)m_PvPClient.GetServerTimeMs();
            if (StageManager.instance.PvpPlayers.ContainsKey((System.UInt64)remote))
            {
                StageManager.instance.PvpPlayers[(System.UInt64)remote].actionCtrl.MultiPvP_Attack(skillName, direction, attackerPos, damageList);
            }

            return true;
        };
        
        m_PvpC2CStub.REQUEST_RevengeMatch = (remote, rmiContext) =>
        {
            DebugMessage(methodType.C2CStub, "PvpDuel Request_RevengeMatch", remote);
            return true;
        };

        m_PvpC2CStub.RESPONSE_RevengeMatchAccept = (remote, rmiContext) =>
        {
            DebugMessage(methodType.C2CStub, "PvpDuel Response_RevengeMatch", remote);
            return true;
        };

        m_PvpC2CStub.RESPONSE_RevengeMatchDeny = (remote, rmiContext) =>
        {
            DebugMessage(methodType.C2CStub, "PvpDuel Response_RevengeMatchDeny", remote);
            return true;
        };    

        //플레이어 위치 갱신을 위해 넣어둠.
        m_PvpC2CStub.NOTIFY_UserMove = (remote, rmiContext, actionTime, pos, destPos) =>
        {
            DebugMessage(methodType.C2CStub, "PvpDuel Notify_PlayerMove", remote);
            // A move not newer than lastMoveTime is dropped and lowers the mark to its own time.
            // For example, with the mark at 5000, a move at 4990 is dropped and the mark becomes
            // 4990, so a later move at 4995 passes this check. Accepted moves do not advance the
            // mark.
            if (lastMoveTime >= actionTime)
            {
                lastMoveTime = actionTime;
                return true;
            }

            if (lastAttackTime >= actionTime)
            {
                return true;
            }
            // The move is applied only when a StageManager exists, the sender is known, and its
            // object is active.
            if(StageManager.instance != null && StageManager.instance.PvpPlayers.ContainsKey((System.UInt64)remote) && StageManager.instance.PvpPlayers[(System.UInt64)remote].gameObject.activeSelf)
            {
                StageManager.instance.PvpPlayers[(System.UInt64)remote].actionCtrl.TestMove(pos, destPos); 
            }

            return true;
        };

        m_PvpC2CStub.NOTIFY_CharacterInfo = (remote, rmiContext, userHostID, userCharacterInfo) =>
        {
            DebugMessage(methodType.C2CStub, "CharacterInfo", remote);

            // Each peer's info adds a member to the helper; WaitJoinRoom waits for this count to
            // reach two.
            MultiHelper.MemberAdd(userHostID, userCharacterInfo);
            return true;
        };
    }
    
    void SetPvpEventHandler(NetClient client)
    {
        client.P2PMemberJoinHandler = (HostID memberHostID, HostID groupHostID, int memberCount, ByteArray customField) =>
        {
            // Each newly joined peer is sent this client's character info.
            DebugFileLogger.Log("Join Member : " + (uint)memberHostID);
            C2CSendCharacterInfo(memberHostID);

            
        };

        client.P2PMemberLeaveHandler = (memberHostID, groupHostID, memberCount) =>
        {
            
            // No branch takes any action, so a member leaving changes nothing whatever the room
            // status.
            switch(m_PvpRoomStatus)
            {

                case PvpRoomStatus.PvpRoomStatus_None:
                break;
                case PvpRoomStatus.PvpRoomStatus_Wait:
                break;
                case PvpRoomStatus.PvpRoomStatus_WaitComplete:
                break;     
                case PvpRoomStatus.PvpRoomStatus_MatchReady:
                break;
                case PvpRoomStatus.PvpRoomStatus_MatchStart:
                break;     
                case PvpRoomStatus.PvpRoomStatus_MatchEnd:
                break;     
                case PvpRoomStatus.PvpRoomStatus_RevengeWait:
                break;
                case PvpRoomStatus.PvpRoomStatus_End:
                break;
            }
        };

        client.P2PMemberOfflineHandler = (args) =>
        {
        };

        client.P2PMemberOnlineHandler = (args) =>
        {
            ;
        };

        client.JoinServerCompleteHandler = (info, replyFromServer) =>
        {
            // On success, the connected flag is set, the ClientConnect wait loop stops and logon
            // starts. On failure the error is only logged and isConnectWaiting stays true, so the
            // wait runs to its timeout.
            if (info.errorType == ErrorType.ErrorType_Ok)
            {
                DebugFileLogger.Log("[Client] OnJoinServerComplete " + info.errorType);
                isConnected = true;
                isConnectWaiting = false;

                RequestPvpDuelLogon();
            }
            else
            {
                DebugFileLogger.LogError("[Client] OnJoinServerComplete failed " + info.errorType);
            }
        };

        client.LeaveServerHandler = (errorInfo) =>
        {
            // Only Ok and DisconnectFromRemote mark the client disconnected; any other error sets
            // isConnected true, so Update keeps pumping.
            if (errorInfo.errorType == ErrorType.ErrorType_Ok ||
                errorInfo.errorType == ErrorType.ErrorType_DisconnectFromRemote)
            {
                DebugFileLogger.Log("[Client] OnLeaveServer " + errorInfo.errorType);
                isConnected = false;
            }
            else
            {
                DebugFileLogger.LogError("[Client] OnLeaveServer failed " + errorInfo.errorType);
                isConnected = true;
            }
        };

        client.ServerOfflineHandler = (args) =>
        {
        };

        client.ServerOnlineHandler = (args) =>
        {
        };

        client.ReceivedUserMessageHandler = (sender, rmiContext, payload) =>
        {
            ;
        };

        client.ChangeP2PRelayStateHandler = (remoteHostID, reason) =>
        {
            ;
        };

        client.ChangeServerUdpStateHandler = (reason) =>
        {
            ;
        };
    }

   
    #endregion

    /// <summary>
    /// Polls until the helper holds at least two members, closes the usersearch popup if it is
    /// open, and loads the PvP lobby.
    /// </summary>
    IEnumerator WaitJoinRoom()
    {
        yield return new WaitForCondition(() => MultiHelper.GetMembers.Count >= 2);
        var popup = PopupManager.instance.GetPopupComponent("usersearch") as POPUP_usersearch;
        if (popup != null) { popup.ClosePopup(); }
        SceneLoadingManager.Loading(GameScene.PvpLobby, false);
    }
}
