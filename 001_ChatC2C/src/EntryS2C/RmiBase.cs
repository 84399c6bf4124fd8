/*
 * Defines both directions of an entry protocol built on the Proud RMI library. A proxy in EntryS2C
 * packs server-to-client notifications into messages and sends them. A stub in EntryC2S unpacks
 * client-to-server requests and hands each one to a public delegate that the program assigns.
 * Every outgoing message is written as its RMI ID followed by its arguments in parameter order.
 * Every incoming message is read back in that same order, so sender and receiver must agree on
 * both the IDs and the field order. Both classes rely on inherited members such as core and report
 * their IDs through Common.RmiIDList.
 */
using UnityEngine;
using Nettention.Proud;

namespace EntryS2C
{
    /// <summary>
    /// Sending side of the server-to-client notifications. Every public method builds a fresh
    /// Message, so calls share no message state, and each method returns whatever RmiSend reports
    /// for that one send.
    /// </summary>
    public class Proxy : RmiProxy
    {

        /// <summary>
        /// Text names passed to RmiSend next to the numeric ID for each notification; only the ID
        /// is written into the message itself.
        /// </summary>
        private const string RmiName_NotifyUnauthedAccess = "NotifyUnauthedAccess";
        private const string RmiName_NotifyInfiltrateLogonFailed = "NotifyInfiltrateLogonFailed";
        private const string RmiName_NotifyInfiltrateLogonSuccess = "NotifyInfiltrateLogonSuccess";
        private const string RmiName_NotifyChatLogonFailed = "NotifyChatLogonFailed";
        private const string RmiName_NotifyChatLogonSuccess = "NotifyChatLogonSuccess";
        private const string RmiName_NotifyLobbyInfoFailed = "NotifyLobbyInfoFailed";
        private const string RmiName_NotifyLobbyInfoSuccess = "NotifyLobbyInfoSuccess";
        private const string RmiName_NotifyChatInfoFailed = "NotifyChatInfoFailed";
        private const string RmiName_NotifyChatInfoSuccess = "NotifyChatInfoSuccess";

        private const string RmiName_First = RmiName_NotifyUnauthedAccess;

        /// <summary>
        /// Numeric IDs written as the first value of each message. The receiver switches on these,
        /// so changing one breaks decoding unless the receiving side changes with it. They occupy
        /// 2001 to 2009, a range separate from the 1001 to 1004 requests handled by the stub below.
        /// </summary>
        private const RmiID RmiID_NotifyUnauthedAccess = (RmiID)2001;
        private const RmiID RmiID_NotifyInfiltrateLogonFailed = (RmiID)2002;
        private const RmiID RmiID_NotifyInfiltrateLogonSuccess = (RmiID)2003;
        private const RmiID RmiID_NotifyChatLogonFailed = (RmiID)2004;
        private const RmiID RmiID_NotifyChatLogonSuccess = (RmiID)2005;
        private const RmiID RmiID_NotifyLobbyInfoFailed = (RmiID)2006;
        private const RmiID RmiID_NotifyLobbyInfoSuccess = (RmiID)2007;
        private const RmiID RmiID_NotifyChatInfoFailed = (RmiID)2008;
        private const RmiID RmiID_NotifyChatInfoSuccess = (RmiID)2009;

        /// <summary>
        /// Notification with no arguments: the message holds only the RMI ID. The single-host
        /// overload wraps the host in a one-element array so that it can use the same RmiSend call
        /// as the array overload.
        /// </summary>
        public bool NotifyUnauthedAccess( HostID remote, RmiContext rmiContext)
        {
            Message __msg = new Message();
            // Every method sets this from the core before writing anything, so each message is
            // built in the packet mode of the core it is sent through.
            __msg.SimplePacketMode=core.IsSimplePacketMode();
            // The ID must be written before any argument, because the receiving stub reads it
            // first to choose how to decode the rest.
            RmiID __rmiID = RmiID_NotifyUnauthedAccess; __msg.Write(__rmiID);
            HostID[] __remotes = new HostID[1];
            __remotes[0] = remote;
            return RmiSend(__remotes, rmiContext, __msg, RmiName_NotifyUnauthedAccess, RmiID_NotifyUnauthedAccess);
        }
        /// <summary>
        /// Builds the same message as the overload above and sends it to every host in remotes
        /// through a single RmiSend call. The array is passed through unchanged, with no check
        /// here.
        /// </summary>
        public bool NotifyUnauthedAccess( HostID[] remotes, RmiContext rmiContext)
        {
            Message __msg = new Message();
            __msg.SimplePacketMode=core.IsSimplePacketMode();
            RmiID __rmiID = RmiID_NotifyUnauthedAccess; __msg.Write(__rmiID);
            return RmiSend(remotes, rmiContext, __msg, RmiName_NotifyUnauthedAccess, RmiID_NotifyUnauthedAccess);
        }

