/*
 * Decodes incoming remote-call messages for the EntryS2C protocol and passes each one to a
 * user-settable delegate. It also declares the numeric ID tables of three lobby protocols.
 * Stub.ProcessReceivedMessage reads an RmiID from the front of a message and selects the matching
 * case. That case reads the method's arguments in order and calls the delegate field of the same
 * name with the sender's HostID and an RmiContext built from the received message. The flags
 * enableNotifyCallFromStub and enableStubProfiling switch on optional call logging and
 * before/after profiling hooks around each call. The LobbyC2S, LobbyS2C and LobbyC2C Common
 * classes hold only ID constants and their matching lists.
 */
namespace EntryS2C
{
	 /// <summary>
	 /// Each public delegate field is the handler for one incoming method. The dispatcher reads the
	 /// field at the moment of each call, so reassigning it changes the code that runs for the next
	 /// matching message. A handler that returns false is treated as unimplemented.
	 /// </summary>
	 public class Stub : Nettention.Proud.RmiStub
	{
	 /// <summary>
	 /// These names are passed to PostCheckReadMessage and NotifyCallFromStub. The profiling
	 /// summaries below use literal strings with the same text, so renaming a method means changing
	 /// both places.
	 /// </summary>
	 const string RmiName_NotifyUnauthedAccess = "NotifyUnauthedAccess";
	 const string RmiName_NotifyInfiltrateLogonFailed = "NotifyInfiltrateLogonFailed";
	 const string RmiName_NotifyInfiltrateLogonSuccess = "NotifyInfiltrateLogonSuccess";
	 const string RmiName_NotifyChatLogonFailed = "NotifyChatLogonFailed";
	 const string RmiName_NotifyChatLogonSuccess = "NotifyChatLogonSuccess";
	 const string RmiName_NotifyLobbyInfoFailed = "NotifyLobbyInfoFailed";
	 const string RmiName_NotifyLobbyInfoSuccess = "NotifyLobbyInfoSuccess";
	 const string RmiName_NotifyChatInfoFailed = "NotifyChatInfoFailed";
	 const string RmiName_NotifyChatInfoSuccess = "NotifyChatInfoSuccess";
	 /// <summary>
	 /// Not used by the dispatch below. It matches the name of the case that
	 /// Common.NotifyUnauthedAccess selects.
	 /// </summary>
	 const string RmiName_First = "NotifyUnauthedAccess";

		/// <summary>
		/// Profiling hooks, called only when enableStubProfiling is set. The empty default lets the
		/// dispatcher call them without a null check, so assigning null here would make a profiled
		/// call throw NullReferenceException.
		/// </summary>
		public AfterRmiInvocationDelegate AfterRmiInvocation = delegate(Nettention.Proud.AfterRmiSummary summary){};

		public BeforeRmiInvocationDelegate BeforeRmiInvocation =
		delegate(Nettention.Proud.BeforeRmiSummary summary){};

