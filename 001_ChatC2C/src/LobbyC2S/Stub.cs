/*
 * Receives lobby requests from a remote host and routes each one to an application-supplied
 * handler. ProcessReceivedMessage reads an RMI ID from the message and matches it against five
 * IDs, 1501 through 1505. For a match, it unmarshals that request's arguments in a fixed order and
 * builds an RmiContext from the received message. It can also log the arguments and run profiling
 * hooks before and after the call, then invokes the matching public delegate field. Every handler
 * field starts as a delegate that returns false, which triggers a not-implemented warning until
 * the application assigns its own handler. An unknown ID or an unreadable ID restores the read
 * offset and returns false.
 */
namespace LobbyC2S
{

    public class Stub: Nettention.Proud.RmiStub
    {
        /// <summary>
        /// Request names passed to the core's warnings, to NotifyCallFromStub and to the profiling
        /// summaries; each must stay in step with its case label below. RmiName_First holds the
        /// same text as the LobbyLogon name.
        /// </summary>
        private const string RmiName_REQUEST_LobbyLogon = "REQUEST_LobbyLogon";
        private const string RmiName_REQUEST_PvpMatchJoin = "REQUEST_PvpMatchJoin";
        private const string RmiName_REQUEST_InfiltrateDirectEnter = "REQUEST_InfiltrateDirectEnter";
        private const string RmiName_REQUEST_InfiltrateCreateRoom = "REQUEST_InfiltrateCreateRoom";
        private const string RmiName_REQUEST_InfiltrateJoinRoom = "REQUEST_InfiltrateJoinRoom";
        private const string RmiName_First = "REQUEST_LobbyLogon";

