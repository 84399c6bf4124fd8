/*
 * Decodes incoming remote calls for a chat and matchmaking protocol and hands each one to a
 * replaceable handler delegate. ProcessReceivedMessage reads an RMI ID from the front of a
 * received message and picks the matching case among IDs 5001 to 5022. That case reads the call's
 * arguments in a fixed order, then runs the optional notify and profiling hooks around the user
 * handler. Every handler field starts as a delegate returning false, which the dispatcher turns
 * into a not-implemented warning, so callers assign only the handlers they need. An unreadable or
 * unknown ID puts the message's read offset back and returns false.
 */
using System;
using Guid = System.Guid;
using System.Collections.Generic;
using Nettention.Proud;

namespace ChatS2C
{
	///////////////////////////////////////////////////////////////////////
	// S2C stub and proxy
	///////////////////////////////////////////////////////////////////////
	// This is C#2 style. If you want to use C#3 (as known as .NET 3.0)
	// have a look at lambda expression.
	public class Stub : RmiStub
	{
		/// <summary>
		/// Each name constant is used in several places for its ID: the PostCheckReadMessage call,
		/// the notify call, both profiling summaries and the not-implemented warning. A renamed
		/// call therefore only needs its string changed here. Each string equals the field name of
		/// the matching handler delegate.
		/// </summary>
		const string RmiName_NOTIFY_UnauthedAccess = "NOTIFY_UnauthedAccess";
		const string RmiName_RESPONSE_ChatLogonSuccess = "RESPONSE_ChatLogonSuccess";
		const string RmiName_RESPONSE_ChatLogonFailed = "RESPONSE_ChatLogonFailed";
		const string RmiName_NOTIFY_ChatMessage = "NOTIFY_ChatMessage";
		const string RmiName_NOTIFY_SendChatMessageFailed = "NOTIFY_SendChatMessageFailed";
		const string RmiName_RESPONSE_MoveChatChannelSuccess = "RESPONSE_MoveChatChannelSuccess";
		const string RmiName_RESPONSE_MoveChatChannelFailed = "RESPONSE_MoveChatChannelFailed";
		const string RmiName_RESPONSE_IsLogonUserList = "RESPONSE_IsLogonUserList";
		const string RmiName_RESPONSE_LobbyInfoSuccess = "RESPONSE_LobbyInfoSuccess";
		const string RmiName_RESPONSE_LobbyInfoFailed = "RESPONSE_LobbyInfoFailed";
        /// <summary>
        /// This name is referenced only inside case 5011. The order of these constants has no
        /// effect on dispatch, which is decided only by the numeric IDs in the switch.
        /// </summary>
        const string RmiName_RESPONSE_PvpMatchJoinSuccess = "RESPONSE_PvpMatchJoinSuccess";
		const string RmiName_RESPONSE_PvpMatchJoinFailed = "RESPONSE_PvpMatchJoinFailed";
        const string RmiName_RESPONSE_PvpMatchCancelSuccess = "RESPONSE_PvpMatchCancelSuccess";
		const string RmiName_RESPONSE_PvpMatchCancelFailed = "RESPONSE_PvpMatchCancelFailed";
		const string RmiName_NOTIFY_PvpMatchResult = "NOTIFY_PvpMatchResult";
		const string RmiName_NOTIFY_PvpMatchFailed = "NOTIFY_PvpMatchFailed";
        const string RmiName_RESPONSE_InviteGameRoomSuccess = "RESPONSE_InviteGameRoomSuccess";
		const string RmiName_RESPONSE_InviteGameRoomFailed = "RESPONSE_InviteGameRoomFailed";
		const string RmiName_NOTIFY_InviteGameRoom = "NOTIFY_InviteGameRoom";
		/// <summary>
		/// Case 5020 reports this exact text, spelled Invita, in its notify call, summaries and
		/// warnings, matching the NOTIFY_InvitaGameRoomResult field. Searching logs for that call
		/// needs this spelling.
		/// </summary>
		const string RmiName_NOTIFY_InvitaGameRoomResult = "NOTIFY_InvitaGameRoomResult";
		const string RmiName_RESPONSE_InfiltrateRoomInfoSuccess = "RESPONSE_InfiltrateRoomInfoSuccess";
        const string RmiName_RESPONSE_InfiltrateRoomInfoFailed = "RESPONSE_InfiltrateRoomInfoFailed";
		/// <summary>
		/// Aliases the name of the lowest handled ID, 5001, so its value is the same text as
		/// RmiName_NOTIFY_UnauthedAccess.
		/// </summary>
		const string RmiName_First = RmiName_NOTIFY_UnauthedAccess;

		/// <summary>
		/// Profiling hook, called after each handler returns but only while enableStubProfiling is
		/// true. It receives the ID, name, remote host, host tag and elapsed milliseconds. It
		/// starts as a no-op so the dispatcher can call it without a null check. Assigning null
		/// here would therefore throw NullReferenceException on the next profiled call.
		/// </summary>
		public AfterRmiInvocationDelegate AfterRmiInvocation = new AfterRmiInvocationDelegate(delegate(AfterRmiSummary summary) { return; });
		/// <summary>
		/// Counterpart called before the handler and before the timer starts, so time spent in this
		/// hook is not counted in the elapsed time reported afterwards. The same rule about null
		/// applies.
		/// </summary>
		public BeforeRmiInvocationDelegate BeforeRmiInvocation = new BeforeRmiInvocationDelegate(delegate(BeforeRmiSummary summary) { return; });
		
