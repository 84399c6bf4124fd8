using System;
using System.Collections.Generic;
using Nettention.Proud;
namespace ChatS2C
{
	/// <summary>
	/// Server-side sender for the chat server's messages to clients. Each message has two
	/// overloads: one for a single HostID and one for a HostID array. Both write the same ID and
	/// the same fields in the same order, so a receiver cannot tell which overload was used.
	/// </summary>
	public class Proxy : RmiProxy
	{
		//RMI name declarations. We don't use literal string for the performance.
		#region
		private const string RmiName_NOTIFY_UnauthedAccess = "NOTIFY_UnauthedAccess";
		private const string RmiName_RESPONSE_ChatLogonSuccess = "RESPONSE_ChatLogonSuccess";
		private const string RmiName_RESPONSE_ChatLogonFailed = "RESPONSE_ChatLogonFailed";
		private const string RmiName_NOTIFY_ChatMessage = "NOTIFY_ChatMessage";
		private const string RmiName_NOTIFY_SendChatMessageFailed = "NOTIFY_SendChatMessageFailed";
		private const string RmiName_RESPONSE_MoveChatChannelSuccess = "RESPONSE_MoveChatChannelSuccess";
		private const string RmiName_RESPONSE_MoveChatChannelFailed = "RESPONSE_MoveChatChannelFailed";
		private const string RmiName_RESPONSE_IsLogonUserList = "RESPONSE_IsLogonUserList";
		private const string RmiName_RESPONSE_LobbyInfoSuccess = "RESPONSE_LobbyInfoSuccess";
		private const string RmiName_RESPONSE_LobbyInfoFailed = "RESPONSE_LobbyInfoFailed";
		private const string RmiName_RESPONSE_PvpMatchJoinSuccess = "RESPONSE_PvpMatchJoinSuccess";
		private const string RmiName_RESPONSE_PvpMatchJoinFailed = "RESPONSE_PvpMatchJoinFailed";
		private const string RmiName_RESPONSE_PvpMatchCancelSuccess = "RESPONSE_PvpMatchCancelSuccess";
		private const string RmiName_RESPONSE_PvpMatchCancelFailed = "RESPONSE_PvpMatchCancelFailed";
		private const string RmiName_NOTIFY_PvpMatchResult = "NOTIFY_PvpMatchResult";
		private const string RmiName_NOTIFY_PvpMatchFailed = "NOTIFY_PvpMatchFailed";
		private const string RmiName_RESPONSE_InviteGameRoomSuccess = "RESPONSE_InviteGameRoomSuccess";
		private const string RmiName_RESPONSE_InviteGameRoomFailed = "RESPONSE_InviteGameRoomFailed";
		private const string RmiName_NOTIFY_InviteGameRoom = "NOTIFY_InviteGameRoom";
		private const string RmiName_NOTIFY_InvitaGameRoomResult = "NOTIFY_InvitaGameRoomResult";
		private const string RmiName_RESPONSE_InfiltrateRoomInfoSuccess = "RESPONSE_InfiltrateRoomInfoSuccess";
		private const string RmiName_RESPONSE_InfiltrateRoomInfoFailed = "RESPONSE_InfiltrateRoomInfoFailed";
		#endregion
		/// <summary>
		/// The core learns which IDs this proxy owns from Common.RmiIDList, not from the numbers
		/// written in the methods below. The list and those numbers have to agree by hand.
		/// </summary>
		public override RmiID[] GetRmiIDList() { return Common.RmiIDList; }
		public Proxy()
		{
		}
		/// <summary>
		/// Holds the name of the lowest-numbered message, 5001.
		/// </summary>
		private const string RmiName_First = "NOTIFY_UnauthedAccess";
		
		/// This is an automatically generated RMI-proxy function and receives any Proud.HostID and Proud.RmiContext.
		/// @brief  정책 위반으로 접속 종료시 서버로부터 받는다.
		public bool NOTIFY_UnauthedAccess(HostID remote, RmiContext rmiContext) 
		{ 
			// A new Message is built on every call, so nothing written for one send carries into
			// the next.
			Message __msg=new Message();
			// The packet mode is copied from the core before the first Write. That way the ID and
			// every field below are written under the mode the core is using.
			__msg.SimplePacketMode = base.core.IsSimplePacketMode();
			// This number is all a receiver has to pick the handler. It must be the same in both
			// overloads and must not be reused by any other message in the 5001–5022 range.
			RmiID __rmiID = (RmiID)5001;
			// The ID is always written first and the arguments after it. A reader takes the ID off
			// the front before decoding the fields.
			__msg.Write(__rmiID);

			// The single-recipient overload wraps its HostID in a one-element array, so both
			// overloads go through the same RmiSend path.
			HostID[] __remotes = new HostID[1]; 
			__remotes[0] = remote;
			// RmiSend's result is returned unchanged. This class does not retry or log a false
			// result.
			return RmiSend(__remotes,rmiContext, __msg, RmiName_NOTIFY_UnauthedAccess,__rmiID);
		}

