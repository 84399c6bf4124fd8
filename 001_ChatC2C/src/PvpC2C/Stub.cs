/*
 * Routes incoming ProudNet RMI messages to handler delegates. ProcessReceivedMessage reads an
 * RmiID from the message and switches on the ten IDs it knows. For each one it reads that call's
 * arguments in a fixed order, runs the core's post-read check, and optionally sends a call
 * notification and a before-profiling summary. It then invokes the matching public delegate field,
 * warns if that returns false, and optionally sends an after-profiling summary with the handler's
 * elapsed time. Application code assigns its handlers to those fields. Unrecognized IDs rewind the
 * read position and return false.
 */
using Nettention.Proud;
using Infiltrate;
namespace PvpC2C
{
	public class Stub : RmiStub
	{
		/// <summary>
		/// Each name constant is passed, per case, to the post-read check, the not-implemented
		/// warning, the call notification and both profiling summaries.
		/// </summary>
		const string RmiName_NOTIFY_Temp = "NOTIFY_Temp";
		const string RmiName_NOTIFY_CharacterInfo = "NOTIFY_CharacterInfo";
		const string RmiName_REQUEST_RevengeMatch = "REQUEST_RevengeMatch";
		const string RmiName_RESPONSE_RevengeMatchAccept = "RESPONSE_RevengeMatchAccept";
		const string RmiName_RESPONSE_RevengeMatchDeny = "RESPONSE_RevengeMatchDeny";
		const string RmiName_EnterPlay = "EnterPlay";
		const string RmiName_NOTIFY_UserMove = "NOTIFY_UserMove";
		const string RmiName_NOTIFY_UserAction = "NOTIFY_UserAction";
		const string RmiName_NOTIFY_CurrentInGameStatus = "NOTIFY_CurrentInGameStatus";
		const string RmiName_PlayerAttack = "PlayerAttack";
		/// <summary>
		/// Holds the same text as RmiName_NOTIFY_Temp, the name of the first case.
		/// </summary>
		const string RmiName_First = "NOTIFY_Temp";
		/// <summary>
		/// Starts as an empty delegate so profiling can call it without a null check; assigning
		/// null would make the profiled path throw.
		/// </summary>
		public AfterRmiInvocationDelegate AfterRmiInvocation = delegate(AfterRmiSummary summary){};
		/// <summary>
		/// Called just before a handler runs when stub profiling is on. It receives the RMI's ID,
		/// name, sender and host tag, but not its arguments.
		/// </summary>
		public BeforeRmiInvocationDelegate BeforeRmiInvocation = delegate(BeforeRmiSummary summary){};
		/// <summary>
		/// Every handler type takes the sender HostID and a per-message RmiContext first, then the
		/// decoded arguments in the order they are read. Returning true marks the call as handled.
		/// </summary>
		public delegate bool NOTIFY_TempDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext);
		public delegate bool NOTIFY_CharacterInfoDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,Nettention.Proud.HostID userHostID,UserCharacter userCharacterInfo);
		public delegate bool REQUEST_RevengeMatchDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext);
		public delegate bool RESPONSE_RevengeMatchAcceptDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext);
		public delegate bool RESPONSE_RevengeMatchDenyDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext);
		public delegate bool EnterPlayDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext);
		public delegate bool NOTIFY_UserMoveDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,ulong actionTime,UnityEngine.Vector3 pos,UnityEngine.Vector3 destPos);
		public delegate bool NOTIFY_UserActionDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,MultiUserAction actionParameter);
		public delegate bool NOTIFY_CurrentInGameStatusDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int status1,int status2);
		public delegate bool PlayerAttackDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,string skillName,int direction,UnityEngine.Vector3 pos,System.Collections.Generic.List<MultiPlayDamageInfo> damageList);
		/// <summary>
		/// Each default handler returns false, so an unassigned RMI still has its arguments read
		/// but only produces a not-implemented warning.
		/// </summary>
		public NOTIFY_TempDelegate NOTIFY_Temp = delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext){ return false;};
		public NOTIFY_CharacterInfoDelegate NOTIFY_CharacterInfo = delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,Nettention.Proud.HostID userHostID,UserCharacter userCharacterInfo){ return false;};
		public REQUEST_RevengeMatchDelegate REQUEST_RevengeMatch = delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext){ return false;};
		public RESPONSE_RevengeMatchAcceptDelegate RESPONSE_RevengeMatchAccept = delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext){ return false;};
		public RESPONSE_RevengeMatchDenyDelegate RESPONSE_RevengeMatchDeny = delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext){ return false;};
		public EnterPlayDelegate EnterPlay = delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext){ return false;};
		public NOTIFY_UserMoveDelegate NOTIFY_UserMove = delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,ulong actionTime,UnityEngine.Vector3 pos,UnityEngine.Vector3 destPos){ return false;};
		public NOTIFY_UserActionDelegate NOTIFY_UserAction = delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,MultiUserAction actionParameter){ return false;};
		public NOTIFY_CurrentInGameStatusDelegate NOTIFY_CurrentInGameStatus = delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int status1,int status2){ return false;};
		public PlayerAttackDelegate PlayerAttack = delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,string skillName,int direction,UnityEngine.Vector3 pos,System.Collections.Generic.List<MultiPlayDamageInfo> damageList){ return false;};
		/// <summary>
		/// Returns true whenever the RmiID matches one of the ten cases, even if the handler
		/// reports false. It returns false, with the read position restored, when the ID cannot be
		/// read or is unknown.
		/// </summary>
		public override bool ProcessReceivedMessage(Nettention.Proud.ReceivedMessage pa, object hostTag)
		{
			Nettention.Proud.HostID remote = pa.RemoteHostID;
			// A message with no sender ID only produces a warning; decoding and dispatch still go
			// ahead with HostID_None as the remote.
			if (remote == Nettention.Proud.HostID.HostID_None)
				ShowUnknownHostIDWarning(remote);
			Nettention.Proud.Message message = pa.ReadOnlyMessage;
			// The offset is saved before the ID is read, so both failure paths can hand the
			// message back as if nothing had been consumed.
			int preOffset = message.ReadOffset;
			Nettention.Proud.RmiID rmiID = 0;
			// A message too short to hold an RmiID fails here and is rewound rather than
			// dispatched.
			if (!message.Read(out rmiID))
			{
				message.ReadOffset = preOffset;
				return false;
			}
			// Each case uses a hard-coded RmiIDList index (0 for NOTIFY_Temp through 9 for
			// PlayerAttack) that must stay aligned with the order of Common.RmiIDList.
			switch(rmiID)
			{
			case Common.NOTIFY_Temp://NOTIFY_Temp
				{
					// A fresh context per message carries the sender, relay flag, host tag, and
					// encryption and compression modes to the handler.
					Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
					rmiContext.sentFrom = pa.RemoteHostID;
					rmiContext.relayed = pa.IsRelayed;
					rmiContext.hostTag = hostTag;
					rmiContext.encryptMode = pa.EncryptMode;
					rmiContext.compressMode = pa.CompressMode;
					// NOTIFY_Temp carries no arguments, so the post-read check follows the RmiID
					// directly.
					core.PostCheckReadMessage(message, RmiName_NOTIFY_Temp);

					// The notification text is each argument's ToString followed by a comma; for
					// argument-less calls it stays empty.
					if (enableNotifyCallFromStub)
					{
						string text = string.Empty;
						NotifyCallFromStub((Nettention.Proud.RmiID)Common.RmiIDList[0], RmiName_NOTIFY_Temp, text);
					}

					// One flag gates both the before and after summaries, so they are always sent
					// as a pair for a given call.
					if (enableStubProfiling)
					{
						BeforeRmiSummary summary = new BeforeRmiSummary();
						summary.rmiID = (Nettention.Proud.RmiID)Common.RmiIDList[0];
						summary.rmiName = RmiName_NOTIFY_Temp;
						summary.hostID = remote;
						summary.hostTag = hostTag;
						BeforeRmiInvocation(summary);
					}

					// The clock is read after decoding, notification and the before-summary, so
					// elapsedTime covers only the handler call.
					long beginTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					bool ret = NOTIFY_Temp(remote,rmiContext);
					// False comes from an unassigned default handler or from a handler that
					// declines; both give the same warning, and dispatch still ends in a true
					// result.
					if(!ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_NOTIFY_Temp);
					}

					if (enableStubProfiling)
					{
						AfterRmiSummary summary = new AfterRmiSummary();
						summary.rmiID = (Nettention.Proud.RmiID)Common.RmiIDList[0];
						summary.rmiName = RmiName_NOTIFY_Temp;
						summary.hostID = remote;
						summary.hostTag = hostTag;
						// Both readings are in milliseconds; a begin time of 1000 and a finish of
						// 1003 report an elapsedTime of 3.
						summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - beginTime;
						AfterRmiInvocation(summary);
					}

				}
				// Each break leads to the final return true.
				break;
			case Common.NOTIFY_CharacterInfo://NOTIFY_CharacterInfo
				{
					Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
					rmiContext.sentFrom = pa.RemoteHostID;
					rmiContext.relayed = pa.IsRelayed;
					rmiContext.hostTag = hostTag;
					rmiContext.encryptMode = pa.EncryptMode;
					rmiContext.compressMode = pa.CompressMode;
					Nettention.Proud.HostID userHostID;
					// Arguments must be read in the sender's order: the HostID first, through the
					// library marshaler, then the character record.
					Nettention.Proud.Marshaler.Read(message, out userHostID);
					UserCharacter userCharacterInfo;
					// UserCharacter is read through the game's own Marshaler overload, not the
					// library's.
					Infiltrate.Marshaler.Read(message, out userCharacterInfo);
					// The check runs after the last argument is read and before any handler or
					// notification sees the values.
					core.PostCheckReadMessage(message, RmiName_NOTIFY_CharacterInfo);

					if (enableNotifyCallFromStub)
					{
						string text = string.Empty;
						text += userHostID.ToString() + ",";
						text += userCharacterInfo.ToString() + ",";
						NotifyCallFromStub((Nettention.Proud.RmiID)Common.RmiIDList[1], RmiName_NOTIFY_CharacterInfo, text);
					}

					if (enableStubProfiling)
					{
						BeforeRmiSummary summary = new BeforeRmiSummary();
						summary.rmiID = (Nettention.Proud.RmiID)Common.RmiIDList[1];
						summary.rmiName = RmiName_NOTIFY_CharacterInfo;
						summary.hostID = remote;
						summary.hostTag = hostTag;
						BeforeRmiInvocation(summary);
					}

					long beginTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					// The handler gets both decoded values in the same order they were read from
					// the message.
					bool ret = NOTIFY_CharacterInfo(remote,rmiContext,userHostID,userCharacterInfo);
					if(!ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_NOTIFY_CharacterInfo);
					}

					if (enableStubProfiling)
					{
						AfterRmiSummary summary = new AfterRmiSummary();
						summary.rmiID = (Nettention.Proud.RmiID)Common.RmiIDList[1];
						summary.rmiName = RmiName_NOTIFY_CharacterInfo;
						summary.hostID = remote;
						summary.hostTag = hostTag;
						summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - beginTime;
						AfterRmiInvocation(summary);
					}

				}
				break;
			// REQUEST_RevengeMatch follows the NOTIFY_Temp pattern with no arguments, using index
			// 2.
			case Common.REQUEST_RevengeMatch://REQUEST_RevengeMatch
				{
					Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
					rmiContext.sentFrom = pa.RemoteHostID;
					rmiContext.relayed = pa.IsRelayed;
					rmiContext.hostTag = hostTag;
					rmiContext.encryptMode = pa.EncryptMode;
					rmiContext.compressMode = pa.CompressMode;
					core.PostCheckReadMessage(message, RmiName_REQUEST_RevengeMatch);

					if (enableNotifyCallFromStub)
					{
						string text = string.Empty;
						NotifyCallFromStub((Nettention.Proud.RmiID)Common.RmiIDList[2], RmiName_REQUEST_RevengeMatch, text);
					}

					if (enableStubProfiling)
					{
						BeforeRmiSummary summary = new BeforeRmiSummary();
						summary.rmiID = (Nettention.Proud.RmiID)Common.RmiIDList[2];
						summary.rmiName = RmiName_REQUEST_RevengeMatch;
						summary.hostID = remote;
						summary.hostTag = hostTag;
						BeforeRmiInvocation(summary);
					}

					long beginTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					bool ret = REQUEST_RevengeMatch(remote,rmiContext);
					if(!ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_REQUEST_RevengeMatch);
					}

					if (enableStubProfiling)
					{
						AfterRmiSummary summary = new AfterRmiSummary();
						summary.rmiID = (Nettention.Proud.RmiID)Common.RmiIDList[2];
						summary.rmiName = RmiName_REQUEST_RevengeMatch;
						summary.hostID = remote;
						summary.hostTag = hostTag;
						summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - beginTime;
						AfterRmiInvocation(summary);
					}

				}
				break;
			// The accept response carries no arguments and uses index 3.
			case Common.RESPONSE_RevengeMatchAccept://RESPONSE_RevengeMatchAccept
				{
					Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
					rmiContext.sentFrom = pa.RemoteHostID;
					rmiContext.relayed = pa.IsRelayed;
					rmiContext.hostTag = hostTag;
					rmiContext.encryptMode = pa.EncryptMode;
					rmiContext.compressMode = pa.CompressMode;
					core.PostCheckReadMessage(message, RmiName_RESPONSE_RevengeMatchAccept);

					if (enableNotifyCallFromStub)
					{
						string text = string.Empty;
						NotifyCallFromStub((Nettention.Proud.RmiID)Common.RmiIDList[3], RmiName_RESPONSE_RevengeMatchAccept, text);
					}

					if (enableStubProfiling)
					{
						BeforeRmiSummary summary = new BeforeRmiSummary();
						summary.rmiID = (Nettention.Proud.RmiID)Common.RmiIDList[3];
						summary.rmiName = RmiName_RESPONSE_RevengeMatchAccept;
						summary.hostID = remote;
						summary.hostTag = hostTag;
						BeforeRmiInvocation(summary);
					}

					long beginTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					bool ret = RESPONSE_RevengeMatchAccept(remote,rmiContext);
					if(!ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_RESPONSE_RevengeMatchAccept);
					}

					if (enableStubProfiling)
					{
						AfterRmiSummary summary = new AfterRmiSummary();
						summary.rmiID = (Nettention.Proud.RmiID)Common.RmiIDList[3];
						summary.rmiName = RmiName_RESPONSE_RevengeMatchAccept;
						summary.hostID = remote;
						summary.hostTag = hostTag;
						summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - beginTime;
						AfterRmiInvocation(summary);
					}

				}
				break;
			// The deny response carries no arguments and uses index 4.
			case Common.RESPONSE_RevengeMatchDeny://RESPONSE_RevengeMatchDeny
				{
					Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
					rmiContext.sentFrom = pa.RemoteHostID;
					rmiContext.relayed = pa.IsRelayed;
					rmiContext.hostTag = hostTag;
					rmiContext.encryptMode = pa.EncryptMode;
					rmiContext.compressMode = pa.CompressMode;
					core.PostCheckReadMessage(message, RmiName_RESPONSE_RevengeMatchDeny);

					if (enableNotifyCallFromStub)
					{
						string text = string.Empty;
						NotifyCallFromStub((Nettention.Proud.RmiID)Common.RmiIDList[4], RmiName_RESPONSE_RevengeMatchDeny, text);
					}

					if (enableStubProfiling)
					{
						BeforeRmiSummary summary = new BeforeRmiSummary();
						summary.rmiID = (Nettention.Proud.RmiID)Common.RmiIDList[4];
						summary.rmiName = RmiName_RESPONSE_RevengeMatchDeny;
						summary.hostID = remote;
						summary.hostTag = hostTag;
						BeforeRmiInvocation(summary);
					}

					long beginTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					bool ret = RESPONSE_RevengeMatchDeny(remote,rmiContext);
					if(!ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_RESPONSE_RevengeMatchDeny);
					}

					if (enableStubProfiling)
					{
						AfterRmiSummary summary = new AfterRmiSummary();
						summary.rmiID = (Nettention.Proud.RmiID)Common.RmiIDList[4];
						summary.rmiName = RmiName_RESPONSE_RevengeMatchDeny;
						summary.hostID = remote;
						summary.hostTag = hostTag;
						summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - beginTime;
						AfterRmiInvocation(summary);
					}

				}
				break;
			// EnterPlay carries no arguments and uses index 5.
			case Common.EnterPlay://EnterPlay
				{
					Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
					rmiContext.sentFrom = pa.RemoteHostID;
					rmiContext.relayed = pa.IsRelayed;
					rmiContext.hostTag = hostTag;
					rmiContext.encryptMode = pa.EncryptMode;
					rmiContext.compressMode = pa.CompressMode;
					core.PostCheckReadMessage(message, RmiName_EnterPlay);

					if (enableNotifyCallFromStub)
					{
						string text = string.Empty;
						NotifyCallFromStub((Nettention.Proud.RmiID)Common.RmiIDList[5], RmiName_EnterPlay, text);
					}

					if (enableStubProfiling)
					{
						BeforeRmiSummary summary = new BeforeRmiSummary();
						summary.rmiID = (Nettention.Proud.RmiID)Common.RmiIDList[5];
						summary.rmiName = RmiName_EnterPlay;
						summary.hostID = remote;
						summary.hostTag = hostTag;
						BeforeRmiInvocation(summary);
					}

					long beginTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					bool ret = EnterPlay(remote,rmiContext);
					if(!ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_EnterPlay);
					}

					if (enableStubProfiling)
					{
						AfterRmiSummary summary = new AfterRmiSummary();
						summary.rmiID = (Nettention.Proud.RmiID)Common.RmiIDList[5];
						summary.rmiName = RmiName_EnterPlay;
						summary.hostID = remote;
						summary.hostTag = hostTag;
						summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - beginTime;
						AfterRmiInvocation(summary);
					}

				}
				break;
			case Common.NOTIFY_UserMove://NOTIFY_UserMove
				{
					Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
					rmiContext.sentFrom = pa.RemoteHostID;
					rmiContext.relayed = pa.IsRelayed;
					rmiContext.hostTag = hostTag;
					rmiContext.encryptMode = pa.EncryptMode;
					rmiContext.compressMode = pa.CompressMode;
					ulong actionTime;
					// The move record is read as a ulong action time followed by two Vector3
					// values, position then destination, both through the game marshaler.
					Nettention.Proud.Marshaler.Read(message, out actionTime);
					UnityEngine.Vector3 pos;
					Infiltrate.Marshaler.Read(message, out pos);
					UnityEngine.Vector3 destPos;
					Infiltrate.Marshaler.Read(message, out destPos);
					core.PostCheckReadMessage(message, RmiName_NOTIFY_UserMove);

					if (enableNotifyCallFromStub)
					{
						string text = string.Empty;
						// With notification on, the text lists the time, start and destination, in
						// that order.
						text += actionTime.ToString() + ",";
						text += pos.ToString() + ",";
						text += destPos.ToString() + ",";
						NotifyCallFromStub((Nettention.Proud.RmiID)Common.RmiIDList[6], RmiName_NOTIFY_UserMove, text);
					}

					if (enableStubProfiling)
					{
						BeforeRmiSummary summary = new BeforeRmiSummary();
						summary.rmiID = (Nettention.Proud.RmiID)Common.RmiIDList[6];
						summary.rmiName = RmiName_NOTIFY_UserMove;
						summary.hostID = remote;
						summary.hostTag = hostTag;
						BeforeRmiInvocation(summary);
					}

					long beginTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					// The two vectors are passed in read order, so pos is the first Vector3 on the
					// wire and destPos the second.
					bool ret = NOTIFY_UserMove(remote,rmiContext,actionTime,pos,destPos);
					if(!ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_NOTIFY_UserMove);
					}

					if (enableStubProfiling)
					{
						AfterRmiSummary summary = new AfterRmiSummary();
						summary.rmiID = (Nettention.Proud.RmiID)Common.RmiIDList[6];
						summary.rmiName = RmiName_NOTIFY_UserMove;
						summary.hostID = remote;
						summary.hostTag = hostTag;
						summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - beginTime;
						AfterRmiInvocation(summary);
					}

				}
				break;
			case Common.NOTIFY_UserAction://NOTIFY_UserAction
				{
					Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
					rmiContext.sentFrom = pa.RemoteHostID;
					rmiContext.relayed = pa.IsRelayed;
					rmiContext.hostTag = hostTag;
					rmiContext.encryptMode = pa.EncryptMode;
					rmiContext.compressMode = pa.CompressMode;
					MultiUserAction actionParameter;
					// The single MultiUserAction argument is decoded by the game marshaler's
					// overload for that type.
					Infiltrate.Marshaler.Read(message, out actionParameter);
					core.PostCheckReadMessage(message, RmiName_NOTIFY_UserAction);

					if (enableNotifyCallFromStub)
					{
						string text = string.Empty;
						text += actionParameter.ToString() + ",";
						NotifyCallFromStub((Nettention.Proud.RmiID)Common.RmiIDList[7], RmiName_NOTIFY_UserAction, text);
					}

					if (enableStubProfiling)
					{
						BeforeRmiSummary summary = new BeforeRmiSummary();
						summary.rmiID = (Nettention.Proud.RmiID)Common.RmiIDList[7];
						summary.rmiName = RmiName_NOTIFY_UserAction;
						summary.hostID = remote;
						summary.hostTag = hostTag;
						BeforeRmiInvocation(summary);
					}

					long beginTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					bool ret = NOTIFY_UserAction(remote,rmiContext,actionParameter);
					if(!ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_NOTIFY_UserAction);
					}

					if (enableStubProfiling)
					{
						AfterRmiSummary summary = new AfterRmiSummary();
						summary.rmiID = (Nettention.Proud.RmiID)Common.RmiIDList[7];
						summary.rmiName = RmiName_NOTIFY_UserAction;
						summary.hostID = remote;
						summary.hostTag = hostTag;
						summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - beginTime;
						AfterRmiInvocation(summary);
					}

				}
				break;
			case Common.NOTIFY_CurrentInGameStatus://NOTIFY_CurrentInGameStatus
				{
					Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
					rmiContext.sentFrom = pa.RemoteHostID;
					rmiContext.relayed = pa.IsRelayed;
					rmiContext.hostTag = hostTag;
					rmiContext.encryptMode = pa.EncryptMode;
					rmiContext.compressMode = pa.CompressMode;
					int status1;
					// Two ints are read in order; status1 is the first on the wire.
					Nettention.Proud.Marshaler.Read(message, out status1);
					int status2;
					Nettention.Proud.Marshaler.Read(message, out status2);
					core.PostCheckReadMessage(message, RmiName_NOTIFY_CurrentInGameStatus);

					if (enableNotifyCallFromStub)
					{
						string text = string.Empty;
						// For statuses 3 and 7, the text becomes "3,7," with a trailing comma.
						text += status1.ToString() + ",";
						text += status2.ToString() + ",";
						NotifyCallFromStub((Nettention.Proud.RmiID)Common.RmiIDList[8], RmiName_NOTIFY_CurrentInGameStatus, text);
					}

					if (enableStubProfiling)
					{
						BeforeRmiSummary summary = new BeforeRmiSummary();
						summary.rmiID = (Nettention.Proud.RmiID)Common.RmiIDList[8];
						summary.rmiName = RmiName_NOTIFY_CurrentInGameStatus;
						summary.hostID = remote;
						summary.hostTag = hostTag;
						BeforeRmiInvocation(summary);
					}

					long beginTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					bool ret = NOTIFY_CurrentInGameStatus(remote,rmiContext,status1,status2);
					if(!ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_NOTIFY_CurrentInGameStatus);
					}

					if (enableStubProfiling)
					{
						AfterRmiSummary summary = new AfterRmiSummary();
						summary.rmiID = (Nettention.Proud.RmiID)Common.RmiIDList[8];
						summary.rmiName = RmiName_NOTIFY_CurrentInGameStatus;
						summary.hostID = remote;
						summary.hostTag = hostTag;
						summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - beginTime;
						AfterRmiInvocation(summary);
					}

				}
				break;
			case Common.PlayerAttack://PlayerAttack
				{
					Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
					rmiContext.sentFrom = pa.RemoteHostID;
					rmiContext.relayed = pa.IsRelayed;
					rmiContext.hostTag = hostTag;
					rmiContext.encryptMode = pa.EncryptMode;
					rmiContext.compressMode = pa.CompressMode;
					string skillName;
					// The attack record is read in this order: skill name string, int direction,
					// Vector3 position, then the damage list.
					Nettention.Proud.Marshaler.Read(message, out skillName);
					int direction;
					Nettention.Proud.Marshaler.Read(message, out direction);
					UnityEngine.Vector3 pos;
					Infiltrate.Marshaler.Read(message, out pos);
					System.Collections.Generic.List<MultiPlayDamageInfo> damageList;
					// The damage list is decoded by the game marshaler's List<MultiPlayDamageInfo>
					// overload.
					Infiltrate.Marshaler.Read(message, out damageList);
					core.PostCheckReadMessage(message, RmiName_PlayerAttack);

					if (enableNotifyCallFromStub)
					{
						string text = string.Empty;
						text += skillName.ToString() + ",";
						text += direction.ToString() + ",";
						text += pos.ToString() + ",";
						// List<T>.ToString returns the type name, so the notification text names
						// the list type rather than its entries.
						text += damageList.ToString() + ",";
						NotifyCallFromStub((Nettention.Proud.RmiID)Common.RmiIDList[9], RmiName_PlayerAttack, text);
					}

					if (enableStubProfiling)
					{
						BeforeRmiSummary summary = new BeforeRmiSummary();
						summary.rmiID = (Nettention.Proud.RmiID)Common.RmiIDList[9];
						summary.rmiName = RmiName_PlayerAttack;
						summary.hostID = remote;
						summary.hostTag = hostTag;
						BeforeRmiInvocation(summary);
					}

					long beginTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					// The handler receives all four decoded values in read order after the sender
					// and context.
					bool ret = PlayerAttack(remote,rmiContext,skillName,direction,pos,damageList);
					if(!ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_PlayerAttack);
					}

					if (enableStubProfiling)
					{
						AfterRmiSummary summary = new AfterRmiSummary();
						summary.rmiID = (Nettention.Proud.RmiID)Common.RmiIDList[9];
						summary.rmiName = RmiName_PlayerAttack;
						summary.hostID = remote;
						summary.hostTag = hostTag;
						summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - beginTime;
						AfterRmiInvocation(summary);
					}

				}
				break;

			default:
				// Unknown IDs are rewound to the saved offset so the caller sees the message
				// unconsumed.
				message.ReadOffset = preOffset;
				return false;
			}
			return true;
		}
		/// <summary>
		/// Reports Common.RmiIDList as the set of IDs this stub handles; it is the same array the
		/// cases index into.
		/// </summary>
		public override Nettention.Proud.RmiID[] GetRmiIDList { get { return Common.RmiIDList; } }
	}
}