		/// <summary>
		/// Each handler field starts as an anonymous delegate that returns false. The dispatcher
		/// treats false as not handled and calls core.ShowNotImplementedRmiWarning with the call's
		/// name, so an unassigned field produces a warning rather than an exception. To handle a
		/// call, assign a delegate that returns true. These fields are invoked without a null
		/// check, so null must not be stored in them.
		/// </summary>
		public NOTIFY_UnauthedAccessDelegate NOTIFY_UnauthedAccess = new NOTIFY_UnauthedAccessDelegate(delegate(HostID remote,  RmiContext rmiContext ) { return false; });
		/// <summary>
		/// Example: if this field is never assigned and a 5002 message carrying channel 3 arrives,
		/// the default returns false and the warning names RESPONSE_ChatLogonSuccess. These are
		/// multicast delegates, so using += instead of = keeps the default in the chain. The bool
		/// returned by the last delegate added is the one the dispatcher sees.
		/// </summary>
		public RESPONSE_ChatLogonSuccessDelegate RESPONSE_ChatLogonSuccess = new RESPONSE_ChatLogonSuccessDelegate(delegate(HostID remote,  RmiContext rmiContext ,  int channel ) { return false; });
		public RESPONSE_ChatLogonFailedDelegate RESPONSE_ChatLogonFailed = new RESPONSE_ChatLogonFailedDelegate(delegate(HostID remote,  RmiContext rmiContext ,  ProudNetErrorCode errorCode ) { return false; });
		public NOTIFY_ChatMessageDelegate NOTIFY_ChatMessage = new NOTIFY_ChatMessageDelegate(delegate(HostID remote,  RmiContext rmiContext ,  ChatMessageParameter chatMessage ) { return false; });
		public NOTIFY_SendChatMessageFailedDelegate NOTIFY_SendChatMessageFailed = new NOTIFY_SendChatMessageFailedDelegate(delegate(HostID remote,  RmiContext rmiContext ,  ProudNetErrorCode errorCode ) { return false; });
		/// <summary>
		/// The server name and address arrive in this order, chatServerName first, and the handler
		/// parameters follow the order of the reads in case 5006.
		/// </summary>
		public RESPONSE_MoveChatChannelSuccessDelegate RESPONSE_MoveChatChannelSuccess = new RESPONSE_MoveChatChannelSuccessDelegate(delegate(HostID remote,  RmiContext rmiContext ,  String chatServerName ,  NamedAddrPort serverAddr ) { return false; });
		public RESPONSE_MoveChatChannelFailedDelegate RESPONSE_MoveChatChannelFailed = new RESPONSE_MoveChatChannelFailedDelegate(delegate(HostID remote,  RmiContext rmiContext ,  ProudNetErrorCode errorCode ) { return false; });
		/// <summary>
		/// Receives the useruidList read in case 5008. The dispatcher itself does not store the
		/// list after the handler returns.
		/// </summary>
		public RESPONSE_IsLogonUserListDelegate RESPONSE_IsLogonUserList = new RESPONSE_IsLogonUserListDelegate(delegate(HostID remote,  RmiContext rmiContext ,  List<ulong> useruidList ) { return false; });
		public RESPONSE_LobbyInfoSuccessDelegate RESPONSE_LobbyInfoSuccess = new RESPONSE_LobbyInfoSuccessDelegate(delegate(HostID remote,  RmiContext rmiContext ,  NamedAddrPort lobbyAddr ) { return false; });
		public RESPONSE_LobbyInfoFailedDelegate RESPONSE_LobbyInfoFailed = new RESPONSE_LobbyInfoFailedDelegate(delegate(HostID remote,  RmiContext rmiContext ,  ProudNetErrorCode errorCode ) { return false; });
		public RESPONSE_PvpMatchJoinSuccessDelegate RESPONSE_PvpMatchJoinSuccess = new RESPONSE_PvpMatchJoinSuccessDelegate(delegate(HostID remote,  RmiContext rmiContext ) { return false; });
		public RESPONSE_PvpMatchJoinFailedDelegate RESPONSE_PvpMatchJoinFailed = new RESPONSE_PvpMatchJoinFailedDelegate(delegate(HostID remote,  RmiContext rmiContext ,  ProudNetErrorCode errorCode ) { return false; });
		public RESPONSE_PvpMatchCancelSuccessDelegate RESPONSE_PvpMatchCancelSuccess = new RESPONSE_PvpMatchCancelSuccessDelegate(delegate(HostID remote,  RmiContext rmiContext ) { return false; });
		public RESPONSE_PvpMatchCancelFailedDelegate RESPONSE_PvpMatchCancelFailed = new RESPONSE_PvpMatchCancelFailedDelegate(delegate(HostID remote,  RmiContext rmiContext ,  ProudNetErrorCode errorCode ) { return false; });
		/// <summary>
		/// Receives the server address and room Guid in the order case 5015 reads them.
		/// RESPONSE_InfiltrateRoomInfoSuccess at ID 5021 has the identical parameter shape.
		/// </summary>
		public NOTIFY_PvpMatchResultDelegate NOTIFY_PvpMatchResult = new NOTIFY_PvpMatchResultDelegate(delegate(HostID remote,  RmiContext rmiContext ,  NamedAddrPort serverAddr ,  Guid roomGuid ) { return false; });
		public NOTIFY_PvpMatchFailedDelegate NOTIFY_PvpMatchFailed = new NOTIFY_PvpMatchFailedDelegate(delegate(HostID remote,  RmiContext rmiContext ,  ProudNetErrorCode errorCode ) { return false; });
		public RESPONSE_InviteGameRoomSuccessDelegate RESPONSE_InviteGameRoomSuccess = new RESPONSE_InviteGameRoomSuccessDelegate(delegate(HostID remote,  RmiContext rmiContext ) { return false; });
		public RESPONSE_InviteGameRoomFailedDelegate RESPONSE_InviteGameRoomFailed = new RESPONSE_InviteGameRoomFailedDelegate(delegate(HostID remote,  RmiContext rmiContext ,  ProudNetErrorCode errorCode ) { return false; });
		public NOTIFY_InviteGameRoomDelegate NOTIFY_InviteGameRoom = new NOTIFY_InviteGameRoomDelegate(delegate(HostID remote,  RmiContext rmiContext ,  InviteRoomParameter inviteRoomParameter ) { return false; });
		/// <summary>
		/// This handler takes two arguments that are both read through Infiltrate.Marshaler. Case
		/// 5020 reads inviteRoomParameter before resultStatus.
		/// </summary>
		public NOTIFY_InvitaGameRoomResultDelegate NOTIFY_InvitaGameRoomResult = new NOTIFY_InvitaGameRoomResultDelegate(delegate(HostID remote,  RmiContext rmiContext ,  InviteRoomParameter inviteRoomParameter ,  InviteRoomResultStatus resultStatus ) { return false; });
		public RESPONSE_InfiltrateRoomInfoSuccessDelegate RESPONSE_InfiltrateRoomInfoSuccess = new RESPONSE_InfiltrateRoomInfoSuccessDelegate(delegate(HostID remote,  RmiContext rmiContext ,  NamedAddrPort serverAddr ,  Guid roomGuid ) { return false; });
        /// <summary>
        /// Last handler field, for ID 5022, the highest ID the switch accepts.
        /// </summary>
        public RESPONSE_InfiltrateRoomInfoFailedDelegate RESPONSE_InfiltrateRoomInfoFailed = new RESPONSE_InfiltrateRoomInfoFailedDelegate(delegate(HostID remote,  RmiContext rmiContext ,  ProudNetErrorCode errorCode ) { return false; });
		
		/// <summary>
		/// All state comes from the field initializers above. A new Stub therefore already holds
		/// every handler and hook in its return-false or no-op form before any message is
		/// processed.
		/// </summary>
		public Stub()
		{
		}
		