		/// This is an automatically generated RMI-proxy function.
		/// @brief  정책 위반으로 접속 종료시 서버로부터 받는다.
		public bool NOTIFY_UnauthedAccess(HostID[] remotes, RmiContext rmiContext) 
		{ 
			// This message carries no fields; the body is only the ID.
			Message __msg=new Message();
			__msg.SimplePacketMode = base.core.IsSimplePacketMode();
			RmiID __rmiID = (RmiID)5001;
			__msg.Write(__rmiID);

			// The caller's array is passed through as is. Nothing here checks it for null,
			// emptiness or duplicate entries.
			return RmiSend(remotes,rmiContext, __msg, RmiName_NOTIFY_UnauthedAccess,__rmiID);
		}
		
		/// This is an automatically generated RMI-proxy function and receives any Proud.HostID and Proud.RmiContext.
		/// @brief RESPONSE_ChatLogonSuccess
		public bool RESPONSE_ChatLogonSuccess(HostID remote, RmiContext rmiContext,  int channel) 
		{ 
			Message __msg=new Message();
			__msg.SimplePacketMode = base.core.IsSimplePacketMode();
			// ID 5002 here and ID 5003 for the failure case sit next to each other. Most
			// success/failure pairs below follow this pattern, numbered in declaration order.
			RmiID __rmiID = (RmiID)5002;
			__msg.Write(__rmiID);

			// The channel is written as a plain int by the unqualified Marshaler. A reader must
			// use the matching int read, or every field after it would shift.
			Marshaler.Write(__msg,channel);
			HostID[] __remotes = new HostID[1]; 
			__remotes[0] = remote;
			return RmiSend(__remotes,rmiContext, __msg, RmiName_RESPONSE_ChatLogonSuccess,__rmiID);
		}

		/// This is an automatically generated RMI-proxy function.
		/// @brief RESPONSE_ChatLogonSuccess
		public bool RESPONSE_ChatLogonSuccess(HostID[] remotes, RmiContext rmiContext,  int channel) 
		{ 
			Message __msg=new Message();
			__msg.SimplePacketMode = base.core.IsSimplePacketMode();
			RmiID __rmiID = (RmiID)5002;
			__msg.Write(__rmiID);

			// Same layout as the single-recipient overload: ID 5002, then the channel int.
			Marshaler.Write(__msg,channel);
			return RmiSend(remotes,rmiContext, __msg, RmiName_RESPONSE_ChatLogonSuccess,__rmiID);
		}
		
		/// This is an automatically generated RMI-proxy function and receives any Proud.HostID and Proud.RmiContext.
		/// @brief RESPONSE_ChatLogonFailed
		public bool RESPONSE_ChatLogonFailed(HostID remote, RmiContext rmiContext,  ProudNetErrorCode errorCode) 
		{ 
			Message __msg=new Message();
			__msg.SimplePacketMode = base.core.IsSimplePacketMode();
			RmiID __rmiID = (RmiID)5003;
			__msg.Write(__rmiID);

			// Error codes go through Infiltrate.Marshaler, not the unqualified Marshaler. The two
			// are separate writers, and each field must be read back with the counterpart of the
			// writer used here.
			Infiltrate.Marshaler.Write(__msg,errorCode);
			HostID[] __remotes = new HostID[1]; 
			__remotes[0] = remote;
			return RmiSend(__remotes,rmiContext, __msg, RmiName_RESPONSE_ChatLogonFailed,__rmiID);
		}

		/// This is an automatically generated RMI-proxy function.
		/// @brief RESPONSE_ChatLogonFailed
		public bool RESPONSE_ChatLogonFailed(HostID[] remotes, RmiContext rmiContext,  ProudNetErrorCode errorCode) 
		{ 
			Message __msg=new Message();
			__msg.SimplePacketMode = base.core.IsSimplePacketMode();
			RmiID __rmiID = (RmiID)5003;
			__msg.Write(__rmiID);

			Infiltrate.Marshaler.Write(__msg,errorCode);
			return RmiSend(remotes,rmiContext, __msg, RmiName_RESPONSE_ChatLogonFailed,__rmiID);
		}
		
		/// This is an automatically generated RMI-proxy function and receives any Proud.HostID and Proud.RmiContext.
		/// @brief NOTIFY_ChatMessage
		public bool NOTIFY_ChatMessage(HostID remote, RmiContext rmiContext,  ChatMessageParameter chatMessage) 
		{ 
			Message __msg=new Message();
			__msg.SimplePacketMode = base.core.IsSimplePacketMode();
			RmiID __rmiID = (RmiID)5004;
			__msg.Write(__rmiID);

			// The whole chat message is serialized by Infiltrate.Marshaler. Its layout is defined
			// there, not in this class.
			Infiltrate.Marshaler.Write(__msg,chatMessage);
			HostID[] __remotes = new HostID[1]; 
			__remotes[0] = remote;
			return RmiSend(__remotes,rmiContext, __msg, RmiName_NOTIFY_ChatMessage,__rmiID);
		}