        /// <summary>
        /// Carries one ErrorType after the ID, so a failed infiltrate logon reaches the client
        /// together with its cause.
        /// </summary>
        public bool NotifyInfiltrateLogonFailed( HostID remote, RmiContext rmiContext, ErrorType reason)
        {
            Message __msg = new Message();
            __msg.SimplePacketMode=core.IsSimplePacketMode();
            RmiID __rmiID = RmiID_NotifyInfiltrateLogonFailed; __msg.Write(__rmiID);
            Marshaler.Write(__msg, reason );
            HostID[] __remotes = new HostID[1];
            __remotes[0] = remote;
            return RmiSend(__remotes, rmiContext, __msg, RmiName_NotifyInfiltrateLogonFailed, RmiID_NotifyInfiltrateLogonFailed);
        }
        public bool NotifyInfiltrateLogonFailed( HostID[] remotes, RmiContext rmiContext, ErrorType reason)
        {
            Message __msg = new Message();
            __msg.SimplePacketMode=core.IsSimplePacketMode();
            RmiID __rmiID = RmiID_NotifyInfiltrateLogonFailed; __msg.Write(__rmiID);
            Marshaler.Write(__msg, reason );
            return RmiSend(remotes, rmiContext, __msg, RmiName_NotifyInfiltrateLogonFailed, RmiID_NotifyInfiltrateLogonFailed);
        }

        /// <summary>
        /// Carries a System.Guid credential after the ID. The receiver must read exactly one Guid
        /// here to stay aligned with the message.
        /// </summary>
        public bool NotifyInfiltrateLogonSuccess( HostID remote, RmiContext rmiContext, System.Guid credential)
        {
            Message __msg = new Message();
            __msg.SimplePacketMode=core.IsSimplePacketMode();
            RmiID __rmiID = RmiID_NotifyInfiltrateLogonSuccess; __msg.Write(__rmiID);
            Marshaler.Write(__msg, credential );
            HostID[] __remotes = new HostID[1];
            __remotes[0] = remote;
            return RmiSend(__remotes, rmiContext, __msg, RmiName_NotifyInfiltrateLogonSuccess, RmiID_NotifyInfiltrateLogonSuccess);
        }
        public bool NotifyInfiltrateLogonSuccess( HostID[] remotes, RmiContext rmiContext, System.Guid credential)
        {
            Message __msg = new Message();
            __msg.SimplePacketMode=core.IsSimplePacketMode();
            RmiID __rmiID = RmiID_NotifyInfiltrateLogonSuccess; __msg.Write(__rmiID);
            Marshaler.Write(__msg, credential );
            return RmiSend(remotes, rmiContext, __msg, RmiName_NotifyInfiltrateLogonSuccess, RmiID_NotifyInfiltrateLogonSuccess);
        }

        /// <summary>
        /// Same layout as NotifyInfiltrateLogonFailed: ID, then one ErrorType. It differs only in
        /// ID and name, so the receiver tells the two apart by ID alone.
        /// </summary>
        public bool NotifyChatLogonFailed( HostID remote, RmiContext rmiContext, ErrorType reason)
        {
            Message __msg = new Message();
            __msg.SimplePacketMode=core.IsSimplePacketMode();
            RmiID __rmiID = RmiID_NotifyChatLogonFailed; __msg.Write(__rmiID);
            Marshaler.Write(__msg, reason );
            HostID[] __remotes = new HostID[1];
            __remotes[0] = remote;
            return RmiSend(__remotes, rmiContext, __msg, RmiName_NotifyChatLogonFailed, RmiID_NotifyChatLogonFailed);
        }
        public bool NotifyChatLogonFailed( HostID[] remotes, RmiContext rmiContext, ErrorType reason)
        {
            Message __msg = new Message();
            __msg.SimplePacketMode=core.IsSimplePacketMode();
            RmiID __rmiID = RmiID_NotifyChatLogonFailed; __msg.Write(__rmiID);
            Marshaler.Write(__msg, reason );
            return RmiSend(remotes, rmiContext, __msg, RmiName_NotifyChatLogonFailed, RmiID_NotifyChatLogonFailed);
        }