		/// <summary>
		/// Takes one received message and returns true once a known ID's case has run. It returns
		/// false when the ID cannot be read or lies outside 5001 to 5022. hostTag is not
		/// interpreted here; it is copied into the RmiContext and both profiling summaries so
		/// handlers and hooks can see it. A handler's false return does not change this method's
		/// result; it only produces a warning.
		/// </summary>
		public override bool ProcessReceivedMessage(ReceivedMessage pa, object hostTag)
		{
			// remote is read once and reused as the handler's first argument and in both
			// summaries. rmiContext.sentFrom is filled from the same pa.RemoteHostID.
			HostID remote = pa.RemoteHostID;
			// A message whose sender is HostID_None only triggers the inherited warning.
			// Processing carries on, so handlers can receive that value as remote.
			if (remote == HostID.HostID_None)
				ShowUnknownHostIDWarning(remote);

			// The offset is saved before the ID is read so that both failure exits can put it
			// back. A known ID leaves the offset advanced past the ID and every argument read by
			// its case.
			Message message = pa.ReadOnlyMessage;
			int messageReadOffset = message.ReadOffset;
			
			RmiID rmiID = 0;
			// Read returns false when no RMI ID can be taken from the message. No hook, warning or
			// handler runs in that case.
			if(!message.Read(out rmiID))
			{
				// Restoring the offset leaves the message positioned at its RMI ID again, the same
				// state the default branch leaves behind.
				message.ReadOffset = messageReadOffset;
				return false;
			}
			// Every case below keeps one order: build the context, read the arguments, post-check,
			// optional notify, optional before-hook, start the timer, call the handler, warn on
			// false, optional after-hook. Reads come first so the hooks and the handler all see
			// fully decoded values. The timer covers only the handler and the warning.
			switch(rmiID)
			{
			// ID 5001 carries no arguments, so the post-check runs right after the context is
			// built and the notify text stays empty.
			case (RmiID)5001:
				{
					// A fresh RmiContext per message copies the sender, relay flag, host tag, and
					// the encryption and compression modes from the received message. A handler
					// can use it to check how the call arrived.
					RmiContext rmiContext= new RmiContext();
					rmiContext.sentFrom = pa.RemoteHostID;
					rmiContext.relayed = pa.IsRelayed;
					rmiContext.hostTag = hostTag;
					rmiContext.encryptMode = pa.EncryptMode;
					rmiContext.compressMode = pa.CompressMode;


				    // The post-check receives the message after the last argument read, together
				    // with the call's name, and always runs before any hook or user code.
				    core.PostCheckReadMessage(message,RmiName_NOTIFY_UnauthedAccess);

				    // With enableNotifyCallFromStub set, NotifyCallFromStub receives the ID, the
				    // name and a text built by appending each argument's ToString and a comma. For
				    // a call with no arguments that text is empty.
				    if(enableNotifyCallFromStub )
				    {
					   string debugMsg =string.Empty;
					    NotifyCallFromStub( (RmiID)5001, RmiName_NOTIFY_UnauthedAccess,  debugMsg );
				    }
				    
				    // Before-hook summary. It carries the same four fields as the after summary
				    // but no elapsed time, since the handler has not run yet.
				    if(enableStubProfiling )
				    {
					    BeforeRmiSummary beforeSummary = new BeforeRmiSummary();
					    beforeSummary.rmiID = (RmiID)5001;
					    beforeSummary.rmiName = RmiName_NOTIFY_UnauthedAccess;
					    beforeSummary.hostID = remote;
					    beforeSummary.hostTag = hostTag;
					    BeforeRmiInvocation(beforeSummary);
				    }
				    // The start time is taken after the before-hook, so the hook's own cost is
				    // left out of elapsedTime.
				    long _startTime = PreciseCurrentTime.GetTimeMs();
					
				    // user-code invocation
				    bool retValue = NOTIFY_UnauthedAccess(remote, rmiContext );
				    // False means the field still holds its default or the assigned handler
				    // reported the call as not handled. Either way, only a warning follows.
				    if(!retValue)
				    {
					    core.ShowNotImplementedRmiWarning(RmiName_NOTIFY_UnauthedAccess);
				    }
					
				    // The after-hook runs even when the handler returned false, so profiling also
				    // counts calls that produced a not-implemented warning.
				    if(enableStubProfiling)
				    {
					    AfterRmiSummary afterSummary = new AfterRmiSummary();
					    afterSummary.rmiID = (RmiID)5001;
					    afterSummary.rmiName = RmiName_NOTIFY_UnauthedAccess;
					    afterSummary.hostID = remote;
					    afterSummary.hostTag = hostTag;
					    // Milliseconds from just before the handler until now, including the
					    // warning if one was shown. Example: start 1000 and finish at 1007 gives
					    // elapsedTime 7. A handler that finishes within the same millisecond
					    // reports 0.
					    afterSummary.elapsedTime = PreciseCurrentTime.GetTimeMs() -_startTime ;
					    AfterRmiInvocation(afterSummary);
				    }
				}
				// break leads to the final return true, which is reached by every known ID
				// whatever its handler returned.
				break;
			// ID 5002 carries one int, read into channel before the post-check.
			case (RmiID)5002:
				{
					RmiContext rmiContext= new RmiContext();
					rmiContext.sentFrom = pa.RemoteHostID;
					rmiContext.relayed = pa.IsRelayed;
					rmiContext.hostTag = hostTag;
					rmiContext.encryptMode = pa.EncryptMode;
					rmiContext.compressMode = pa.CompressMode;

					int channel;
					// Both marshalers are written with their namespace prefix, so the reader that
					// decodes each argument is visible at the call site: the library one here, for
					// int.
					Nettention.Proud.Marshaler.Read(message, out channel);
				    core.PostCheckReadMessage(message,RmiName_RESPONSE_ChatLogonSuccess);

				    if(enableNotifyCallFromStub )
				    {
					   string debugMsg =string.Empty;
					    // Example: channel 3 produces the notify text "3,". With several
					    // arguments, each one adds its own trailing comma.
					    debugMsg = debugMsg + channel.ToString() + ",";
					    NotifyCallFromStub( (RmiID)5002, RmiName_RESPONSE_ChatLogonSuccess,  debugMsg );
				    }
				    
				    if(enableStubProfiling )
				    {
					    BeforeRmiSummary beforeSummary = new BeforeRmiSummary();
					    beforeSummary.rmiID = (RmiID)5002;
					    beforeSummary.rmiName = RmiName_RESPONSE_ChatLogonSuccess;
					    beforeSummary.hostID = remote;
					    beforeSummary.hostTag = hostTag;
					    BeforeRmiInvocation(beforeSummary);
				    }
				    long _startTime = PreciseCurrentTime.GetTimeMs();
					
				    // user-code invocation
				    bool retValue = RESPONSE_ChatLogonSuccess(remote, rmiContext , channel);
				    if(!retValue)
				    {
					    core.ShowNotImplementedRmiWarning(RmiName_RESPONSE_ChatLogonSuccess);
				    }
					
				    if(enableStubProfiling)
				    {
					    AfterRmiSummary afterSummary = new AfterRmiSummary();
					    afterSummary.rmiID = (RmiID)5002;
					    afterSummary.rmiName = RmiName_RESPONSE_ChatLogonSuccess;
					    afterSummary.hostID = remote;
					    afterSummary.hostTag = hostTag;
					    afterSummary.elapsedTime = PreciseCurrentTime.GetTimeMs() -_startTime ;
					    AfterRmiInvocation(afterSummary);
				    }
				}
				break;
			// ID 5003 reads one ProudNetErrorCode through Infiltrate.Marshaler and passes it on.
			// Nine IDs share this error-only shape: 5003, 5005, 5007, 5010, 5012, 5014, 5016, 5018
			// and 5022.
			case (RmiID)5003:
				{
					RmiContext rmiContext= new RmiContext();
					rmiContext.sentFrom = pa.RemoteHostID;
					rmiContext.relayed = pa.IsRelayed;
					rmiContext.hostTag = hostTag;
					rmiContext.encryptMode = pa.EncryptMode;
					rmiContext.compressMode = pa.CompressMode;

					ProudNetErrorCode errorCode;
					Infiltrate.Marshaler.Read(message, out errorCode);
				    core.PostCheckReadMessage(message,RmiName_RESPONSE_ChatLogonFailed);

				    if(enableNotifyCallFromStub )
				    {
					   string debugMsg =string.Empty;
					    debugMsg = debugMsg + errorCode.ToString() + ",";
					    NotifyCallFromStub( (RmiID)5003, RmiName_RESPONSE_ChatLogonFailed,  debugMsg );
				    }
				    
				    if(enableStubProfiling )
				    {
					    BeforeRmiSummary beforeSummary = new BeforeRmiSummary();
					    beforeSummary.rmiID = (RmiID)5003;
					    beforeSummary.rmiName = RmiName_RESPONSE_ChatLogonFailed;
					    beforeSummary.hostID = remote;
					    beforeSummary.hostTag = hostTag;
					    BeforeRmiInvocation(beforeSummary);
				    }
				    long _startTime = PreciseCurrentTime.GetTimeMs();
					
				    // user-code invocation
				    bool retValue = RESPONSE_ChatLogonFailed(remote, rmiContext , errorCode);
				    if(!retValue)
				    {
					    core.ShowNotImplementedRmiWarning(RmiName_RESPONSE_ChatLogonFailed);
				    }
					
				    if(enableStubProfiling)
				    {
					    AfterRmiSummary afterSummary = new AfterRmiSummary();
					    afterSummary.rmiID = (RmiID)5003;
					    afterSummary.rmiName = RmiName_RESPONSE_ChatLogonFailed;
					    afterSummary.hostID = remote;
					    afterSummary.hostTag = hostTag;
					    afterSummary.elapsedTime = PreciseCurrentTime.GetTimeMs() -_startTime ;
					    AfterRmiInvocation(afterSummary);
				    }
				}
				break;
			// ID 5004 delivers one ChatMessageParameter, also read through Infiltrate.Marshaler.
			case (RmiID)5004:
				{
					RmiContext rmiContext= new RmiContext();
					rmiContext.sentFrom = pa.RemoteHostID;
					rmiContext.relayed = pa.IsRelayed;
					rmiContext.hostTag = hostTag;
					rmiContext.encryptMode = pa.EncryptMode;
					rmiContext.compressMode = pa.CompressMode;

					ChatMessageParameter chatMessage;
					Infiltrate.Marshaler.Read(message, out chatMessage);
				    core.PostCheckReadMessage(message,RmiName_NOTIFY_ChatMessage);

				    if(enableNotifyCallFromStub )
				    {
					   string debugMsg =string.Empty;
					    // The notify text here is whatever ChatMessageParameter's own ToString
					    // returns, followed by a comma.
					    debugMsg = debugMsg + chatMessage.ToString() + ",";
					    NotifyCallFromStub( (RmiID)5004, RmiName_NOTIFY_ChatMessage,  debugMsg );
				    }
				    
				    if(enableStubProfiling )
				    {
					    BeforeRmiSummary beforeSummary = new BeforeRmiSummary();
					    beforeSummary.rmiID = (RmiID)5004;
					    beforeSummary.rmiName = RmiName_NOTIFY_ChatMessage;
					    beforeSummary.hostID = remote;
					    beforeSummary.hostTag = hostTag;
					    BeforeRmiInvocation(beforeSummary);
				    }
				    long _startTime = PreciseCurrentTime.GetTimeMs();
					
				    // user-code invocation
				    bool retValue = NOTIFY_ChatMessage(remote, rmiContext , chatMessage);
				    if(!retValue)
				    {
					    core.ShowNotImplementedRmiWarning(RmiName_NOTIFY_ChatMessage);
				    }
					
				    if(enableStubProfiling)
				    {
					    AfterRmiSummary afterSummary = new AfterRmiSummary();
					    afterSummary.rmiID = (RmiID)5004;
					    afterSummary.rmiName = RmiName_NOTIFY_ChatMessage;
					    afterSummary.hostID = remote;
					    afterSummary.hostTag = hostTag;
					    afterSummary.elapsedTime = PreciseCurrentTime.GetTimeMs() -_startTime ;
					    AfterRmiInvocation(afterSummary);
				    }
				}
				break;
			// ID 5005 uses the error-only shape: one ProudNetErrorCode read, then the usual hooks
			// and handler.
			case (RmiID)5005:
				{
					RmiContext rmiContext= new RmiContext();
					rmiContext.sentFrom = pa.RemoteHostID;
					rmiContext.relayed = pa.IsRelayed;
					rmiContext.hostTag = hostTag;
					rmiContext.encryptMode = pa.EncryptMode;
					rmiContext.compressMode = pa.CompressMode;

					ProudNetErrorCode errorCode;
					Infiltrate.Marshaler.Read(message, out errorCode);
				    core.PostCheckReadMessage(message,RmiName_NOTIFY_SendChatMessageFailed);

				    if(enableNotifyCallFromStub )
				    {
					   string debugMsg =string.Empty;
					    debugMsg = debugMsg + errorCode.ToString() + ",";
					    NotifyCallFromStub( (RmiID)5005, RmiName_NOTIFY_SendChatMessageFailed,  debugMsg );
				    }
				    
				    if(enableStubProfiling )
				    {
					    BeforeRmiSummary beforeSummary = new BeforeRmiSummary();
					    beforeSummary.rmiID = (RmiID)5005;
					    beforeSummary.rmiName = RmiName_NOTIFY_SendChatMessageFailed;
					    beforeSummary.hostID = remote;
					    beforeSummary.hostTag = hostTag;
					    BeforeRmiInvocation(beforeSummary);
				    }
				    long _startTime = PreciseCurrentTime.GetTimeMs();
					
				    // user-code invocation
				    bool retValue = NOTIFY_SendChatMessageFailed(remote, rmiContext , errorCode);
				    if(!retValue)
				    {
					    core.ShowNotImplementedRmiWarning(RmiName_NOTIFY_SendChatMessageFailed);
				    }
					
				    if(enableStubProfiling)
				    {
					    AfterRmiSummary afterSummary = new AfterRmiSummary();
					    afterSummary.rmiID = (RmiID)5005;
					    afterSummary.rmiName = RmiName_NOTIFY_SendChatMessageFailed;
					    afterSummary.hostID = remote;
					    afterSummary.hostTag = hostTag;
					    afterSummary.elapsedTime = PreciseCurrentTime.GetTimeMs() -_startTime ;
					    AfterRmiInvocation(afterSummary);
				    }
				}
				break;
			// ID 5006 reads two arguments in a fixed order, the server name String and then a
			// NamedAddrPort, both through the library marshaler. The sender must write them in the
			// same order.
			case (RmiID)5006:
				{
					RmiContext rmiContext= new RmiContext();
					rmiContext.sentFrom = pa.RemoteHostID;
					rmiContext.relayed = pa.IsRelayed;
					rmiContext.hostTag = hostTag;
					rmiContext.encryptMode = pa.EncryptMode;
					rmiContext.compressMode = pa.CompressMode;

					String chatServerName;
					Nettention.Proud.Marshaler.Read(message, out chatServerName);
					NamedAddrPort serverAddr;
					Nettention.Proud.Marshaler.Read(message, out serverAddr);
				    core.PostCheckReadMessage(message,RmiName_RESPONSE_MoveChatChannelSuccess);

				    if(enableNotifyCallFromStub )
				    {
					   string debugMsg =string.Empty;
					    // With two arguments the notify text becomes the server name, a comma, the
					    // address text and a final comma.
					    debugMsg = debugMsg + chatServerName.ToString() + ",";
					    debugMsg = debugMsg + serverAddr.ToString() + ",";
					    NotifyCallFromStub( (RmiID)5006, RmiName_RESPONSE_MoveChatChannelSuccess,  debugMsg );
				    }
				    
				    if(enableStubProfiling )
				    {
					    BeforeRmiSummary beforeSummary = new BeforeRmiSummary();
					    beforeSummary.rmiID = (RmiID)5006;
					    beforeSummary.rmiName = RmiName_RESPONSE_MoveChatChannelSuccess;
					    beforeSummary.hostID = remote;
					    beforeSummary.hostTag = hostTag;
					    BeforeRmiInvocation(beforeSummary);
				    }
				    long _startTime = PreciseCurrentTime.GetTimeMs();
					
				    // user-code invocation
				    bool retValue = RESPONSE_MoveChatChannelSuccess(remote, rmiContext , chatServerName,  serverAddr);
				    if(!retValue)
				    {
					    core.ShowNotImplementedRmiWarning(RmiName_RESPONSE_MoveChatChannelSuccess);
				    }
					
				    if(enableStubProfiling)
				    {
					    AfterRmiSummary afterSummary = new AfterRmiSummary();
					    afterSummary.rmiID = (RmiID)5006;
					    afterSummary.rmiName = RmiName_RESPONSE_MoveChatChannelSuccess;
					    afterSummary.hostID = remote;
					    afterSummary.hostTag = hostTag;
					    afterSummary.elapsedTime = PreciseCurrentTime.GetTimeMs() -_startTime ;
					    AfterRmiInvocation(afterSummary);
				    }
				}
				break;
			// ID 5007 uses the error-only shape, reporting the error code for its call name.
			case (RmiID)5007:
				{
					RmiContext rmiContext= new RmiContext();
					rmiContext.sentFrom = pa.RemoteHostID;
					rmiContext.relayed = pa.IsRelayed;
					rmiContext.hostTag = hostTag;
					rmiContext.encryptMode = pa.EncryptMode;
					rmiContext.compressMode = pa.CompressMode;

					ProudNetErrorCode errorCode;
					Infiltrate.Marshaler.Read(message, out errorCode);
				    core.PostCheckReadMessage(message,RmiName_RESPONSE_MoveChatChannelFailed);

				    if(enableNotifyCallFromStub )
				    {
					   string debugMsg =string.Empty;
					    debugMsg = debugMsg + errorCode.ToString() + ",";
					    NotifyCallFromStub( (RmiID)5007, RmiName_RESPONSE_MoveChatChannelFailed,  debugMsg );
				    }
				    
				    if(enableStubProfiling )
				    {
					    BeforeRmiSummary beforeSummary = new BeforeRmiSummary();
					    beforeSummary.rmiID = (RmiID)5007;
					    beforeSummary.rmiName = RmiName_RESPONSE_MoveChatChannelFailed;
					    beforeSummary.hostID = remote;
					    beforeSummary.hostTag = hostTag;
					    BeforeRmiInvocation(beforeSummary);
				    }
				    long _startTime = PreciseCurrentTime.GetTimeMs();
					
				    // user-code invocation
				    bool retValue = RESPONSE_MoveChatChannelFailed(remote, rmiContext , errorCode);
				    if(!retValue)
				    {
					    core.ShowNotImplementedRmiWarning(RmiName_RESPONSE_MoveChatChannelFailed);
				    }
					
				    if(enableStubProfiling)
				    {
					    AfterRmiSummary afterSummary = new AfterRmiSummary();
					    afterSummary.rmiID = (RmiID)5007;
					    afterSummary.rmiName = RmiName_RESPONSE_MoveChatChannelFailed;
					    afterSummary.hostID = remote;
					    afterSummary.hostTag = hostTag;
					    afterSummary.elapsedTime = PreciseCurrentTime.GetTimeMs() -_startTime ;
					    AfterRmiInvocation(afterSummary);
				    }
				}
				break;
			// ID 5008 reads a List<ulong> through Infiltrate.Marshaler and passes that list
			// straight to the handler.
			case (RmiID)5008:
				{
					RmiContext rmiContext= new RmiContext();
					rmiContext.sentFrom = pa.RemoteHostID;
					rmiContext.relayed = pa.IsRelayed;
					rmiContext.hostTag = hostTag;
					rmiContext.encryptMode = pa.EncryptMode;
					rmiContext.compressMode = pa.CompressMode;

					List<ulong> useruidList;
					Infiltrate.Marshaler.Read(message, out useruidList);
				    core.PostCheckReadMessage(message,RmiName_RESPONSE_IsLogonUserList);

				    if(enableNotifyCallFromStub )
				    {
					   string debugMsg =string.Empty;
					    debugMsg = debugMsg + useruidList.ToString() + ",";
					    NotifyCallFromStub( (RmiID)5008, RmiName_RESPONSE_IsLogonUserList,  debugMsg );
				    }
				    
				    if(enableStubProfiling )
				    {
					    BeforeRmiSummary beforeSummary = new BeforeRmiSummary();
					    beforeSummary.rmiID = (RmiID)5008;
					    beforeSummary.rmiName = RmiName_RESPONSE_IsLogonUserList;
					    beforeSummary.hostID = remote;
					    beforeSummary.hostTag = hostTag;
					    BeforeRmiInvocation(beforeSummary);
				    }
				    long _startTime = PreciseCurrentTime.GetTimeMs();
					
				    // user-code invocation
				    bool retValue = RESPONSE_IsLogonUserList(remote, rmiContext , useruidList);
				    if(!retValue)
				    {
					    core.ShowNotImplementedRmiWarning(RmiName_RESPONSE_IsLogonUserList);
				    }
					
				    if(enableStubProfiling)
				    {
					    AfterRmiSummary afterSummary = new AfterRmiSummary();
					    afterSummary.rmiID = (RmiID)5008;
					    afterSummary.rmiName = RmiName_RESPONSE_IsLogonUserList;
					    afterSummary.hostID = remote;
					    afterSummary.hostTag = hostTag;
					    afterSummary.elapsedTime = PreciseCurrentTime.GetTimeMs() -_startTime ;
					    AfterRmiInvocation(afterSummary);
				    }
				}
				break;
			// ID 5009 reads a single NamedAddrPort with the library marshaler.
			case (RmiID)5009:
				{
					RmiContext rmiContext= new RmiContext();
					rmiContext.sentFrom = pa.RemoteHostID;
					rmiContext.relayed = pa.IsRelayed;
					rmiContext.hostTag = hostTag;
					rmiContext.encryptMode = pa.EncryptMode;
					rmiContext.compressMode = pa.CompressMode;

					NamedAddrPort lobbyAddr;
					Nettention.Proud.Marshaler.Read(message, out lobbyAddr);
				    core.PostCheckReadMessage(message,RmiName_RESPONSE_LobbyInfoSuccess);

				    if(enableNotifyCallFromStub )
				    {
					   string debugMsg =string.Empty;
					    debugMsg = debugMsg + lobbyAddr.ToString() + ",";
					    NotifyCallFromStub( (RmiID)5009, RmiName_RESPONSE_LobbyInfoSuccess,  debugMsg );
				    }
				    
				    if(enableStubProfiling )
				    {
					    BeforeRmiSummary beforeSummary = new BeforeRmiSummary();
					    beforeSummary.rmiID = (RmiID)5009;
					    beforeSummary.rmiName = RmiName_RESPONSE_LobbyInfoSuccess;
					    beforeSummary.hostID = remote;
					    beforeSummary.hostTag = hostTag;
					    BeforeRmiInvocation(beforeSummary);
				    }
				    long _startTime = PreciseCurrentTime.GetTimeMs();
					
				    // user-code invocation
				    bool retValue = RESPONSE_LobbyInfoSuccess(remote, rmiContext , lobbyAddr);
				    if(!retValue)
				    {
					    core.ShowNotImplementedRmiWarning(RmiName_RESPONSE_LobbyInfoSuccess);
				    }
					
				    if(enableStubProfiling)
				    {
					    AfterRmiSummary afterSummary = new AfterRmiSummary();
					    afterSummary.rmiID = (RmiID)5009;
					    afterSummary.rmiName = RmiName_RESPONSE_LobbyInfoSuccess;
					    afterSummary.hostID = remote;
					    afterSummary.hostTag = hostTag;
					    afterSummary.elapsedTime = PreciseCurrentTime.GetTimeMs() -_startTime ;
					    AfterRmiInvocation(afterSummary);
				    }
				}
				break;
			// ID 5010 uses the error-only shape.
			case (RmiID)5010:
				{
					RmiContext rmiContext= new RmiContext();
					rmiContext.sentFrom = pa.RemoteHostID;
					rmiContext.relayed = pa.IsRelayed;
					rmiContext.hostTag = hostTag;
					rmiContext.encryptMode = pa.EncryptMode;
					rmiContext.compressMode = pa.CompressMode;

					ProudNetErrorCode errorCode;
					Infiltrate.Marshaler.Read(message, out errorCode);
				    core.PostCheckReadMessage(message,RmiName_RESPONSE_LobbyInfoFailed);

				    if(enableNotifyCallFromStub )
				    {
					   string debugMsg =string.Empty;
					    debugMsg = debugMsg + errorCode.ToString() + ",";
					    NotifyCallFromStub( (RmiID)5010, RmiName_RESPONSE_LobbyInfoFailed,  debugMsg );
				    }
				    
				    if(enableStubProfiling )
				    {
					    BeforeRmiSummary beforeSummary = new BeforeRmiSummary();
					    beforeSummary.rmiID = (RmiID)5010;
					    beforeSummary.rmiName = RmiName_RESPONSE_LobbyInfoFailed;
					    beforeSummary.hostID = remote;
					    beforeSummary.hostTag = hostTag;
					    BeforeRmiInvocation(beforeSummary);
				    }
				    long _startTime = PreciseCurrentTime.GetTimeMs();
					
				    // user-code invocation
				    bool retValue = RESPONSE_LobbyInfoFailed(remote, rmiContext , errorCode);
				    if(!retValue)
				    {
					    core.ShowNotImplementedRmiWarning(RmiName_RESPONSE_LobbyInfoFailed);
				    }
					
				    if(enableStubProfiling)
				    {
					    AfterRmiSummary afterSummary = new AfterRmiSummary();
					    afterSummary.rmiID = (RmiID)5010;
					    afterSummary.rmiName = RmiName_RESPONSE_LobbyInfoFailed;
					    afterSummary.hostID = remote;
					    afterSummary.hostTag = hostTag;
					    afterSummary.elapsedTime = PreciseCurrentTime.GetTimeMs() -_startTime ;
					    AfterRmiInvocation(afterSummary);
				    }
				}
				break;
			// ID 5011 carries no arguments, like 5001, 5013 and 5017. The notify text stays empty
			// and the handler receives only remote and rmiContext.
			case (RmiID)5011:
				{
					RmiContext rmiContext= new RmiContext();
					rmiContext.sentFrom = pa.RemoteHostID;
					rmiContext.relayed = pa.IsRelayed;
					rmiContext.hostTag = hostTag;
					rmiContext.encryptMode = pa.EncryptMode;
					rmiContext.compressMode = pa.CompressMode;

				    core.PostCheckReadMessage(message,RmiName_RESPONSE_PvpMatchJoinSuccess);

				    if(enableNotifyCallFromStub )
				    {
					   string debugMsg =string.Empty;
					    NotifyCallFromStub( (RmiID)5011, RmiName_RESPONSE_PvpMatchJoinSuccess,  debugMsg );
				    }
				    
				    if(enableStubProfiling )
				    {
					    BeforeRmiSummary beforeSummary = new BeforeRmiSummary();
					    beforeSummary.rmiID = (RmiID)5011;
					    beforeSummary.rmiName = RmiName_RESPONSE_PvpMatchJoinSuccess;
					    beforeSummary.hostID = remote;
					    beforeSummary.hostTag = hostTag;
					    BeforeRmiInvocation(beforeSummary);
				    }
				    long _startTime = PreciseCurrentTime.GetTimeMs();
					
				    // user-code invocation
				    bool retValue = RESPONSE_PvpMatchJoinSuccess(remote, rmiContext );
				    if(!retValue)
				    {
					    core.ShowNotImplementedRmiWarning(RmiName_RESPONSE_PvpMatchJoinSuccess);
				    }
					
				    if(enableStubProfiling)
				    {
					    AfterRmiSummary afterSummary = new AfterRmiSummary();
					    afterSummary.rmiID = (RmiID)5011;
					    afterSummary.rmiName = RmiName_RESPONSE_PvpMatchJoinSuccess;
					    afterSummary.hostID = remote;
					    afterSummary.hostTag = hostTag;
					    afterSummary.elapsedTime = PreciseCurrentTime.GetTimeMs() -_startTime ;
					    AfterRmiInvocation(afterSummary);
				    }
				}
				break;
			// ID 5012 uses the error-only shape.
			case (RmiID)5012:
				{
					RmiContext rmiContext= new RmiContext();
					rmiContext.sentFrom = pa.RemoteHostID;
					rmiContext.relayed = pa.IsRelayed;
					rmiContext.hostTag = hostTag;
					rmiContext.encryptMode = pa.EncryptMode;
					rmiContext.compressMode = pa.CompressMode;

					ProudNetErrorCode errorCode;
					Infiltrate.Marshaler.Read(message, out errorCode);
				    core.PostCheckReadMessage(message,RmiName_RESPONSE_PvpMatchJoinFailed);

				    if(enableNotifyCallFromStub )
				    {
					   string debugMsg =string.Empty;
					    debugMsg = debugMsg + errorCode.ToString() + ",";
					    NotifyCallFromStub( (RmiID)5012, RmiName_RESPONSE_PvpMatchJoinFailed,  debugMsg );
				    }
				    
				    if(enableStubProfiling )
				    {
					    BeforeRmiSummary beforeSummary = new BeforeRmiSummary();
					    beforeSummary.rmiID = (RmiID)5012;
					    beforeSummary.rmiName = RmiName_RESPONSE_PvpMatchJoinFailed;
					    beforeSummary.hostID = remote;
					    beforeSummary.hostTag = hostTag;
					    BeforeRmiInvocation(beforeSummary);
				    }
				    long _startTime = PreciseCurrentTime.GetTimeMs();
					
				    // user-code invocation
				    bool retValue = RESPONSE_PvpMatchJoinFailed(remote, rmiContext , errorCode);
				    if(!retValue)
				    {
					    core.ShowNotImplementedRmiWarning(RmiName_RESPONSE_PvpMatchJoinFailed);
				    }
					
				    if(enableStubProfiling)
				    {
					    AfterRmiSummary afterSummary = new AfterRmiSummary();
					    afterSummary.rmiID = (RmiID)5012;
					    afterSummary.rmiName = RmiName_RESPONSE_PvpMatchJoinFailed;
					    afterSummary.hostID = remote;
					    afterSummary.hostTag = hostTag;
					    afterSummary.elapsedTime = PreciseCurrentTime.GetTimeMs() -_startTime ;
					    AfterRmiInvocation(afterSummary);
				    }
				}
				break;
			// ID 5013 uses the no-argument shape.
			case (RmiID)5013:
				{
					RmiContext rmiContext= new RmiContext();
					rmiContext.sentFrom = pa.RemoteHostID;
					rmiContext.relayed = pa.IsRelayed;
					rmiContext.hostTag = hostTag;
					rmiContext.encryptMode = pa.EncryptMode;
					rmiContext.compressMode = pa.CompressMode;

				    core.PostCheckReadMessage(message,RmiName_RESPONSE_PvpMatchCancelSuccess);

				    if(enableNotifyCallFromStub )
				    {
					   string debugMsg =string.Empty;
					    NotifyCallFromStub( (RmiID)5013, RmiName_RESPONSE_PvpMatchCancelSuccess,  debugMsg );
				    }
				    
				    if(enableStubProfiling )
				    {
					    BeforeRmiSummary beforeSummary = new BeforeRmiSummary();
					    beforeSummary.rmiID = (RmiID)5013;
					    beforeSummary.rmiName = RmiName_RESPONSE_PvpMatchCancelSuccess;
					    beforeSummary.hostID = remote;
					    beforeSummary.hostTag = hostTag;
					    BeforeRmiInvocation(beforeSummary);
				    }
				    long _startTime = PreciseCurrentTime.GetTimeMs();
					
				    // user-code invocation
				    bool retValue = RESPONSE_PvpMatchCancelSuccess(remote, rmiContext );
				    if(!retValue)
				    {
					    core.ShowNotImplementedRmiWarning(RmiName_RESPONSE_PvpMatchCancelSuccess);
				    }
					
				    if(enableStubProfiling)
				    {
					    AfterRmiSummary afterSummary = new AfterRmiSummary();
					    afterSummary.rmiID = (RmiID)5013;
					    afterSummary.rmiName = RmiName_RESPONSE_PvpMatchCancelSuccess;
					    afterSummary.hostID = remote;
					    afterSummary.hostTag = hostTag;
					    afterSummary.elapsedTime = PreciseCurrentTime.GetTimeMs() -_startTime ;
					    AfterRmiInvocation(afterSummary);
				    }
				}
				break;
			// ID 5014 uses the error-only shape.
			case (RmiID)5014:
				{
					RmiContext rmiContext= new RmiContext();
					rmiContext.sentFrom = pa.RemoteHostID;
					rmiContext.relayed = pa.IsRelayed;
					rmiContext.hostTag = hostTag;
					rmiContext.encryptMode = pa.EncryptMode;
					rmiContext.compressMode = pa.CompressMode;

					ProudNetErrorCode errorCode;
					Infiltrate.Marshaler.Read(message, out errorCode);
				    core.PostCheckReadMessage(message,RmiName_RESPONSE_PvpMatchCancelFailed);

				    if(enableNotifyCallFromStub )
				    {
					   string debugMsg =string.Empty;
					    debugMsg = debugMsg + errorCode.ToString() + ",";
					    NotifyCallFromStub( (RmiID)5014, RmiName_RESPONSE_PvpMatchCancelFailed,  debugMsg );
				    }
				    
				    if(enableStubProfiling )
				    {
					    BeforeRmiSummary beforeSummary = new BeforeRmiSummary();
					    beforeSummary.rmiID = (RmiID)5014;
					    beforeSummary.rmiName = RmiName_RESPONSE_PvpMatchCancelFailed;
					    beforeSummary.hostID = remote;
					    beforeSummary.hostTag = hostTag;
					    BeforeRmiInvocation(beforeSummary);
				    }
				    long _startTime = PreciseCurrentTime.GetTimeMs();
					
				    // user-code invocation
				    bool retValue = RESPONSE_PvpMatchCancelFailed(remote, rmiContext , errorCode);
				    if(!retValue)
				    {
					    core.ShowNotImplementedRmiWarning(RmiName_RESPONSE_PvpMatchCancelFailed);
				    }
					
				    if(enableStubProfiling)
				    {
					    AfterRmiSummary afterSummary = new AfterRmiSummary();
					    afterSummary.rmiID = (RmiID)5014;
					    afterSummary.rmiName = RmiName_RESPONSE_PvpMatchCancelFailed;
					    afterSummary.hostID = remote;
					    afterSummary.hostTag = hostTag;
					    afterSummary.elapsedTime = PreciseCurrentTime.GetTimeMs() -_startTime ;
					    AfterRmiInvocation(afterSummary);
				    }
				}
				break;
			// ID 5015 reads a NamedAddrPort and then a Guid, both through the library marshaler.
			// Case 5021 makes the same two reads in the same order.
			case (RmiID)5015:
				{
					RmiContext rmiContext= new RmiContext();
					rmiContext.sentFrom = pa.RemoteHostID;
					rmiContext.relayed = pa.IsRelayed;
					rmiContext.hostTag = hostTag;
					rmiContext.encryptMode = pa.EncryptMode;
					rmiContext.compressMode = pa.CompressMode;

					NamedAddrPort serverAddr;
					Nettention.Proud.Marshaler.Read(message, out serverAddr);
					Guid roomGuid;
					Nettention.Proud.Marshaler.Read(message, out roomGuid);
				    core.PostCheckReadMessage(message,RmiName_NOTIFY_PvpMatchResult);

				    if(enableNotifyCallFromStub )
				    {
					   string debugMsg =string.Empty;
					    debugMsg = debugMsg + serverAddr.ToString() + ",";
					    // Guid.ToString() without a format gives the hyphenated 36-character form.
					    // The notify text here is therefore the address, a comma, that Guid text
					    // and a final comma.
					    debugMsg = debugMsg + roomGuid.ToString() + ",";
					    NotifyCallFromStub( (RmiID)5015, RmiName_NOTIFY_PvpMatchResult,  debugMsg );
				    }
				    
				    if(enableStubProfiling )
				    {
					    BeforeRmiSummary beforeSummary = new BeforeRmiSummary();
					    beforeSummary.rmiID = (RmiID)5015;
					    beforeSummary.rmiName = RmiName_NOTIFY_PvpMatchResult;
					    beforeSummary.hostID = remote;
					    beforeSummary.hostTag = hostTag;
					    BeforeRmiInvocation(beforeSummary);
				    }
				    long _startTime = PreciseCurrentTime.GetTimeMs();
					
				    // user-code invocation
				    bool retValue = NOTIFY_PvpMatchResult(remote, rmiContext , serverAddr,  roomGuid);
				    if(!retValue)
				    {
					    core.ShowNotImplementedRmiWarning(RmiName_NOTIFY_PvpMatchResult);
				    }
					
				    if(enableStubProfiling)
				    {
					    AfterRmiSummary afterSummary = new AfterRmiSummary();
					    afterSummary.rmiID = (RmiID)5015;
					    afterSummary.rmiName = RmiName_NOTIFY_PvpMatchResult;
					    afterSummary.hostID = remote;
					    afterSummary.hostTag = hostTag;
					    afterSummary.elapsedTime = PreciseCurrentTime.GetTimeMs() -_startTime ;
					    AfterRmiInvocation(afterSummary);
				    }
				}
				break;
			// ID 5016 uses the error-only shape.
			case (RmiID)5016:
				{
					RmiContext rmiContext= new RmiContext();
					rmiContext.sentFrom = pa.RemoteHostID;
					rmiContext.relayed = pa.IsRelayed;
					rmiContext.hostTag = hostTag;
					rmiContext.encryptMode = pa.EncryptMode;
					rmiContext.compressMode = pa.CompressMode;

					ProudNetErrorCode errorCode;
					Infiltrate.Marshaler.Read(message, out errorCode);
				    core.PostCheckReadMessage(message,RmiName_NOTIFY_PvpMatchFailed);

				    if(enableNotifyCallFromStub )
				    {
					   string debugMsg =string.Empty;
					    debugMsg = debugMsg + errorCode.ToString() + ",";
					    NotifyCallFromStub( (RmiID)5016, RmiName_NOTIFY_PvpMatchFailed,  debugMsg );
				    }
				    
				    if(enableStubProfiling )
				    {
					    BeforeRmiSummary beforeSummary = new BeforeRmiSummary();
					    beforeSummary.rmiID = (RmiID)5016;
					    beforeSummary.rmiName = RmiName_NOTIFY_PvpMatchFailed;
					    beforeSummary.hostID = remote;
					    beforeSummary.hostTag = hostTag;
					    BeforeRmiInvocation(beforeSummary);
				    }
				    long _startTime = PreciseCurrentTime.GetTimeMs();
					
				    // user-code invocation
				    bool retValue = NOTIFY_PvpMatchFailed(remote, rmiContext , errorCode);
				    if(!retValue)
				    {
					    core.ShowNotImplementedRmiWarning(RmiName_NOTIFY_PvpMatchFailed);
				    }
					
				    if(enableStubProfiling)
				    {
					    AfterRmiSummary afterSummary = new AfterRmiSummary();
					    afterSummary.rmiID = (RmiID)5016;
					    afterSummary.rmiName = RmiName_NOTIFY_PvpMatchFailed;
					    afterSummary.hostID = remote;
					    afterSummary.hostTag = hostTag;
					    afterSummary.elapsedTime = PreciseCurrentTime.GetTimeMs() -_startTime ;
					    AfterRmiInvocation(afterSummary);
				    }
				}
				break;
			// ID 5017 uses the no-argument shape.
			case (RmiID)5017:
				{
					RmiContext rmiContext= new RmiContext();
					rmiContext.sentFrom = pa.RemoteHostID;
					rmiContext.relayed = pa.IsRelayed;
					rmiContext.hostTag = hostTag;
					rmiContext.encryptMode = pa.EncryptMode;
					rmiContext.compressMode = pa.CompressMode;

				    core.PostCheckReadMessage(message,RmiName_RESPONSE_InviteGameRoomSuccess);

				    if(enableNotifyCallFromStub )
				    {
					   string debugMsg =string.Empty;
					    NotifyCallFromStub( (RmiID)5017, RmiName_RESPONSE_InviteGameRoomSuccess,  debugMsg );
				    }
				    
				    if(enableStubProfiling )
				    {
					    BeforeRmiSummary beforeSummary = new BeforeRmiSummary();
					    beforeSummary.rmiID = (RmiID)5017;
					    beforeSummary.rmiName = RmiName_RESPONSE_InviteGameRoomSuccess;
					    beforeSummary.hostID = remote;
					    beforeSummary.hostTag = hostTag;
					    BeforeRmiInvocation(beforeSummary);
				    }
				    long _startTime = PreciseCurrentTime.GetTimeMs();
					
				    // user-code invocation
				    bool retValue = RESPONSE_InviteGameRoomSuccess(remote, rmiContext );
				    if(!retValue)
				    {
					    core.ShowNotImplementedRmiWarning(RmiName_RESPONSE_InviteGameRoomSuccess);
				    }
					
				    if(enableStubProfiling)
				    {
					    AfterRmiSummary afterSummary = new AfterRmiSummary();
					    afterSummary.rmiID = (RmiID)5017;
					    afterSummary.rmiName = RmiName_RESPONSE_InviteGameRoomSuccess;
					    afterSummary.hostID = remote;
					    afterSummary.hostTag = hostTag;
					    afterSummary.elapsedTime = PreciseCurrentTime.GetTimeMs() -_startTime ;
					    AfterRmiInvocation(afterSummary);
				    }
				}
				break;
			// ID 5018 uses the error-only shape.
			case (RmiID)5018:
				{
					RmiContext rmiContext= new RmiContext();
					rmiContext.sentFrom = pa.RemoteHostID;
					rmiContext.relayed = pa.IsRelayed;
					rmiContext.hostTag = hostTag;
					rmiContext.encryptMode = pa.EncryptMode;
					rmiContext.compressMode = pa.CompressMode;

					ProudNetErrorCode errorCode;
					Infiltrate.Marshaler.Read(message, out errorCode);
				    core.PostCheckReadMessage(message,RmiName_RESPONSE_InviteGameRoomFailed);

				    if(enableNotifyCallFromStub )
				    {
					   string debugMsg =string.Empty;
					    debugMsg = debugMsg + errorCode.ToString() + ",";
					    NotifyCallFromStub( (RmiID)5018, RmiName_RESPONSE_InviteGameRoomFailed,  debugMsg );
				    }
				    
				    if(enableStubProfiling )
				    {
					    BeforeRmiSummary beforeSummary = new BeforeRmiSummary();
					    beforeSummary.rmiID = (RmiID)5018;
					    beforeSummary.rmiName = RmiName_RESPONSE_InviteGameRoomFailed;
					    beforeSummary.hostID = remote;
					    beforeSummary.hostTag = hostTag;
					    BeforeRmiInvocation(beforeSummary);
				    }
				    long _startTime = PreciseCurrentTime.GetTimeMs();
					
				    // user-code invocation
				    bool retValue = RESPONSE_InviteGameRoomFailed(remote, rmiContext , errorCode);
				    if(!retValue)
				    {
					    core.ShowNotImplementedRmiWarning(RmiName_RESPONSE_InviteGameRoomFailed);
				    }
					
				    if(enableStubProfiling)
				    {
					    AfterRmiSummary afterSummary = new AfterRmiSummary();
					    afterSummary.rmiID = (RmiID)5018;
					    afterSummary.rmiName = RmiName_RESPONSE_InviteGameRoomFailed;
					    afterSummary.hostID = remote;
					    afterSummary.hostTag = hostTag;
					    afterSummary.elapsedTime = PreciseCurrentTime.GetTimeMs() -_startTime ;
					    AfterRmiInvocation(afterSummary);
				    }
				}
				break;
			// ID 5019 reads one InviteRoomParameter through Infiltrate.Marshaler.
			case (RmiID)5019:
				{
					RmiContext rmiContext= new RmiContext();
					rmiContext.sentFrom = pa.RemoteHostID;
					rmiContext.relayed = pa.IsRelayed;
					rmiContext.hostTag = hostTag;
					rmiContext.encryptMode = pa.EncryptMode;
					rmiContext.compressMode = pa.CompressMode;

					InviteRoomParameter inviteRoomParameter;
					Infiltrate.Marshaler.Read(message, out inviteRoomParameter);
				    core.PostCheckReadMessage(message,RmiName_NOTIFY_InviteGameRoom);

				    if(enableNotifyCallFromStub )
				    {
					   string debugMsg =string.Empty;
					    debugMsg = debugMsg + inviteRoomParameter.ToString() + ",";
					    NotifyCallFromStub( (RmiID)5019, RmiName_NOTIFY_InviteGameRoom,  debugMsg );
				    }
				    
				    if(enableStubProfiling )
				    {
					    BeforeRmiSummary beforeSummary = new BeforeRmiSummary();
					    beforeSummary.rmiID = (RmiID)5019;
					    beforeSummary.rmiName = RmiName_NOTIFY_InviteGameRoom;
					    beforeSummary.hostID = remote;
					    beforeSummary.hostTag = hostTag;
					    BeforeRmiInvocation(beforeSummary);
				    }
				    long _startTime = PreciseCurrentTime.GetTimeMs();
					
				    // user-code invocation
				    bool retValue = NOTIFY_InviteGameRoom(remote, rmiContext , inviteRoomParameter);
				    if(!retValue)
				    {
					    core.ShowNotImplementedRmiWarning(RmiName_NOTIFY_InviteGameRoom);
				    }
					
				    if(enableStubProfiling)
				    {
					    AfterRmiSummary afterSummary = new AfterRmiSummary();
					    afterSummary.rmiID = (RmiID)5019;
					    afterSummary.rmiName = RmiName_NOTIFY_InviteGameRoom;
					    afterSummary.hostID = remote;
					    afterSummary.hostTag = hostTag;
					    afterSummary.elapsedTime = PreciseCurrentTime.GetTimeMs() -_startTime ;
					    AfterRmiInvocation(afterSummary);
				    }
				}
				break;
			// ID 5020 makes two Infiltrate.Marshaler reads, the parameter before the status, and
			// passes them to the handler in that order.
			case (RmiID)5020:
				{
					RmiContext rmiContext= new RmiContext();
					rmiContext.sentFrom = pa.RemoteHostID;
					rmiContext.relayed = pa.IsRelayed;
					rmiContext.hostTag = hostTag;
					rmiContext.encryptMode = pa.EncryptMode;
					rmiContext.compressMode = pa.CompressMode;

					InviteRoomParameter inviteRoomParameter;
					Infiltrate.Marshaler.Read(message, out inviteRoomParameter);
					InviteRoomResultStatus resultStatus;
					// resultStatus is read second, so the post-check on the next line sees the
					// offset past both arguments.
					Infiltrate.Marshaler.Read(message, out resultStatus);
				    core.PostCheckReadMessage(message,RmiName_NOTIFY_InvitaGameRoomResult);

				    if(enableNotifyCallFromStub )
				    {
					   string debugMsg =string.Empty;
					    debugMsg = debugMsg + inviteRoomParameter.ToString() + ",";
					    debugMsg = debugMsg + resultStatus.ToString() + ",";
					    NotifyCallFromStub( (RmiID)5020, RmiName_NOTIFY_InvitaGameRoomResult,  debugMsg );
				    }
				    
				    if(enableStubProfiling )
				    {
					    BeforeRmiSummary beforeSummary = new BeforeRmiSummary();
					    beforeSummary.rmiID = (RmiID)5020;
					    beforeSummary.rmiName = RmiName_NOTIFY_InvitaGameRoomResult;
					    beforeSummary.hostID = remote;
					    beforeSummary.hostTag = hostTag;
					    BeforeRmiInvocation(beforeSummary);
				    }
				    long _startTime = PreciseCurrentTime.GetTimeMs();
					
				    // user-code invocation
				    bool retValue = NOTIFY_InvitaGameRoomResult(remote, rmiContext , inviteRoomParameter,  resultStatus);
				    if(!retValue)
				    {
					    core.ShowNotImplementedRmiWarning(RmiName_NOTIFY_InvitaGameRoomResult);
				    }
					
				    if(enableStubProfiling)
				    {
					    AfterRmiSummary afterSummary = new AfterRmiSummary();
					    afterSummary.rmiID = (RmiID)5020;
					    afterSummary.rmiName = RmiName_NOTIFY_InvitaGameRoomResult;
					    afterSummary.hostID = remote;
					    afterSummary.hostTag = hostTag;
					    afterSummary.elapsedTime = PreciseCurrentTime.GetTimeMs() -_startTime ;
					    AfterRmiInvocation(afterSummary);
				    }
				}
				break;
			// ID 5021 repeats the address-then-Guid reads of 5015. It dispatches to
			// RESPONSE_InfiltrateRoomInfoSuccess and reports its own name and ID.
			case (RmiID)5021:
				{
					RmiContext rmiContext= new RmiContext();
					rmiContext.sentFrom = pa.RemoteHostID;
					rmiContext.relayed = pa.IsRelayed;
					rmiContext.hostTag = hostTag;
					rmiContext.encryptMode = pa.EncryptMode;
					rmiContext.compressMode = pa.CompressMode;

					NamedAddrPort serverAddr;
					Nettention.Proud.Marshaler.Read(message, out serverAddr);
					Guid roomGuid;
					Nettention.Proud.Marshaler.Read(message, out roomGuid);
				    core.PostCheckReadMessage(message,RmiName_RESPONSE_InfiltrateRoomInfoSuccess);

				    if(enableNotifyCallFromStub )
				    {
					   string debugMsg =string.Empty;
					    debugMsg = debugMsg + serverAddr.ToString() + ",";
					    debugMsg = debugMsg + roomGuid.ToString() + ",";
					    NotifyCallFromStub( (RmiID)5021, RmiName_RESPONSE_InfiltrateRoomInfoSuccess,  debugMsg );
				    }
				    
				    if(enableStubProfiling )
				    {
					    BeforeRmiSummary beforeSummary = new BeforeRmiSummary();
					    beforeSummary.rmiID = (RmiID)5021;
					    beforeSummary.rmiName = RmiName_RESPONSE_InfiltrateRoomInfoSuccess;
					    beforeSummary.hostID = remote;
					    beforeSummary.hostTag = hostTag;
					    BeforeRmiInvocation(beforeSummary);
				    }
				    long _startTime = PreciseCurrentTime.GetTimeMs();
					
				    // user-code invocation
				    bool retValue = RESPONSE_InfiltrateRoomInfoSuccess(remote, rmiContext , serverAddr,  roomGuid);
				    if(!retValue)
				    {
					    core.ShowNotImplementedRmiWarning(RmiName_RESPONSE_InfiltrateRoomInfoSuccess);
				    }
					
				    if(enableStubProfiling)
				    {
					    AfterRmiSummary afterSummary = new AfterRmiSummary();
					    afterSummary.rmiID = (RmiID)5021;
					    afterSummary.rmiName = RmiName_RESPONSE_InfiltrateRoomInfoSuccess;
					    afterSummary.hostID = remote;
					    afterSummary.hostTag = hostTag;
					    afterSummary.elapsedTime = PreciseCurrentTime.GetTimeMs() -_startTime ;
					    AfterRmiInvocation(afterSummary);
				    }
				}
				break;
			// ID 5022, the highest ID handled, uses the error-only shape.
			case (RmiID)5022:
				{
					RmiContext rmiContext= new RmiContext();
					rmiContext.sentFrom = pa.RemoteHostID;
					rmiContext.relayed = pa.IsRelayed;
					rmiContext.hostTag = hostTag;
					rmiContext.encryptMode = pa.EncryptMode;
					rmiContext.compressMode = pa.CompressMode;

					ProudNetErrorCode errorCode;
					Infiltrate.Marshaler.Read(message, out errorCode);
				    core.PostCheckReadMessage(message,RmiName_RESPONSE_InfiltrateRoomInfoFailed);

				    if(enableNotifyCallFromStub )
				    {
					   string debugMsg =string.Empty;
					    debugMsg = debugMsg + errorCode.ToString() + ",";
					    NotifyCallFromStub( (RmiID)5022, RmiName_RESPONSE_InfiltrateRoomInfoFailed,  debugMsg );
				    }
				    
				    if(enableStubProfiling )
				    {
					    BeforeRmiSummary beforeSummary = new BeforeRmiSummary();
					    beforeSummary.rmiID = (RmiID)5022;
					    beforeSummary.rmiName = RmiName_RESPONSE_InfiltrateRoomInfoFailed;
					    beforeSummary.hostID = remote;
					    beforeSummary.hostTag = hostTag;
					    BeforeRmiInvocation(beforeSummary);
				    }
				    long _startTime = PreciseCurrentTime.GetTimeMs();
					
				    // user-code invocation
				    bool retValue = RESPONSE_InfiltrateRoomInfoFailed(remote, rmiContext , errorCode);
				    if(!retValue)
				    {
					    core.ShowNotImplementedRmiWarning(RmiName_RESPONSE_InfiltrateRoomInfoFailed);
				    }
					
				    if(enableStubProfiling)
				    {
					    AfterRmiSummary afterSummary = new AfterRmiSummary();
					    afterSummary.rmiID = (RmiID)5022;
					    afterSummary.rmiName = RmiName_RESPONSE_InfiltrateRoomInfoFailed;
					    afterSummary.hostID = remote;
					    afterSummary.hostTag = hostTag;
					    afterSummary.elapsedTime = PreciseCurrentTime.GetTimeMs() -_startTime ;
					    AfterRmiInvocation(afterSummary);
				    }
				}
				break;
			// Any other ID, below 5001 or above 5022, restores the saved offset and returns false.
			// No hook, warning or handler runs, and the message is left as it was on entry.
			default:
				{
					message.ReadOffset = messageReadOffset;
				    return false;
				}

			}
			// Reached only through a known case's break.
			return true;
		}