		/// This is an automatically generated RMI-proxy function.
		/// @brief NOTIFY_ChatMessage
		public bool NOTIFY_ChatMessage(HostID[] remotes, RmiContext rmiContext,  ChatMessageParameter chatMessage) 
		{ 
			Message __msg=new Message();
			__msg.SimplePacketMode = base.core.IsSimplePacketMode();
			RmiID __rmiID = (RmiID)5004;
			__msg.Write(__rmiID);

			Infiltrate.Marshaler.Write(__msg,chatMessage);
			return RmiSend(remotes,rmiContext, __msg, RmiName_NOTIFY_ChatMessage,__rmiID);
		}
		
		/// This is an automatically generated RMI-proxy function and receives any Proud.HostID and Proud.RmiContext.
		/// @brief NOTIFY_SendChatMessageFailed
		public bool NOTIFY_SendChatMessageFailed(HostID remote, RmiContext rmiContext,  ProudNetErrorCode errorCode) 
		{ 
			Message __msg=new Message();
			__msg.SimplePacketMode = base.core.IsSimplePacketMode();
			RmiID __rmiID = (RmiID)5005;
			__msg.Write(__rmiID);

			// Shares the field layout of the other error-code messages. Only ID 5005 tells a
			// receiver this is a send failure and not a logon or channel failure.
			Infiltrate.Marshaler.Write(__msg,errorCode);
			HostID[] __remotes = new HostID[1]; 
			__remotes[0] = remote;
			return RmiSend(__remotes,rmiContext, __msg, RmiName_NOTIFY_SendChatMessageFailed,__rmiID);
		}

		/// This is an automatically generated RMI-proxy function.
		/// @brief NOTIFY_SendChatMessageFailed
		public bool NOTIFY_SendChatMessageFailed(HostID[] remotes, RmiContext rmiContext,  ProudNetErrorCode errorCode) 
		{ 
			Message __msg=new Message();
			__msg.SimplePacketMode = base.core.IsSimplePacketMode();
			RmiID __rmiID = (RmiID)5005;
			__msg.Write(__rmiID);

			Infiltrate.Marshaler.Write(__msg,errorCode);
			return RmiSend(remotes,rmiContext, __msg, RmiName_NOTIFY_SendChatMessageFailed,__rmiID);
		}
		
		
		/// This is an automatically generated RMI-proxy function and receives any Proud.HostID and Proud.RmiContext.
		/// @brief RESPONSE_MoveChatChannelSuccess
		public bool RESPONSE_MoveChatChannelSuccess(HostID remote, RmiContext rmiContext,  string chatServerName, NamedAddrPort serverAddr) 
		{ 
			Message __msg=new Message();
			__msg.SimplePacketMode = base.core.IsSimplePacketMode();
			RmiID __rmiID = (RmiID)5006;
			__msg.Write(__rmiID);

			// The server name is written before the address. Swapping these two writes would break
			// a reader that expects the string first.
			Marshaler.Write(__msg,chatServerName);
			// NamedAddrPort is written by the unqualified Marshaler, as it is for the lobby, PvP
			// and room-info addresses below.
			Marshaler.Write(__msg,serverAddr);
			HostID[] __remotes = new HostID[1]; 
			__remotes[0] = remote;
			return RmiSend(__remotes,rmiContext, __msg, RmiName_RESPONSE_MoveChatChannelSuccess,__rmiID);
		}

		/// This is an automatically generated RMI-proxy function.
		/// @brief RESPONSE_MoveChatChannelSuccess
		public bool RESPONSE_MoveChatChannelSuccess(HostID[] remotes, RmiContext rmiContext,  string chatServerName, NamedAddrPort serverAddr) 
		{ 
			Message __msg=new Message();
			__msg.SimplePacketMode = base.core.IsSimplePacketMode();
			RmiID __rmiID = (RmiID)5006;
			__msg.Write(__rmiID);

			Marshaler.Write(__msg,chatServerName);
			Marshaler.Write(__msg,serverAddr);
			return RmiSend(remotes,rmiContext, __msg, RmiName_RESPONSE_MoveChatChannelSuccess,__rmiID);
		}
		
		/// This is an automatically generated RMI-proxy function and receives any Proud.HostID and Proud.RmiContext.
		/// @brief RESPONSE_MoveChatChannelFailed
		public bool RESPONSE_MoveChatChannelFailed(HostID remote, RmiContext rmiContext,  ProudNetErrorCode errorCode) 
		{ 
			Message __msg=new Message();
			__msg.SimplePacketMode = base.core.IsSimplePacketMode();
			RmiID __rmiID = (RmiID)5007;
			__msg.Write(__rmiID);

			Infiltrate.Marshaler.Write(__msg,errorCode);
			HostID[] __remotes = new HostID[1]; 
			__remotes[0] = remote;
			return RmiSend(__remotes,rmiContext, __msg, RmiName_RESPONSE_MoveChatChannelFailed,__rmiID);
		}

