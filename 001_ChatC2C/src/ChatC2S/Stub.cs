/*
 * Decodes incoming chat, matchmaking, room-invitation and test-room requests from a ProudNet
 * message and passes each one to a delegate that the program can assign. ProcessReceivedMessage
 * reads an RMI ID at the packet's current read offset and picks one of sixteen cases, numbered
 * 4001 to 4016. Each case reads its arguments in a fixed order, then calls the matching public
 * delegate field with the sender's HostID and a newly built RmiContext. The base class's
 * enableNotifyCallFromStub and enableStubProfiling flags decide whether each call also produces a
 * notify string and before/after timing summaries. Every request field starts with a handler that
 * returns false, which only logs a not-implemented warning, so handlers should be assigned before
 * traffic arrives.
 */
using System;
using System.Collections.Generic;
using Nettention.Proud;

#pragma warning disable 1591

namespace ChatC2S
{
	// Handles RMI (Remote Method Invocation) calls sent by a remote client or a peer.
	public class Stub : Nettention.Proud.RmiStub
	{
		/// <summary>
		/// Each name constant labels its case in the calls to PostCheckReadMessage,
		/// NotifyCallFromStub, the profiling summaries and ShowNotImplementedRmiWarning. Editing a
		/// string changes only what diagnostics report. Matching in ProcessReceivedMessage uses the
		/// numeric ID alone, so a name and its case number are tied together only by their use
		/// inside the same case block.
		/// </summary>
		const string RmiName_REQUEST_ChatLogon = "REQUEST_ChatLogon";
		const string RmiName_REQUEST_SendChatMessage = "REQUEST_SendChatMessage";
		const string RmiName_REQUEST_MoveChatChannel = "REQUEST_MoveChatChannel";
		const string RmiName_REQUEST_IsLogonUserList = "REQUEST_IsLogonUserList";
		const string RmiName_REQUEST_PvpMatchJoin = "REQUEST_PvpMatchJoin";
		const string RmiName_REQUEST_PvpMatchCancel = "REQUEST_PvpMatchCancel";
		const string RmiName_REQUEST_InfiltrateCreateRoomInfo = "REQUEST_InfiltrateCreateRoomInfo";
		const string RmiName_REQUEST_InfiltrateJoinRoomInfo = "REQUEST_InfiltrateJoinRoomInfo";
		const string RmiName_REQUEST_InfiltrateDirectEnterRoomInfo = "REQUEST_InfiltrateDirectEnterRoomInfo";
		const string RmiName_REQUEST_InviteInfiltrateRoom = "REQUEST_InviteInfiltrateRoom";
		const string RmiName_REQUEST_InviteInfiltrate = "REQUEST_InviteInfiltrate";
		const string RmiName_REQUEST_InviteInfiltrateRejection = "REQUEST_InviteInfiltrateRejection";
		const string RmiName_REQUEST_InviteGameRoom = "REQUEST_InviteGameRoom";
		const string RmiName_REQUEST_InviteGameRoomResult = "REQUEST_InviteGameRoomResult";
		const string RmiName_Request_JoinTestRoom = "Request_JoinTestRoom";
		const string RmiName_Request_OutTestRoom = "Request_OutTestRoom";
		/// <summary>
		/// Holds the same text as the name for ID 4001, the lowest ID handled by the switch in
		/// ProcessReceivedMessage.
		/// </summary>
		const string RmiName_First = "REQUEST_ChatLogon";

