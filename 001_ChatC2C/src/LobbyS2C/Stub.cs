/*
 * Decodes and dispatches the lobby server-to-client RMI set: seven calls with RMI IDs 2001 to
 * 2007, some without arguments and others carrying an error code, or a server address plus a room
 * GUID. ProcessReceivedMessage reads the ID at the message's current read offset, unmarshals that
 * call's arguments in order, builds an RmiContext from the received message, and passes them to
 * the matching public handler delegate. Each call is wrapped in optional notify and profiling
 * hooks. Unmatched or unreadable IDs leave the message unconsumed: the read offset is rolled back
 * and false is returned.
 */
using System;

namespace LobbyS2C
{
	public class Stub: Nettention.Proud.RmiStub
	{
		/// <summary>
		/// Names handed to the warning, notify and profiling hooks; they match the handler field
		/// names one for one.
		/// </summary>
		private const string RmiName_NOTIFY_UnauthedAccess = "NOTIFY_UnauthedAccess";
		private const string RmiName_RESPONSE_LobbyLogonSuccess = "RESPONSE_LobbyLogonSuccess";
		private const string RmiName_RESPONSE_LobbyLogonFailed = "RESPONSE_LobbyLogonFailed";
		private const string RmiName_RESPONSE_PvpMatchJoinSuccess = "RESPONSE_PvpMatchJoinSuccess";
		private const string RmiName_RESPONSE_PvpMatchJoinFailed = "RESPONSE_PvpMatchJoinFailed";
		private const string RmiName_NOTIFY_PvpMatchResult = "NOTIFY_PvpMatchResult";
		private const string RmiName_NOTIFY_PvpMatchFailed = "NOTIFY_PvpMatchFailed";

		private const string RmiName_First = "NOTIFY_UnauthedAccess";

		/// <summary>
		/// Profiling callbacks invoked around a handler only while enableStubProfiling is set; the
		/// empty default bodies mean they can be called without a null check.
		/// </summary>
		public Nettention.Proud.RmiStub.AfterRmiInvocationDelegate AfterRmiInvocation = delegate (Nettention.Proud.AfterRmiSummary summary) { };
		public Nettention.Proud.RmiStub.BeforeRmiInvocationDelegate BeforeRmiInvocation = delegate (Nettention.Proud.BeforeRmiSummary summary) { };

