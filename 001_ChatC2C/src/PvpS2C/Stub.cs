/*
 * Turns incoming PvP server-to-client ProudNet messages into calls on handler delegates that the
 * owner can replace. ProcessReceivedMessage reads an RmiID from the front of the message and picks
 * a case by its value. That case builds an RmiContext from the received packet and deserializes
 * the arguments in a fixed order. It then invokes the matching public delegate field. Every
 * default handler returns false, which triggers a not-implemented warning, so the owner assigns a
 * delegate returning true for each message it handles. Base-class flags turn on optional logging
 * and timing around each call; an ID that matches no case rewinds the read offset and returns
 * false.
 */
using Nettention.Proud;

namespace PvpS2C
{
	/// <summary>
	/// Handlers are public delegate fields rather than virtual methods, so a consumer customizes
	/// behaviour by assigning lambdas to the fields it needs and can leave the rest at their
	/// defaults.
	/// </summary>
	public class Stub : RmiStub // you can override it.
	{
		/// <summary>
		/// Runs after a handler only when enableStubProfiling is set, and receives the elapsed
		/// milliseconds; the default lambda does nothing, so profiling output is discarded unless
		/// this field is reassigned.
		/// </summary>
		public RmiStub.AfterRmiInvocationDelegate AfterRmiInvocation = new RmiStub.AfterRmiInvocationDelegate((summary) => { });
		/// <summary>
		/// Runs before a handler only when enableStubProfiling is set, with the RMI's ID, name,
		/// remote host and host tag; the default lambda ignores it.
		/// </summary>
		public RmiStub.BeforeRmiInvocationDelegate BeforeRmiInvocation = new RmiStub.BeforeRmiInvocationDelegate((summary) => { });
		/// <summary>
		/// Every handler delegate takes the sending host, a fresh RmiContext, then the decoded
		/// arguments in wire order; returning true marks the message as handled.
		/// </summary>
		public delegate bool NOTIFY_HitUserDelegate(HostID remote,RmiContext rmiContext , MultiUserHitParameter hitParameter);
		/// <summary>
		/// Each default handler returns false, so an unassigned handler makes
		/// ProcessReceivedMessage call ShowNotImplementedRmiWarning with the RMI's name.
		/// </summary>
		public NOTIFY_HitUserDelegate NOTIFY_HitUser = new NOTIFY_HitUserDelegate((remote,rmiContext, hitParameter) => { return false; } );
		public delegate bool NOTIFY_PlayerAttackDelegate(HostID remote,RmiContext rmiContext , PlayerAttackParameter playerAttackParameter);
		public NOTIFY_PlayerAttackDelegate NOTIFY_PlayerAttack = new NOTIFY_PlayerAttackDelegate((remote,rmiContext, playerAttackParameter) => { return false; } );
		public delegate bool NOTIFY_PvpMatchCancelDelegate(HostID remote,RmiContext rmiContext , ProudNetErrorCode errorCode);
		public NOTIFY_PvpMatchCancelDelegate NOTIFY_PvpMatchCancel = new NOTIFY_PvpMatchCancelDelegate((remote,rmiContext, errorCode) => { return false; } );
		/// <summary>
		/// The two arguments arrive as a ulong followed by a bool, and the handler receives them in
		/// that same order.
		/// </summary>
		public delegate bool NOTIFY_PvpMatchResultDelegate(HostID remote,RmiContext rmiContext , ulong winnerUseruid, bool isDraw);
		public NOTIFY_PvpMatchResultDelegate NOTIFY_PvpMatchResult = new NOTIFY_PvpMatchResultDelegate((remote,rmiContext, winnerUseruid, isDraw) => { return false; } );
		public delegate bool NOTIFY_RoomStatusDelegate(HostID remote,RmiContext rmiContext , PvpRoomStatus roomStatus);
		public NOTIFY_RoomStatusDelegate NOTIFY_RoomStatus = new NOTIFY_RoomStatusDelegate((remote,rmiContext, roomStatus) => { return false; } );
		public delegate bool NOTIFY_UnauthedAccessDelegate(HostID remote,RmiContext rmiContext );
		public NOTIFY_UnauthedAccessDelegate NOTIFY_UnauthedAccess = new NOTIFY_UnauthedAccessDelegate((remote,rmiContext) => { return false; } );
		public delegate bool RESPONSE_JoinRoomFailedDelegate(HostID remote,RmiContext rmiContext , ProudNetErrorCode errorCode);
		public RESPONSE_JoinRoomFailedDelegate RESPONSE_JoinRoomFailed = new RESPONSE_JoinRoomFailedDelegate((remote,rmiContext, errorCode) => { return false; } );
		/// <summary>
		/// actionTime is passed through unchanged from the wire as a ulong; this stub does not
		/// interpret or convert it.
		/// </summary>
		public delegate bool RESPONSE_PingTestSuccessDelegate(HostID remote,RmiContext rmiContext , ulong actionTime);
		public RESPONSE_PingTestSuccessDelegate RESPONSE_PingTestSuccess = new RESPONSE_PingTestSuccessDelegate((remote,rmiContext, actionTime) => { return false; } );
		public delegate bool RESPONSE_PvpLogonFailedDelegate(HostID remote,RmiContext rmiContext , ProudNetErrorCode errorCode);
		public RESPONSE_PvpLogonFailedDelegate RESPONSE_PvpLogonFailed = new RESPONSE_PvpLogonFailedDelegate((remote,rmiContext, errorCode) => { return false; } );
		public delegate bool RESPONSE_PvpLogonSuccessDelegate(HostID remote,RmiContext rmiContext );
		public RESPONSE_PvpLogonSuccessDelegate RESPONSE_PvpLogonSuccess = new RESPONSE_PvpLogonSuccessDelegate((remote,rmiContext) => { return false; } );
		/// <summary>
		/// These names are handed to PostCheckReadMessage, ShowNotImplementedRmiWarning,
		/// NotifyCallFromStub and both profiling summaries, so each case pairs one ID with one
		/// name.
		/// </summary>
		private const string RmiName_NOTIFY_UnauthedAccess = "NOTIFY_UnauthedAccess";
		private const string RmiName_RESPONSE_PvpLogonSuccess = "RESPONSE_PvpLogonSuccess";
		private const string RmiName_RESPONSE_PvpLogonFailed = "RESPONSE_PvpLogonFailed";
		private const string RmiName_RESPONSE_JoinRoomFailed = "RESPONSE_JoinRoomFailed";
		private const string RmiName_NOTIFY_RoomStatus = "NOTIFY_RoomStatus";
		private const string RmiName_NOTIFY_PvpMatchCancel = "NOTIFY_PvpMatchCancel";
		private const string RmiName_NOTIFY_PlayerAttack = "NOTIFY_PlayerAttack";
		private const string RmiName_NOTIFY_HitUser = "NOTIFY_HitUser";
		private const string RmiName_NOTIFY_PvpMatchResult = "NOTIFY_PvpMatchResult";
		private const string RmiName_RESPONSE_PingTestSuccess = "RESPONSE_PingTestSuccess";