        /// <summary>
        /// Same layout as NotifyInfiltrateLogonSuccess: ID, then one Guid credential, sent under
        /// the chat-logon ID.
        /// </summary>
        public bool NotifyChatLogonSuccess( HostID remote, RmiContext rmiContext, System.Guid credential)
        {
            Message __msg = new Message();
            __msg.SimplePacketMode=core.IsSimplePacketMode();
            RmiID __rmiID = RmiID_NotifyChatLogonSuccess; __msg.Write(__rmiID);
            Marshaler.Write(__msg, credential );
            HostID[] __remotes = new HostID[1];
            __remotes[0] = remote;
            return RmiSend(__remotes, rmiContext, __msg, RmiName_NotifyChatLogonSuccess, RmiID_NotifyChatLogonSuccess);
        }
        public bool NotifyChatLogonSuccess( HostID[] remotes, RmiContext rmiContext, System.Guid credential)
        {
            Message __msg = new Message();
            __msg.SimplePacketMode=core.IsSimplePacketMode();
            RmiID __rmiID = RmiID_NotifyChatLogonSuccess; __msg.Write(__rmiID);
            Marshaler.Write(__msg, credential );
            return RmiSend(remotes, rmiContext, __msg, RmiName_NotifyChatLogonSuccess, RmiID_NotifyChatLogonSuccess);
        }

        /// <summary>
        /// Unlike the logon failures, the reason here is a string rather than an ErrorType, so the
        /// receiver must decode it with the string marshaler.
        /// </summary>
        public bool NotifyLobbyInfoFailed( HostID remote, RmiContext rmiContext, string reason)
        {
            Message __msg = new Message();
            __msg.SimplePacketMode=core.IsSimplePacketMode();
            RmiID __rmiID = RmiID_NotifyLobbyInfoFailed; __msg.Write(__rmiID);
            Marshaler.Write(__msg, reason );
            HostID[] __remotes = new HostID[1];
            __remotes[0] = remote;
            return RmiSend(__remotes, rmiContext, __msg, RmiName_NotifyLobbyInfoFailed, RmiID_NotifyLobbyInfoFailed);
        }
        public bool NotifyLobbyInfoFailed( HostID[] remotes, RmiContext rmiContext, string reason)
        {
            Message __msg = new Message();
            __msg.SimplePacketMode=core.IsSimplePacketMode();
            RmiID __rmiID = RmiID_NotifyLobbyInfoFailed; __msg.Write(__rmiID);
            Marshaler.Write(__msg, reason );
            return RmiSend(remotes, rmiContext, __msg, RmiName_NotifyLobbyInfoFailed, RmiID_NotifyLobbyInfoFailed);
        }

        /// <summary>
        /// Writes three values after the ID in this order: lobbyName, serverAddr, gamerCount. For
        /// example, lobbyName "A", an address, and gamerCount 5 are written as the ID 2007, then
        /// "A", then the address, then 5. The receiver has to read them back in that same order.
        /// </summary>
        public bool NotifyLobbyInfoSuccess( HostID remote, RmiContext rmiContext, string lobbyName, NamedAddrPort serverAddr, int gamerCount)
        {
            Message __msg = new Message();
            __msg.SimplePacketMode=core.IsSimplePacketMode();
            RmiID __rmiID = RmiID_NotifyLobbyInfoSuccess; __msg.Write(__rmiID);
            Marshaler.Write(__msg, lobbyName );
            Marshaler.Write(__msg, serverAddr );
            Marshaler.Write(__msg, gamerCount );
            HostID[] __remotes = new HostID[1];
            __remotes[0] = remote;
            return RmiSend(__remotes, rmiContext, __msg, RmiName_NotifyLobbyInfoSuccess, RmiID_NotifyLobbyInfoSuccess);
        }
        public bool NotifyLobbyInfoSuccess( HostID[] remotes, RmiContext rmiContext, string lobbyName, NamedAddrPort serverAddr, int gamerCount)
        {
            Message __msg = new Message();
            __msg.SimplePacketMode=core.IsSimplePacketMode();
            RmiID __rmiID = RmiID_NotifyLobbyInfoSuccess; __msg.Write(__rmiID);
            Marshaler.Write(__msg, lobbyName );
            Marshaler.Write(__msg, serverAddr );
            Marshaler.Write(__msg, gamerCount );
            return RmiSend(remotes, rmiContext, __msg, RmiName_NotifyLobbyInfoSuccess, RmiID_NotifyLobbyInfoSuccess);
        }