		/// <summary>
		/// Handler slots the application overwrites, one per RMI. Each default returns false, which
		/// makes the dispatcher log a not-implemented warning for that RMI name, so a handler that
		/// processes the call should return true. Either way the stub itself still reports the
		/// message as processed.
		/// </summary>
		public NOTIFY_UnauthedAccessDelegate NOTIFY_UnauthedAccess = delegate (Nettention.Proud.HostID remote , Nettention.Proud.RmiContext rmiContext) { return false; };
		public RESPONSE_LobbyLogonSuccessDelegate RESPONSE_LobbyLogonSuccess = delegate (Nettention.Proud.HostID remote , Nettention.Proud.RmiContext rmiContext) { return false; };
		public RESPONSE_LobbyLogonFailedDelegate RESPONSE_LobbyLogonFailed = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, ProudNetErrorCode errorCode) { return false; };
		public RESPONSE_PvpMatchJoinSuccessDelegate RESPONSE_PvpMatchJoinSuccess = delegate (Nettention.Proud.HostID remote , Nettention.Proud.RmiContext rmiContext) { return false; };
		public RESPONSE_PvpMatchJoinFailedDelegate RESPONSE_PvpMatchJoinFailed = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, ProudNetErrorCode errorCode) { return false; };
		public NOTIFY_PvpMatchResultDelegate NOTIFY_PvpMatchResult = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, Nettention.Proud.NamedAddrPort serverAddr, System.Guid roomGuid) { return false; };
		public NOTIFY_PvpMatchFailedDelegate NOTIFY_PvpMatchFailed = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, ProudNetErrorCode errorCode) { return false; };

		/// <summary>
		/// Handler signatures: the sender's HostID and the RmiContext always come first, followed
		/// by the call's own arguments in the order they are unmarshalled from the message.
		/// </summary>
		public delegate bool NOTIFY_UnauthedAccessDelegate(Nettention.Proud.HostID remote , Nettention.Proud.RmiContext rmiContext);
		public delegate bool RESPONSE_LobbyLogonSuccessDelegate(Nettention.Proud.HostID remote , Nettention.Proud.RmiContext rmiContext);
		public delegate bool RESPONSE_LobbyLogonFailedDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, ProudNetErrorCode errorCode);
		public delegate bool RESPONSE_PvpMatchJoinSuccessDelegate(Nettention.Proud.HostID remote , Nettention.Proud.RmiContext rmiContext);
		public delegate bool RESPONSE_PvpMatchJoinFailedDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, ProudNetErrorCode errorCode);
		public delegate bool NOTIFY_PvpMatchResultDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, Nettention.Proud.NamedAddrPort serverAddr, System.Guid roomGuid);
		public delegate bool NOTIFY_PvpMatchFailedDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, ProudNetErrorCode errorCode);

		/// <summary>
		/// Called with each received message and a host tag that is copied into the context and the
		/// profiling summaries. Returns true once a known RMI has been decoded and its handler run.
		/// Otherwise it returns false, and the message's read offset is back where it was on entry.
		/// </summary>
		public override bool ProcessReceivedMessage(
			Nettention.Proud.ReceivedMessage pa, object hostTag)
		{
			Nettention.Proud.HostID remote = pa.RemoteHostID;
			// A sender of HostID_None is only reported; decoding still proceeds with that ID.
			if(remote==Nettention.Proud.HostID.HostID_None )
			{
				ShowUnknownHostIDWarning( remote );
			}

			Nettention.Proud.Message __msg = pa.ReadOnlyMessage;
			int __msgCurOffset = __msg.ReadOffset; // preserve the current read offset, to recover it when the message is not handled.

			Nettention.Proud.RmiID rmiID = Nettention.Proud.RmiID.RmiID_None;
			// The switch runs only if the RMI ID could be read; a failed read skips it and reaches
			// the offset restore below.
			if(__msg.Read(out rmiID))
			switch(rmiID)
			{
			// RmiID_None is treated like an unknown ID and is not dispatched.
			case Nettention.Proud.RmiID.RmiID_None:
				break;
			// Argument-free call: nothing is read after the ID, so the post-read check gets the
			// message positioned right after the ID.
			case (Nettention.Proud.RmiID)2001:
				{ // scope for __out block
					// The context captures the sender, relay flag, host tag, and the encryption
					// and compression modes of this particular message for the handler.
					Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
					__rmiContext.sentFrom = pa.RemoteHostID;
					__rmiContext.relayed = pa.IsRelayed;
					__rmiContext.hostTag = hostTag;
					__rmiContext.encryptMode = pa.EncryptMode;
					__rmiContext.compressMode = pa.CompressMode;
				

				
				
					
					// Runs after all of this RMI's arguments have been read and before any hook or
					// handler; each case calls it at the point where decoding of that RMI is
					// complete.
					core.PostCheckReadMessage(__msg, RmiName_NOTIFY_UnauthedAccess);

					// With notification enabled, the hook gets the ID, the name and a text of the
					// arguments; with no arguments that text stays empty.
					if(enableNotifyCallFromStub)
					{
						string __text="";
					
						NotifyCallFromStub( (Nettention.Proud.RmiID)2001, RmiName_NOTIFY_UnauthedAccess, __text );
					}

					// The before-summary carries the ID, name, sender and host tag but no time;
					// the after-summary adds elapsedTime.
					if(enableStubProfiling)
					{
						Nettention.Proud.BeforeRmiSummary beforeRmiSummary = new Nettention.Proud.BeforeRmiSummary();
						beforeRmiSummary.rmiID = (Nettention.Proud.RmiID)2001;
						beforeRmiSummary.rmiName = RmiName_NOTIFY_UnauthedAccess;
						beforeRmiSummary.hostID = remote;
						beforeRmiSummary.hostTag = hostTag;
						BeforeRmiInvocation(beforeRmiSummary);
					}

					// The start time is taken even when profiling is off. elapsedTime covers the
					// span up to after the handler and any warning, in milliseconds; for example,
					// a start of 1000 and an end of 1012 give 12.
					long __rmiProfiling = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					
					
					bool __fastRet = NOTIFY_UnauthedAccess( remote , __rmiContext  ) ;
					// A false return from the handler only logs a warning; the case still returns
					// true below, so the message counts as handled.
					if(__fastRet==false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_NOTIFY_UnauthedAccess);
					}


					// The after hook fires after the handler and any not-implemented warning, and
					// only if profiling is still enabled at that point, since the flag is read a
					// second time.
					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary afterRmiSummary = new Nettention.Proud.AfterRmiSummary();
						afterRmiSummary.rmiID = (Nettention.Proud.RmiID)2001;
						afterRmiSummary.rmiName = RmiName_NOTIFY_UnauthedAccess;
						afterRmiSummary.hostID = remote;
						afterRmiSummary.hostTag = hostTag;
						afterRmiSummary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __rmiProfiling;
						AfterRmiInvocation(afterRmiSummary);
					}
				} // end of scope for __out block
				// Returning here skips the offset restore, leaving the read offset past this RMI's
				// data.
				return true;
			// Same shape as 2001: no arguments and an empty notify text.
			case (Nettention.Proud.RmiID)2002:
				{ // scope for __out block
					Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
					__rmiContext.sentFrom = pa.RemoteHostID;
					__rmiContext.relayed = pa.IsRelayed;
					__rmiContext.hostTag = hostTag;
					__rmiContext.encryptMode = pa.EncryptMode;
					__rmiContext.compressMode = pa.CompressMode;
				

				
				
					
					core.PostCheckReadMessage(__msg, RmiName_RESPONSE_LobbyLogonSuccess);

					if(enableNotifyCallFromStub)
					{
						string __text="";
					
						NotifyCallFromStub( (Nettention.Proud.RmiID)2002, RmiName_RESPONSE_LobbyLogonSuccess, __text );
					}

					if(enableStubProfiling)
					{
						Nettention.Proud.BeforeRmiSummary beforeRmiSummary = new Nettention.Proud.BeforeRmiSummary();
						beforeRmiSummary.rmiID = (Nettention.Proud.RmiID)2002;
						beforeRmiSummary.rmiName = RmiName_RESPONSE_LobbyLogonSuccess;
						beforeRmiSummary.hostID = remote;
						beforeRmiSummary.hostTag = hostTag;
						BeforeRmiInvocation(beforeRmiSummary);
					}

					long __rmiProfiling = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					
					
					bool __fastRet = RESPONSE_LobbyLogonSuccess( remote , __rmiContext  ) ;
					if(__fastRet==false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_RESPONSE_LobbyLogonSuccess);
					}


					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary afterRmiSummary = new Nettention.Proud.AfterRmiSummary();
						afterRmiSummary.rmiID = (Nettention.Proud.RmiID)2002;
						afterRmiSummary.rmiName = RmiName_RESPONSE_LobbyLogonSuccess;
						afterRmiSummary.hostID = remote;
						afterRmiSummary.hostTag = hostTag;
						afterRmiSummary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __rmiProfiling;
						AfterRmiInvocation(afterRmiSummary);
					}
				} // end of scope for __out block
				// Each case ends with return true whether or not the handler reported success.
				return true;
			// First case with an argument: the error code is read right after the ID.
			case (Nettention.Proud.RmiID)2003:
				{ // scope for __out block
					Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
					__rmiContext.sentFrom = pa.RemoteHostID;
					__rmiContext.relayed = pa.IsRelayed;
					__rmiContext.hostTag = hostTag;
					__rmiContext.encryptMode = pa.EncryptMode;
					__rmiContext.compressMode = pa.CompressMode;
				
					ProudNetErrorCode errorCode;
					// ProudNetErrorCode is read through Infiltrate.Marshaler, unlike the library
					// types in 2006, which use Nettention.Proud.Marshaler.
					Infiltrate.Marshaler.Read(__msg, out errorCode );
				
					
					core.PostCheckReadMessage(__msg, RmiName_RESPONSE_LobbyLogonFailed);

					if(enableNotifyCallFromStub)
					{
						string __text="";
						// Each argument is appended as its ToString text plus a comma, so a single
						// argument yields a text ending in one trailing comma.
						__text = __text + errorCode.ToString() + ",";
					
						NotifyCallFromStub( (Nettention.Proud.RmiID)2003, RmiName_RESPONSE_LobbyLogonFailed, __text );
					}

					if(enableStubProfiling)
					{
						Nettention.Proud.BeforeRmiSummary beforeRmiSummary = new Nettention.Proud.BeforeRmiSummary();
						beforeRmiSummary.rmiID = (Nettention.Proud.RmiID)2003;
						beforeRmiSummary.rmiName = RmiName_RESPONSE_LobbyLogonFailed;
						beforeRmiSummary.hostID = remote;
						beforeRmiSummary.hostTag = hostTag;
						BeforeRmiInvocation(beforeRmiSummary);
					}

					long __rmiProfiling = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					
					
					// The decoded error code is passed after the sender and context, matching the
					// delegate's parameter order.
					bool __fastRet = RESPONSE_LobbyLogonFailed( remote , __rmiContext , errorCode ) ;
					if(__fastRet==false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_RESPONSE_LobbyLogonFailed);
					}


					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary afterRmiSummary = new Nettention.Proud.AfterRmiSummary();
						afterRmiSummary.rmiID = (Nettention.Proud.RmiID)2003;
						afterRmiSummary.rmiName = RmiName_RESPONSE_LobbyLogonFailed;
						afterRmiSummary.hostID = remote;
						afterRmiSummary.hostTag = hostTag;
						afterRmiSummary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __rmiProfiling;
						AfterRmiInvocation(afterRmiSummary);
					}
				} // end of scope for __out block
				return true;
			// Argument-free, like 2001 and 2002.
			case (Nettention.Proud.RmiID)2004:
				{ // scope for __out block
					Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
					__rmiContext.sentFrom = pa.RemoteHostID;
					__rmiContext.relayed = pa.IsRelayed;
					__rmiContext.hostTag = hostTag;
					__rmiContext.encryptMode = pa.EncryptMode;
					__rmiContext.compressMode = pa.CompressMode;
				

				
				
					
					core.PostCheckReadMessage(__msg, RmiName_RESPONSE_PvpMatchJoinSuccess);

					if(enableNotifyCallFromStub)
					{
						string __text="";
					
						NotifyCallFromStub( (Nettention.Proud.RmiID)2004, RmiName_RESPONSE_PvpMatchJoinSuccess, __text );
					}

					if(enableStubProfiling)
					{
						Nettention.Proud.BeforeRmiSummary beforeRmiSummary = new Nettention.Proud.BeforeRmiSummary();
						beforeRmiSummary.rmiID = (Nettention.Proud.RmiID)2004;
						beforeRmiSummary.rmiName = RmiName_RESPONSE_PvpMatchJoinSuccess;
						beforeRmiSummary.hostID = remote;
						beforeRmiSummary.hostTag = hostTag;
						BeforeRmiInvocation(beforeRmiSummary);
					}

					long __rmiProfiling = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					
					
					bool __fastRet = RESPONSE_PvpMatchJoinSuccess( remote , __rmiContext  ) ;
					if(__fastRet==false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_RESPONSE_PvpMatchJoinSuccess);
					}


					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary afterRmiSummary = new Nettention.Proud.AfterRmiSummary();
						afterRmiSummary.rmiID = (Nettention.Proud.RmiID)2004;
						afterRmiSummary.rmiName = RmiName_RESPONSE_PvpMatchJoinSuccess;
						afterRmiSummary.hostID = remote;
						afterRmiSummary.hostTag = hostTag;
						afterRmiSummary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __rmiProfiling;
						AfterRmiInvocation(afterRmiSummary);
					}
				} // end of scope for __out block
				return true;
			// Same layout as 2003: one error code, then the same checks, hooks and handler call.
			case (Nettention.Proud.RmiID)2005:
				{ // scope for __out block
					Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
					__rmiContext.sentFrom = pa.RemoteHostID;
					__rmiContext.relayed = pa.IsRelayed;
					__rmiContext.hostTag = hostTag;
					__rmiContext.encryptMode = pa.EncryptMode;
					__rmiContext.compressMode = pa.CompressMode;
				
					ProudNetErrorCode errorCode;
					Infiltrate.Marshaler.Read(__msg, out errorCode );
				
					
					core.PostCheckReadMessage(__msg, RmiName_RESPONSE_PvpMatchJoinFailed);

					if(enableNotifyCallFromStub)
					{
						string __text="";
						__text = __text + errorCode.ToString() + ",";
					
						NotifyCallFromStub( (Nettention.Proud.RmiID)2005, RmiName_RESPONSE_PvpMatchJoinFailed, __text );
					}

					if(enableStubProfiling)
					{
						Nettention.Proud.BeforeRmiSummary beforeRmiSummary = new Nettention.Proud.BeforeRmiSummary();
						beforeRmiSummary.rmiID = (Nettention.Proud.RmiID)2005;
						beforeRmiSummary.rmiName = RmiName_RESPONSE_PvpMatchJoinFailed;
						beforeRmiSummary.hostID = remote;
						beforeRmiSummary.hostTag = hostTag;
						BeforeRmiInvocation(beforeRmiSummary);
					}

					long __rmiProfiling = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					
					
					// As in 2003, errorCode is the third handler argument.
					bool __fastRet = RESPONSE_PvpMatchJoinFailed( remote , __rmiContext , errorCode ) ;
					if(__fastRet==false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_RESPONSE_PvpMatchJoinFailed);
					}


					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary afterRmiSummary = new Nettention.Proud.AfterRmiSummary();
						afterRmiSummary.rmiID = (Nettention.Proud.RmiID)2005;
						afterRmiSummary.rmiName = RmiName_RESPONSE_PvpMatchJoinFailed;
						afterRmiSummary.hostID = remote;
						afterRmiSummary.hostTag = hostTag;
						afterRmiSummary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __rmiProfiling;
						AfterRmiInvocation(afterRmiSummary);
					}
				} // end of scope for __out block
				return true;
			// Carries two arguments read back to back. The server address must be read before the
			// room GUID, since each read continues from the offset the previous one left.
			case (Nettention.Proud.RmiID)2006:
				{ // scope for __out block
					Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
					__rmiContext.sentFrom = pa.RemoteHostID;
					__rmiContext.relayed = pa.IsRelayed;
					__rmiContext.hostTag = hostTag;
					__rmiContext.encryptMode = pa.EncryptMode;
					__rmiContext.compressMode = pa.CompressMode;
				
					Nettention.Proud.NamedAddrPort serverAddr;
					// NamedAddrPort and Guid are read with the library marshaler, in the order
					// they appear in the delegate signature.
					Nettention.Proud.Marshaler.Read(__msg, out serverAddr );
				
					System.Guid roomGuid;
					Nettention.Proud.Marshaler.Read(__msg, out roomGuid );
				
					
					core.PostCheckReadMessage(__msg, RmiName_NOTIFY_PvpMatchResult);

					if(enableNotifyCallFromStub)
					{
						string __text="";
						// With both arguments, the notify text has the form: address text, comma,
						// GUID text, comma.
						__text = __text + serverAddr.ToString() + ",";
						__text = __text + roomGuid.ToString() + ",";
					
						NotifyCallFromStub( (Nettention.Proud.RmiID)2006, RmiName_NOTIFY_PvpMatchResult, __text );
					}

					if(enableStubProfiling)
					{
						Nettention.Proud.BeforeRmiSummary beforeRmiSummary = new Nettention.Proud.BeforeRmiSummary();
						beforeRmiSummary.rmiID = (Nettention.Proud.RmiID)2006;
						beforeRmiSummary.rmiName = RmiName_NOTIFY_PvpMatchResult;
						beforeRmiSummary.hostID = remote;
						beforeRmiSummary.hostTag = hostTag;
						BeforeRmiInvocation(beforeRmiSummary);
					}

					long __rmiProfiling = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					
					
					bool __fastRet = NOTIFY_PvpMatchResult( remote , __rmiContext , serverAddr , roomGuid ) ;
					if(__fastRet==false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_NOTIFY_PvpMatchResult);
					}


					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary afterRmiSummary = new Nettention.Proud.AfterRmiSummary();
						afterRmiSummary.rmiID = (Nettention.Proud.RmiID)2006;
						afterRmiSummary.rmiName = RmiName_NOTIFY_PvpMatchResult;
						afterRmiSummary.hostID = remote;
						afterRmiSummary.hostTag = hostTag;
						afterRmiSummary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __rmiProfiling;
						AfterRmiInvocation(afterRmiSummary);
					}
				} // end of scope for __out block
				return true;
			// Same layout as 2003 and 2005, with the error code as its only argument.
			case (Nettention.Proud.RmiID)2007:
				{ // scope for __out block
					Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
					__rmiContext.sentFrom = pa.RemoteHostID;
					__rmiContext.relayed = pa.IsRelayed;
					__rmiContext.hostTag = hostTag;
					__rmiContext.encryptMode = pa.EncryptMode;
					__rmiContext.compressMode = pa.CompressMode;
				
					ProudNetErrorCode errorCode;
					Infiltrate.Marshaler.Read(__msg, out errorCode );
				
					
					core.PostCheckReadMessage(__msg, RmiName_NOTIFY_PvpMatchFailed);

					if(enableNotifyCallFromStub)
					{
						string __text="";
						__text = __text + errorCode.ToString() + ",";
					
						NotifyCallFromStub( (Nettention.Proud.RmiID)2007, RmiName_NOTIFY_PvpMatchFailed, __text );
					}

					if(enableStubProfiling)
					{
						Nettention.Proud.BeforeRmiSummary beforeRmiSummary = new Nettention.Proud.BeforeRmiSummary();
						beforeRmiSummary.rmiID = (Nettention.Proud.RmiID)2007;
						beforeRmiSummary.rmiName = RmiName_NOTIFY_PvpMatchFailed;
						beforeRmiSummary.hostID = remote;
						beforeRmiSummary.hostTag = hostTag;
						BeforeRmiInvocation(beforeRmiSummary);
					}

					long __rmiProfiling = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					
					
					// Like 2003 and 2005, a false return here only produces the warning.
					bool __fastRet = NOTIFY_PvpMatchFailed( remote , __rmiContext , errorCode ) ;
					if(__fastRet==false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_NOTIFY_PvpMatchFailed);
					}


					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary afterRmiSummary = new Nettention.Proud.AfterRmiSummary();
						afterRmiSummary.rmiID = (Nettention.Proud.RmiID)2007;
						afterRmiSummary.rmiName = RmiName_NOTIFY_PvpMatchFailed;
						afterRmiSummary.hostID = remote;
						afterRmiSummary.hostTag = hostTag;
						afterRmiSummary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __rmiProfiling;
						AfterRmiInvocation(afterRmiSummary);
					}
				} // end of scope for __out block
				return true;
			// Unknown IDs break out like RmiID_None and reach the restore below.
			default:
				break;
			}
			// fail to process message.
			// recover the read offset so that developers can use Message obj.
			__msg.ReadOffset = __msgCurOffset;
			// False marks the message as not handled by this stub; its read offset is already back
			// at the entry value.
			return false;
		} // end of function

		/// <summary>
		/// The IDs reported here come from Common.RmiIDList, not from this switch, so adding or
		/// removing a case means keeping that list in step separately.
		/// </summary>
		public override Nettention.Proud.RmiID[] GetRmiIDList
		{ // defines which RMIs can be called.
			get { return Common.RmiIDList; }
		}
		
	}
}