        /// <summary>
        /// Handler signature for ID 1501: remote is the sender's HostID, and the rest are the
        /// unmarshaled arguments. Returning false makes the dispatcher report the request as not
        /// implemented, but the message still counts as handled.
        /// </summary>
        public delegate bool REQUEST_LobbyLogonDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, ulong useruid, string sessionID);
        /// <summary>
        /// Default handler that returns false, so an unassigned request logs a warning instead of
        /// throwing; assign a real handler before messages arrive.
        /// </summary>
        public REQUEST_LobbyLogonDelegate REQUEST_LobbyLogon = delegate (Nettention.Proud.HostID HostID_Server, Nettention.Proud.RmiContext rmiContext, ulong useruid, string sessionID) { return false; };
        /// <summary>
        /// Handler signature for ID 1502, called with the level and score read from the message, in
        /// that order.
        /// </summary>
        public delegate bool REQUEST_PvpMatchJoinDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int level, int score);
        public REQUEST_PvpMatchJoinDelegate REQUEST_PvpMatchJoin = delegate (Nettention.Proud.HostID HostID_Server, Nettention.Proud.RmiContext rmiContext, int level, int score) { return false; };
        /// <summary>
        /// Handler signature for ID 1503, carrying only the stage ID; ID 1504 below has the same
        /// shape but its own delegate type and field.
        /// </summary>
        public delegate bool REQUEST_InfiltrateDirectEnterDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int stageID);
        public REQUEST_InfiltrateDirectEnterDelegate REQUEST_InfiltrateDirectEnter = delegate (Nettention.Proud.HostID HostID_Server, Nettention.Proud.RmiContext rmiContext, int stageID) { return false; };
        public delegate bool REQUEST_InfiltrateCreateRoomDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int stageID);
        public REQUEST_InfiltrateCreateRoomDelegate REQUEST_InfiltrateCreateRoom = delegate (Nettention.Proud.HostID HostID_Server, Nettention.Proud.RmiContext rmiContext, int stageID) { return false; };
        /// <summary>
        /// Handler signature for ID 1505, carrying a stage ID and the Guid of the room to join.
        /// </summary>
        public delegate bool REQUEST_InfiltrateJoinRoomDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int stageID, System.Guid roomGuid);
        public REQUEST_InfiltrateJoinRoomDelegate REQUEST_InfiltrateJoinRoom = delegate (Nettention.Proud.HostID HostID_Server, Nettention.Proud.RmiContext rmiContext, int stageID, System.Guid roomGuid) { return false; };

        /// <summary>
        /// Profiling hooks, invoked only while enableStubProfiling is set. The empty defaults let
        /// the dispatcher call them without a null check; assigning null to either field would make
        /// that call throw when profiling is on.
        /// </summary>
        public Nettention.Proud.RmiStub.AfterRmiInvocationDelegate AfterRmiInvocation = delegate(Nettention.Proud.AfterRmiSummary summary) { };
        public Nettention.Proud.RmiStub.BeforeRmiInvocationDelegate BeforeRmiInvocation = delegate(Nettention.Proud.BeforeRmiSummary summary) { };

        /// <summary>
        /// Returns true when the ID matches one of the five cases and its handler has run, whatever
        /// the handler returned. Returns false, with the message's read offset put back, when the
        /// ID cannot be read or matches no case.
        /// </summary>
        public override bool ProcessReceivedMessage(Nettention.Proud.ReceivedMessage pa, object hostTag)
        {
            Nettention.Proud.HostID remote = pa.RemoteHostID;
            // A sender of HostID_None only produces a warning; dispatch continues with that value
            // as remote.
            if (remote == Nettention.Proud.HostID.HostID_None)
            {
                ShowUnknownHostIDWarning(remote);
            }
            Nettention.Proud.Message __msg = pa.ReadOnlyMessage;
            // Saved so that both failure paths can rewind the message to where it was before the
            // RMI ID was read.
            int __ReadOffset = __msg.ReadOffset;
            Nettention.Proud.RmiID __rmiID;
            // If not even the ID can be read, the offset is restored and nothing is dispatched.
            if(!__msg.Read(out __rmiID))
            {
                __msg.ReadOffset = __ReadOffset;
                return false;
            }
            switch(__rmiID)
            {
                case (Nettention.Proud.RmiID)((uint)1501): // REQUEST_LobbyLogon
                {
                    // A fresh context for each call carries the sender, relay flag, host tag and
                    // the encryption and compression modes of this message to the handler.
                    Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
                    rmiContext.sentFrom = pa.RemoteHostID;
                    rmiContext.relayed = pa.IsRelayed;
                    rmiContext.hostTag = hostTag;
                    rmiContext.encryptMode = pa.EncryptMode;
                    rmiContext.compressMode = pa.CompressMode;

                    // Arguments must be read in the order the sender wrote them: the ulong user ID
                    // first, then the session string.
                    ulong useruid;
                    Nettention.Proud.Marshaler.Read(__msg,out useruid);
                    string sessionID;
                    Nettention.Proud.Marshaler.Read(__msg,out sessionID);

                    // Called only after every argument for this request has been read, with the
                    // request name for any report it makes.
                    core.PostCheckReadMessage(__msg, RmiName_REQUEST_LobbyLogon);

                    if(enableNotifyCallFromStub)
                    {
                        // Builds a log line with every argument followed by a comma; for example,
                        // useruid 42 and sessionID "ab" give "42,ab,".
                        string strLog = string.Empty;
                        // useruid
                        strLog += useruid.ToString()+",";
                        // sessionID
                        strLog += sessionID.ToString()+",";

                        NotifyCallFromStub((Nettention.Proud.RmiID)((uint)1501), RmiName_REQUEST_LobbyLogon, strLog);
                    }

                    if (enableStubProfiling)
                    {
                        // The before-summary carries no timing; only the after-summary records
                        // elapsed time.
                        Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
                        __summary.rmiID = (Nettention.Proud.RmiID)((uint)1501);
                        __summary.rmiName = RmiName_REQUEST_LobbyLogon;
                        __summary.hostID = remote;
                        __summary.hostTag = hostTag;
                        BeforeRmiInvocation(__summary);
                    }

                    // The start tick is taken even when profiling is off, so the cost is paid on
                    // every call. The elapsed value is in milliseconds: a start of 1000 and an end
                    // of 1012 give 12.
                    long RmiInvocationStartTick = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
                    bool __ret = REQUEST_LobbyLogon(remote, rmiContext, useruid, sessionID );
                    if( __ret == false )
                    {
                        // A false result only warns; it does not change the true returned below or
                        // skip the after-profiling hook.
                        core.ShowNotImplementedRmiWarning(RmiName_REQUEST_LobbyLogon);
                    }
                    if (enableStubProfiling)

                    {
                        Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
                        __summary.rmiID = (Nettention.Proud.RmiID)((uint)1501);
                        __summary.rmiName = RmiName_REQUEST_LobbyLogon;
                        __summary.hostID = remote;
                        __summary.hostTag = hostTag;
                        __summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - RmiInvocationStartTick;
                        AfterRmiInvocation(__summary);
                    }
                    // Marks the message as consumed so the caller does not treat it as unknown.
                    return true;
                }
                case (Nettention.Proud.RmiID)((uint)1502): // REQUEST_PvpMatchJoin
                {
                    // Same per-call context setup as the 1501 case, taken from this message's
                    // transport properties.
                    Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
                    rmiContext.sentFrom = pa.RemoteHostID;
                    rmiContext.relayed = pa.IsRelayed;
                    rmiContext.hostTag = hostTag;
                    rmiContext.encryptMode = pa.EncryptMode;
                    rmiContext.compressMode = pa.CompressMode;

                    int level;
                    // Level is read before score; swapping these reads would silently exchange the
                    // two values, since both are ints.
                    Nettention.Proud.Marshaler.Read(__msg,out level);
                    int score;
                    Nettention.Proud.Marshaler.Read(__msg,out score);

                    core.PostCheckReadMessage(__msg, RmiName_REQUEST_PvpMatchJoin);

                    if(enableNotifyCallFromStub)
                    {
                        string strLog = string.Empty;
                        // level
                        strLog += level.ToString()+",";
                        // score
                        strLog += score.ToString()+",";

                        // Reports the request with its ID, its name and the comma-separated level
                        // and score; for example, level 3 and score 250 give "3,250,".
                        NotifyCallFromStub((Nettention.Proud.RmiID)((uint)1502), RmiName_REQUEST_PvpMatchJoin, strLog);
                    }

                    if (enableStubProfiling)
                    {
                        Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
                        __summary.rmiID = (Nettention.Proud.RmiID)((uint)1502);
                        __summary.rmiName = RmiName_REQUEST_PvpMatchJoin;
                        __summary.hostID = remote;
                        __summary.hostTag = hostTag;
                        BeforeRmiInvocation(__summary);
                    }

                    long RmiInvocationStartTick = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
                    // Runs the PvpMatchJoin handler with the two ints in the order they were read.
                    bool __ret = REQUEST_PvpMatchJoin(remote, rmiContext, level, score );
                    if( __ret == false )
                    {
                        // As in every case, a false result from the handler is reported by name
                        // and nothing more.
                        core.ShowNotImplementedRmiWarning(RmiName_REQUEST_PvpMatchJoin);
                    }
                    if (enableStubProfiling)

                    {
                        Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
                        __summary.rmiID = (Nettention.Proud.RmiID)((uint)1502);
                        __summary.rmiName = RmiName_REQUEST_PvpMatchJoin;
                        __summary.hostID = remote;
                        __summary.hostTag = hostTag;
                        __summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - RmiInvocationStartTick;
                        AfterRmiInvocation(__summary);
                    }
                    return true;
                }
                case (Nettention.Proud.RmiID)((uint)1503): // REQUEST_InfiltrateDirectEnter
                {
                    Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
                    rmiContext.sentFrom = pa.RemoteHostID;
                    rmiContext.relayed = pa.IsRelayed;
                    rmiContext.hostTag = hostTag;
                    rmiContext.encryptMode = pa.EncryptMode;
                    rmiContext.compressMode = pa.CompressMode;

                    int stageID;
                    // Single int argument; the 1504 case reads the identical layout but dispatches
                    // to a different handler.
                    Nettention.Proud.Marshaler.Read(__msg,out stageID);

                    core.PostCheckReadMessage(__msg, RmiName_REQUEST_InfiltrateDirectEnter);

                    if(enableNotifyCallFromStub)
                    {
                        string strLog = string.Empty;
                        // stageID
                        strLog += stageID.ToString()+",";

                        NotifyCallFromStub((Nettention.Proud.RmiID)((uint)1503), RmiName_REQUEST_InfiltrateDirectEnter, strLog);
                    }

                    if (enableStubProfiling)
                    {
                        Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
                        __summary.rmiID = (Nettention.Proud.RmiID)((uint)1503);
                        __summary.rmiName = RmiName_REQUEST_InfiltrateDirectEnter;
                        __summary.hostID = remote;
                        __summary.hostTag = hostTag;
                        BeforeRmiInvocation(__summary);
                    }

                    long RmiInvocationStartTick = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
                    // The handler runs between the two profiling hooks; the elapsed time in the
                    // after-summary covers only this call and the warning check.
                    bool __ret = REQUEST_InfiltrateDirectEnter(remote, rmiContext, stageID );
                    if( __ret == false )
                    {
                        core.ShowNotImplementedRmiWarning(RmiName_REQUEST_InfiltrateDirectEnter);
                    }
                    if (enableStubProfiling)

                    {
                        Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
                        __summary.rmiID = (Nettention.Proud.RmiID)((uint)1503);
                        __summary.rmiName = RmiName_REQUEST_InfiltrateDirectEnter;
                        __summary.hostID = remote;
                        __summary.hostTag = hostTag;
                        __summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - RmiInvocationStartTick;
                        AfterRmiInvocation(__summary);
                    }
                    return true;
                }
                case (Nettention.Proud.RmiID)((uint)1504): // REQUEST_InfiltrateCreateRoom
                {
                    Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
                    rmiContext.sentFrom = pa.RemoteHostID;
                    rmiContext.relayed = pa.IsRelayed;
                    rmiContext.hostTag = hostTag;
                    rmiContext.encryptMode = pa.EncryptMode;
                    rmiContext.compressMode = pa.CompressMode;

                    int stageID;
                    // Same single stage-ID read as the 1503 case; only the RMI ID tells these two
                    // requests apart.
                    Nettention.Proud.Marshaler.Read(__msg,out stageID);

                    core.PostCheckReadMessage(__msg, RmiName_REQUEST_InfiltrateCreateRoom);

                    if(enableNotifyCallFromStub)
                    {
                        string strLog = string.Empty;
                        // stageID
                        strLog += stageID.ToString()+",";

                        NotifyCallFromStub((Nettention.Proud.RmiID)((uint)1504), RmiName_REQUEST_InfiltrateCreateRoom, strLog);
                    }

                    if (enableStubProfiling)
                    {
                        Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
                        __summary.rmiID = (Nettention.Proud.RmiID)((uint)1504);
                        __summary.rmiName = RmiName_REQUEST_InfiltrateCreateRoom;
                        __summary.hostID = remote;
                        __summary.hostTag = hostTag;
                        BeforeRmiInvocation(__summary);
                    }

                    long RmiInvocationStartTick = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
                    // Runs the CreateRoom handler with just the stage ID; no room identifier is
                    // sent for this request.
                    bool __ret = REQUEST_InfiltrateCreateRoom(remote, rmiContext, stageID );
                    if( __ret == false )
                    {
                        // The warning names the CreateRoom request, so a missing handler here is
                        // reported separately from 1503.
                        core.ShowNotImplementedRmiWarning(RmiName_REQUEST_InfiltrateCreateRoom);
                    }
                    if (enableStubProfiling)

                    {
                        Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
                        __summary.rmiID = (Nettention.Proud.RmiID)((uint)1504);
                        __summary.rmiName = RmiName_REQUEST_InfiltrateCreateRoom;
                        __summary.hostID = remote;
                        __summary.hostTag = hostTag;
                        __summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - RmiInvocationStartTick;
                        AfterRmiInvocation(__summary);
                    }
                    return true;
                }
                case (Nettention.Proud.RmiID)((uint)1505): // REQUEST_InfiltrateJoinRoom
                {
                    Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
                    rmiContext.sentFrom = pa.RemoteHostID;
                    rmiContext.relayed = pa.IsRelayed;
                    rmiContext.hostTag = hostTag;
                    rmiContext.encryptMode = pa.EncryptMode;
                    rmiContext.compressMode = pa.CompressMode;

                    int stageID;
                    // The stage ID comes first on the wire, followed by the room Guid.
                    Nettention.Proud.Marshaler.Read(__msg,out stageID);
                    System.Guid roomGuid;
                    // The Guid must be fully present in the message; it is read after the stage ID
                    // and before the post-read check.
                    Nettention.Proud.Marshaler.Read(__msg,out roomGuid);

                    core.PostCheckReadMessage(__msg, RmiName_REQUEST_InfiltrateJoinRoom);

                    if(enableNotifyCallFromStub)
                    {
                        // Guid.ToString gives the default hyphenated form, so the log line looks
                        // like "5,<guid>,".
                        string strLog = string.Empty;
                        // stageID
                        strLog += stageID.ToString()+",";
                        // roomGuid
                        strLog += roomGuid.ToString()+",";

                        NotifyCallFromStub((Nettention.Proud.RmiID)((uint)1505), RmiName_REQUEST_InfiltrateJoinRoom, strLog);
                    }

                    if (enableStubProfiling)
                    {
                        Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
                        __summary.rmiID = (Nettention.Proud.RmiID)((uint)1505);
                        __summary.rmiName = RmiName_REQUEST_InfiltrateJoinRoom;
                        __summary.hostID = remote;
                        __summary.hostTag = hostTag;
                        BeforeRmiInvocation(__summary);
                    }

                    long RmiInvocationStartTick = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
                    // Runs the JoinRoom handler with both values in the order they were read.
                    bool __ret = REQUEST_InfiltrateJoinRoom(remote, rmiContext, stageID, roomGuid );
                    if( __ret == false )
                    {
                        core.ShowNotImplementedRmiWarning(RmiName_REQUEST_InfiltrateJoinRoom);
                    }
                    if (enableStubProfiling)

                    {
                        Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
                        __summary.rmiID = (Nettention.Proud.RmiID)((uint)1505);
                        __summary.rmiName = RmiName_REQUEST_InfiltrateJoinRoom;
                        __summary.hostID = remote;
                        __summary.hostTag = hostTag;
                        __summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - RmiInvocationStartTick;
                        AfterRmiInvocation(__summary);
                    }
                    // As in the other cases, the handler's result does not affect this return.
                    return true;
                }
            }
            // No case matched: the offset is rewound to before the RMI ID so the message is left
            // unread for the caller.
            __msg.ReadOffset = __ReadOffset;
            return false;
        }

        /// <summary>
        /// Supplies the ID list from Common to the base class; any ID added to the switch above
        /// should also appear there, and the reverse.
        /// </summary>
        public override Nettention.Proud.RmiID[] GetRmiIDList { get { return Common.RmiIDList; } }
    }
}