		/// <summary>
		/// Default handlers do nothing and return false, which makes the dispatcher log a
		/// not-implemented warning for that method. A real handler should return true once it has
		/// handled the call. Like the hooks, these are invoked without a null check.
		/// </summary>
		public NotifyUnauthedAccessDelegate NotifyUnauthedAccess = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext){return false;};
		public NotifyInfiltrateLogonFailedDelegate NotifyInfiltrateLogonFailed = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, Nettention.Proud.ErrorType reason){return false;};
		public NotifyInfiltrateLogonSuccessDelegate NotifyInfiltrateLogonSuccess = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Guid credential){return false;};
		public NotifyChatLogonFailedDelegate NotifyChatLogonFailed = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, Nettention.Proud.ErrorType reason){return false;};
		public NotifyChatLogonSuccessDelegate NotifyChatLogonSuccess = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Guid credential){return false;};
		public NotifyLobbyInfoFailedDelegate NotifyLobbyInfoFailed = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, string reason){return false;};
		public NotifyLobbyInfoSuccessDelegate NotifyLobbyInfoSuccess = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, string lobbyName, Nettention.Proud.NamedAddrPort serverAddr, int gamerCount){return false;};
		public NotifyChatInfoFailedDelegate NotifyChatInfoFailed = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, string reason){return false;};
		public NotifyChatInfoSuccessDelegate NotifyChatInfoSuccess = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, string chatName, Nettention.Proud.NamedAddrPort serverAddr){return false;};

		// Proxy and Stub class fundamentally do not have details to process a RMI message and how to call user's functions.
		// They rely essentially on user-provided functions via delegate instances.

		// Checks the message is for stub functions of this class. If so, call the matching stub function.
		public override bool ProcessReceivedMessage(Nettention.Proud.ReceivedMessage pa,object hostTag)
		{
			// A message whose sender is HostID_None only triggers a warning; dispatch still
			// continues with that ID as the remote.
			Nettention.Proud.HostID remote = pa.RemoteHostID;
			if(remote == Nettention.Proud.HostID.HostID_None)this.ShowUnknownHostIDWarning(remote);
			Nettention.Proud.Message message = pa.ReadOnlyMessage;
			// The read position is saved so that every false return leaves the message's
			// ReadOffset exactly as it was on entry.
			int __readOffset = message.ReadOffset;
			Nettention.Proud.RmiID rmiID = (Nettention.Proud.RmiID)0;
			// The RmiID is the first value in the message. If even that read fails, the offset is
			// restored and no handler or hook runs.
			if(!message.Read(out rmiID))
			{
				message.ReadOffset = __readOffset;
				return false;
			}
			// A fresh context is built for each message, copying the sender, the relay flag, the
			// caller's host tag and the encryption and compression modes, so a handler can see how
			// the message arrived.
			Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
			rmiContext.sentFrom = pa.RemoteHostID;
			rmiContext.relayed = pa.IsRelayed;
			rmiContext.hostTag = hostTag;
			rmiContext.encryptMode = pa.EncryptMode;
			rmiContext.compressMode = pa.CompressMode;

			// Every case uses the same order: read arguments, PostCheckReadMessage, optional call
			// log, optional before-hook, start timer, run handler, optional after-hook, return
			// true. Returning true means the ID belonged to this stub, whether or not the handler
			// itself returned true.
			switch(rmiID)
			{
			case Common.NotifyUnauthedAccess:
				{
					// This method carries no arguments, so the post-read check follows the ID
					// directly and the log string passed below stays empty.
					base.core.PostCheckReadMessage(message, RmiName_NotifyUnauthedAccess);
					{
					// The log string is built only when call logging is on, so no argument text is
					// produced otherwise.
					if(enableNotifyCallFromStub)
					{
						string _strNotifyCallFromStub = string.Empty;
						NotifyCallFromStub(Common.NotifyUnauthedAccess,RmiName_NotifyUnauthedAccess,_strNotifyCallFromStub);
					}

					// The before-summary is filled in just ahead of the handler, so the hook can
					// see which method is about to run and for which host.
					if(enableStubProfiling)
					{
						Nettention.Proud.BeforeRmiSummary before = new Nettention.Proud.BeforeRmiSummary();
						before.rmiID = Common.NotifyUnauthedAccess;
						before.rmiName = "NotifyUnauthedAccess";
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					// The start time is taken even when profiling is off; it is used only for
					// elapsedTime in the after-summary.
					long __timer = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					{
						bool __handlerRet = 
						this.NotifyUnauthedAccess(remote,rmiContext);
						// A false return only produces a warning naming the method; the message
						// still counts as processed and the case still returns true.
						if (!__handlerRet)
						{
							base.core.ShowNotImplementedRmiWarning("NotifyUnauthedAccess");
						}
					}
					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary after = new Nettention.Proud.AfterRmiSummary();
						after.rmiID = Common.NotifyUnauthedAccess;
						after.rmiName = "NotifyUnauthedAccess";
						after.hostID = remote;
						after.hostTag = hostTag;
						// elapsedTime is the difference between two GetTimeMs readings around the
						// handler. For example, a start of 5000 and an end of 5003 give 3. The
						// time covers the handler, and the warning call when it returns false, but
						// not argument reading or the before-hook.
						after.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs()-__timer;
						this.AfterRmiInvocation(after);
					}

					}
				}

				
					return true;
			case Common.NotifyInfiltrateLogonFailed:
				{
				// Arguments are read in the order the sender wrote them. Reading them in a
				// different order or as a different type would misparse every later field.
				Nettention.Proud.ErrorType reason;Nettention.Proud.Marshaler.Read(message,out reason);
					// Called once all arguments have been read and before any log, hook or
					// handler, with this method's name.
					base.core.PostCheckReadMessage(message, RmiName_NotifyInfiltrateLogonFailed);
					{
					if(enableNotifyCallFromStub)
					{
						string _strNotifyCallFromStub = string.Empty;
							// Each argument adds its ToString text plus a comma, so a single
							// argument logs as, for example, "X," with a trailing comma.
							_strNotifyCallFromStub += reason.ToString() + ",";
						NotifyCallFromStub(Common.NotifyInfiltrateLogonFailed,RmiName_NotifyInfiltrateLogonFailed,_strNotifyCallFromStub);
					}

					if(enableStubProfiling)
					{
						Nettention.Proud.BeforeRmiSummary before = new Nettention.Proud.BeforeRmiSummary();
						before.rmiID = Common.NotifyInfiltrateLogonFailed;
						before.rmiName = "NotifyInfiltrateLogonFailed";
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __timer = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					{
						// The handler receives the decoded reason value after the sender's HostID
						// and the context, matching NotifyInfiltrateLogonFailedDelegate.
						bool __handlerRet = 
						this.NotifyInfiltrateLogonFailed(remote,rmiContext,reason);
						if (!__handlerRet)
						{
							base.core.ShowNotImplementedRmiWarning("NotifyInfiltrateLogonFailed");
						}
					}
					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary after = new Nettention.Proud.AfterRmiSummary();
						after.rmiID = Common.NotifyInfiltrateLogonFailed;
						after.rmiName = "NotifyInfiltrateLogonFailed";
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs()-__timer;
						this.AfterRmiInvocation(after);
					}

					}
				}

				
					return true;
			case Common.NotifyInfiltrateLogonSuccess:
				{
				// The Guid read here goes to the handler unchanged. When call logging is on, it is
				// written into the log string in Guid's standard hyphenated text form.
				System.Guid credential;Nettention.Proud.Marshaler.Read(message,out credential);
					base.core.PostCheckReadMessage(message, RmiName_NotifyInfiltrateLogonSuccess);
					{
					if(enableNotifyCallFromStub)
					{
						string _strNotifyCallFromStub = string.Empty;
							_strNotifyCallFromStub += credential.ToString() + ",";
						NotifyCallFromStub(Common.NotifyInfiltrateLogonSuccess,RmiName_NotifyInfiltrateLogonSuccess,_strNotifyCallFromStub);
					}

					if(enableStubProfiling)
					{
						Nettention.Proud.BeforeRmiSummary before = new Nettention.Proud.BeforeRmiSummary();
						before.rmiID = Common.NotifyInfiltrateLogonSuccess;
						before.rmiName = "NotifyInfiltrateLogonSuccess";
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __timer = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					{
						bool __handlerRet = 
						this.NotifyInfiltrateLogonSuccess(remote,rmiContext,credential);
						if (!__handlerRet)
						{
							base.core.ShowNotImplementedRmiWarning("NotifyInfiltrateLogonSuccess");
						}
					}
					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary after = new Nettention.Proud.AfterRmiSummary();
						after.rmiID = Common.NotifyInfiltrateLogonSuccess;
						after.rmiName = "NotifyInfiltrateLogonSuccess";
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs()-__timer;
						this.AfterRmiInvocation(after);
					}

					}
				}

				
					return true;
			case Common.NotifyChatLogonFailed:
				{
				// Same layout as the infiltrate logon failure case: a single ErrorType argument,
				// logged with a trailing comma.
				Nettention.Proud.ErrorType reason;Nettention.Proud.Marshaler.Read(message,out reason);
					base.core.PostCheckReadMessage(message, RmiName_NotifyChatLogonFailed);
					{
					if(enableNotifyCallFromStub)
					{
						string _strNotifyCallFromStub = string.Empty;
							_strNotifyCallFromStub += reason.ToString() + ",";
						NotifyCallFromStub(Common.NotifyChatLogonFailed,RmiName_NotifyChatLogonFailed,_strNotifyCallFromStub);
					}

					if(enableStubProfiling)
					{
						Nettention.Proud.BeforeRmiSummary before = new Nettention.Proud.BeforeRmiSummary();
						before.rmiID = Common.NotifyChatLogonFailed;
						before.rmiName = "NotifyChatLogonFailed";
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __timer = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					{
						bool __handlerRet = 
						this.NotifyChatLogonFailed(remote,rmiContext,reason);
						if (!__handlerRet)
						{
							base.core.ShowNotImplementedRmiWarning("NotifyChatLogonFailed");
						}
					}
					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary after = new Nettention.Proud.AfterRmiSummary();
						after.rmiID = Common.NotifyChatLogonFailed;
						after.rmiName = "NotifyChatLogonFailed";
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs()-__timer;
						this.AfterRmiInvocation(after);
					}

					}
				}

				
					return true;
			case Common.NotifyChatLogonSuccess:
				{
				// Same layout as the infiltrate logon success case: one Guid credential, passed to
				// NotifyChatLogonSuccess.
				System.Guid credential;Nettention.Proud.Marshaler.Read(message,out credential);
					base.core.PostCheckReadMessage(message, RmiName_NotifyChatLogonSuccess);
					{
					if(enableNotifyCallFromStub)
					{
						string _strNotifyCallFromStub = string.Empty;
							_strNotifyCallFromStub += credential.ToString() + ",";
						NotifyCallFromStub(Common.NotifyChatLogonSuccess,RmiName_NotifyChatLogonSuccess,_strNotifyCallFromStub);
					}

					if(enableStubProfiling)
					{
						Nettention.Proud.BeforeRmiSummary before = new Nettention.Proud.BeforeRmiSummary();
						before.rmiID = Common.NotifyChatLogonSuccess;
						before.rmiName = "NotifyChatLogonSuccess";
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __timer = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					{
						bool __handlerRet = 
						this.NotifyChatLogonSuccess(remote,rmiContext,credential);
						if (!__handlerRet)
						{
							base.core.ShowNotImplementedRmiWarning("NotifyChatLogonSuccess");
						}
					}
					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary after = new Nettention.Proud.AfterRmiSummary();
						after.rmiID = Common.NotifyChatLogonSuccess;
						after.rmiName = "NotifyChatLogonSuccess";
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs()-__timer;
						this.AfterRmiInvocation(after);
					}

					}
				}

				
					return true;
			case Common.NotifyLobbyInfoFailed:
				{
				// Here the reason arrives as a string rather than an ErrorType, so the handler's
				// parameter type differs from the logon-failure cases.
				string reason;Nettention.Proud.Marshaler.Read(message,out reason);
					base.core.PostCheckReadMessage(message, RmiName_NotifyLobbyInfoFailed);
					{
					if(enableNotifyCallFromStub)
					{
						string _strNotifyCallFromStub = string.Empty;
							_strNotifyCallFromStub += reason.ToString() + ",";
						NotifyCallFromStub(Common.NotifyLobbyInfoFailed,RmiName_NotifyLobbyInfoFailed,_strNotifyCallFromStub);
					}

					if(enableStubProfiling)
					{
						Nettention.Proud.BeforeRmiSummary before = new Nettention.Proud.BeforeRmiSummary();
						before.rmiID = Common.NotifyLobbyInfoFailed;
						before.rmiName = "NotifyLobbyInfoFailed";
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __timer = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					{
						bool __handlerRet = 
						this.NotifyLobbyInfoFailed(remote,rmiContext,reason);
						if (!__handlerRet)
						{
							base.core.ShowNotImplementedRmiWarning("NotifyLobbyInfoFailed");
						}
					}
					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary after = new Nettention.Proud.AfterRmiSummary();
						after.rmiID = Common.NotifyLobbyInfoFailed;
						after.rmiName = "NotifyLobbyInfoFailed";
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs()-__timer;
						this.AfterRmiInvocation(after);
					}

					}
				}

				
					return true;
			case Common.NotifyLobbyInfoSuccess:
				{
				// Three arguments, read in order: name, address, count. With call logging on, a
				// name of "Main" and a count of 12, the log string becomes "Main," then the
				// serverAddr text and a comma, then "12,".
				string lobbyName;Nettention.Proud.Marshaler.Read(message,out lobbyName);
				Nettention.Proud.NamedAddrPort serverAddr;Nettention.Proud.Marshaler.Read(message,out serverAddr);
				int gamerCount;Nettention.Proud.Marshaler.Read(message,out gamerCount);
					base.core.PostCheckReadMessage(message, RmiName_NotifyLobbyInfoSuccess);
					{
					if(enableNotifyCallFromStub)
					{
						string _strNotifyCallFromStub = string.Empty;
							_strNotifyCallFromStub += lobbyName.ToString() + ",";
							_strNotifyCallFromStub += serverAddr.ToString() + ",";
							_strNotifyCallFromStub += gamerCount.ToString() + ",";
						NotifyCallFromStub(Common.NotifyLobbyInfoSuccess,RmiName_NotifyLobbyInfoSuccess,_strNotifyCallFromStub);
					}

					if(enableStubProfiling)
					{
						Nettention.Proud.BeforeRmiSummary before = new Nettention.Proud.BeforeRmiSummary();
						before.rmiID = Common.NotifyLobbyInfoSuccess;
						before.rmiName = "NotifyLobbyInfoSuccess";
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __timer = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					{
						bool __handlerRet = 
						this.NotifyLobbyInfoSuccess(remote,rmiContext,lobbyName,serverAddr,gamerCount);
						if (!__handlerRet)
						{
							base.core.ShowNotImplementedRmiWarning("NotifyLobbyInfoSuccess");
						}
					}
					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary after = new Nettention.Proud.AfterRmiSummary();
						after.rmiID = Common.NotifyLobbyInfoSuccess;
						after.rmiName = "NotifyLobbyInfoSuccess";
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs()-__timer;
						this.AfterRmiInvocation(after);
					}

					}
				}

				
					return true;
			case Common.NotifyChatInfoFailed:
				{
				// One string argument, handled exactly like the lobby-info failure case, but
				// routed to NotifyChatInfoFailed.
				string reason;Nettention.Proud.Marshaler.Read(message,out reason);
					base.core.PostCheckReadMessage(message, RmiName_NotifyChatInfoFailed);
					{
					if(enableNotifyCallFromStub)
					{
						string _strNotifyCallFromStub = string.Empty;
							_strNotifyCallFromStub += reason.ToString() + ",";
						NotifyCallFromStub(Common.NotifyChatInfoFailed,RmiName_NotifyChatInfoFailed,_strNotifyCallFromStub);
					}

					if(enableStubProfiling)
					{
						Nettention.Proud.BeforeRmiSummary before = new Nettention.Proud.BeforeRmiSummary();
						before.rmiID = Common.NotifyChatInfoFailed;
						before.rmiName = "NotifyChatInfoFailed";
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __timer = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					{
						bool __handlerRet = 
						this.NotifyChatInfoFailed(remote,rmiContext,reason);
						if (!__handlerRet)
						{
							base.core.ShowNotImplementedRmiWarning("NotifyChatInfoFailed");
						}
					}
					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary after = new Nettention.Proud.AfterRmiSummary();
						after.rmiID = Common.NotifyChatInfoFailed;
						after.rmiName = "NotifyChatInfoFailed";
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs()-__timer;
						this.AfterRmiInvocation(after);
					}

					}
				}

				
					return true;
			case Common.NotifyChatInfoSuccess:
				{
				// Two arguments, name then address. The layout is the lobby-info success case
				// without the trailing count.
				string chatName;Nettention.Proud.Marshaler.Read(message,out chatName);
				Nettention.Proud.NamedAddrPort serverAddr;Nettention.Proud.Marshaler.Read(message,out serverAddr);
					base.core.PostCheckReadMessage(message, RmiName_NotifyChatInfoSuccess);
					{
					if(enableNotifyCallFromStub)
					{
						string _strNotifyCallFromStub = string.Empty;
							_strNotifyCallFromStub += chatName.ToString() + ",";
							_strNotifyCallFromStub += serverAddr.ToString() + ",";
						NotifyCallFromStub(Common.NotifyChatInfoSuccess,RmiName_NotifyChatInfoSuccess,_strNotifyCallFromStub);
					}

					if(enableStubProfiling)
					{
						Nettention.Proud.BeforeRmiSummary before = new Nettention.Proud.BeforeRmiSummary();
						before.rmiID = Common.NotifyChatInfoSuccess;
						before.rmiName = "NotifyChatInfoSuccess";
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __timer = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					{
						bool __handlerRet = 
						this.NotifyChatInfoSuccess(remote,rmiContext,chatName,serverAddr);
						if (!__handlerRet)
						{
							base.core.ShowNotImplementedRmiWarning("NotifyChatInfoSuccess");
						}
					}
					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary after = new Nettention.Proud.AfterRmiSummary();
						after.rmiID = Common.NotifyChatInfoSuccess;
						after.rmiName = "NotifyChatInfoSuccess";
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs()-__timer;
						this.AfterRmiInvocation(after);
					}

					}
				}

				
					return true;
			}

			// No case matched, so the offset is rewound to undo the RmiID read, and false reports
			// that this stub did not handle the message.
			message.ReadOffset = __readOffset;
			return false;
		}

		/// <summary>
		/// Returns the ID list of the Common class in this namespace as the set of IDs this stub
		/// declares. Keeping it in step with the switch cases keeps the declared IDs and the
		/// handled IDs the same.
		/// </summary>
		public override Nettention.Proud.RmiID[] GetRmiIDList
		{
			get { return Common.RmiIDList; }
		}
		/// <summary>
		/// Handler signatures. Each one starts with the sender's HostID and the RmiContext, then
		/// the method's own arguments in the order they are read. Each returns a bool that the
		/// dispatcher treats as implemented or not.
		/// </summary>
		public delegate bool NotifyChatInfoFailedDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext,string reason);
		public delegate bool NotifyChatInfoSuccessDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext,string chatName,Nettention.Proud.NamedAddrPort serverAddr);
		public delegate bool NotifyChatLogonFailedDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext,Nettention.Proud.ErrorType reason);
		public delegate bool NotifyChatLogonSuccessDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext,System.Guid credential);
		public delegate bool NotifyInfiltrateLogonFailedDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext,Nettention.Proud.ErrorType reason);
		public delegate bool NotifyInfiltrateLogonSuccessDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext,System.Guid credential);
		public delegate bool NotifyLobbyInfoFailedDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext,string reason);
		public delegate bool NotifyLobbyInfoSuccessDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext,string lobbyName,Nettention.Proud.NamedAddrPort serverAddr,int gamerCount);
		public delegate bool NotifyUnauthedAccessDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext);
	}

}