		/// This is an automatically generated RMI-proxy function.
		/// @brief RESPONSE_MoveChatChannelFailed
		public bool RESPONSE_MoveChatChannelFailed(HostID[] remotes, RmiContext rmiContext,  ProudNetErrorCode errorCode) 
		{ 
			Message __msg=new Message();
			__msg.SimplePacketMode = base.core.IsSimplePacketMode();
			RmiID __rmiID = (RmiID)5007;
			__msg.Write(__rmiID);

			Infiltrate.Marshaler.Write(__msg,errorCode);
			return RmiSend(remotes,rmiContext, __msg, RmiName_RESPONSE_MoveChatChannelFailed,__rmiID);
		}
		
		/// This is an automatically generated RMI-proxy function and receives any Proud.HostID and Proud.RmiContext.
		/// @brief RESPONSE_IsLogonUserList
		public bool RESPONSE_IsLogonUserList(HostID remote, RmiContext rmiContext,  System.Collections.Generic.List<System.UInt64> useruidList) 
		{ 
			Message __msg=new Message();
			__msg.SimplePacketMode = base.core.IsSimplePacketMode();
			RmiID __rmiID = (RmiID)5008;
			__msg.Write(__rmiID);

			// The list is handed to Infiltrate.Marshaler with no null check here. Whether an empty
			// or null list is allowed depends on that writer.
			Infiltrate.Marshaler.Write(__msg,useruidList);
			HostID[] __remotes = new HostID[1]; 
			__remotes[0] = remote;
			return RmiSend(__remotes,rmiContext, __msg, RmiName_RESPONSE_IsLogonUserList,__rmiID);
		}

		/// This is an automatically generated RMI-proxy function.
		/// @brief RESPONSE_IsLogonUserList
		public bool RESPONSE_IsLogonUserList(HostID[] remotes, RmiContext rmiContext,  System.Collections.Generic.List<System.UInt64> useruidList) 
		{ 
			Message __msg=new Message();
			__msg.SimplePacketMode = base.core.IsSimplePacketMode();
			RmiID __rmiID = (RmiID)5008;
			__msg.Write(__rmiID);

			Infiltrate.Marshaler.Write(__msg,useruidList);
			return RmiSend(remotes,rmiContext, __msg, RmiName_RESPONSE_IsLogonUserList,__rmiID);
		}
		
		/// This is an automatically generated RMI-proxy function and receives any Proud.HostID and Proud.RmiContext.
		/// @brief RESPONSE_LobbyInfoSuccess
		public bool RESPONSE_LobbyInfoSuccess(HostID remote, RmiContext rmiContext,  NamedAddrPort lobbyAddr) 
		{ 
			Message __msg=new Message();
			__msg.SimplePacketMode = base.core.IsSimplePacketMode();
			RmiID __rmiID = (RmiID)5009;
			__msg.Write(__rmiID);

			// The body is the lobby address alone, with no name string, unlike the channel-move
			// response.
			Marshaler.Write(__msg,lobbyAddr);
			HostID[] __remotes = new HostID[1]; 
			__remotes[0] = remote;
			return RmiSend(__remotes,rmiContext, __msg, RmiName_RESPONSE_LobbyInfoSuccess,__rmiID);
		}

		/// This is an automatically generated RMI-proxy function.
		/// @brief RESPONSE_LobbyInfoSuccess
		public bool RESPONSE_LobbyInfoSuccess(HostID[] remotes, RmiContext rmiContext,  NamedAddrPort lobbyAddr) 
		{ 
			Message __msg=new Message();
			__msg.SimplePacketMode = base.core.IsSimplePacketMode();
			RmiID __rmiID = (RmiID)5009;
			__msg.Write(__rmiID);

			Marshaler.Write(__msg,lobbyAddr);
			return RmiSend(remotes,rmiContext, __msg, RmiName_RESPONSE_LobbyInfoSuccess,__rmiID);
		}
		
		/// This is an automatically generated RMI-proxy function and receives any Proud.HostID and Proud.RmiContext.
		/// @brief RESPONSE_LobbyInfoFailed
		public bool RESPONSE_LobbyInfoFailed(HostID remote, RmiContext rmiContext,  ProudNetErrorCode errorCode) 
		{ 
			Message __msg=new Message();
			__msg.SimplePacketMode = base.core.IsSimplePacketMode();
			RmiID __rmiID = (RmiID)5010;
			__msg.Write(__rmiID);

			Infiltrate.Marshaler.Write(__msg,errorCode);
			HostID[] __remotes = new HostID[1]; 
			__remotes[0] = remote;
			return RmiSend(__remotes,rmiContext, __msg, RmiName_RESPONSE_LobbyInfoFailed,__rmiID);
		}