		private const string RmiName_First = RmiName_NOTIFY_UnauthedAccess;

		/// <summary>
		/// Returns true whenever the ID matches a case, even if that case's handler returned false,
		/// and returns false only when the ID cannot be read or matches no case.
		/// </summary>
		public override bool ProcessReceivedMessage( ReceivedMessage pa, object hostTag )
		{
			Nettention.Proud.HostID remote=pa.RemoteHostID;
			// A sender of HostID_None only produces a warning; the message is still dispatched
			// with that value as remote.
			if( remote == HostID.HostID_None )
				ShowUnknownHostIDWarning( remote );
			// Stays null until a matching case creates a new context, so no context is built for
			// unread or unknown IDs.
			RmiContext rmiContext = null;

			Message message = pa.ReadOnlyMessage;
			// The starting offset is saved so both failure paths can rewind the message to the
			// state it arrived in.
			int messageStaPos = message.ReadOffset;
			RmiID rmiID;
			// If even the ID cannot be read, the offset is restored and nothing else is consumed.
			if( !message.Read( out rmiID ) )
			{
				message.ReadOffset = messageStaPos;
				return false;
			}

			switch (rmiID)
			{
			// This message carries no arguments, so PostCheckReadMessage follows the context setup
			// directly and the log string stays empty.
			case (RmiID)8001:
			{
				// The context copies the packet's sender, relay flag, encryption and compression
				// modes plus the caller's hostTag, so handlers can inspect how the message
				// travelled.
				rmiContext=new RmiContext();
				rmiContext.sentFrom=pa.RemoteHostID;
				rmiContext.relayed=pa.IsRelayed;
				rmiContext.hostTag=hostTag;
				rmiContext.encryptMode=pa.EncryptMode;
				rmiContext.compressMode=pa.CompressMode;
				// This runs after every argument has been read, so it sees the read offset past
				// the last argument; the name tells it which RMI the message was for.
				core.PostCheckReadMessage(message,RmiName_NOTIFY_UnauthedAccess);
				if( enableNotifyCallFromStub)
				{

					// The log lists each argument's ToString() followed by a comma; with no
					// arguments it is passed on empty.
					string log=string.Empty;

					NotifyCallFromStub((RmiID)8001,RmiName_NOTIFY_UnauthedAccess,log);
				}

				if(enableStubProfiling)
				{
					BeforeRmiSummary summary = new BeforeRmiSummary();
					summary.rmiID=(RmiID)8001;
					summary.rmiName=RmiName_NOTIFY_UnauthedAccess;
					summary.hostID=remote;
					summary.hostTag=hostTag;
					BeforeRmiInvocation( summary );
				}
				// The start time is taken after BeforeRmiInvocation, so the measured span covers
				// the handler call and any not-implemented warning, not the before-callback.
				long beginTimeMs=PreciseCurrentTime.GetTimeMs();
				bool ret = NOTIFY_UnauthedAccess.Invoke(remote,rmiContext );
				// A false result only raises a warning; the case still breaks to the final return
				// true.
				if( !ret )
				{
					core.ShowNotImplementedRmiWarning( RmiName_NOTIFY_UnauthedAccess );
				}
				if(enableStubProfiling)
				{
					AfterRmiSummary summary = new AfterRmiSummary();
					summary.rmiID=(RmiID)8001;
					summary.rmiName=RmiName_NOTIFY_UnauthedAccess;
					summary.hostID=remote;
					summary.hostTag=hostTag;
					// Elapsed time is end minus start in milliseconds; for example, a start of
					// 1000 and an end of 1004 give 4.
					summary.elapsedTime=PreciseCurrentTime.GetTimeMs()-beginTimeMs;
					AfterRmiInvocation( summary );
				}
			}
			break;
			case (RmiID)8002:
			{
				rmiContext=new RmiContext();
				rmiContext.sentFrom=pa.RemoteHostID;
				rmiContext.relayed=pa.IsRelayed;
				rmiContext.hostTag=hostTag;
				rmiContext.encryptMode=pa.EncryptMode;
				rmiContext.compressMode=pa.CompressMode;
				core.PostCheckReadMessage(message,RmiName_RESPONSE_PvpLogonSuccess);
				if( enableNotifyCallFromStub)
				{

					string log=string.Empty;

					NotifyCallFromStub((RmiID)8002,RmiName_RESPONSE_PvpLogonSuccess,log);
				}

				if(enableStubProfiling)
				{
					BeforeRmiSummary summary = new BeforeRmiSummary();
					summary.rmiID=(RmiID)8002;
					summary.rmiName=RmiName_RESPONSE_PvpLogonSuccess;
					summary.hostID=remote;
					summary.hostTag=hostTag;
					BeforeRmiInvocation( summary );
				}
				long beginTimeMs=PreciseCurrentTime.GetTimeMs();
				bool ret = RESPONSE_PvpLogonSuccess.Invoke(remote,rmiContext );
				if( !ret )
				{
					core.ShowNotImplementedRmiWarning( RmiName_RESPONSE_PvpLogonSuccess );
				}
				if(enableStubProfiling)
				{
					AfterRmiSummary summary = new AfterRmiSummary();
					summary.rmiID=(RmiID)8002;
					summary.rmiName=RmiName_RESPONSE_PvpLogonSuccess;
					summary.hostID=remote;
					summary.hostTag=hostTag;
					summary.elapsedTime=PreciseCurrentTime.GetTimeMs()-beginTimeMs;
					AfterRmiInvocation( summary );
				}
			}
			break;
			case (RmiID)8003:
			{
				rmiContext=new RmiContext();
				rmiContext.sentFrom=pa.RemoteHostID;
				rmiContext.relayed=pa.IsRelayed;
				rmiContext.hostTag=hostTag;
				rmiContext.encryptMode=pa.EncryptMode;
				rmiContext.compressMode=pa.CompressMode;
				ProudNetErrorCode errorCode;
				// The error code is read with Infiltrate.Marshaler, the overload set used in this
				// stub for non-primitive argument types.
				Infiltrate.Marshaler.Read(message, out errorCode);
				core.PostCheckReadMessage(message,RmiName_RESPONSE_PvpLogonFailed);
				if( enableNotifyCallFromStub)
				{

					string log=string.Empty;
					// For a single argument the log is its text plus a trailing comma, e.g. an
					// errorCode whose ToString() is "X" yields "X,".
					log+=errorCode.ToString() + ",";
					NotifyCallFromStub((RmiID)8003,RmiName_RESPONSE_PvpLogonFailed,log);
				}

				if(enableStubProfiling)
				{
					BeforeRmiSummary summary = new BeforeRmiSummary();
					summary.rmiID=(RmiID)8003;
					summary.rmiName=RmiName_RESPONSE_PvpLogonFailed;
					summary.hostID=remote;
					summary.hostTag=hostTag;
					BeforeRmiInvocation( summary );
				}
				long beginTimeMs=PreciseCurrentTime.GetTimeMs();
				bool ret = RESPONSE_PvpLogonFailed.Invoke(remote,rmiContext, errorCode);
				if( !ret )
				{
					core.ShowNotImplementedRmiWarning( RmiName_RESPONSE_PvpLogonFailed );
				}
				if(enableStubProfiling)
				{
					AfterRmiSummary summary = new AfterRmiSummary();
					summary.rmiID=(RmiID)8003;
					summary.rmiName=RmiName_RESPONSE_PvpLogonFailed;
					summary.hostID=remote;
					summary.hostTag=hostTag;
					summary.elapsedTime=PreciseCurrentTime.GetTimeMs()-beginTimeMs;
					AfterRmiInvocation( summary );
				}
			}
			break;
			case (RmiID)8004:
			{
				rmiContext=new RmiContext();
				rmiContext.sentFrom=pa.RemoteHostID;
				rmiContext.relayed=pa.IsRelayed;
				rmiContext.hostTag=hostTag;
				rmiContext.encryptMode=pa.EncryptMode;
				rmiContext.compressMode=pa.CompressMode;
				ProudNetErrorCode errorCode;
				// Same read pattern as the logon failure case: one ProudNetErrorCode, then the
				// post-read check with this RMI's name.
				Infiltrate.Marshaler.Read(message, out errorCode);
				core.PostCheckReadMessage(message,RmiName_RESPONSE_JoinRoomFailed);
				if( enableNotifyCallFromStub)
				{

					string log=string.Empty;
					log+=errorCode.ToString() + ",";
					NotifyCallFromStub((RmiID)8004,RmiName_RESPONSE_JoinRoomFailed,log);
				}

				if(enableStubProfiling)
				{
					BeforeRmiSummary summary = new BeforeRmiSummary();
					summary.rmiID=(RmiID)8004;
					summary.rmiName=RmiName_RESPONSE_JoinRoomFailed;
					summary.hostID=remote;
					summary.hostTag=hostTag;
					BeforeRmiInvocation( summary );
				}
				long beginTimeMs=PreciseCurrentTime.GetTimeMs();
				bool ret = RESPONSE_JoinRoomFailed.Invoke(remote,rmiContext, errorCode);
				if( !ret )
				{
					core.ShowNotImplementedRmiWarning( RmiName_RESPONSE_JoinRoomFailed );
				}
				if(enableStubProfiling)
				{
					AfterRmiSummary summary = new AfterRmiSummary();
					summary.rmiID=(RmiID)8004;
					summary.rmiName=RmiName_RESPONSE_JoinRoomFailed;
					summary.hostID=remote;
					summary.hostTag=hostTag;
					summary.elapsedTime=PreciseCurrentTime.GetTimeMs()-beginTimeMs;
					AfterRmiInvocation( summary );
				}
			}
			break;
			case (RmiID)8005:
			{
				rmiContext=new RmiContext();
				rmiContext.sentFrom=pa.RemoteHostID;
				rmiContext.relayed=pa.IsRelayed;
				rmiContext.hostTag=hostTag;
				rmiContext.encryptMode=pa.EncryptMode;
				rmiContext.compressMode=pa.CompressMode;
				PvpRoomStatus roomStatus;
				// The room status is a custom type, so it is also read through
				// Infiltrate.Marshaler before the post-read check.
				Infiltrate.Marshaler.Read(message, out roomStatus);
				core.PostCheckReadMessage(message,RmiName_NOTIFY_RoomStatus);
				if( enableNotifyCallFromStub)
				{

					string log=string.Empty;
					log+=roomStatus.ToString() + ",";
					NotifyCallFromStub((RmiID)8005,RmiName_NOTIFY_RoomStatus,log);
				}

				if(enableStubProfiling)
				{
					BeforeRmiSummary summary = new BeforeRmiSummary();
					summary.rmiID=(RmiID)8005;
					summary.rmiName=RmiName_NOTIFY_RoomStatus;
					summary.hostID=remote;
					summary.hostTag=hostTag;
					BeforeRmiInvocation( summary );
				}
				long beginTimeMs=PreciseCurrentTime.GetTimeMs();
				bool ret = NOTIFY_RoomStatus.Invoke(remote,rmiContext, roomStatus);
				if( !ret )
				{
					core.ShowNotImplementedRmiWarning( RmiName_NOTIFY_RoomStatus );
				}
				if(enableStubProfiling)
				{
					AfterRmiSummary summary = new AfterRmiSummary();
					summary.rmiID=(RmiID)8005;
					summary.rmiName=RmiName_NOTIFY_RoomStatus;
					summary.hostID=remote;
					summary.hostTag=hostTag;
					summary.elapsedTime=PreciseCurrentTime.GetTimeMs()-beginTimeMs;
					AfterRmiInvocation( summary );
				}
			}
			break;
			case (RmiID)8006:
			{
				rmiContext=new RmiContext();
				rmiContext.sentFrom=pa.RemoteHostID;
				rmiContext.relayed=pa.IsRelayed;
				rmiContext.hostTag=hostTag;
				rmiContext.encryptMode=pa.EncryptMode;
				rmiContext.compressMode=pa.CompressMode;
				ProudNetErrorCode errorCode;
				// Match cancellation carries only an error code, decoded the same way as the logon
				// and join failures.
				Infiltrate.Marshaler.Read(message, out errorCode);
				core.PostCheckReadMessage(message,RmiName_NOTIFY_PvpMatchCancel);
				if( enableNotifyCallFromStub)
				{

					string log=string.Empty;
					log+=errorCode.ToString() + ",";
					NotifyCallFromStub((RmiID)8006,RmiName_NOTIFY_PvpMatchCancel,log);
				}

				if(enableStubProfiling)
				{
					BeforeRmiSummary summary = new BeforeRmiSummary();
					summary.rmiID=(RmiID)8006;
					summary.rmiName=RmiName_NOTIFY_PvpMatchCancel;
					summary.hostID=remote;
					summary.hostTag=hostTag;
					BeforeRmiInvocation( summary );
				}
				long beginTimeMs=PreciseCurrentTime.GetTimeMs();
				bool ret = NOTIFY_PvpMatchCancel.Invoke(remote,rmiContext, errorCode);
				if( !ret )
				{
					core.ShowNotImplementedRmiWarning( RmiName_NOTIFY_PvpMatchCancel );
				}
				if(enableStubProfiling)
				{
					AfterRmiSummary summary = new AfterRmiSummary();
					summary.rmiID=(RmiID)8006;
					summary.rmiName=RmiName_NOTIFY_PvpMatchCancel;
					summary.hostID=remote;
					summary.hostTag=hostTag;
					summary.elapsedTime=PreciseCurrentTime.GetTimeMs()-beginTimeMs;
					AfterRmiInvocation( summary );
				}
			}
			break;
			case (RmiID)8007:
			{
				rmiContext=new RmiContext();
				rmiContext.sentFrom=pa.RemoteHostID;
				rmiContext.relayed=pa.IsRelayed;
				rmiContext.hostTag=hostTag;
				rmiContext.encryptMode=pa.EncryptMode;
				rmiContext.compressMode=pa.CompressMode;
				PlayerAttackParameter playerAttackParameter;
				// The attack payload is decoded as one PlayerAttackParameter value, and its
				// ToString() becomes the whole log entry.
				Infiltrate.Marshaler.Read(message, out playerAttackParameter);
				core.PostCheckReadMessage(message,RmiName_NOTIFY_PlayerAttack);
				if( enableNotifyCallFromStub)
				{

					string log=string.Empty;
					log+=playerAttackParameter.ToString() + ",";
					NotifyCallFromStub((RmiID)8007,RmiName_NOTIFY_PlayerAttack,log);
				}

				if(enableStubProfiling)
				{
					BeforeRmiSummary summary = new BeforeRmiSummary();
					summary.rmiID=(RmiID)8007;
					summary.rmiName=RmiName_NOTIFY_PlayerAttack;
					summary.hostID=remote;
					summary.hostTag=hostTag;
					BeforeRmiInvocation( summary );
				}
				long beginTimeMs=PreciseCurrentTime.GetTimeMs();
				bool ret = NOTIFY_PlayerAttack.Invoke(remote,rmiContext, playerAttackParameter);
				if( !ret )
				{
					core.ShowNotImplementedRmiWarning( RmiName_NOTIFY_PlayerAttack );
				}
				if(enableStubProfiling)
				{
					AfterRmiSummary summary = new AfterRmiSummary();
					summary.rmiID=(RmiID)8007;
					summary.rmiName=RmiName_NOTIFY_PlayerAttack;
					summary.hostID=remote;
					summary.hostTag=hostTag;
					summary.elapsedTime=PreciseCurrentTime.GetTimeMs()-beginTimeMs;
					AfterRmiInvocation( summary );
				}
			}
			break;
			case (RmiID)8008:
			{
				rmiContext=new RmiContext();
				rmiContext.sentFrom=pa.RemoteHostID;
				rmiContext.relayed=pa.IsRelayed;
				rmiContext.hostTag=hostTag;
				rmiContext.encryptMode=pa.EncryptMode;
				rmiContext.compressMode=pa.CompressMode;
				MultiUserHitParameter hitParameter;
				// The hit payload is one MultiUserHitParameter value; the handler gets it exactly
				// as decoded.
				Infiltrate.Marshaler.Read(message, out hitParameter);
				core.PostCheckReadMessage(message,RmiName_NOTIFY_HitUser);
				if( enableNotifyCallFromStub)
				{

					string log=string.Empty;
					log+=hitParameter.ToString() + ",";
					NotifyCallFromStub((RmiID)8008,RmiName_NOTIFY_HitUser,log);
				}

				if(enableStubProfiling)
				{
					BeforeRmiSummary summary = new BeforeRmiSummary();
					summary.rmiID=(RmiID)8008;
					summary.rmiName=RmiName_NOTIFY_HitUser;
					summary.hostID=remote;
					summary.hostTag=hostTag;
					BeforeRmiInvocation( summary );
				}
				long beginTimeMs=PreciseCurrentTime.GetTimeMs();
				bool ret = NOTIFY_HitUser.Invoke(remote,rmiContext, hitParameter);
				if( !ret )
				{
					core.ShowNotImplementedRmiWarning( RmiName_NOTIFY_HitUser );
				}
				if(enableStubProfiling)
				{
					AfterRmiSummary summary = new AfterRmiSummary();
					summary.rmiID=(RmiID)8008;
					summary.rmiName=RmiName_NOTIFY_HitUser;
					summary.hostID=remote;
					summary.hostTag=hostTag;
					summary.elapsedTime=PreciseCurrentTime.GetTimeMs()-beginTimeMs;
					AfterRmiInvocation( summary );
				}
			}
			break;
			case (RmiID)8009:
			{
				rmiContext=new RmiContext();
				rmiContext.sentFrom=pa.RemoteHostID;
				rmiContext.relayed=pa.IsRelayed;
				rmiContext.hostTag=hostTag;
				rmiContext.encryptMode=pa.EncryptMode;
				rmiContext.compressMode=pa.CompressMode;
				ulong winnerUseruid;
				// Primitive arguments use Marshaler rather than Infiltrate.Marshaler, and must be
				// read in wire order: the ulong first, then the bool, or both values would be
				// misread.
				Marshaler.Read(message, out winnerUseruid);
				bool isDraw;
				Marshaler.Read(message, out isDraw);
				core.PostCheckReadMessage(message,RmiName_NOTIFY_PvpMatchResult);
				if( enableNotifyCallFromStub)
				{

					string log=string.Empty;
					log+=winnerUseruid.ToString() + ",";
					// Two arguments produce two comma-terminated entries, e.g. winnerUseruid 42
					// and isDraw false give "42,False,".
					log+=isDraw.ToString() + ",";
					NotifyCallFromStub((RmiID)8009,RmiName_NOTIFY_PvpMatchResult,log);
				}

				if(enableStubProfiling)
				{
					BeforeRmiSummary summary = new BeforeRmiSummary();
					summary.rmiID=(RmiID)8009;
					summary.rmiName=RmiName_NOTIFY_PvpMatchResult;
					summary.hostID=remote;
					summary.hostTag=hostTag;
					BeforeRmiInvocation( summary );
				}
				long beginTimeMs=PreciseCurrentTime.GetTimeMs();
				bool ret = NOTIFY_PvpMatchResult.Invoke(remote,rmiContext, winnerUseruid, isDraw);
				if( !ret )
				{
					core.ShowNotImplementedRmiWarning( RmiName_NOTIFY_PvpMatchResult );
				}
				if(enableStubProfiling)
				{
					AfterRmiSummary summary = new AfterRmiSummary();
					summary.rmiID=(RmiID)8009;
					summary.rmiName=RmiName_NOTIFY_PvpMatchResult;
					summary.hostID=remote;
					summary.hostTag=hostTag;
					summary.elapsedTime=PreciseCurrentTime.GetTimeMs()-beginTimeMs;
					AfterRmiInvocation( summary );
				}
			}
			break;
			case (RmiID)8010:
			{
				rmiContext=new RmiContext();
				rmiContext.sentFrom=pa.RemoteHostID;
				rmiContext.relayed=pa.IsRelayed;
				rmiContext.hostTag=hostTag;
				rmiContext.encryptMode=pa.EncryptMode;
				rmiContext.compressMode=pa.CompressMode;
				ulong actionTime;
				// The single ulong is read with the primitive Marshaler, and the log gets its
				// decimal text plus a comma.
				Marshaler.Read(message, out actionTime);
				core.PostCheckReadMessage(message,RmiName_RESPONSE_PingTestSuccess);
				if( enableNotifyCallFromStub)
				{

					string log=string.Empty;
					log+=actionTime.ToString() + ",";
					NotifyCallFromStub((RmiID)8010,RmiName_RESPONSE_PingTestSuccess,log);
				}

				if(enableStubProfiling)
				{
					BeforeRmiSummary summary = new BeforeRmiSummary();
					summary.rmiID=(RmiID)8010;
					summary.rmiName=RmiName_RESPONSE_PingTestSuccess;
					summary.hostID=remote;
					summary.hostTag=hostTag;
					BeforeRmiInvocation( summary );
				}
				long beginTimeMs=PreciseCurrentTime.GetTimeMs();
				bool ret = RESPONSE_PingTestSuccess.Invoke(remote,rmiContext, actionTime);
				if( !ret )
				{
					core.ShowNotImplementedRmiWarning( RmiName_RESPONSE_PingTestSuccess );
				}
				if(enableStubProfiling)
				{
					AfterRmiSummary summary = new AfterRmiSummary();
					summary.rmiID=(RmiID)8010;
					summary.rmiName=RmiName_RESPONSE_PingTestSuccess;
					summary.hostID=remote;
					summary.hostTag=hostTag;
					summary.elapsedTime=PreciseCurrentTime.GetTimeMs()-beginTimeMs;
					AfterRmiInvocation( summary );
				}
			}
			break;
			default:
				// An ID that matches no case is given back unread: the offset returns to where the
				// ID started and the method reports the message as not handled.
				message.ReadOffset = messageStaPos;
				return false;

			}
			// Reached only after a matching case has run its handler and any enabled logging and
			// profiling.
			return true;
		}

		/// <summary>
		/// Reports the IDs from Common.RmiIDList rather than a list built in this class, so these
		/// case labels and that list are separate places.
		/// </summary>
		public override Nettention.Proud.RmiID [] GetRmiIDList { get { return Common.RmiIDList; } }
	};
}