        /// <summary>
        /// String-reason failure, laid out the same way as NotifyLobbyInfoFailed but under ID 2008.
        /// </summary>
        public bool NotifyChatInfoFailed( HostID remote, RmiContext rmiContext, string reason)
        {
            Message __msg = new Message();
            __msg.SimplePacketMode=core.IsSimplePacketMode();
            RmiID __rmiID = RmiID_NotifyChatInfoFailed; __msg.Write(__rmiID);
            Marshaler.Write(__msg, reason );
            HostID[] __remotes = new HostID[1];
            __remotes[0] = remote;
            return RmiSend(__remotes, rmiContext, __msg, RmiName_NotifyChatInfoFailed, RmiID_NotifyChatInfoFailed);
        }
        public bool NotifyChatInfoFailed( HostID[] remotes, RmiContext rmiContext, string reason)
        {
            Message __msg = new Message();
            __msg.SimplePacketMode=core.IsSimplePacketMode();
            RmiID __rmiID = RmiID_NotifyChatInfoFailed; __msg.Write(__rmiID);
            Marshaler.Write(__msg, reason );
            return RmiSend(remotes, rmiContext, __msg, RmiName_NotifyChatInfoFailed, RmiID_NotifyChatInfoFailed);
        }

        /// <summary>
        /// Writes chatName and then serverAddr after the ID; unlike the lobby reply, there is no
        /// count field.
        /// </summary>
        public bool NotifyChatInfoSuccess( HostID remote, RmiContext rmiContext, string chatName, NamedAddrPort serverAddr)
        {
            Message __msg = new Message();
            __msg.SimplePacketMode=core.IsSimplePacketMode();
            RmiID __rmiID = RmiID_NotifyChatInfoSuccess; __msg.Write(__rmiID);
            Marshaler.Write(__msg, chatName );
            Marshaler.Write(__msg, serverAddr );
            HostID[] __remotes = new HostID[1];
            __remotes[0] = remote;
            return RmiSend(__remotes, rmiContext, __msg, RmiName_NotifyChatInfoSuccess, RmiID_NotifyChatInfoSuccess);
        }
        public bool NotifyChatInfoSuccess( HostID[] remotes, RmiContext rmiContext, string chatName, NamedAddrPort serverAddr)
        {
            Message __msg = new Message();
            __msg.SimplePacketMode=core.IsSimplePacketMode();
            RmiID __rmiID = RmiID_NotifyChatInfoSuccess; __msg.Write(__rmiID);
            Marshaler.Write(__msg, chatName );
            Marshaler.Write(__msg, serverAddr );
            return RmiSend(remotes, rmiContext, __msg, RmiName_NotifyChatInfoSuccess, RmiID_NotifyChatInfoSuccess);
        }

        /// <summary>
        /// Reports the ID list held in Common rather than one built from the constants above, so
        /// this list and the constants have to be kept in step by hand.
        /// </summary>
        public override RmiID[] GetRmiIDList()
        {
                        return Common.RmiIDList;
        }

    }
}

namespace EntryC2S
{
    /// <summary>
    /// Receiving side of the client-to-server requests. Incoming messages are decoded in
    /// ProcessReceivedMessage, and each request is passed to the matching public delegate field.
    /// The program sets those fields to its own handlers.
    /// </summary>
    public class Stub : RmiStub {
        private const string RmiName_RequestInfiltrateLogon = "RequestInfiltrateLogon";
        private const string RmiName_RequestLobbyInfo = "RequestLobbyInfo";
        private const string RmiName_RequestChatLogon = "RequestChatLogon";
        private const string RmiName_RequestChatInfo = "RequestChatInfo";

        private const string RmiName_First = RmiName_RequestInfiltrateLogon;