		/// <summary>
		/// Every request delegate takes the sender's HostID and the per-message RmiContext first,
		/// then the decoded arguments in exactly the order they are read from the packet. The bool
		/// result does not reject or keep the message: ProcessReceivedMessage returns true either
		/// way, and false only causes a not-implemented warning to be logged.
		/// </summary>
		public delegate bool REQUEST_ChatLogonDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, ulong useruid, string sessionID, string nickName, int channel);
		public delegate bool REQUEST_SendChatMessageDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, ChatMessageParameter chatMessage);
		public delegate bool REQUEST_MoveChatChannelDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int channel);
		public delegate bool REQUEST_IsLogonUserListDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Collections.Generic.List<ulong> useruids);
		public delegate bool REQUEST_PvpMatchJoinDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int level, int score);
		public delegate bool REQUEST_PvpMatchCancelDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext);
		public delegate bool REQUEST_InfiltrateCreateRoomInfoDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int stageID);
		public delegate bool REQUEST_InfiltrateJoinRoomInfoDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Guid roomGuid);
		public delegate bool REQUEST_InfiltrateDirectEnterRoomInfoDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int stageID);
		public delegate bool REQUEST_InviteInfiltrateRoomDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, ulong useruid, int stageID, System.Guid roomGuid);
		public delegate bool REQUEST_InviteInfiltrateDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, ulong useruid, int stageID, System.Guid roomGuid);
		public delegate bool REQUEST_InviteInfiltrateRejectionDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, ulong useruid, int stageID, System.Guid roomGuid);
		public delegate bool REQUEST_InviteGameRoomDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, InviteRoomParameter inviteRoomParameter);
		public delegate bool REQUEST_InviteGameRoomResultDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, InviteRoomParameter inviteRoomParameter, InviteRoomResultStatus resultStatus);
		public delegate bool Request_JoinTestRoomDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext);
		public delegate bool Request_OutTestRoomDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext);
		/// <summary>
		/// It is called after C2S RMI is invoked.
		/// </summary>
		public Nettention.Proud.RmiStub.AfterRmiInvocationDelegate AfterRmiInvocation =
		new Nettention.Proud.RmiStub.AfterRmiInvocationDelegate((Nettention.Proud.AfterRmiSummary summary) => { });
		/// <summary>
		/// It is called before C2S RMI is invoked.
		/// </summary>
		public Nettention.Proud.RmiStub.BeforeRmiInvocationDelegate BeforeRmiInvocation =
		new Nettention.Proud.RmiStub.BeforeRmiInvocationDelegate((Nettention.Proud.BeforeRmiSummary summary) => { });
		/// <summary>
		/// The default handler returns false, so a logon request that arrives before this field is
		/// assigned is reported through ShowNotImplementedRmiWarning instead of passing unnoticed.
		/// Assign a handler with = to replace the default. With +=, the default stays in the
		/// invocation list and still runs, and Invoke then returns only the last subscriber's bool.
		/// </summary>
		public Stub.REQUEST_ChatLogonDelegate REQUEST_ChatLogon =
		  new Stub.REQUEST_ChatLogonDelegate((Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, ulong useruid, string sessionID, string nickName, int channel) => { return false; });
		/// <summary>
		/// Handler for ID 4002. Its ChatMessageParameter is decoded through Infiltrate.Marshaler
		/// rather than Nettention.Proud.Marshaler, because it is a type defined by this program.
		/// </summary>
		public Stub.REQUEST_SendChatMessageDelegate REQUEST_SendChatMessage =
		  new Stub.REQUEST_SendChatMessageDelegate((Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, ChatMessageParameter chatMessage) => { return false; });
		/// <summary>
		/// Handler for ID 4003. It receives one int channel, read directly after the RMI ID.
		/// </summary>
		public Stub.REQUEST_MoveChatChannelDelegate REQUEST_MoveChatChannel =
		  new Stub.REQUEST_MoveChatChannelDelegate((Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int channel) => { return false; });
		/// <summary>
		/// Handler for ID 4004. It receives the List&lt;ulong&gt; that Infiltrate.Marshaler
		/// decodes, and the same list object is passed straight to the handler.
		/// </summary>
		public Stub.REQUEST_IsLogonUserListDelegate REQUEST_IsLogonUserList =
		  new Stub.REQUEST_IsLogonUserListDelegate((Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Collections.Generic.List<ulong> useruids) => { return false; });
		/// <summary>
		/// Handler for ID 4005. It receives level and then score, both ints. The dispatcher reads
		/// them in that order, so exchanging the two reads would silently exchange the values the
		/// handler sees.
		/// </summary>
		public Stub.REQUEST_PvpMatchJoinDelegate REQUEST_PvpMatchJoin =
		  new Stub.REQUEST_PvpMatchJoinDelegate((Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int level, int score) => { return false; });
		/// <summary>
		/// Handler for ID 4006. It takes no arguments beyond the sender and context, so the packet
		/// body after the RMI ID is expected to be empty.
		/// </summary>
		public Stub.REQUEST_PvpMatchCancelDelegate REQUEST_PvpMatchCancel =
		  new Stub.REQUEST_PvpMatchCancelDelegate((Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext) => { return false; });
		/// <summary>
		/// Handler for ID 4007. It receives a single int stageID.
		/// </summary>
		public Stub.REQUEST_InfiltrateCreateRoomInfoDelegate REQUEST_InfiltrateCreateRoomInfo =
		  new Stub.REQUEST_InfiltrateCreateRoomInfoDelegate((Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int stageID) => { return false; });
		/// <summary>
		/// Handler for ID 4008. It receives a single System.Guid read by the ProudNet marshaler.
		/// </summary>
		public Stub.REQUEST_InfiltrateJoinRoomInfoDelegate REQUEST_InfiltrateJoinRoomInfo =
		  new Stub.REQUEST_InfiltrateJoinRoomInfoDelegate((Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Guid roomGuid) => { return false; });
		/// <summary>
		/// Handler for ID 4009. Its payload layout is the same as 4007, one int stageID, so only
		/// the RMI ID tells the two requests apart.
		/// </summary>
		public Stub.REQUEST_InfiltrateDirectEnterRoomInfoDelegate REQUEST_InfiltrateDirectEnterRoomInfo =
		  new Stub.REQUEST_InfiltrateDirectEnterRoomInfoDelegate((Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int stageID) => { return false; });
		/// <summary>
		/// Handler for ID 4010. IDs 4010, 4011 and 4012 all carry a ulong, an int and a Guid in
		/// that order. A sender that writes the wrong ID would still decode cleanly into one of the
		/// other two handlers.
		/// </summary>
		public Stub.REQUEST_InviteInfiltrateRoomDelegate REQUEST_InviteInfiltrateRoom =
		  new Stub.REQUEST_InviteInfiltrateRoomDelegate((Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, ulong useruid, int stageID, System.Guid roomGuid) => { return false; });
		/// <summary>
		/// Handler for ID 4011. It has the same ulong, int and Guid layout as 4010 and 4012.
		/// </summary>
		public Stub.REQUEST_InviteInfiltrateDelegate REQUEST_InviteInfiltrate =
		  new Stub.REQUEST_InviteInfiltrateDelegate((Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, ulong useruid, int stageID, System.Guid roomGuid) => { return false; });
		/// <summary>
		/// Handler for ID 4012. It has the same ulong, int and Guid layout as 4010 and 4011.
		/// </summary>
		public Stub.REQUEST_InviteInfiltrateRejectionDelegate REQUEST_InviteInfiltrateRejection =
		  new Stub.REQUEST_InviteInfiltrateRejectionDelegate((Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, ulong useruid, int stageID, System.Guid roomGuid) => { return false; });
		/// <summary>
		/// Handler for ID 4013. It receives one InviteRoomParameter decoded by
		/// Infiltrate.Marshaler.
		/// </summary>
		public Stub.REQUEST_InviteGameRoomDelegate REQUEST_InviteGameRoom =
		  new Stub.REQUEST_InviteGameRoomDelegate((Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, InviteRoomParameter inviteRoomParameter) => { return false; });
		/// <summary>
		/// Handler for ID 4014. It receives an InviteRoomParameter followed by an
		/// InviteRoomResultStatus, both read through Infiltrate.Marshaler in that order.
		/// </summary>
		public Stub.REQUEST_InviteGameRoomResultDelegate REQUEST_InviteGameRoomResult =
		  new Stub.REQUEST_InviteGameRoomResultDelegate((Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, InviteRoomParameter inviteRoomParameter, InviteRoomResultStatus resultStatus) => { return false; });
		/// <summary>
		/// Handler for ID 4015. It takes no payload arguments.
		/// </summary>
		public Stub.Request_JoinTestRoomDelegate Request_JoinTestRoom =
		  new Stub.Request_JoinTestRoomDelegate((Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext) => { return false; });
		/// <summary>
		/// Handler for ID 4016. Like 4015 it takes no payload arguments, so the two are
		/// distinguished only by their IDs.
		/// </summary>
		public Stub.Request_OutTestRoomDelegate Request_OutTestRoom =
		  new Stub.Request_OutTestRoomDelegate((Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext) => { return false; });

		/// <summary>
		/// Returns true when the RMI ID matched one of the sixteen cases, whether or not the
		/// handler returned true. Returns false, with the read offset rewound, when the ID could
		/// not be read or is not one of 4001 to 4016, so the message is left as it was for whatever
		/// inspects it next.
		/// </summary>
		public override bool ProcessReceivedMessage(
			Nettention.Proud.ReceivedMessage pa,
			object hostTag)
		{
			// The sender is taken from the received-message envelope, not from the payload. The
			// same value goes into rmiContext.sentFrom and the summaries' hostID.
			Nettention.Proud.HostID remote = pa.RemoteHostID;
			// A message from HostID_None only triggers a warning; decoding and dispatch continue
			// with that HostID passed to the handler.
			if (remote == Nettention.Proud.HostID.HostID_None)
				ShowUnknownHostIDWarning(remote);

			Nettention.Proud.Message packet = pa.ReadOnlyMessage;

			// The starting offset is saved so that each early return can restore it. A caller that
			// retries or passes the message on then sees the packet exactly as it arrived.
			int readOffset = packet.ReadOffset;

			Nettention.Proud.RmiID rmiID = Nettention.Proud.RmiID.RmiID_None;
			// A failed ID read restores the offset and reports false without touching any handler.
			if (!packet.Read(out rmiID))
			{
				packet.ReadOffset = readOffset;
				return false;
			}

		   // The case labels are raw numeric IDs cast to RmiID. To add a request, you need a new
		   // case here, a name constant, a delegate type and field, and an entry in whatever
		   // Common.RmiIDList returns.
		   switch (rmiID)
		   {
			// Chat logon. Arguments are read as ulong useruid, string sessionID, string nickName
			// and int channel, and this order must match the order the sender wrote them.
			case (Nettention.Proud.RmiID)4001:
				{
					// Each case builds its own RmiContext from the envelope: sender, relay flag,
					// caller's hostTag, and encryption and compression modes. A handler can
					// therefore see how this particular message travelled.
					Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
					rmiContext.sentFrom = pa.RemoteHostID;
					rmiContext.relayed = pa.IsRelayed;
					rmiContext.hostTag = hostTag;
					rmiContext.encryptMode = pa.EncryptMode;
					rmiContext.compressMode=pa.CompressMode;
					ulong useruid;
					// The bool results of the individual Marshaler.Read calls are not checked
					// here. PostCheckReadMessage is the step that runs after all arguments are
					// read and before the handler is called.
					Nettention.Proud.Marshaler.Read(packet, out useruid);
					string sessionID;
					Nettention.Proud.Marshaler.Read(packet, out sessionID);
					string nickName;
					Nettention.Proud.Marshaler.Read(packet, out nickName);
					int channel;
					Nettention.Proud.Marshaler.Read(packet, out channel);
					// PostCheckReadMessage is called once per case, after the final argument read.
					// It therefore sees the read offset at the end of the decoded arguments,
					// labelled with this case's name.
					core.PostCheckReadMessage(packet,RmiName_REQUEST_ChatLogon);
					// The notify text joins each argument's ToString with a trailing comma. For
					// example, useruid 7, sessionID "s1", nickName "n" and channel 2 give
					// "7,s1,n,2,".
					if(enableNotifyCallFromStub)
					{
						string msg=String.Empty;
						msg=msg + useruid.ToString() + (",");
						msg=msg + sessionID.ToString() + (",");
						msg=msg + nickName.ToString() + (",");
						msg=msg + channel.ToString() + (",");
						NotifyCallFromStub((Nettention.Proud.RmiID)4001,RmiName_REQUEST_ChatLogon,msg);
					}

					// Profiling summaries are built only when enableStubProfiling is on.
					// BeforeRmiInvocation fires before the handler runs, and its default body does
					// nothing.
					if (enableStubProfiling)
					{
						Nettention.Proud.BeforeRmiSummary beforeRmiSummary = new Nettention.Proud.BeforeRmiSummary();
						beforeRmiSummary.rmiID = (Nettention.Proud.RmiID)4001;
						beforeRmiSummary.rmiName = RmiName_REQUEST_ChatLogon;
						beforeRmiSummary.hostID = remote;
						beforeRmiSummary.hostTag = hostTag;
						BeforeRmiInvocation(beforeRmiSummary);
					}
					// The start time is taken even when profiling is off, but it is only used in
					// the AfterRmiSummary below.
					long beginTime = PreciseCurrentTime.GetTimeMs();
					// Invoke runs the currently assigned handler on the thread that called
					// ProcessReceivedMessage. The handler's bool is used only for the warning just
					// below.
					bool ret = REQUEST_ChatLogon.Invoke(remote,rmiContext, useruid, sessionID, nickName, channel);
					// A false result logs a not-implemented warning under this case's name. The
					// message still counts as handled and the method still returns true.
					if (!ret)
						core.ShowNotImplementedRmiWarning(RmiName_REQUEST_ChatLogon);
					if (enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary afterRmiSummary = new Nettention.Proud.AfterRmiSummary();
						afterRmiSummary.rmiID = (Nettention.Proud.RmiID)4001;
						afterRmiSummary.rmiName = RmiName_REQUEST_ChatLogon;
						afterRmiSummary.hostID = remote;
						afterRmiSummary.hostTag = hostTag;
						// Elapsed time is the difference of two PreciseCurrentTime.GetTimeMs
						// readings in milliseconds. For example, begin 1000 and end 1012 give 12,
						// and this span covers only the handler call, not decoding.
						afterRmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs() - beginTime;
						AfterRmiInvocation(afterRmiSummary);
					}

				}
				break;
			// Chat message. One ChatMessageParameter is read through Infiltrate.Marshaler, so its
			// byte layout is defined by that marshaler, not by ProudNet.
			case (Nettention.Proud.RmiID)4002:
				{
					Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
					rmiContext.sentFrom = pa.RemoteHostID;
					rmiContext.relayed = pa.IsRelayed;
					rmiContext.hostTag = hostTag;
					rmiContext.encryptMode = pa.EncryptMode;
					rmiContext.compressMode=pa.CompressMode;
					ChatMessageParameter chatMessage;
					Infiltrate.Marshaler.Read(packet, out chatMessage);
					core.PostCheckReadMessage(packet,RmiName_REQUEST_SendChatMessage);
					if(enableNotifyCallFromStub)
					{
						string msg=String.Empty;
						// The notify text for this case uses ChatMessageParameter's own ToString,
						// so its content depends on that type.
						msg=msg + chatMessage.ToString() + (",");
						NotifyCallFromStub((Nettention.Proud.RmiID)4002,RmiName_REQUEST_SendChatMessage,msg);
					}

					if (enableStubProfiling)
					{
						Nettention.Proud.BeforeRmiSummary beforeRmiSummary = new Nettention.Proud.BeforeRmiSummary();
						beforeRmiSummary.rmiID = (Nettention.Proud.RmiID)4002;
						beforeRmiSummary.rmiName = RmiName_REQUEST_SendChatMessage;
						beforeRmiSummary.hostID = remote;
						beforeRmiSummary.hostTag = hostTag;
						BeforeRmiInvocation(beforeRmiSummary);
					}
					long beginTime = PreciseCurrentTime.GetTimeMs();
					bool ret = REQUEST_SendChatMessage.Invoke(remote,rmiContext, chatMessage);
					if (!ret)
						core.ShowNotImplementedRmiWarning(RmiName_REQUEST_SendChatMessage);
					if (enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary afterRmiSummary = new Nettention.Proud.AfterRmiSummary();
						afterRmiSummary.rmiID = (Nettention.Proud.RmiID)4002;
						afterRmiSummary.rmiName = RmiName_REQUEST_SendChatMessage;
						afterRmiSummary.hostID = remote;
						afterRmiSummary.hostTag = hostTag;
						afterRmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs() - beginTime;
						AfterRmiInvocation(afterRmiSummary);
					}

				}
				break;
			// Channel move. The only argument is an int channel.
			case (Nettention.Proud.RmiID)4003:
				{
					Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
					rmiContext.sentFrom = pa.RemoteHostID;
					rmiContext.relayed = pa.IsRelayed;
					rmiContext.hostTag = hostTag;
					rmiContext.encryptMode = pa.EncryptMode;
					rmiContext.compressMode=pa.CompressMode;
					int channel;
					Nettention.Proud.Marshaler.Read(packet, out channel);
					core.PostCheckReadMessage(packet,RmiName_REQUEST_MoveChatChannel);
					if(enableNotifyCallFromStub)
					{
						string msg=String.Empty;
						msg=msg + channel.ToString() + (",");
						NotifyCallFromStub((Nettention.Proud.RmiID)4003,RmiName_REQUEST_MoveChatChannel,msg);
					}

					if (enableStubProfiling)
					{
						Nettention.Proud.BeforeRmiSummary beforeRmiSummary = new Nettention.Proud.BeforeRmiSummary();
						beforeRmiSummary.rmiID = (Nettention.Proud.RmiID)4003;
						beforeRmiSummary.rmiName = RmiName_REQUEST_MoveChatChannel;
						beforeRmiSummary.hostID = remote;
						beforeRmiSummary.hostTag = hostTag;
						BeforeRmiInvocation(beforeRmiSummary);
					}
					long beginTime = PreciseCurrentTime.GetTimeMs();
					bool ret = REQUEST_MoveChatChannel.Invoke(remote,rmiContext, channel);
					if (!ret)
						core.ShowNotImplementedRmiWarning(RmiName_REQUEST_MoveChatChannel);
					if (enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary afterRmiSummary = new Nettention.Proud.AfterRmiSummary();
						afterRmiSummary.rmiID = (Nettention.Proud.RmiID)4003;
						afterRmiSummary.rmiName = RmiName_REQUEST_MoveChatChannel;
						afterRmiSummary.hostID = remote;
						afterRmiSummary.hostTag = hostTag;
						afterRmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs() - beginTime;
						AfterRmiInvocation(afterRmiSummary);
					}

				}
				break;
			// Logon check for a list of users. The List<ulong> is read through
			// Infiltrate.Marshaler, and the same list object is handed to the handler.
			case (Nettention.Proud.RmiID)4004:
				{
					Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
					rmiContext.sentFrom = pa.RemoteHostID;
					rmiContext.relayed = pa.IsRelayed;
					rmiContext.hostTag = hostTag;
					rmiContext.encryptMode = pa.EncryptMode;
					rmiContext.compressMode=pa.CompressMode;
					System.Collections.Generic.List<ulong> useruids;
					Infiltrate.Marshaler.Read(packet, out useruids);
					core.PostCheckReadMessage(packet,RmiName_REQUEST_IsLogonUserList);
					if(enableNotifyCallFromStub)
					{
						string msg=String.Empty;
						// List<T>.ToString returns the type name, so the notify text for this case
						// shows "System.Collections.Generic.List`1[System.UInt64]," rather than
						// the IDs it contains.
						msg=msg + useruids.ToString() + (",");
						NotifyCallFromStub((Nettention.Proud.RmiID)4004,RmiName_REQUEST_IsLogonUserList,msg);
					}

					if (enableStubProfiling)
					{
						Nettention.Proud.BeforeRmiSummary beforeRmiSummary = new Nettention.Proud.BeforeRmiSummary();
						beforeRmiSummary.rmiID = (Nettention.Proud.RmiID)4004;
						beforeRmiSummary.rmiName = RmiName_REQUEST_IsLogonUserList;
						beforeRmiSummary.hostID = remote;
						beforeRmiSummary.hostTag = hostTag;
						BeforeRmiInvocation(beforeRmiSummary);
					}
					long beginTime = PreciseCurrentTime.GetTimeMs();
					bool ret = REQUEST_IsLogonUserList.Invoke(remote,rmiContext, useruids);
					if (!ret)
						core.ShowNotImplementedRmiWarning(RmiName_REQUEST_IsLogonUserList);
					if (enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary afterRmiSummary = new Nettention.Proud.AfterRmiSummary();
						afterRmiSummary.rmiID = (Nettention.Proud.RmiID)4004;
						afterRmiSummary.rmiName = RmiName_REQUEST_IsLogonUserList;
						afterRmiSummary.hostID = remote;
						afterRmiSummary.hostTag = hostTag;
						afterRmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs() - beginTime;
						AfterRmiInvocation(afterRmiSummary);
					}

				}
				break;
			// PvP match join. Level is read before score; both are ints.
			case (Nettention.Proud.RmiID)4005:
				{
					Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
					rmiContext.sentFrom = pa.RemoteHostID;
					rmiContext.relayed = pa.IsRelayed;
					rmiContext.hostTag = hostTag;
					rmiContext.encryptMode = pa.EncryptMode;
					rmiContext.compressMode=pa.CompressMode;
					int level;
					Nettention.Proud.Marshaler.Read(packet, out level);
					int score;
					Nettention.Proud.Marshaler.Read(packet, out score);
					core.PostCheckReadMessage(packet,RmiName_REQUEST_PvpMatchJoin);
					if(enableNotifyCallFromStub)
					{
						string msg=String.Empty;
						// Notify text for level 3 and score 1500 would be "3,1500,".
						msg=msg + level.ToString() + (",");
						msg=msg + score.ToString() + (",");
						NotifyCallFromStub((Nettention.Proud.RmiID)4005,RmiName_REQUEST_PvpMatchJoin,msg);
					}

					if (enableStubProfiling)
					{
						Nettention.Proud.BeforeRmiSummary beforeRmiSummary = new Nettention.Proud.BeforeRmiSummary();
						beforeRmiSummary.rmiID = (Nettention.Proud.RmiID)4005;
						beforeRmiSummary.rmiName = RmiName_REQUEST_PvpMatchJoin;
						beforeRmiSummary.hostID = remote;
						beforeRmiSummary.hostTag = hostTag;
						BeforeRmiInvocation(beforeRmiSummary);
					}
					long beginTime = PreciseCurrentTime.GetTimeMs();
					bool ret = REQUEST_PvpMatchJoin.Invoke(remote,rmiContext, level, score);
					if (!ret)
						core.ShowNotImplementedRmiWarning(RmiName_REQUEST_PvpMatchJoin);
					if (enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary afterRmiSummary = new Nettention.Proud.AfterRmiSummary();
						afterRmiSummary.rmiID = (Nettention.Proud.RmiID)4005;
						afterRmiSummary.rmiName = RmiName_REQUEST_PvpMatchJoin;
						afterRmiSummary.hostID = remote;
						afterRmiSummary.hostTag = hostTag;
						afterRmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs() - beginTime;
						AfterRmiInvocation(afterRmiSummary);
					}

				}
				break;
			// PvP match cancel carries no arguments. PostCheckReadMessage still runs, so any bytes
			// left after the RMI ID are visible to that step before the handler is called.
			case (Nettention.Proud.RmiID)4006:
				{
					Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
					rmiContext.sentFrom = pa.RemoteHostID;
					rmiContext.relayed = pa.IsRelayed;
					rmiContext.hostTag = hostTag;
					rmiContext.encryptMode = pa.EncryptMode;
					rmiContext.compressMode=pa.CompressMode;
					core.PostCheckReadMessage(packet,RmiName_REQUEST_PvpMatchCancel);
					if(enableNotifyCallFromStub)
					{
						// With no arguments, the notify text stays empty.
						string msg=String.Empty;
						NotifyCallFromStub((Nettention.Proud.RmiID)4006,RmiName_REQUEST_PvpMatchCancel,msg);
					}

					if (enableStubProfiling)
					{
						Nettention.Proud.BeforeRmiSummary beforeRmiSummary = new Nettention.Proud.BeforeRmiSummary();
						beforeRmiSummary.rmiID = (Nettention.Proud.RmiID)4006;
						beforeRmiSummary.rmiName = RmiName_REQUEST_PvpMatchCancel;
						beforeRmiSummary.hostID = remote;
						beforeRmiSummary.hostTag = hostTag;
						BeforeRmiInvocation(beforeRmiSummary);
					}
					long beginTime = PreciseCurrentTime.GetTimeMs();
					bool ret = REQUEST_PvpMatchCancel.Invoke(remote,rmiContext);
					if (!ret)
						core.ShowNotImplementedRmiWarning(RmiName_REQUEST_PvpMatchCancel);
					if (enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary afterRmiSummary = new Nettention.Proud.AfterRmiSummary();
						afterRmiSummary.rmiID = (Nettention.Proud.RmiID)4006;
						afterRmiSummary.rmiName = RmiName_REQUEST_PvpMatchCancel;
						afterRmiSummary.hostID = remote;
						afterRmiSummary.hostTag = hostTag;
						afterRmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs() - beginTime;
						AfterRmiInvocation(afterRmiSummary);
					}

				}
				break;
			// Create-room request. The single int stageID is the whole payload.
			case (Nettention.Proud.RmiID)4007:
				{
					Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
					rmiContext.sentFrom = pa.RemoteHostID;
					rmiContext.relayed = pa.IsRelayed;
					rmiContext.hostTag = hostTag;
					rmiContext.encryptMode = pa.EncryptMode;
					rmiContext.compressMode=pa.CompressMode;
					int stageID;
					Nettention.Proud.Marshaler.Read(packet, out stageID);
					core.PostCheckReadMessage(packet,RmiName_REQUEST_InfiltrateCreateRoomInfo);
					if(enableNotifyCallFromStub)
					{
						string msg=String.Empty;
						msg=msg + stageID.ToString() + (",");
						NotifyCallFromStub((Nettention.Proud.RmiID)4007,RmiName_REQUEST_InfiltrateCreateRoomInfo,msg);
					}

					if (enableStubProfiling)
					{
						Nettention.Proud.BeforeRmiSummary beforeRmiSummary = new Nettention.Proud.BeforeRmiSummary();
						beforeRmiSummary.rmiID = (Nettention.Proud.RmiID)4007;
						beforeRmiSummary.rmiName = RmiName_REQUEST_InfiltrateCreateRoomInfo;
						beforeRmiSummary.hostID = remote;
						beforeRmiSummary.hostTag = hostTag;
						BeforeRmiInvocation(beforeRmiSummary);
					}
					long beginTime = PreciseCurrentTime.GetTimeMs();
					bool ret = REQUEST_InfiltrateCreateRoomInfo.Invoke(remote,rmiContext, stageID);
					if (!ret)
						core.ShowNotImplementedRmiWarning(RmiName_REQUEST_InfiltrateCreateRoomInfo);
					if (enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary afterRmiSummary = new Nettention.Proud.AfterRmiSummary();
						afterRmiSummary.rmiID = (Nettention.Proud.RmiID)4007;
						afterRmiSummary.rmiName = RmiName_REQUEST_InfiltrateCreateRoomInfo;
						afterRmiSummary.hostID = remote;
						afterRmiSummary.hostTag = hostTag;
						afterRmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs() - beginTime;
						AfterRmiInvocation(afterRmiSummary);
					}

				}
				break;
			// Join-room request. A System.Guid identifies the room and is read with the ProudNet
			// marshaler.
			case (Nettention.Proud.RmiID)4008:
				{
					Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
					rmiContext.sentFrom = pa.RemoteHostID;
					rmiContext.relayed = pa.IsRelayed;
					rmiContext.hostTag = hostTag;
					rmiContext.encryptMode = pa.EncryptMode;
					rmiContext.compressMode=pa.CompressMode;
					System.Guid roomGuid;
					Nettention.Proud.Marshaler.Read(packet, out roomGuid);
					core.PostCheckReadMessage(packet,RmiName_REQUEST_InfiltrateJoinRoomInfo);
					if(enableNotifyCallFromStub)
					{
						string msg=String.Empty;
						// Guid.ToString uses the default hyphenated 32-digit format, followed by
						// the trailing comma.
						msg=msg + roomGuid.ToString() + (",");
						NotifyCallFromStub((Nettention.Proud.RmiID)4008,RmiName_REQUEST_InfiltrateJoinRoomInfo,msg);
					}

					if (enableStubProfiling)
					{
						Nettention.Proud.BeforeRmiSummary beforeRmiSummary = new Nettention.Proud.BeforeRmiSummary();
						beforeRmiSummary.rmiID = (Nettention.Proud.RmiID)4008;
						beforeRmiSummary.rmiName = RmiName_REQUEST_InfiltrateJoinRoomInfo;
						beforeRmiSummary.hostID = remote;
						beforeRmiSummary.hostTag = hostTag;
						BeforeRmiInvocation(beforeRmiSummary);
					}
					long beginTime = PreciseCurrentTime.GetTimeMs();
					bool ret = REQUEST_InfiltrateJoinRoomInfo.Invoke(remote,rmiContext, roomGuid);
					if (!ret)
						core.ShowNotImplementedRmiWarning(RmiName_REQUEST_InfiltrateJoinRoomInfo);
					if (enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary afterRmiSummary = new Nettention.Proud.AfterRmiSummary();
						afterRmiSummary.rmiID = (Nettention.Proud.RmiID)4008;
						afterRmiSummary.rmiName = RmiName_REQUEST_InfiltrateJoinRoomInfo;
						afterRmiSummary.hostID = remote;
						afterRmiSummary.hostTag = hostTag;
						afterRmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs() - beginTime;
						AfterRmiInvocation(afterRmiSummary);
					}

				}
				break;
			// Direct-enter request. Its layout is identical to 4007, a lone int stageID.
			case (Nettention.Proud.RmiID)4009:
				{
					Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
					rmiContext.sentFrom = pa.RemoteHostID;
					rmiContext.relayed = pa.IsRelayed;
					rmiContext.hostTag = hostTag;
					rmiContext.encryptMode = pa.EncryptMode;
					rmiContext.compressMode=pa.CompressMode;
					int stageID;
					Nettention.Proud.Marshaler.Read(packet, out stageID);
					core.PostCheckReadMessage(packet,RmiName_REQUEST_InfiltrateDirectEnterRoomInfo);
					if(enableNotifyCallFromStub)
					{
						string msg=String.Empty;
						msg=msg + stageID.ToString() + (",");
						NotifyCallFromStub((Nettention.Proud.RmiID)4009,RmiName_REQUEST_InfiltrateDirectEnterRoomInfo,msg);
					}

					if (enableStubProfiling)
					{
						Nettention.Proud.BeforeRmiSummary beforeRmiSummary = new Nettention.Proud.BeforeRmiSummary();
						beforeRmiSummary.rmiID = (Nettention.Proud.RmiID)4009;
						beforeRmiSummary.rmiName = RmiName_REQUEST_InfiltrateDirectEnterRoomInfo;
						beforeRmiSummary.hostID = remote;
						beforeRmiSummary.hostTag = hostTag;
						BeforeRmiInvocation(beforeRmiSummary);
					}
					long beginTime = PreciseCurrentTime.GetTimeMs();
					bool ret = REQUEST_InfiltrateDirectEnterRoomInfo.Invoke(remote,rmiContext, stageID);
					if (!ret)
						core.ShowNotImplementedRmiWarning(RmiName_REQUEST_InfiltrateDirectEnterRoomInfo);
					if (enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary afterRmiSummary = new Nettention.Proud.AfterRmiSummary();
						afterRmiSummary.rmiID = (Nettention.Proud.RmiID)4009;
						afterRmiSummary.rmiName = RmiName_REQUEST_InfiltrateDirectEnterRoomInfo;
						afterRmiSummary.hostID = remote;
						afterRmiSummary.hostTag = hostTag;
						afterRmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs() - beginTime;
						AfterRmiInvocation(afterRmiSummary);
					}

				}
				break;
			// Room invitation (4010). It reads ulong useruid, int stageID and Guid roomGuid, the
			// layout shared with 4011 and 4012.
			case (Nettention.Proud.RmiID)4010:
				{
					Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
					rmiContext.sentFrom = pa.RemoteHostID;
					rmiContext.relayed = pa.IsRelayed;
					rmiContext.hostTag = hostTag;
					rmiContext.encryptMode = pa.EncryptMode;
					rmiContext.compressMode=pa.CompressMode;
					ulong useruid;
					Nettention.Proud.Marshaler.Read(packet, out useruid);
					int stageID;
					Nettention.Proud.Marshaler.Read(packet, out stageID);
					System.Guid roomGuid;
					Nettention.Proud.Marshaler.Read(packet, out roomGuid);
					core.PostCheckReadMessage(packet,RmiName_REQUEST_InviteInfiltrateRoom);
					if(enableNotifyCallFromStub)
					{
						string msg=String.Empty;
						// Notify text for useruid 5, stageID 2 and an empty Guid would be
						// "5,2,00000000-0000-0000-0000-000000000000,".
						msg=msg + useruid.ToString() + (",");
						msg=msg + stageID.ToString() + (",");
						msg=msg + roomGuid.ToString() + (",");
						NotifyCallFromStub((Nettention.Proud.RmiID)4010,RmiName_REQUEST_InviteInfiltrateRoom,msg);
					}

					if (enableStubProfiling)
					{
						Nettention.Proud.BeforeRmiSummary beforeRmiSummary = new Nettention.Proud.BeforeRmiSummary();
						beforeRmiSummary.rmiID = (Nettention.Proud.RmiID)4010;
						beforeRmiSummary.rmiName = RmiName_REQUEST_InviteInfiltrateRoom;
						beforeRmiSummary.hostID = remote;
						beforeRmiSummary.hostTag = hostTag;
						BeforeRmiInvocation(beforeRmiSummary);
					}
					long beginTime = PreciseCurrentTime.GetTimeMs();
					bool ret = REQUEST_InviteInfiltrateRoom.Invoke(remote,rmiContext, useruid, stageID, roomGuid);
					if (!ret)
						core.ShowNotImplementedRmiWarning(RmiName_REQUEST_InviteInfiltrateRoom);
					if (enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary afterRmiSummary = new Nettention.Proud.AfterRmiSummary();
						afterRmiSummary.rmiID = (Nettention.Proud.RmiID)4010;
						afterRmiSummary.rmiName = RmiName_REQUEST_InviteInfiltrateRoom;
						afterRmiSummary.hostID = remote;
						afterRmiSummary.hostTag = hostTag;
						afterRmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs() - beginTime;
						AfterRmiInvocation(afterRmiSummary);
					}

				}
				break;
			// Invitation (4011). Decoding is identical to 4010; only the handler field and the
			// labels differ.
			case (Nettention.Proud.RmiID)4011:
				{
					Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
					rmiContext.sentFrom = pa.RemoteHostID;
					rmiContext.relayed = pa.IsRelayed;
					rmiContext.hostTag = hostTag;
					rmiContext.encryptMode = pa.EncryptMode;
					rmiContext.compressMode=pa.CompressMode;
					ulong useruid;
					Nettention.Proud.Marshaler.Read(packet, out useruid);
					int stageID;
					Nettention.Proud.Marshaler.Read(packet, out stageID);
					System.Guid roomGuid;
					Nettention.Proud.Marshaler.Read(packet, out roomGuid);
					core.PostCheckReadMessage(packet,RmiName_REQUEST_InviteInfiltrate);
					if(enableNotifyCallFromStub)
					{
						string msg=String.Empty;
						msg=msg + useruid.ToString() + (",");
						msg=msg + stageID.ToString() + (",");
						msg=msg + roomGuid.ToString() + (",");
						NotifyCallFromStub((Nettention.Proud.RmiID)4011,RmiName_REQUEST_InviteInfiltrate,msg);
					}

					if (enableStubProfiling)
					{
						Nettention.Proud.BeforeRmiSummary beforeRmiSummary = new Nettention.Proud.BeforeRmiSummary();
						beforeRmiSummary.rmiID = (Nettention.Proud.RmiID)4011;
						beforeRmiSummary.rmiName = RmiName_REQUEST_InviteInfiltrate;
						beforeRmiSummary.hostID = remote;
						beforeRmiSummary.hostTag = hostTag;
						BeforeRmiInvocation(beforeRmiSummary);
					}
					long beginTime = PreciseCurrentTime.GetTimeMs();
					bool ret = REQUEST_InviteInfiltrate.Invoke(remote,rmiContext, useruid, stageID, roomGuid);
					if (!ret)
						core.ShowNotImplementedRmiWarning(RmiName_REQUEST_InviteInfiltrate);
					if (enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary afterRmiSummary = new Nettention.Proud.AfterRmiSummary();
						afterRmiSummary.rmiID = (Nettention.Proud.RmiID)4011;
						afterRmiSummary.rmiName = RmiName_REQUEST_InviteInfiltrate;
						afterRmiSummary.hostID = remote;
						afterRmiSummary.hostTag = hostTag;
						afterRmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs() - beginTime;
						AfterRmiInvocation(afterRmiSummary);
					}

				}
				break;
			// Invitation rejection (4012). Decoding is identical to 4010 and 4011.
			case (Nettention.Proud.RmiID)4012:
				{
					Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
					rmiContext.sentFrom = pa.RemoteHostID;
					rmiContext.relayed = pa.IsRelayed;
					rmiContext.hostTag = hostTag;
					rmiContext.encryptMode = pa.EncryptMode;
					rmiContext.compressMode=pa.CompressMode;
					ulong useruid;
					Nettention.Proud.Marshaler.Read(packet, out useruid);
					int stageID;
					Nettention.Proud.Marshaler.Read(packet, out stageID);
					System.Guid roomGuid;
					Nettention.Proud.Marshaler.Read(packet, out roomGuid);
					core.PostCheckReadMessage(packet,RmiName_REQUEST_InviteInfiltrateRejection);
					if(enableNotifyCallFromStub)
					{
						string msg=String.Empty;
						msg=msg + useruid.ToString() + (",");
						msg=msg + stageID.ToString() + (",");
						msg=msg + roomGuid.ToString() + (",");
						NotifyCallFromStub((Nettention.Proud.RmiID)4012,RmiName_REQUEST_InviteInfiltrateRejection,msg);
					}

					if (enableStubProfiling)
					{
						Nettention.Proud.BeforeRmiSummary beforeRmiSummary = new Nettention.Proud.BeforeRmiSummary();
						beforeRmiSummary.rmiID = (Nettention.Proud.RmiID)4012;
						beforeRmiSummary.rmiName = RmiName_REQUEST_InviteInfiltrateRejection;
						beforeRmiSummary.hostID = remote;
						beforeRmiSummary.hostTag = hostTag;
						BeforeRmiInvocation(beforeRmiSummary);
					}
					long beginTime = PreciseCurrentTime.GetTimeMs();
					bool ret = REQUEST_InviteInfiltrateRejection.Invoke(remote,rmiContext, useruid, stageID, roomGuid);
					if (!ret)
						core.ShowNotImplementedRmiWarning(RmiName_REQUEST_InviteInfiltrateRejection);
					if (enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary afterRmiSummary = new Nettention.Proud.AfterRmiSummary();
						afterRmiSummary.rmiID = (Nettention.Proud.RmiID)4012;
						afterRmiSummary.rmiName = RmiName_REQUEST_InviteInfiltrateRejection;
						afterRmiSummary.hostID = remote;
						afterRmiSummary.hostTag = hostTag;
						afterRmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs() - beginTime;
						AfterRmiInvocation(afterRmiSummary);
					}

				}
				break;
			// Game-room invitation. One InviteRoomParameter is read through Infiltrate.Marshaler.
			case (Nettention.Proud.RmiID)4013:
				{
					Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
					rmiContext.sentFrom = pa.RemoteHostID;
					rmiContext.relayed = pa.IsRelayed;
					rmiContext.hostTag = hostTag;
					rmiContext.encryptMode = pa.EncryptMode;
					rmiContext.compressMode=pa.CompressMode;
					InviteRoomParameter inviteRoomParameter;
					Infiltrate.Marshaler.Read(packet, out inviteRoomParameter);
					core.PostCheckReadMessage(packet,RmiName_REQUEST_InviteGameRoom);
					if(enableNotifyCallFromStub)
					{
						string msg=String.Empty;
						msg=msg + inviteRoomParameter.ToString() + (",");
						NotifyCallFromStub((Nettention.Proud.RmiID)4013,RmiName_REQUEST_InviteGameRoom,msg);
					}

					if (enableStubProfiling)
					{
						Nettention.Proud.BeforeRmiSummary beforeRmiSummary = new Nettention.Proud.BeforeRmiSummary();
						beforeRmiSummary.rmiID = (Nettention.Proud.RmiID)4013;
						beforeRmiSummary.rmiName = RmiName_REQUEST_InviteGameRoom;
						beforeRmiSummary.hostID = remote;
						beforeRmiSummary.hostTag = hostTag;
						BeforeRmiInvocation(beforeRmiSummary);
					}
					long beginTime = PreciseCurrentTime.GetTimeMs();
					bool ret = REQUEST_InviteGameRoom.Invoke(remote,rmiContext, inviteRoomParameter);
					if (!ret)
						core.ShowNotImplementedRmiWarning(RmiName_REQUEST_InviteGameRoom);
					if (enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary afterRmiSummary = new Nettention.Proud.AfterRmiSummary();
						afterRmiSummary.rmiID = (Nettention.Proud.RmiID)4013;
						afterRmiSummary.rmiName = RmiName_REQUEST_InviteGameRoom;
						afterRmiSummary.hostID = remote;
						afterRmiSummary.hostTag = hostTag;
						afterRmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs() - beginTime;
						AfterRmiInvocation(afterRmiSummary);
					}

				}
				break;
			// Game-room invitation result. The InviteRoomParameter is read first and the
			// InviteRoomResultStatus after it, so the sender must write them in that order.
			case (Nettention.Proud.RmiID)4014:
				{
					Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
					rmiContext.sentFrom = pa.RemoteHostID;
					rmiContext.relayed = pa.IsRelayed;
					rmiContext.hostTag = hostTag;
					rmiContext.encryptMode = pa.EncryptMode;
					rmiContext.compressMode=pa.CompressMode;
					InviteRoomParameter inviteRoomParameter;
					Infiltrate.Marshaler.Read(packet, out inviteRoomParameter);
					InviteRoomResultStatus resultStatus;
					Infiltrate.Marshaler.Read(packet, out resultStatus);
					core.PostCheckReadMessage(packet,RmiName_REQUEST_InviteGameRoomResult);
					if(enableNotifyCallFromStub)
					{
						string msg=String.Empty;
						msg=msg + inviteRoomParameter.ToString() + (",");
						// resultStatus.ToString gives whatever text InviteRoomResultStatus defines
						// for itself; for an enum, that is the member name.
						msg=msg + resultStatus.ToString() + (",");
						NotifyCallFromStub((Nettention.Proud.RmiID)4014,RmiName_REQUEST_InviteGameRoomResult,msg);
					}

					if (enableStubProfiling)
					{
						Nettention.Proud.BeforeRmiSummary beforeRmiSummary = new Nettention.Proud.BeforeRmiSummary();
						beforeRmiSummary.rmiID = (Nettention.Proud.RmiID)4014;
						beforeRmiSummary.rmiName = RmiName_REQUEST_InviteGameRoomResult;
						beforeRmiSummary.hostID = remote;
						beforeRmiSummary.hostTag = hostTag;
						BeforeRmiInvocation(beforeRmiSummary);
					}
					long beginTime = PreciseCurrentTime.GetTimeMs();
					bool ret = REQUEST_InviteGameRoomResult.Invoke(remote,rmiContext, inviteRoomParameter, resultStatus);
					if (!ret)
						core.ShowNotImplementedRmiWarning(RmiName_REQUEST_InviteGameRoomResult);
					if (enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary afterRmiSummary = new Nettention.Proud.AfterRmiSummary();
						afterRmiSummary.rmiID = (Nettention.Proud.RmiID)4014;
						afterRmiSummary.rmiName = RmiName_REQUEST_InviteGameRoomResult;
						afterRmiSummary.hostID = remote;
						afterRmiSummary.hostTag = hostTag;
						afterRmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs() - beginTime;
						AfterRmiInvocation(afterRmiSummary);
					}

				}
				break;
			// Test-room join. It has no arguments, so the case goes straight from the context to
			// PostCheckReadMessage.
			case (Nettention.Proud.RmiID)4015:
				{
					Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
					rmiContext.sentFrom = pa.RemoteHostID;
					rmiContext.relayed = pa.IsRelayed;
					rmiContext.hostTag = hostTag;
					rmiContext.encryptMode = pa.EncryptMode;
					rmiContext.compressMode=pa.CompressMode;
					core.PostCheckReadMessage(packet,RmiName_Request_JoinTestRoom);
					if(enableNotifyCallFromStub)
					{
						string msg=String.Empty;
						NotifyCallFromStub((Nettention.Proud.RmiID)4015,RmiName_Request_JoinTestRoom,msg);
					}

					if (enableStubProfiling)
					{
						Nettention.Proud.BeforeRmiSummary beforeRmiSummary = new Nettention.Proud.BeforeRmiSummary();
						beforeRmiSummary.rmiID = (Nettention.Proud.RmiID)4015;
						beforeRmiSummary.rmiName = RmiName_Request_JoinTestRoom;
						beforeRmiSummary.hostID = remote;
						beforeRmiSummary.hostTag = hostTag;
						BeforeRmiInvocation(beforeRmiSummary);
					}
					long beginTime = PreciseCurrentTime.GetTimeMs();
					bool ret = Request_JoinTestRoom.Invoke(remote,rmiContext);
					if (!ret)
						core.ShowNotImplementedRmiWarning(RmiName_Request_JoinTestRoom);
					if (enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary afterRmiSummary = new Nettention.Proud.AfterRmiSummary();
						afterRmiSummary.rmiID = (Nettention.Proud.RmiID)4015;
						afterRmiSummary.rmiName = RmiName_Request_JoinTestRoom;
						afterRmiSummary.hostID = remote;
						afterRmiSummary.hostTag = hostTag;
						afterRmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs() - beginTime;
						AfterRmiInvocation(afterRmiSummary);
					}

				}
				break;
			// Test-room leave. Handling is identical to 4015 apart from the ID, name and handler
			// field.
			case (Nettention.Proud.RmiID)4016:
				{
					Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
					rmiContext.sentFrom = pa.RemoteHostID;
					rmiContext.relayed = pa.IsRelayed;
					rmiContext.hostTag = hostTag;
					rmiContext.encryptMode = pa.EncryptMode;
					rmiContext.compressMode=pa.CompressMode;
					core.PostCheckReadMessage(packet,RmiName_Request_OutTestRoom);
					if(enableNotifyCallFromStub)
					{
						string msg=String.Empty;
						NotifyCallFromStub((Nettention.Proud.RmiID)4016,RmiName_Request_OutTestRoom,msg);
					}

					if (enableStubProfiling)
					{
						Nettention.Proud.BeforeRmiSummary beforeRmiSummary = new Nettention.Proud.BeforeRmiSummary();
						beforeRmiSummary.rmiID = (Nettention.Proud.RmiID)4016;
						beforeRmiSummary.rmiName = RmiName_Request_OutTestRoom;
						beforeRmiSummary.hostID = remote;
						beforeRmiSummary.hostTag = hostTag;
						BeforeRmiInvocation(beforeRmiSummary);
					}
					long beginTime = PreciseCurrentTime.GetTimeMs();
					bool ret = Request_OutTestRoom.Invoke(remote,rmiContext);
					if (!ret)
						core.ShowNotImplementedRmiWarning(RmiName_Request_OutTestRoom);
					if (enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary afterRmiSummary = new Nettention.Proud.AfterRmiSummary();
						afterRmiSummary.rmiID = (Nettention.Proud.RmiID)4016;
						afterRmiSummary.rmiName = RmiName_Request_OutTestRoom;
						afterRmiSummary.hostID = remote;
						afterRmiSummary.hostTag = hostTag;
						afterRmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs() - beginTime;
						AfterRmiInvocation(afterRmiSummary);
					}

				}
				break;
			   // An unknown ID rewinds to the offset saved before the ID was read and returns
			   // false. Nothing is logged here and no handler is called.
			   default:
				packet.ReadOffset = readOffset;
				return false;
		   }
			// Reached only after a matched case finishes. Every one of the sixteen cases ends with
			// break, so each successful dispatch returns true.
			return true;
		}
		/// <summary>
		/// Returns the shared Common.RmiIDList instead of building a list from the case labels
		/// above. Adding or removing a case here without changing that list leaves what the stub
		/// reports and what it decodes out of step.
		/// </summary>
		public override Nettention.Proud.RmiID[] GetRmiIDList
		{
			get
			{
				return Common.RmiIDList;
			}
		}
	}

}
#pragma warning restore 1591