		/// This is an automatically generated RMI-proxy function.
		/// @brief RESPONSE_LobbyInfoFailed
		public bool RESPONSE_LobbyInfoFailed(HostID[] remotes, RmiContext rmiContext,  ProudNetErrorCode errorCode) 
		{ 
			Message __msg=new Message();
			__msg.SimplePacketMode = base.core.IsSimplePacketMode();
			RmiID __rmiID = (RmiID)5010;
			__msg.Write(__rmiID);

			Infiltrate.Marshaler.Write(__msg,errorCode);
			return RmiSend(remotes,rmiContext, __msg, RmiName_RESPONSE_LobbyInfoFailed,__rmiID);
		}
		
		/// This is an automatically generated RMI-proxy function and receives any Proud.HostID and Proud.RmiContext.
		/// @brief RESPONSE_PvpMatchJoinSuccess
		public bool RESPONSE_PvpMatchJoinSuccess(HostID remote, RmiContext rmiContext) 
		{ 
			Message __msg=new Message();
			__msg.SimplePacketMode = base.core.IsSimplePacketMode();
			// This message and ID 5013 have no fields. The outcome is carried only by which ID
			// arrives.
			RmiID __rmiID = (RmiID)5011;
			__msg.Write(__rmiID);

			HostID[] __remotes = new HostID[1]; 
			__remotes[0] = remote;
			return RmiSend(__remotes,rmiContext, __msg, RmiName_RESPONSE_PvpMatchJoinSuccess,__rmiID);
		}

		/// This is an automatically generated RMI-proxy function.
		/// @brief RESPONSE_PvpMatchJoinSuccess
		public bool RESPONSE_PvpMatchJoinSuccess(HostID[] remotes, RmiContext rmiContext) 
		{ 
			Message __msg=new Message();
			__msg.SimplePacketMode = base.core.IsSimplePacketMode();
			RmiID __rmiID = (RmiID)5011;
			__msg.Write(__rmiID);

			return RmiSend(remotes,rmiContext, __msg, RmiName_RESPONSE_PvpMatchJoinSuccess,__rmiID);
		}
		
		/// This is an automatically generated RMI-proxy function and receives any Proud.HostID and Proud.RmiContext.
		/// @brief RESPONSE_PvpMatchJoinFailed
		public bool RESPONSE_PvpMatchJoinFailed(HostID remote, RmiContext rmiContext,  ProudNetErrorCode errorCode) 
		{ 
			Message __msg=new Message();
			__msg.SimplePacketMode = base.core.IsSimplePacketMode();
			RmiID __rmiID = (RmiID)5012;
			__msg.Write(__rmiID);

			Infiltrate.Marshaler.Write(__msg,errorCode);
			HostID[] __remotes = new HostID[1]; 
			__remotes[0] = remote;
			return RmiSend(__remotes,rmiContext, __msg, RmiName_RESPONSE_PvpMatchJoinFailed,__rmiID);
		}

		/// This is an automatically generated RMI-proxy function.
		/// @brief RESPONSE_PvpMatchJoinFailed
		public bool RESPONSE_PvpMatchJoinFailed(HostID[] remotes, RmiContext rmiContext,  ProudNetErrorCode errorCode) 
		{ 
			Message __msg=new Message();
			__msg.SimplePacketMode = base.core.IsSimplePacketMode();
			RmiID __rmiID = (RmiID)5012;
			__msg.Write(__rmiID);

			Infiltrate.Marshaler.Write(__msg,errorCode);
			return RmiSend(remotes,rmiContext, __msg, RmiName_RESPONSE_PvpMatchJoinFailed,__rmiID);
		}
		
		/// This is an automatically generated RMI-proxy function and receives any Proud.HostID and Proud.RmiContext.
		/// @brief RESPONSE_PvpMatchCancelSuccess
		public bool RESPONSE_PvpMatchCancelSuccess(HostID remote, RmiContext rmiContext) 
		{ 
			Message __msg=new Message();
			__msg.SimplePacketMode = base.core.IsSimplePacketMode();
			RmiID __rmiID = (RmiID)5013;
			__msg.Write(__rmiID);

			// Built the same way as the other no-field messages; only ID 5013 distinguishes it.
			HostID[] __remotes = new HostID[1]; 
			__remotes[0] = remote;
			return RmiSend(__remotes,rmiContext, __msg, RmiName_RESPONSE_PvpMatchCancelSuccess,__rmiID);
		}

		/// This is an automatically generated RMI-proxy function.
		/// @brief RESPONSE_PvpMatchCancelSuccess
		public bool RESPONSE_PvpMatchCancelSuccess(HostID[] remotes, RmiContext rmiContext) 
		{ 
			Message __msg=new Message();
			__msg.SimplePacketMode = base.core.IsSimplePacketMode();
			RmiID __rmiID = (RmiID)5013;
			__msg.Write(__rmiID);

			return RmiSend(remotes,rmiContext, __msg, RmiName_RESPONSE_PvpMatchCancelSuccess,__rmiID);
		}
		