        /// <summary>
        /// IDs compared against the first value of each received message. A message with any other
        /// ID is not handled by this stub.
        /// </summary>
        private const RmiID RmiID_RequestInfiltrateLogon = (RmiID)1001;
        private const RmiID RmiID_RequestLobbyInfo = (RmiID)1002;
        private const RmiID RmiID_RequestChatLogon = (RmiID)1003;
        private const RmiID RmiID_RequestChatInfo = (RmiID)1004;

        public delegate bool RequestInfiltrateLogonDelegate( HostID remote, RmiContext rmiContext, ulong useruid);
        /// <summary>
        /// Each handler starts as a placeholder that returns false, which makes the stub raise a
        /// not-implemented warning. A handler assigned in its place should return true once it has
        /// handled the call.
        /// </summary>
        public RequestInfiltrateLogonDelegate RequestInfiltrateLogon = delegate( HostID remote, RmiContext rmiContext, ulong useruid) { return false; };
        public delegate bool RequestLobbyInfoDelegate( HostID remote, RmiContext rmiContext, int worldId, int areaId, int stageId, int enterType);
        public RequestLobbyInfoDelegate RequestLobbyInfo = delegate( HostID remote, RmiContext rmiContext, int worldId, int areaId, int stageId, int enterType) { return false; };
        public delegate bool RequestChatLogonDelegate( HostID remote, RmiContext rmiContext, ulong useruid, string nickname);
        public RequestChatLogonDelegate RequestChatLogon = delegate( HostID remote, RmiContext rmiContext, ulong useruid, string nickname) { return false; };
        public delegate bool RequestChatInfoDelegate( HostID remote, RmiContext rmiContext, int channel);
        public RequestChatInfoDelegate RequestChatInfo = delegate( HostID remote, RmiContext rmiContext, int channel) { return false; };
        /// <summary>
        /// Reads the RMI ID, decodes the arguments for that request, and then runs the optional
        /// call log, the before-profiling hook, the handler, and the after-profiling hook, in that
        /// order. It returns true when the ID matched one of the four requests, and false when the
        /// ID could not be read or was unknown.
        /// </summary>
        public override bool ProcessReceivedMessage(ReceivedMessage pa, object hostTag)
        {
            HostID remote = pa.RemoteHostID;
            // An unknown sender only triggers a warning; decoding and the handler call still go
            // ahead with that HostID.
            if(remote==HostID.HostID_None)
                ShowUnknownHostIDWarning(remote);
            Message __msg = pa.ReadOnlyMessage;
            // Saved so that both failure paths can put the read position back where it was and
            // return the message unchanged.
            int readOffset_backup = __msg.ReadOffset;
            RmiID rmiID = RmiID.RmiID_None;
            // If not even an ID can be read, the offset is restored and false is returned without
            // touching any handler.
            if(__msg.Read(out rmiID)==false)
            {
                __msg.ReadOffset=readOffset_backup;
                return false;
            }
            switch(rmiID)
            {
                case RmiID_RequestInfiltrateLogon:
                {
                    // A new context is built for every call from the received message's sender,
                    // relay flag, encryption mode, compression mode and the caller's hostTag, so
                    // handlers do not share context objects.
                    RmiContext rmiContext = new RmiContext();
                    rmiContext.sentFrom = pa.RemoteHostID;
                    rmiContext.relayed = pa.IsRelayed;
                    rmiContext.hostTag = hostTag;
                    rmiContext.encryptMode = pa.EncryptMode;
                    rmiContext.compressMode = pa.CompressMode;
                    ulong useruid;
                    // The argument is read in the same order the sender wrote it. Reading a
                    // different type or order would misalign every later value in the message.
                    Marshaler.Read(__msg, out useruid);
                    // Called after all arguments are read and before the handler, with the request
                    // name so that any report can identify which RMI it checked.
                    core.PostCheckReadMessage(__msg,RmiName_RequestInfiltrateLogon);
                    // The log string lists each argument followed by a comma, so useruid 42 gives
                    // "42,".
                    if(enableNotifyCallFromStub) {
                        string __strLog = string.Empty;
                        __strLog+= useruid.ToString() + ",";
                        NotifyCallFromStub(RmiID_RequestInfiltrateLogon, RmiName_RequestInfiltrateLogon, __strLog);
                    }

                    if(enableStubProfiling) {
                        BeforeRmiSummary __before = new BeforeRmiSummary();
                        __before.rmiID = RmiID_RequestInfiltrateLogon;
                        __before.rmiName = RmiName_RequestInfiltrateLogon;
                        __before.hostID = remote;
                        __before.hostTag = hostTag;
                        BeforeRmiInvocation.Invoke(__before);
                    }

                    // The start time is taken whether or not profiling is on; it is only used when
                    // profiling is enabled.
                    long __startTime = PreciseCurrentTime.GetTimeMs();
                    bool __ret = RequestInfiltrateLogon(remote, rmiContext, useruid);
                    // A false return only produces a warning. ProcessReceivedMessage still returns
                    // true, because the message itself was recognised and consumed.
                    if(__ret==false)
                        core.ShowNotImplementedRmiWarning(RmiName_RequestInfiltrateLogon);

                    if(enableStubProfiling){
                        AfterRmiSummary __after = new AfterRmiSummary();
                        __after.rmiID = RmiID_RequestInfiltrateLogon;
                        __after.rmiName = RmiName_RequestInfiltrateLogon;
                        __after.hostID = remote;
                        __after.hostTag = hostTag;
                        // Elapsed time is the difference between two millisecond readings. For
                        // example, a start of 1000 and an end of 1012 records 12.
                        __after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __startTime;
                        AfterRmiInvocation.Invoke(__after);
                    }

                }
                break;
                // Reads four ints in the order worldId, areaId, stageId, enterType, matching the
                // handler's parameter order.
                case RmiID_RequestLobbyInfo:
                {
                    RmiContext rmiContext = new RmiContext();
                    rmiContext.sentFrom = pa.RemoteHostID;
                    rmiContext.relayed = pa.IsRelayed;
                    rmiContext.hostTag = hostTag;
                    rmiContext.encryptMode = pa.EncryptMode;
                    rmiContext.compressMode = pa.CompressMode;
                    int worldId;
                    Marshaler.Read(__msg, out worldId);
                    int areaId;
                    Marshaler.Read(__msg, out areaId);
                    int stageId;
                    Marshaler.Read(__msg, out stageId);
                    int enterType;
                    Marshaler.Read(__msg, out enterType);
                    core.PostCheckReadMessage(__msg,RmiName_RequestLobbyInfo);
                    if(enableNotifyCallFromStub) {
                        // For worldId 3, areaId 1, stageId 7 and enterType 0, this builds
                        // "3,1,7,0,".
                        string __strLog = string.Empty;
                        __strLog+= worldId.ToString() + ",";
                        __strLog+= areaId.ToString() + ",";
                        __strLog+= stageId.ToString() + ",";
                        __strLog+= enterType.ToString() + ",";
                        NotifyCallFromStub(RmiID_RequestLobbyInfo, RmiName_RequestLobbyInfo, __strLog);
                    }

                    if(enableStubProfiling) {
                        BeforeRmiSummary __before = new BeforeRmiSummary();
                        __before.rmiID = RmiID_RequestLobbyInfo;
                        __before.rmiName = RmiName_RequestLobbyInfo;
                        __before.hostID = remote;
                        __before.hostTag = hostTag;
                        BeforeRmiInvocation.Invoke(__before);
                    }

                    long __startTime = PreciseCurrentTime.GetTimeMs();
                    bool __ret = RequestLobbyInfo(remote, rmiContext, worldId, areaId, stageId, enterType);
                    if(__ret==false)
                        core.ShowNotImplementedRmiWarning(RmiName_RequestLobbyInfo);

                    if(enableStubProfiling){
                        AfterRmiSummary __after = new AfterRmiSummary();
                        __after.rmiID = RmiID_RequestLobbyInfo;
                        __after.rmiName = RmiName_RequestLobbyInfo;
                        __after.hostID = remote;
                        __after.hostTag = hostTag;
                        __after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __startTime;
                        AfterRmiInvocation.Invoke(__after);
                    }

                }
                break;
                // Reads a ulong useruid followed by a string nickname; the handler receives them
                // in that order.
                case RmiID_RequestChatLogon:
                {
                    RmiContext rmiContext = new RmiContext();
                    rmiContext.sentFrom = pa.RemoteHostID;
                    rmiContext.relayed = pa.IsRelayed;
                    rmiContext.hostTag = hostTag;
                    rmiContext.encryptMode = pa.EncryptMode;
                    rmiContext.compressMode = pa.CompressMode;
                    ulong useruid;
                    Marshaler.Read(__msg, out useruid);
                    string nickname;
                    Marshaler.Read(__msg, out nickname);
                    core.PostCheckReadMessage(__msg,RmiName_RequestChatLogon);
                    if(enableNotifyCallFromStub) {
                        string __strLog = string.Empty;
                        __strLog+= useruid.ToString() + ",";
                        __strLog+= nickname.ToString() + ",";
                        NotifyCallFromStub(RmiID_RequestChatLogon, RmiName_RequestChatLogon, __strLog);
                    }

                    if(enableStubProfiling) {
                        BeforeRmiSummary __before = new BeforeRmiSummary();
                        __before.rmiID = RmiID_RequestChatLogon;
                        __before.rmiName = RmiName_RequestChatLogon;
                        __before.hostID = remote;
                        __before.hostTag = hostTag;
                        BeforeRmiInvocation.Invoke(__before);
                    }

                    long __startTime = PreciseCurrentTime.GetTimeMs();
                    bool __ret = RequestChatLogon(remote, rmiContext, useruid, nickname);
                    if(__ret==false)
                        core.ShowNotImplementedRmiWarning(RmiName_RequestChatLogon);

                    if(enableStubProfiling){
                        AfterRmiSummary __after = new AfterRmiSummary();
                        __after.rmiID = RmiID_RequestChatLogon;
                        __after.rmiName = RmiName_RequestChatLogon;
                        __after.hostID = remote;
                        __after.hostTag = hostTag;
                        __after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __startTime;
                        AfterRmiInvocation.Invoke(__after);
                    }

                }
                break;
                // Reads one int channel after the ID, and otherwise follows the same steps as the
                // other three requests.
                case RmiID_RequestChatInfo:
                {
                    RmiContext rmiContext = new RmiContext();
                    rmiContext.sentFrom = pa.RemoteHostID;
                    rmiContext.relayed = pa.IsRelayed;
                    rmiContext.hostTag = hostTag;
                    rmiContext.encryptMode = pa.EncryptMode;
                    rmiContext.compressMode = pa.CompressMode;
                    int channel;
                    Marshaler.Read(__msg, out channel);
                    core.PostCheckReadMessage(__msg,RmiName_RequestChatInfo);
                    if(enableNotifyCallFromStub) {
                        string __strLog = string.Empty;
                        __strLog+= channel.ToString() + ",";
                        NotifyCallFromStub(RmiID_RequestChatInfo, RmiName_RequestChatInfo, __strLog);
                    }

                    if(enableStubProfiling) {
                        BeforeRmiSummary __before = new BeforeRmiSummary();
                        __before.rmiID = RmiID_RequestChatInfo;
                        __before.rmiName = RmiName_RequestChatInfo;
                        __before.hostID = remote;
                        __before.hostTag = hostTag;
                        BeforeRmiInvocation.Invoke(__before);
                    }

                    long __startTime = PreciseCurrentTime.GetTimeMs();
                    bool __ret = RequestChatInfo(remote, rmiContext, channel);
                    if(__ret==false)
                        core.ShowNotImplementedRmiWarning(RmiName_RequestChatInfo);

                    if(enableStubProfiling){
                        AfterRmiSummary __after = new AfterRmiSummary();
                        __after.rmiID = RmiID_RequestChatInfo;
                        __after.rmiName = RmiName_RequestChatInfo;
                        __after.hostID = remote;
                        __after.hostTag = hostTag;
                        __after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __startTime;
                        AfterRmiInvocation.Invoke(__after);
                    }

                }
                break;
                // For an ID that is not one of the four requests, the offset is restored and false
                // is returned, leaving the message unread for whatever processes it next.
                default:
                    __msg.ReadOffset=readOffset_backup;
                    return false;
            }
            // Reached only by a matched case, whatever the handler returned.
            return true;
        }

        /// <summary>
        /// These start as empty delegates, so the stub can invoke them during profiling without a
        /// null check while no listener is attached.
        /// </summary>
        public RmiStub.AfterRmiInvocationDelegate AfterRmiInvocation = delegate(AfterRmiSummary summary) {};
        public RmiStub.BeforeRmiInvocationDelegate BeforeRmiInvocation = delegate(BeforeRmiSummary summary) {};

        /// <summary>
        /// Exposes the same Common list as the proxy, here as a property rather than a method.
        /// </summary>
        public override RmiID[] GetRmiIDList 
        { 
            get { return Common.RmiIDList; } 
        }
    }
}