		/// <summary>
		/// The getter returns the shared Common.RmiIDList array reference; no copy is made here.
		/// The switch above accepts IDs 5001 to 5022.
		/// </summary>
		public override RmiID[] GetRmiIDList
		{
			get { return Common.RmiIDList; }
		}
		/// <summary>
		/// Every handler delegate returns bool and takes the sender HostID and the per-message
		/// RmiContext first. The call's arguments follow in the order they are read from the
		/// message.
		/// </summary>
		public delegate bool NOTIFY_UnauthedAccessDelegate( HostID remote, RmiContext rmiContext);
		public delegate bool RESPONSE_ChatLogonSuccessDelegate( HostID remote, RmiContext rmiContext, int channel);
		public delegate bool RESPONSE_ChatLogonFailedDelegate( HostID remote, RmiContext rmiContext, ProudNetErrorCode errorCode);
		public delegate bool NOTIFY_ChatMessageDelegate( HostID remote, RmiContext rmiContext, ChatMessageParameter chatMessage);
		public delegate bool NOTIFY_SendChatMessageFailedDelegate( HostID remote, RmiContext rmiContext, ProudNetErrorCode errorCode);
		/// <summary>
		/// Declared with string, while the field initializer and case 5006 use String; both name
		/// the same System.String type.
		/// </summary>
		public delegate bool RESPONSE_MoveChatChannelSuccessDelegate( HostID remote, RmiContext rmiContext, string chatServerName, NamedAddrPort serverAddr);
		public delegate bool RESPONSE_MoveChatChannelFailedDelegate( HostID remote, RmiContext rmiContext, ProudNetErrorCode errorCode);
		public delegate bool RESPONSE_IsLogonUserListDelegate( HostID remote, RmiContext rmiContext, List<ulong> useruidList);
		public delegate bool RESPONSE_LobbyInfoSuccessDelegate( HostID remote, RmiContext rmiContext, NamedAddrPort lobbyAddr);
		public delegate bool RESPONSE_LobbyInfoFailedDelegate( HostID remote, RmiContext rmiContext, ProudNetErrorCode errorCode);
		/// <summary>
		/// This two-parameter shape, with no call arguments, is shared by IDs 5001, 5011, 5013 and
		/// 5017.
		/// </summary>
		public delegate bool RESPONSE_PvpMatchJoinSuccessDelegate( HostID remote, RmiContext rmiContext);
		public delegate bool RESPONSE_PvpMatchJoinFailedDelegate( HostID remote, RmiContext rmiContext, ProudNetErrorCode errorCode);
		public delegate bool RESPONSE_PvpMatchCancelSuccessDelegate( HostID remote, RmiContext rmiContext);
		public delegate bool RESPONSE_PvpMatchCancelFailedDelegate( HostID remote, RmiContext rmiContext, ProudNetErrorCode errorCode);
		public delegate bool NOTIFY_PvpMatchResultDelegate( HostID remote, RmiContext rmiContext, NamedAddrPort serverAddr, Guid roomGuid);
		public delegate bool NOTIFY_PvpMatchFailedDelegate( HostID remote, RmiContext rmiContext, ProudNetErrorCode errorCode);
		public delegate bool RESPONSE_InviteGameRoomSuccessDelegate( HostID remote, RmiContext rmiContext);
		public delegate bool RESPONSE_InviteGameRoomFailedDelegate( HostID remote, RmiContext rmiContext, ProudNetErrorCode errorCode);
		public delegate bool NOTIFY_InviteGameRoomDelegate( HostID remote, RmiContext rmiContext, InviteRoomParameter inviteRoomParameter);
		/// <summary>
		/// The only delegate whose two call arguments are both Infiltrate-marshaled types, in the
		/// order case 5020 reads them.
		/// </summary>
		public delegate bool NOTIFY_InvitaGameRoomResultDelegate( HostID remote, RmiContext rmiContext, InviteRoomParameter inviteRoomParameter, InviteRoomResultStatus resultStatus);
		public delegate bool RESPONSE_InfiltrateRoomInfoSuccessDelegate( HostID remote, RmiContext rmiContext, NamedAddrPort serverAddr, Guid roomGuid);
		public delegate bool RESPONSE_InfiltrateRoomInfoFailedDelegate( HostID remote, RmiContext rmiContext, ProudNetErrorCode errorCode);
	}
	
} // namespace ChatS2C
//
// automatically generated by PIDL(Protocol Interface Definition Language) compiler.