		/// This is an automatically generated RMI-proxy function and receives any Proud.HostID and Proud.RmiContext.
		/// @brief RESPONSE_PvpMatchCancelFailed
		public bool RESPONSE_PvpMatchCancelFailed(HostID remote, RmiContext rmiContext,  ProudNetErrorCode errorCode) 
		{ 
			Message __msg=new Message();
			__msg.SimplePacketMode = base.core.IsSimplePacketMode();
			RmiID __rmiID = (RmiID)5014;
			__msg.Write(__rmiID);

			Infiltrate.Marshaler.Write(__msg,errorCode);
			HostID[] __remotes = new HostID[1]; 
			__remotes[0] = remote;
			return RmiSend(__remotes,rmiContext, __msg, RmiName_RESPONSE_PvpMatchCancelFailed,__rmiID);
		}

		/// This is an automatically generated RMI-proxy function.
		/// @brief RESPONSE_PvpMatchCancelFailed
		public bool RESPONSE_PvpMatchCancelFailed(HostID[] remotes, RmiContext rmiContext,  ProudNetErrorCode errorCode) 
		{ 
			Message __msg=new Message();
			__msg.SimplePacketMode = base.core.IsSimplePacketMode();
			RmiID __rmiID = (RmiID)5014;
			__msg.Write(__rmiID);

			Infiltrate.Marshaler.Write(__msg,errorCode);
			return RmiSend(remotes,rmiContext, __msg, RmiName_RESPONSE_PvpMatchCancelFailed,__rmiID);
		}
		
		/// This is an automatically generated RMI-proxy function and receives any Proud.HostID and Proud.RmiContext.
		/// @brief NOTIFY_PvpMatchResult
		public bool NOTIFY_PvpMatchResult(HostID remote, RmiContext rmiContext,  NamedAddrPort serverAddr,  System.Guid roomGuid) 
		{ 
			Message __msg=new Message();
			__msg.SimplePacketMode = base.core.IsSimplePacketMode();
			RmiID __rmiID = (RmiID)5015;
			__msg.Write(__rmiID);

			// The address comes first and the room Guid second. ID 5021 uses this same two-field
			// layout, so only the ID separates a PvP match result from a room-info answer.
			Marshaler.Write(__msg,serverAddr);
			// The Guid is written by the unqualified Marshaler, while the enum and error-code
			// fields use Infiltrate.Marshaler.
			Marshaler.Write(__msg,roomGuid);
			HostID[] __remotes = new HostID[1]; 
			__remotes[0] = remote;
			return RmiSend(__remotes,rmiContext, __msg, RmiName_NOTIFY_PvpMatchResult,__rmiID);
		}

		/// This is an automatically generated RMI-proxy function.
		/// @brief NOTIFY_PvpMatchResult
		public bool NOTIFY_PvpMatchResult(HostID[] remotes, RmiContext rmiContext,  NamedAddrPort serverAddr,  System.Guid roomGuid) 
		{ 
			Message __msg=new Message();
			__msg.SimplePacketMode = base.core.IsSimplePacketMode();
			RmiID __rmiID = (RmiID)5015;
			__msg.Write(__rmiID);

			Marshaler.Write(__msg,serverAddr);
			Marshaler.Write(__msg,roomGuid);
			return RmiSend(remotes,rmiContext, __msg, RmiName_NOTIFY_PvpMatchResult,__rmiID);
		}
		
		/// This is an automatically generated RMI-proxy function and receives any Proud.HostID and Proud.RmiContext.
		/// @brief NOTIFY_PvpMatchFailed
		public bool NOTIFY_PvpMatchFailed(HostID remote, RmiContext rmiContext,  ProudNetErrorCode errorCode) 
		{ 
			Message __msg=new Message();
			__msg.SimplePacketMode = base.core.IsSimplePacketMode();
			RmiID __rmiID = (RmiID)5016;
			__msg.Write(__rmiID);

			// ID 5016 reports a match failure pushed by the server. ID 5012 is the failure of the
			// join request itself. Both carry only an error code.
			Infiltrate.Marshaler.Write(__msg,errorCode);
			HostID[] __remotes = new HostID[1]; 
			__remotes[0] = remote;
			return RmiSend(__remotes,rmiContext, __msg, RmiName_NOTIFY_PvpMatchFailed,__rmiID);
		}

		/// This is an automatically generated RMI-proxy function.
		/// @brief NOTIFY_PvpMatchFailed
		public bool NOTIFY_PvpMatchFailed(HostID[] remotes, RmiContext rmiContext,  ProudNetErrorCode errorCode) 
		{ 
			Message __msg=new Message();
			__msg.SimplePacketMode = base.core.IsSimplePacketMode();
			RmiID __rmiID = (RmiID)5016;
			__msg.Write(__rmiID);

			Infiltrate.Marshaler.Write(__msg,errorCode);
			return RmiSend(remotes,rmiContext, __msg, RmiName_NOTIFY_PvpMatchFailed,__rmiID);
		}
		
