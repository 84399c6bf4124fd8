/*
 * Receives client-to-server remote calls for the PvP session and passes each one to a handler that
 * the host program assigns. ProcessReceivedMessage reads an RMI ID from the incoming message and
 * matches it against the IDs in Common. It then reads that call's parameters in a fixed order and
 * invokes the matching public delegate field. Each delegate field starts as a lambda returning
 * false, so an unassigned call is reported through ShowNotImplementedRmiWarning. Optional trace
 * and profiling hooks run around each handler when the inherited enableNotifyCallFromStub or
 * enableStubProfiling flags are set.
 */
namespace PvpC2S
{
	using System;
	using Nettention.Proud;
	
	/// <summary>
	/// This is C2S(Client to Server) Stub
	/// You don't have to modify this file
	/// </summary>
	public class Stub : Nettention.Proud.RmiStub
	{
		/// <summary>
		/// Each RMI below has three members: a name constant, a delegate type and a public field.
		/// The name is used in warnings, trace strings and profiling summaries. In the delegate
		/// type, the parameters after remote and rmiContext follow the order they are read from the
		/// message. The host replaces the public field with its handler.
		/// </summary>
		private const string RmiName_REQUEST_PvpLogon = "REQUEST_PvpLogon";
		public delegate bool REQUEST_PvpLogonDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext ,ulong useruid, string sessionID);
		/// <summary>
		/// The default handler returns false, which ProcessReceivedMessage reports by name as not
		/// implemented; a real handler that returns false triggers the same warning.
		/// </summary>
		public REQUEST_PvpLogonDelegate REQUEST_PvpLogon = (remote, rmiContext, useruid, sessionID) => { return false; };
		private const string RmiName_REQUEST_JoinRoom = "REQUEST_JoinRoom";
		public delegate bool REQUEST_JoinRoomDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext ,System.Guid roomGuid);
		public REQUEST_JoinRoomDelegate REQUEST_JoinRoom = (remote, rmiContext, roomGuid) => { return false; };
		private const string RmiName_REQUEST_RevengeMatchWait = "REQUEST_RevengeMatchWait";
		public delegate bool REQUEST_RevengeMatchWaitDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext );
		public REQUEST_RevengeMatchWaitDelegate REQUEST_RevengeMatchWait = (remote, rmiContext) => { return false; };
		private const string RmiName_REQUEST_RevengeMatchWaitComplete = "REQUEST_RevengeMatchWaitComplete";
		public delegate bool REQUEST_RevengeMatchWaitCompleteDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext );
		public REQUEST_RevengeMatchWaitCompleteDelegate REQUEST_RevengeMatchWaitComplete = (remote, rmiContext) => { return false; };
		private const string RmiName_NOTIFY_CharacterInfo = "NOTIFY_CharacterInfo";
		public delegate bool NOTIFY_CharacterInfoDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext ,int characterSlot, float characterHp);
		public NOTIFY_CharacterInfoDelegate NOTIFY_CharacterInfo = (remote, rmiContext, characterSlot, characterHp) => { return false; };
		private const string RmiName_NOTIFY_PlayerAttack = "NOTIFY_PlayerAttack";
		/// <summary>
		/// Unlike the primitive, string and Guid parameters, this struct-like parameter and
		/// MultiUserHitParameter below are read through Infiltrate.Marshaler rather than the plain
		/// Marshaler.
		/// </summary>
		public delegate bool NOTIFY_PlayerAttackDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext ,PlayerAttackParameter playerAttackParameter);
		public NOTIFY_PlayerAttackDelegate NOTIFY_PlayerAttack = (remote, rmiContext, playerAttackParameter) => { return false; };
		private const string RmiName_NOTIFY_HitUser = "NOTIFY_HitUser";
		public delegate bool NOTIFY_HitUserDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext ,MultiUserHitParameter hitParameter);
		public NOTIFY_HitUserDelegate NOTIFY_HitUser = (remote, rmiContext, hitParameter) => { return false; };
		private const string RmiName_REQUEST_PingTest = "REQUEST_PingTest";
		public delegate bool REQUEST_PingTestDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext ,ulong actionTime);
		/// <summary>
		/// actionTime is passed to the handler exactly as read; this class does no arithmetic on
		/// it.
		/// </summary>
		public REQUEST_PingTestDelegate REQUEST_PingTest = (remote, rmiContext, actionTime) => { return false; };

		/// <summary>
		/// Returns true once a recognised RMI ID has been read and its handler called, even if the
		/// handler returned false. Returns false, with the read offset restored, when the ID cannot
		/// be read or matches no case.
		/// </summary>
		public override bool ProcessReceivedMessage(ReceivedMessage pa, object hostTag)
		{
			HostID remote=pa.RemoteHostID;
			// A missing sender ID only produces a warning; processing continues and the handler
			// still receives HostID_None as remote.
			if(remote==HostID.HostID_None)
			{
				base.ShowUnknownHostIDWarning(remote);
			}

			Message readonly_message = pa.ReadOnlyMessage;
			{
				// Saving the offset lets both failure paths put the message back at the position
				// it had on entry, so a false return leaves the message unconsumed.
				int __readOffsetOld__=readonly_message.ReadOffset;
				RmiID rmiID;
				if(!readonly_message.Read(out rmiID))
				{
					readonly_message.ReadOffset=__readOffsetOld__;
					return false;
				}
				// Every case runs the same steps in the same order: build the context, read
				// parameters, post-check, trace, profile, invoke, profile again. Parameters are
				// read one after another from the current offset, so their read order must match
				// the order in which they were written.
				switch(rmiID)
				{

				case Common.REQUEST_PvpLogon:{


					// The context copies transport details from the received packet (sender,
					// relayed flag, encryption and compression mode) plus the hostTag passed to
					// this call, so the handler can see how the message arrived.
					RmiContext rmiContext = new RmiContext();
					rmiContext.sentFrom=pa.RemoteHostID;
					rmiContext.relayed=pa.IsRelayed;
					rmiContext.hostTag=hostTag;
					rmiContext.encryptMode=pa.EncryptMode;
					rmiContext.compressMode=pa.CompressMode;

					// deserialize parameters from packet, in declaration order.

					ulong useruid;
					// useruid is read first, and then sessionID.
					Marshaler.Read(readonly_message, out useruid);

					string sessionID;
					Marshaler.Read(readonly_message, out sessionID);
					// The post-read check takes the RMI name for its diagnostics and runs after
					// every parameter is read but before any hook or handler.
					base.core.PostCheckReadMessage(readonly_message, RmiName_REQUEST_PvpLogon);
					if(enableNotifyCallFromStub)
					{
						// The trace string appends each parameter's ToString followed by a comma;
						// for useruid 7 and sessionID "abc" it becomes "7,abc,".
						String str=String.Empty;

						str+=useruid.ToString()+",";
						str+=sessionID.ToString()+",";

						NotifyCallFromStub(Common.REQUEST_PvpLogon, RmiName_REQUEST_PvpLogon, str);
					}

					if(enableStubProfiling)
					{
						// The before-summary carries ID, name, sender and hostTag but no timing,
						// since the handler has not run yet.
						BeforeRmiSummary s=new BeforeRmiSummary();
						s.rmiID=Common.REQUEST_PvpLogon;
						s.rmiName=RmiName_REQUEST_PvpLogon;
						s.hostID=remote;
						s.hostTag = hostTag;
						BeforeRmiInvocation(s);
					}

					// Timing covers the handler call plus any not-implemented warning; a start
					// reading of 1000 and an end reading of 1004 give an elapsedTime of 4.
					long __startTime = PreciseCurrentTime.GetTimeMs();
					bool __ret = REQUEST_PvpLogon(remote, rmiContext ,useruid, sessionID);
					// The handler's result only decides whether the warning is shown; it does not
					// change this method's return value.
					if(!__ret)
					{
						base.core.ShowNotImplementedRmiWarning(RmiName_REQUEST_PvpLogon);
					}

					if(enableStubProfiling)
					{
						AfterRmiSummary s=new AfterRmiSummary();
						s.rmiID=Common.REQUEST_PvpLogon;
						s.rmiName=RmiName_REQUEST_PvpLogon;
						s.hostID=remote;
						s.hostTag=hostTag;
						// elapsedTime is the only field the after-summary has that the
						// before-summary lacks.
						s.elapsedTime = PreciseCurrentTime.GetTimeMs() - __startTime;
						AfterRmiInvocation(s);
					}
				} break; // end case REQUEST_PvpLogon

				case Common.REQUEST_JoinRoom:{


					RmiContext rmiContext = new RmiContext();
					rmiContext.sentFrom=pa.RemoteHostID;
					rmiContext.relayed=pa.IsRelayed;
					rmiContext.hostTag=hostTag;
					rmiContext.encryptMode=pa.EncryptMode;
					rmiContext.compressMode=pa.CompressMode;

					// deserialize parameters from packet, in declaration order.

					System.Guid roomGuid;
					// The Guid is read in a single call, and its ToString form is what appears in
					// the trace string.
					Marshaler.Read(readonly_message, out roomGuid);
					base.core.PostCheckReadMessage(readonly_message, RmiName_REQUEST_JoinRoom);
					if(enableNotifyCallFromStub)
					{
						String str=String.Empty;

						str+=roomGuid.ToString()+",";

						NotifyCallFromStub(Common.REQUEST_JoinRoom, RmiName_REQUEST_JoinRoom, str);
					}

					if(enableStubProfiling)
					{
						BeforeRmiSummary s=new BeforeRmiSummary();
						s.rmiID=Common.REQUEST_JoinRoom;
						s.rmiName=RmiName_REQUEST_JoinRoom;
						s.hostID=remote;
						s.hostTag = hostTag;
						BeforeRmiInvocation(s);
					}

					long __startTime = PreciseCurrentTime.GetTimeMs();
					bool __ret = REQUEST_JoinRoom(remote, rmiContext ,roomGuid);
					if(!__ret)
					{
						base.core.ShowNotImplementedRmiWarning(RmiName_REQUEST_JoinRoom);
					}

					if(enableStubProfiling)
					{
						AfterRmiSummary s=new AfterRmiSummary();
						s.rmiID=Common.REQUEST_JoinRoom;
						s.rmiName=RmiName_REQUEST_JoinRoom;
						s.hostID=remote;
						s.hostTag=hostTag;
						s.elapsedTime = PreciseCurrentTime.GetTimeMs() - __startTime;
						AfterRmiInvocation(s);
					}
				} break; // end case REQUEST_JoinRoom

				// This RMI has no parameters, so nothing is read before the post-check, and the
				// trace string stays empty.
				case Common.REQUEST_RevengeMatchWait:{


					RmiContext rmiContext = new RmiContext();
					rmiContext.sentFrom=pa.RemoteHostID;
					rmiContext.relayed=pa.IsRelayed;
					rmiContext.hostTag=hostTag;
					rmiContext.encryptMode=pa.EncryptMode;
					rmiContext.compressMode=pa.CompressMode;

					// deserialize parameters from packet, in declaration order.
					base.core.PostCheckReadMessage(readonly_message, RmiName_REQUEST_RevengeMatchWait);
					if(enableNotifyCallFromStub)
					{
						String str=String.Empty;

						NotifyCallFromStub(Common.REQUEST_RevengeMatchWait, RmiName_REQUEST_RevengeMatchWait, str);
					}

					if(enableStubProfiling)
					{
						BeforeRmiSummary s=new BeforeRmiSummary();
						s.rmiID=Common.REQUEST_RevengeMatchWait;
						s.rmiName=RmiName_REQUEST_RevengeMatchWait;
						s.hostID=remote;
						s.hostTag = hostTag;
						BeforeRmiInvocation(s);
					}

					long __startTime = PreciseCurrentTime.GetTimeMs();
					bool __ret = REQUEST_RevengeMatchWait(remote, rmiContext );
					if(!__ret)
					{
						base.core.ShowNotImplementedRmiWarning(RmiName_REQUEST_RevengeMatchWait);
					}

					if(enableStubProfiling)
					{
						AfterRmiSummary s=new AfterRmiSummary();
						s.rmiID=Common.REQUEST_RevengeMatchWait;
						s.rmiName=RmiName_REQUEST_RevengeMatchWait;
						s.hostID=remote;
						s.hostTag=hostTag;
						s.elapsedTime = PreciseCurrentTime.GetTimeMs() - __startTime;
						AfterRmiInvocation(s);
					}
				} break; // end case REQUEST_RevengeMatchWait

				// This case takes the same no-parameter path as REQUEST_RevengeMatchWait; the two
				// differ only in ID, name and which delegate is called.
				case Common.REQUEST_RevengeMatchWaitComplete:{


					RmiContext rmiContext = new RmiContext();
					rmiContext.sentFrom=pa.RemoteHostID;
					rmiContext.relayed=pa.IsRelayed;
					rmiContext.hostTag=hostTag;
					rmiContext.encryptMode=pa.EncryptMode;
					rmiContext.compressMode=pa.CompressMode;

					// deserialize parameters from packet, in declaration order.
					base.core.PostCheckReadMessage(readonly_message, RmiName_REQUEST_RevengeMatchWaitComplete);
					if(enableNotifyCallFromStub)
					{
						String str=String.Empty;

						NotifyCallFromStub(Common.REQUEST_RevengeMatchWaitComplete, RmiName_REQUEST_RevengeMatchWaitComplete, str);
					}

					if(enableStubProfiling)
					{
						BeforeRmiSummary s=new BeforeRmiSummary();
						s.rmiID=Common.REQUEST_RevengeMatchWaitComplete;
						s.rmiName=RmiName_REQUEST_RevengeMatchWaitComplete;
						s.hostID=remote;
						s.hostTag = hostTag;
						BeforeRmiInvocation(s);
					}

					long __startTime = PreciseCurrentTime.GetTimeMs();
					bool __ret = REQUEST_RevengeMatchWaitComplete(remote, rmiContext );
					if(!__ret)
					{
						base.core.ShowNotImplementedRmiWarning(RmiName_REQUEST_RevengeMatchWaitComplete);
					}

					if(enableStubProfiling)
					{
						AfterRmiSummary s=new AfterRmiSummary();
						s.rmiID=Common.REQUEST_RevengeMatchWaitComplete;
						s.rmiName=RmiName_REQUEST_RevengeMatchWaitComplete;
						s.hostID=remote;
						s.hostTag=hostTag;
						s.elapsedTime = PreciseCurrentTime.GetTimeMs() - __startTime;
						AfterRmiInvocation(s);
					}
				} break; // end case REQUEST_RevengeMatchWaitComplete

				case Common.NOTIFY_CharacterInfo:{


					RmiContext rmiContext = new RmiContext();
					rmiContext.sentFrom=pa.RemoteHostID;
					rmiContext.relayed=pa.IsRelayed;
					rmiContext.hostTag=hostTag;
					rmiContext.encryptMode=pa.EncryptMode;
					rmiContext.compressMode=pa.CompressMode;

					// deserialize parameters from packet, in declaration order.

					int characterSlot;
					// characterSlot is read before characterHp; for slot 2 and hp 50 the trace
					// string is "2,50,". Float ToString follows the current culture, so decimal
					// separators in the trace can vary.
					Marshaler.Read(readonly_message, out characterSlot);

					float characterHp;
					Marshaler.Read(readonly_message, out characterHp);
					base.core.PostCheckReadMessage(readonly_message, RmiName_NOTIFY_CharacterInfo);
					if(enableNotifyCallFromStub)
					{
						String str=String.Empty;

						str+=characterSlot.ToString()+",";
						str+=characterHp.ToString()+",";

						NotifyCallFromStub(Common.NOTIFY_CharacterInfo, RmiName_NOTIFY_CharacterInfo, str);
					}

					if(enableStubProfiling)
					{
						BeforeRmiSummary s=new BeforeRmiSummary();
						s.rmiID=Common.NOTIFY_CharacterInfo;
						s.rmiName=RmiName_NOTIFY_CharacterInfo;
						s.hostID=remote;
						s.hostTag = hostTag;
						BeforeRmiInvocation(s);
					}

					long __startTime = PreciseCurrentTime.GetTimeMs();
					// The handler receives the slot and hp exactly as read; this class does no
					// range checks on either value.
					bool __ret = NOTIFY_CharacterInfo(remote, rmiContext ,characterSlot, characterHp);
					if(!__ret)
					{
						base.core.ShowNotImplementedRmiWarning(RmiName_NOTIFY_CharacterInfo);
					}

					if(enableStubProfiling)
					{
						AfterRmiSummary s=new AfterRmiSummary();
						s.rmiID=Common.NOTIFY_CharacterInfo;
						s.rmiName=RmiName_NOTIFY_CharacterInfo;
						s.hostID=remote;
						s.hostTag=hostTag;
						s.elapsedTime = PreciseCurrentTime.GetTimeMs() - __startTime;
						AfterRmiInvocation(s);
					}
				} break; // end case NOTIFY_CharacterInfo

				case Common.NOTIFY_PlayerAttack:{


					RmiContext rmiContext = new RmiContext();
					rmiContext.sentFrom=pa.RemoteHostID;
					rmiContext.relayed=pa.IsRelayed;
					rmiContext.hostTag=hostTag;
					rmiContext.encryptMode=pa.EncryptMode;
					rmiContext.compressMode=pa.CompressMode;

					// deserialize parameters from packet, in declaration order.

					PlayerAttackParameter playerAttackParameter;
					// Deserialization of PlayerAttackParameter depends entirely on
					// Infiltrate.Marshaler's Read overload for that type.
					Infiltrate.Marshaler.Read(readonly_message, out playerAttackParameter);
					base.core.PostCheckReadMessage(readonly_message, RmiName_NOTIFY_PlayerAttack);
					if(enableNotifyCallFromStub)
					{
						String str=String.Empty;

						// The trace records whatever PlayerAttackParameter's ToString returns,
						// followed by a comma.
						str+=playerAttackParameter.ToString()+",";

						NotifyCallFromStub(Common.NOTIFY_PlayerAttack, RmiName_NOTIFY_PlayerAttack, str);
					}

					if(enableStubProfiling)
					{
						BeforeRmiSummary s=new BeforeRmiSummary();
						s.rmiID=Common.NOTIFY_PlayerAttack;
						s.rmiName=RmiName_NOTIFY_PlayerAttack;
						s.hostID=remote;
						s.hostTag = hostTag;
						BeforeRmiInvocation(s);
					}

					long __startTime = PreciseCurrentTime.GetTimeMs();
					bool __ret = NOTIFY_PlayerAttack(remote, rmiContext ,playerAttackParameter);
					if(!__ret)
					{
						base.core.ShowNotImplementedRmiWarning(RmiName_NOTIFY_PlayerAttack);
					}

					if(enableStubProfiling)
					{
						AfterRmiSummary s=new AfterRmiSummary();
						s.rmiID=Common.NOTIFY_PlayerAttack;
						s.rmiName=RmiName_NOTIFY_PlayerAttack;
						s.hostID=remote;
						s.hostTag=hostTag;
						s.elapsedTime = PreciseCurrentTime.GetTimeMs() - __startTime;
						AfterRmiInvocation(s);
					}
				} break; // end case NOTIFY_PlayerAttack

				case Common.NOTIFY_HitUser:{


					RmiContext rmiContext = new RmiContext();
					rmiContext.sentFrom=pa.RemoteHostID;
					rmiContext.relayed=pa.IsRelayed;
					rmiContext.hostTag=hostTag;
					rmiContext.encryptMode=pa.EncryptMode;
					rmiContext.compressMode=pa.CompressMode;

					// deserialize parameters from packet, in declaration order.

					MultiUserHitParameter hitParameter;
					// MultiUserHitParameter also goes through Infiltrate.Marshaler, so its wire
					// layout is defined by that overload rather than by this class.
					Infiltrate.Marshaler.Read(readonly_message, out hitParameter);
					base.core.PostCheckReadMessage(readonly_message, RmiName_NOTIFY_HitUser);
					if(enableNotifyCallFromStub)
					{
						String str=String.Empty;

						str+=hitParameter.ToString()+",";

						NotifyCallFromStub(Common.NOTIFY_HitUser, RmiName_NOTIFY_HitUser, str);
					}

					if(enableStubProfiling)
					{
						BeforeRmiSummary s=new BeforeRmiSummary();
						s.rmiID=Common.NOTIFY_HitUser;
						s.rmiName=RmiName_NOTIFY_HitUser;
						s.hostID=remote;
						s.hostTag = hostTag;
						BeforeRmiInvocation(s);
					}

					long __startTime = PreciseCurrentTime.GetTimeMs();
					// The profiling hooks bracket this call the same way as in every other case,
					// so the hit handler's cost shows up in AfterRmiSummary.elapsedTime.
					bool __ret = NOTIFY_HitUser(remote, rmiContext ,hitParameter);
					if(!__ret)
					{
						base.core.ShowNotImplementedRmiWarning(RmiName_NOTIFY_HitUser);
					}

					if(enableStubProfiling)
					{
						AfterRmiSummary s=new AfterRmiSummary();
						s.rmiID=Common.NOTIFY_HitUser;
						s.rmiName=RmiName_NOTIFY_HitUser;
						s.hostID=remote;
						s.hostTag=hostTag;
						s.elapsedTime = PreciseCurrentTime.GetTimeMs() - __startTime;
						AfterRmiInvocation(s);
					}
				} break; // end case NOTIFY_HitUser

				case Common.REQUEST_PingTest:{


					RmiContext rmiContext = new RmiContext();
					rmiContext.sentFrom=pa.RemoteHostID;
					rmiContext.relayed=pa.IsRelayed;
					rmiContext.hostTag=hostTag;
					rmiContext.encryptMode=pa.EncryptMode;
					rmiContext.compressMode=pa.CompressMode;

					// deserialize parameters from packet, in declaration order.

					ulong actionTime;
					// A single ulong is the whole payload, and the post-check follows immediately
					// after it.
					Marshaler.Read(readonly_message, out actionTime);
					base.core.PostCheckReadMessage(readonly_message, RmiName_REQUEST_PingTest);
					if(enableNotifyCallFromStub)
					{
						String str=String.Empty;

						str+=actionTime.ToString()+",";

						NotifyCallFromStub(Common.REQUEST_PingTest, RmiName_REQUEST_PingTest, str);
					}

					if(enableStubProfiling)
					{
						BeforeRmiSummary s=new BeforeRmiSummary();
						s.rmiID=Common.REQUEST_PingTest;
						s.rmiName=RmiName_REQUEST_PingTest;
						s.hostID=remote;
						s.hostTag = hostTag;
						BeforeRmiInvocation(s);
					}

					long __startTime = PreciseCurrentTime.GetTimeMs();
					// The ping handler gets the same remote and context as every other handler;
					// replying, if any, is left to the assigned delegate.
					bool __ret = REQUEST_PingTest(remote, rmiContext ,actionTime);
					if(!__ret)
					{
						base.core.ShowNotImplementedRmiWarning(RmiName_REQUEST_PingTest);
					}

					if(enableStubProfiling)
					{
						AfterRmiSummary s=new AfterRmiSummary();
						s.rmiID=Common.REQUEST_PingTest;
						s.rmiName=RmiName_REQUEST_PingTest;
						s.hostID=remote;
						s.hostTag=hostTag;
						s.elapsedTime = PreciseCurrentTime.GetTimeMs() - __startTime;
						AfterRmiInvocation(s);
					}
				} break; // end case REQUEST_PingTest

				// For an unmatched ID, the offset is restored and false is returned, so the
				// message is left unread for whatever called this method.
				default:
				{
					readonly_message.ReadOffset=__readOffsetOld__;
					return false;
				}
				} // end switch
			} // enf of scope
			// This return is reached only through a case's break, that is, after some handler has
			// been invoked.
			return true;
		} // end ProcessReceivedMessage

		/// <summary>
		/// Returns Common.RmiIDList. Dispatch itself handles only the IDs that have a case in
		/// ProcessReceivedMessage, whatever that list contains.
		/// </summary>
		public override RmiID[] GetRmiIDList
		{ 
			get {
				return Common.RmiIDList;
			}
		}

		/// <summary>
		/// Holds the same text as RmiName_REQUEST_PvpLogon, the first RMI declared in this class.
		/// </summary>
		private const string RmiName_First = "REQUEST_PvpLogon";
		/// <summary>
		/// Both profiling hooks default to no-ops and are called only inside enableStubProfiling
		/// blocks. Assigning them has no effect unless that flag is set.
		/// </summary>
		public AfterRmiInvocationDelegate AfterRmiInvocation = (summary) => { };
		public BeforeRmiInvocationDelegate BeforeRmiInvocation = (summary) => { };
	} // end class
}