namespace LobbyC2S {
/// <summary>
/// Client-to-server lobby request IDs, numbered consecutively from 1501 to 1505.
/// </summary>
public class Common {
public const Nettention.Proud.RmiID REQUEST_LobbyLogon = (Nettention.Proud.RmiID)1501;
public const Nettention.Proud.RmiID REQUEST_PvpMatchJoin = (Nettention.Proud.RmiID)1502;
public const Nettention.Proud.RmiID REQUEST_InfiltrateDirectEnter = (Nettention.Proud.RmiID)1503;
public const Nettention.Proud.RmiID REQUEST_InfiltrateCreateRoom = (Nettention.Proud.RmiID)1504;
public const Nettention.Proud.RmiID REQUEST_InfiltrateJoinRoom = (Nettention.Proud.RmiID)1505;
/// <summary>
/// RmiIDList repeats the five constants above as literals in the same order, so adding or
/// renumbering an ID means changing both.
/// </summary>
public static Nettention.Proud.RmiID[] RmiIDList = { (Nettention.Proud.RmiID)1501,(Nettention.Proud.RmiID)1502,(Nettention.Proud.RmiID)1503,(Nettention.Proud.RmiID)1504,(Nettention.Proud.RmiID)1505 };}
}

namespace LobbyS2C {
/// <summary>
/// Server-to-client lobby IDs run from 2001 to 2007, so they do not overlap the 1501–1505 requests
/// or the 3001 entry below.
/// </summary>
public class Common {
public const Nettention.Proud.RmiID NOTIFY_UnauthedAccess = (Nettention.Proud.RmiID)2001;
public const Nettention.Proud.RmiID RESPONSE_LobbyLogonSuccess = (Nettention.Proud.RmiID)2002;
public const Nettention.Proud.RmiID RESPONSE_LobbyLogonFailed = (Nettention.Proud.RmiID)2003;
public const Nettention.Proud.RmiID RESPONSE_PvpMatchJoinSuccess = (Nettention.Proud.RmiID)2004;
public const Nettention.Proud.RmiID RESPONSE_PvpMatchJoinFailed = (Nettention.Proud.RmiID)2005;
public const Nettention.Proud.RmiID NOTIFY_PvpMatchResult = (Nettention.Proud.RmiID)2006;
public const Nettention.Proud.RmiID NOTIFY_PvpMatchFailed = (Nettention.Proud.RmiID)2007;
/// <summary>
/// The list holds all seven values above, in ascending order and written as literals. Like the
/// request list, it must be edited alongside the constants.
/// </summary>
public static Nettention.Proud.RmiID[] RmiIDList = { (Nettention.Proud.RmiID)2001,(Nettention.Proud.RmiID)2002,(Nettention.Proud.RmiID)2003,(Nettention.Proud.RmiID)2004,(Nettention.Proud.RmiID)2005,(Nettention.Proud.RmiID)2006,(Nettention.Proud.RmiID)2007 };}
}

namespace LobbyC2C {
/// <summary>
/// Client-to-client lobby set with a single ID, 3001.
/// </summary>
public class Common {
public const Nettention.Proud.RmiID NOTIFY_Temp = (Nettention.Proud.RmiID)3001;
/// <summary>
/// The one-element list matches NOTIFY_Temp.
/// </summary>
public static Nettention.Proud.RmiID[] RmiIDList = { (Nettention.Proud.RmiID)3001 };}
}