		/// This is an automatically generated RMI-proxy function and receives any Proud.HostID and Proud.RmiContext.
		/// @brief RESPONSE_InviteGameRoomSuccess
		public bool RESPONSE_InviteGameRoomSuccess(HostID remote, RmiContext rmiContext) 
		{ 
			Message __msg=new Message();
			__msg.SimplePacketMode = base.core.IsSimplePacketMode();
			RmiID __rmiID = (RmiID)5017;
			__msg.Write(__rmiID);

			HostID[] __remotes = new HostID[1]; 
			__remotes[0] = remote;
			return RmiSend(__remotes,rmiContext, __msg, RmiName_RESPONSE_InviteGameRoomSuccess,__rmiID);
		}

		/// This is an automatically generated RMI-proxy function.
		/// @brief RESPONSE_InviteGameRoomSuccess
		public bool RESPONSE_InviteGameRoomSuccess(HostID[] remotes, RmiContext rmiContext) 
		{ 
			Message __msg=new Message();
			__msg.SimplePacketMode = base.core.IsSimplePacketMode();
			RmiID __rmiID = (RmiID)5017;
			__msg.Write(__rmiID);

			return RmiSend(remotes,rmiContext, __msg, RmiName_RESPONSE_InviteGameRoomSuccess,__rmiID);
		}
		
		/// This is an automatically generated RMI-proxy function and receives any Proud.HostID and Proud.RmiContext.
		/// @brief RESPONSE_InviteGameRoomFailed
		public bool RESPONSE_InviteGameRoomFailed(HostID remote, RmiContext rmiContext,  ProudNetErrorCode errorCode) 
		{ 
			Message __msg=new Message();
			__msg.SimplePacketMode = base.core.IsSimplePacketMode();
			RmiID __rmiID = (RmiID)5018;
			__msg.Write(__rmiID);

			Infiltrate.Marshaler.Write(__msg,errorCode);
			HostID[] __remotes = new HostID[1]; 
			__remotes[0] = remote;
			return RmiSend(__remotes,rmiContext, __msg, RmiName_RESPONSE_InviteGameRoomFailed,__rmiID);
		}

		/// This is an automatically generated RMI-proxy function.
		/// @brief RESPONSE_InviteGameRoomFailed
		public bool RESPONSE_InviteGameRoomFailed(HostID[] remotes, RmiContext rmiContext,  ProudNetErrorCode errorCode) 
		{ 
			Message __msg=new Message();
			__msg.SimplePacketMode = base.core.IsSimplePacketMode();
			RmiID __rmiID = (RmiID)5018;
			__msg.Write(__rmiID);

			Infiltrate.Marshaler.Write(__msg,errorCode);
			return RmiSend(remotes,rmiContext, __msg, RmiName_RESPONSE_InviteGameRoomFailed,__rmiID);
		}
		
		/// This is an automatically generated RMI-proxy function and receives any Proud.HostID and Proud.RmiContext.
		/// @brief NOTIFY_InviteGameRoom
		public bool NOTIFY_InviteGameRoom(HostID remote, RmiContext rmiContext,  InviteRoomParameter inviteRoomParameter) 
		{ 
			Message __msg=new Message();
			__msg.SimplePacketMode = base.core.IsSimplePacketMode();
			RmiID __rmiID = (RmiID)5019;
			__msg.Write(__rmiID);

			// The invitation is written as one InviteRoomParameter. The same type is written first
			// in the result message, ID 5020.
			Infiltrate.Marshaler.Write(__msg,inviteRoomParameter);
			HostID[] __remotes = new HostID[1]; 
			__remotes[0] = remote;
			return RmiSend(__remotes,rmiContext, __msg, RmiName_NOTIFY_InviteGameRoom,__rmiID);
		}

		/// This is an automatically generated RMI-proxy function.
		/// @brief NOTIFY_InviteGameRoom
		public bool NOTIFY_InviteGameRoom(HostID[] remotes, RmiContext rmiContext,  InviteRoomParameter inviteRoomParameter) 
		{ 
			Message __msg=new Message();
			__msg.SimplePacketMode = base.core.IsSimplePacketMode();
			RmiID __rmiID = (RmiID)5019;
			__msg.Write(__rmiID);

			Infiltrate.Marshaler.Write(__msg,inviteRoomParameter);
			return RmiSend(remotes,rmiContext, __msg, RmiName_NOTIFY_InviteGameRoom,__rmiID);
		}
		
		/// This is an automatically generated RMI-proxy function and receives any Proud.HostID and Proud.RmiContext.
		/// @brief NOTIFY_InvitaGameRoomResult
		public bool NOTIFY_InvitaGameRoomResult(HostID remote, RmiContext rmiContext,  InviteRoomParameter inviteRoomParameter,  InviteRoomResultStatus resultStatus) 
		{ 
			// The name keeps the spelling "Invita" in the method, the constant and the string.
			// Whatever looks messages up by name has to use the same spelling.
			Message __msg=new Message();
			__msg.SimplePacketMode = base.core.IsSimplePacketMode();
			RmiID __rmiID = (RmiID)5020;
			__msg.Write(__rmiID);

			// The parameter is written before the status. A reader must take them in this order to
			// decode resultStatus correctly.
			Infiltrate.Marshaler.Write(__msg,inviteRoomParameter);
			// The status is an InviteRoomResultStatus written by Infiltrate.Marshaler, not a
			// ProudNetErrorCode. Readers cannot share the error-code decoding path for it.
			Infiltrate.Marshaler.Write(__msg,resultStatus);
			HostID[] __remotes = new HostID[1]; 
			__remotes[0] = remote;
			return RmiSend(__remotes,rmiContext, __msg, RmiName_NOTIFY_InvitaGameRoomResult,__rmiID);
		}

		/// This is an automatically generated RMI-proxy function.
		/// @brief NOTIFY_InvitaGameRoomResult
		public bool NOTIFY_InvitaGameRoomResult(HostID[] remotes, RmiContext rmiContext,  InviteRoomParameter inviteRoomParameter,  InviteRoomResultStatus resultStatus) 
		{ 
			Message __msg=new Message();
			__msg.SimplePacketMode = base.core.IsSimplePacketMode();
			RmiID __rmiID = (RmiID)5020;
			__msg.Write(__rmiID);

			Infiltrate.Marshaler.Write(__msg,inviteRoomParameter);
			// Same two writes in the same order as the single-recipient overload above.
			Infiltrate.Marshaler.Write(__msg,resultStatus);
			return RmiSend(remotes,rmiContext, __msg, RmiName_NOTIFY_InvitaGameRoomResult,__rmiID);
		}
		
		/// This is an automatically generated RMI-proxy function and receives any Proud.HostID and Proud.RmiContext.
		/// @brief RESPONSE_InfiltrateRoomInfoSuccess
		public bool RESPONSE_InfiltrateRoomInfoSuccess(HostID remote, RmiContext rmiContext,  NamedAddrPort serverAddr,  System.Guid roomGuid) 
		{ 
			Message __msg=new Message();
			__msg.SimplePacketMode = base.core.IsSimplePacketMode();
			RmiID __rmiID = (RmiID)5021;
			__msg.Write(__rmiID);

			// Same layout as ID 5015: address, then Guid.
			Marshaler.Write(__msg,serverAddr);
			Marshaler.Write(__msg,roomGuid);
			HostID[] __remotes = new HostID[1]; 
			__remotes[0] = remote;
			return RmiSend(__remotes,rmiContext, __msg, RmiName_RESPONSE_InfiltrateRoomInfoSuccess,__rmiID);
		}

		/// This is an automatically generated RMI-proxy function.
		/// @brief RESPONSE_InfiltrateRoomInfoSuccess
		public bool RESPONSE_InfiltrateRoomInfoSuccess(HostID[] remotes, RmiContext rmiContext,  NamedAddrPort serverAddr,  System.Guid roomGuid) 
		{ 
			Message __msg=new Message();
			__msg.SimplePacketMode = base.core.IsSimplePacketMode();
			RmiID __rmiID = (RmiID)5021;
			__msg.Write(__rmiID);

			Marshaler.Write(__msg,serverAddr);
			Marshaler.Write(__msg,roomGuid);
			return RmiSend(remotes,rmiContext, __msg, RmiName_RESPONSE_InfiltrateRoomInfoSuccess,__rmiID);
		}
		
		/// This is an automatically generated RMI-proxy function and receives any Proud.HostID and Proud.RmiContext.
		/// @brief RESPONSE_InfiltrateRoomInfoFailed
		public bool RESPONSE_InfiltrateRoomInfoFailed(HostID remote, RmiContext rmiContext,  ProudNetErrorCode errorCode) 
		{ 
			Message __msg=new Message();
			__msg.SimplePacketMode = base.core.IsSimplePacketMode();
			// 5022 is the highest ID used in this class. A new message would need its own number
			// and an entry in Common.RmiIDList.
			RmiID __rmiID = (RmiID)5022;
			__msg.Write(__rmiID);

			// Like every failure message here, the body is the ID followed by one error code.
			Infiltrate.Marshaler.Write(__msg,errorCode);
			HostID[] __remotes = new HostID[1]; 
			__remotes[0] = remote;
			return RmiSend(__remotes,rmiContext, __msg, RmiName_RESPONSE_InfiltrateRoomInfoFailed,__rmiID);
		}

		/// This is an automatically generated RMI-proxy function.
		/// @brief RESPONSE_InfiltrateRoomInfoFailed
		public bool RESPONSE_InfiltrateRoomInfoFailed(HostID[] remotes, RmiContext rmiContext,  ProudNetErrorCode errorCode) 
		{ 
			Message __msg=new Message();
			__msg.SimplePacketMode = base.core.IsSimplePacketMode();
			RmiID __rmiID = (RmiID)5022;
			__msg.Write(__rmiID);

			Infiltrate.Marshaler.Write(__msg,errorCode);
			return RmiSend(remotes,rmiContext, __msg, RmiName_RESPONSE_InfiltrateRoomInfoFailed,__rmiID);
		}
	}
}
