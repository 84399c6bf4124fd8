/*
 * Builds and sends the client-to-server requests for chat, channel moves, PvP matching, room entry
 * and invitations, using the ProudNet RMI layer. Each request has a name constant and two
 * overloads, one for a single host and one for an array of hosts. Each overload builds a fresh
 * Message, sets its packet mode from core, writes the request's RmiID and then each argument in
 * parameter order, and passes the result to the inherited RmiSend. The receiving stub must read
 * the ID and the fields in that same order. The whole exchange relies on this matching byte
 * layout.
 */
using System.Collections.Generic;
using Nettention.Proud;

namespace ChatC2S
{
	/// <summary>
	/// Holds no per-call state of its own. Every method builds its own Message, so separate sends
	/// share nothing but the inherited core and RmiSend.
	/// </summary>
	public class Proxy : RmiProxy
	{
		/// <summary>
		/// This text is passed to RmiSend together with the numeric ID as the readable name of the
		/// call. Only the number is written into the message body.
		/// </summary>
		private const string RmiName_REQUEST_ChatLogon = "REQUEST_ChatLogon";
		/// <summary>
		/// Sends logon data to one host. It returns whatever bool RmiSend reports for this send.
		/// </summary>
		public bool REQUEST_ChatLogon(HostID remote, RmiContext rmiContext,ulong useruid,string sessionID,string nickName,int channel)
		{
			Message __msg=new Message();
			// The mode is copied from core on every call rather than cached. A message built here
			// therefore follows the mode core reports at the time of the send.
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			// ID 4001 is what the receiver dispatches on. Each request in this class uses a
			// different number from 4001 to 4016, so changing one here without changing the
			// receiver sends the data to the wrong handler.
			RmiID __rmiID=(RmiID)4001;
			// The ID is written before any argument so the receiver can read it first and choose
			// how to parse the rest.
			__msg.Write(__rmiID);
			// The fields are written as useruid, sessionID, nickName, then channel. The receiver
			// reads them back in that order, so inserting or reordering a write shifts every later
			// field.
			Marshaler.Write(__msg,useruid);
			Marshaler.Write(__msg,sessionID);
			Marshaler.Write(__msg,nickName);
			Marshaler.Write(__msg,channel);
			// The single host is wrapped in a one-element array. Both overloads then end in the
			// same array-taking RmiSend call.
			HostID[] __msg_send_to = new HostID[1];
			__msg_send_to[0] = remote;
			return RmiSend(__msg_send_to,rmiContext,__msg,RmiName_REQUEST_ChatLogon,__rmiID);
		}
		/// <summary>
		/// Produces the same bytes as the single-host overload, but passes the caller's array to
		/// RmiSend unchanged.
		/// </summary>
		public bool REQUEST_ChatLogon(HostID[] remotes, RmiContext rmiContext,ulong useruid,string sessionID,string nickName,int channel)
		{
			Message __msg=new Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			RmiID __rmiID=(RmiID)4001;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,useruid);
			Marshaler.Write(__msg,sessionID);
			Marshaler.Write(__msg,nickName);
			Marshaler.Write(__msg,channel);

			return RmiSend(remotes, rmiContext,__msg,RmiName_REQUEST_ChatLogon,__rmiID);
		}
		private const string RmiName_REQUEST_SendChatMessage = "REQUEST_SendChatMessage";
		/// <summary>
		/// The chat payload is a single ChatMessageParameter. Its field layout is set by the writer
		/// in Infiltrate.Marshaler.
		/// </summary>
		public bool REQUEST_SendChatMessage(HostID remote, RmiContext rmiContext,ChatMessageParameter chatMessage)
		{
			Message __msg=new Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			RmiID __rmiID=(RmiID)4002;
			__msg.Write(__rmiID);
			// Custom types go through Infiltrate.Marshaler, while ints, longs, strings and Guids
			// go through Marshaler. A new parameter type needs a matching Write overload there.
			Infiltrate.Marshaler.Write(__msg,chatMessage);
			HostID[] __msg_send_to = new HostID[1];
			__msg_send_to[0] = remote;
			return RmiSend(__msg_send_to,rmiContext,__msg,RmiName_REQUEST_SendChatMessage,__rmiID);
		}
		public bool REQUEST_SendChatMessage(HostID[] remotes, RmiContext rmiContext,ChatMessageParameter chatMessage)
		{
			Message __msg=new Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			RmiID __rmiID=(RmiID)4002;
			__msg.Write(__rmiID);
			Infiltrate.Marshaler.Write(__msg,chatMessage);
			return RmiSend(remotes, rmiContext,__msg,RmiName_REQUEST_SendChatMessage,__rmiID);
		}
		private const string RmiName_REQUEST_MoveChatChannel = "REQUEST_MoveChatChannel";
		/// <summary>
		/// Carries only the target channel number after the ID.
		/// </summary>
		public bool REQUEST_MoveChatChannel(HostID remote, RmiContext rmiContext,int channel)
		{
			Message __msg=new Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			RmiID __rmiID=(RmiID)4003;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,channel);
			HostID[] __msg_send_to = new HostID[1];
			__msg_send_to[0] = remote;
			return RmiSend(__msg_send_to,rmiContext,__msg,RmiName_REQUEST_MoveChatChannel,__rmiID);
		}
		public bool REQUEST_MoveChatChannel(HostID[] remotes, RmiContext rmiContext,int channel)
		{
			Message __msg=new Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			RmiID __rmiID=(RmiID)4003;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,channel);
			return RmiSend(remotes, rmiContext,__msg,RmiName_REQUEST_MoveChatChannel,__rmiID);
		}
		private const string RmiName_REQUEST_IsLogonUserList = "REQUEST_IsLogonUserList";
		/// <summary>
		/// Sends a list of user ids in one message instead of one request per user. The list's wire
		/// format comes from Infiltrate.Marshaler.
		/// </summary>
		public bool REQUEST_IsLogonUserList(HostID remote, RmiContext rmiContext,List<ulong> useruids)
		{
			Message __msg=new Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			RmiID __rmiID=(RmiID)4004;
			__msg.Write(__rmiID);
			Infiltrate.Marshaler.Write(__msg,useruids);
			HostID[] __msg_send_to = new HostID[1];
			__msg_send_to[0] = remote;
			return RmiSend(__msg_send_to,rmiContext,__msg,RmiName_REQUEST_IsLogonUserList,__rmiID);
		}
		public bool REQUEST_IsLogonUserList(HostID[] remotes, RmiContext rmiContext,List<ulong> useruids)
		{
			Message __msg=new Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			RmiID __rmiID=(RmiID)4004;
			__msg.Write(__rmiID);
			Infiltrate.Marshaler.Write(__msg,useruids);
			return RmiSend(remotes, rmiContext,__msg,RmiName_REQUEST_IsLogonUserList,__rmiID);
		}
		private const string RmiName_REQUEST_PvpMatchJoin = "REQUEST_PvpMatchJoin";
		/// <summary>
		/// Level is written before score. Both are ints, so swapping the two writes would still
		/// parse at the receiver, but with the values silently exchanged.
		/// </summary>
		public bool REQUEST_PvpMatchJoin(HostID remote, RmiContext rmiContext,int level,int score)
		{
			Message __msg=new Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			RmiID __rmiID=(RmiID)4005;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,level);
			Marshaler.Write(__msg,score);
			HostID[] __msg_send_to = new HostID[1];
			__msg_send_to[0] = remote;
			return RmiSend(__msg_send_to,rmiContext,__msg,RmiName_REQUEST_PvpMatchJoin,__rmiID);
		}
		public bool REQUEST_PvpMatchJoin(HostID[] remotes, RmiContext rmiContext,int level,int score)
		{
			Message __msg=new Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			RmiID __rmiID=(RmiID)4005;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,level);
			Marshaler.Write(__msg,score);
			return RmiSend(remotes, rmiContext,__msg,RmiName_REQUEST_PvpMatchJoin,__rmiID);
		}
		private const string RmiName_REQUEST_PvpMatchCancel = "REQUEST_PvpMatchCancel";
		/// <summary>
		/// Has no arguments, so the message carries only ID 4006. The ID alone tells the receiver
		/// what is asked.
		/// </summary>
		public bool REQUEST_PvpMatchCancel(HostID remote, RmiContext rmiContext)
		{
			Message __msg=new Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			RmiID __rmiID=(RmiID)4006;
			__msg.Write(__rmiID);
			HostID[] __msg_send_to = new HostID[1];
			__msg_send_to[0] = remote;
			return RmiSend(__msg_send_to,rmiContext,__msg,RmiName_REQUEST_PvpMatchCancel,__rmiID);
		}
		/// <summary>
		/// Sends the same ID-only message to every host in the array.
		/// </summary>
		public bool REQUEST_PvpMatchCancel(HostID[] remotes, RmiContext rmiContext)
		{
			Message __msg=new Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			RmiID __rmiID=(RmiID)4006;
			__msg.Write(__rmiID);
			return RmiSend(remotes, rmiContext,__msg,RmiName_REQUEST_PvpMatchCancel,__rmiID);
		}
		private const string RmiName_REQUEST_InfiltrateCreateRoomInfo = "REQUEST_InfiltrateCreateRoomInfo";
		/// <summary>
		/// Carries a stageID. Request 4009 has the same payload, so only the ID separates the two
		/// at the receiver.
		/// </summary>
		public bool REQUEST_InfiltrateCreateRoomInfo(HostID remote, RmiContext rmiContext,int stageID)
		{
			Message __msg=new Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			RmiID __rmiID=(RmiID)4007;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,stageID);
			HostID[] __msg_send_to = new HostID[1];
			__msg_send_to[0] = remote;
			return RmiSend(__msg_send_to,rmiContext,__msg,RmiName_REQUEST_InfiltrateCreateRoomInfo,__rmiID);
		}
		public bool REQUEST_InfiltrateCreateRoomInfo(HostID[] remotes, RmiContext rmiContext,int stageID)
		{
			Message __msg=new Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			RmiID __rmiID=(RmiID)4007;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,stageID);

			return RmiSend(remotes, rmiContext,__msg,RmiName_REQUEST_InfiltrateCreateRoomInfo,__rmiID);
		}
		private const string RmiName_REQUEST_InfiltrateJoinRoomInfo = "REQUEST_InfiltrateJoinRoomInfo";
		/// <summary>
		/// Identifies the room by its Guid rather than a stage number. The Guid is written by
		/// Marshaler after ID 4008.
		/// </summary>
		public bool REQUEST_InfiltrateJoinRoomInfo(HostID remote, RmiContext rmiContext,System.Guid roomGuid)
		{
			Message __msg=new Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			RmiID __rmiID=(RmiID)4008;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,roomGuid);
			HostID[] __msg_send_to = new HostID[1];
			__msg_send_to[0] = remote;
			return RmiSend(__msg_send_to,rmiContext,__msg,RmiName_REQUEST_InfiltrateJoinRoomInfo,__rmiID);
		}
		/// <summary>
		/// Multi-host form of 4008 with the same Guid payload.
		/// </summary>
		public bool REQUEST_InfiltrateJoinRoomInfo(HostID[] remotes, RmiContext rmiContext,System.Guid roomGuid)
		{
			Message __msg=new Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			RmiID __rmiID=(RmiID)4008;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,roomGuid);


			return RmiSend(remotes, rmiContext,__msg,RmiName_REQUEST_InfiltrateJoinRoomInfo,__rmiID);
		}
		private const string RmiName_REQUEST_InfiltrateDirectEnterRoomInfo = "REQUEST_InfiltrateDirectEnterRoomInfo";
		/// <summary>
		/// Same single-int payload as 4007 under ID 4009. Keep the two IDs distinct or the receiver
		/// cannot tell the requests apart.
		/// </summary>
		public bool REQUEST_InfiltrateDirectEnterRoomInfo(HostID remote, RmiContext rmiContext,int stageID)
		{
			Message __msg=new Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			RmiID __rmiID=(RmiID)4009;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,stageID);
			HostID[] __msg_send_to = new HostID[1];
			__msg_send_to[0] = remote;
			return RmiSend(__msg_send_to,rmiContext,__msg,RmiName_REQUEST_InfiltrateDirectEnterRoomInfo,__rmiID);
		}
		public bool REQUEST_InfiltrateDirectEnterRoomInfo(HostID[] remotes, RmiContext rmiContext,int stageID)
		{
			Message __msg=new Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			RmiID __rmiID=(RmiID)4009;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,stageID);
			return RmiSend(remotes, rmiContext,__msg,RmiName_REQUEST_InfiltrateDirectEnterRoomInfo,__rmiID);
		}
		private const string RmiName_REQUEST_InviteInfiltrateRoom = "REQUEST_InviteInfiltrateRoom";
		/// <summary>
		/// Writes useruid, stageID, roomGuid. Requests 4010, 4011 and 4012 share this exact layout,
		/// so a receiver parses all three the same way and only the ID chooses the handler.
		/// </summary>
		public bool REQUEST_InviteInfiltrateRoom(HostID remote, RmiContext rmiContext,ulong useruid,int stageID,System.Guid roomGuid)
		{
			Message __msg=new Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			RmiID __rmiID=(RmiID)4010;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,useruid);
			Marshaler.Write(__msg,stageID);
			Marshaler.Write(__msg,roomGuid);
			HostID[] __msg_send_to = new HostID[1];
			__msg_send_to[0] = remote;
			return RmiSend(__msg_send_to,rmiContext,__msg,RmiName_REQUEST_InviteInfiltrateRoom,__rmiID);
		}
		/// <summary>
		/// Multi-host form of 4010 with the same three fields in the same order.
		/// </summary>
		public bool REQUEST_InviteInfiltrateRoom(HostID[] remotes, RmiContext rmiContext,ulong useruid,int stageID,System.Guid roomGuid)
		{
			Message __msg=new Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			RmiID __rmiID=(RmiID)4010;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,useruid);
			Marshaler.Write(__msg,stageID);
			Marshaler.Write(__msg,roomGuid);
			return RmiSend(remotes, rmiContext,__msg,RmiName_REQUEST_InviteInfiltrateRoom,__rmiID);
		}
		private const string RmiName_REQUEST_InviteInfiltrate = "REQUEST_InviteInfiltrate";
		/// <summary>
		/// Same three-field layout as 4010, sent under ID 4011.
		/// </summary>
		public bool REQUEST_InviteInfiltrate(HostID remote, RmiContext rmiContext,ulong useruid,int stageID,System.Guid roomGuid)
		{
			Message __msg=new Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			RmiID __rmiID=(RmiID)4011;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,useruid);
			Marshaler.Write(__msg,stageID);
			Marshaler.Write(__msg,roomGuid);
			HostID[] __msg_send_to = new HostID[1];
			__msg_send_to[0] = remote;
			return RmiSend(__msg_send_to,rmiContext,__msg,RmiName_REQUEST_InviteInfiltrate,__rmiID);
		}
		public bool REQUEST_InviteInfiltrate(HostID[] remotes, RmiContext rmiContext,ulong useruid,int stageID,System.Guid roomGuid)
		{
			Message __msg=new Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			RmiID __rmiID=(RmiID)4011;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,useruid);
			Marshaler.Write(__msg,stageID);
			Marshaler.Write(__msg,roomGuid);
			return RmiSend(remotes, rmiContext,__msg,RmiName_REQUEST_InviteInfiltrate,__rmiID);
		}
		private const string RmiName_REQUEST_InviteInfiltrateRejection = "REQUEST_InviteInfiltrateRejection";
		/// <summary>
		/// Same three-field layout again, sent under ID 4012.
		/// </summary>
		public bool REQUEST_InviteInfiltrateRejection(HostID remote, RmiContext rmiContext,ulong useruid,int stageID,System.Guid roomGuid)
		{
			Message __msg=new Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			RmiID __rmiID=(RmiID)4012;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,useruid);
			Marshaler.Write(__msg,stageID);
			Marshaler.Write(__msg,roomGuid);
			HostID[] __msg_send_to = new HostID[1];
			__msg_send_to[0] = remote;
			return RmiSend(__msg_send_to,rmiContext,__msg,RmiName_REQUEST_InviteInfiltrateRejection,__rmiID);
		}
		public bool REQUEST_InviteInfiltrateRejection(HostID[] remotes, RmiContext rmiContext,ulong useruid,int stageID,System.Guid roomGuid)
		{
			Message __msg=new Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			RmiID __rmiID=(RmiID)4012;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,useruid);
			Marshaler.Write(__msg,stageID);
			Marshaler.Write(__msg,roomGuid);

			return RmiSend(remotes, rmiContext,__msg,RmiName_REQUEST_InviteInfiltrateRejection,__rmiID);
		}
		private const string RmiName_REQUEST_InviteGameRoom = "REQUEST_InviteGameRoom";
		/// <summary>
		/// The whole invitation travels as one InviteRoomParameter through Infiltrate.Marshaler.
		/// </summary>
		public bool REQUEST_InviteGameRoom(HostID remote, RmiContext rmiContext,InviteRoomParameter inviteRoomParameter)
		{
			Message __msg=new Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			RmiID __rmiID=(RmiID)4013;
			__msg.Write(__rmiID);
			Infiltrate.Marshaler.Write(__msg,inviteRoomParameter);
			HostID[] __msg_send_to = new HostID[1];
			__msg_send_to[0] = remote;
			return RmiSend(__msg_send_to,rmiContext,__msg,RmiName_REQUEST_InviteGameRoom,__rmiID);
		}
		public bool REQUEST_InviteGameRoom(HostID[] remotes, RmiContext rmiContext,InviteRoomParameter inviteRoomParameter)
		{
			Message __msg=new Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			RmiID __rmiID=(RmiID)4013;
			__msg.Write(__rmiID);
			Infiltrate.Marshaler.Write(__msg,inviteRoomParameter);
			return RmiSend(remotes, rmiContext,__msg,RmiName_REQUEST_InviteGameRoom,__rmiID);
		}
		private const string RmiName_REQUEST_InviteGameRoomResult = "REQUEST_InviteGameRoomResult";
		/// <summary>
		/// Writes the invitation back first and the status second, so the receiver can match the
		/// status to the invite it answers. The order must match the receiver's reads.
		/// </summary>
		public bool REQUEST_InviteGameRoomResult(HostID remote, RmiContext rmiContext,InviteRoomParameter inviteRoomParameter,InviteRoomResultStatus resultStatus)
		{
			Message __msg=new Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			RmiID __rmiID=(RmiID)4014;
			__msg.Write(__rmiID);
			Infiltrate.Marshaler.Write(__msg,inviteRoomParameter);
			Infiltrate.Marshaler.Write(__msg,resultStatus);
			HostID[] __msg_send_to = new HostID[1];
			__msg_send_to[0] = remote;
			return RmiSend(__msg_send_to,rmiContext,__msg,RmiName_REQUEST_InviteGameRoomResult,__rmiID);
		}
		/// <summary>
		/// Multi-host form of 4014. It writes the parameter and status in the same order as the
		/// single-host form.
		/// </summary>
		public bool REQUEST_InviteGameRoomResult(HostID[] remotes, RmiContext rmiContext,InviteRoomParameter inviteRoomParameter,InviteRoomResultStatus resultStatus)
		{
			Message __msg=new Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			RmiID __rmiID=(RmiID)4014;
			__msg.Write(__rmiID);
			Infiltrate.Marshaler.Write(__msg,inviteRoomParameter);
			Infiltrate.Marshaler.Write(__msg,resultStatus);
			return RmiSend(remotes, rmiContext,__msg,RmiName_REQUEST_InviteGameRoomResult,__rmiID);
		}
		private const string RmiName_Request_JoinTestRoom = "Request_JoinTestRoom";
		/// <summary>
		/// ID-only message 4015, with no payload after the ID.
		/// </summary>
		public bool Request_JoinTestRoom(HostID remote, RmiContext rmiContext)
		{
			Message __msg=new Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			RmiID __rmiID=(RmiID)4015;
			__msg.Write(__rmiID);
			HostID[] __msg_send_to = new HostID[1];
			__msg_send_to[0] = remote;
			return RmiSend(__msg_send_to,rmiContext,__msg,RmiName_Request_JoinTestRoom,__rmiID);
		}
		public bool Request_JoinTestRoom(HostID[] remotes, RmiContext rmiContext)
		{
			Message __msg=new Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			RmiID __rmiID=(RmiID)4015;
			__msg.Write(__rmiID);
			return RmiSend(remotes, rmiContext,__msg,RmiName_Request_JoinTestRoom,__rmiID);
		}
		private const string RmiName_Request_OutTestRoom = "Request_OutTestRoom";
		/// <summary>
		/// ID-only message 4016. It pairs with 4015 by name, but nothing in this class enforces any
		/// order between the two.
		/// </summary>
		public bool Request_OutTestRoom(HostID remote, RmiContext rmiContext)
		{
			Message __msg=new Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			RmiID __rmiID=(RmiID)4016;
			__msg.Write(__rmiID);
			HostID[] __msg_send_to = new HostID[1];
			__msg_send_to[0] = remote;
			return RmiSend(__msg_send_to,rmiContext,__msg,RmiName_Request_OutTestRoom,__rmiID);
		}
		public bool Request_OutTestRoom(HostID[] remotes, RmiContext rmiContext)
		{
			Message __msg=new Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			RmiID __rmiID=(RmiID)4016;
			__msg.Write(__rmiID);
			return RmiSend(remotes, rmiContext,__msg,RmiName_Request_OutTestRoom,__rmiID);
		}
		/// <summary>
		/// Reports the IDs this proxy handles from the shared Common.RmiIDList, not from the
		/// constants written in this class. The list and the numbers 4001 to 4016 used above must
		/// agree.
		/// </summary>
		public override RmiID[] GetRmiIDList() { return Common.RmiIDList; }
		/// <summary>
		/// Holds the same text as the name of the first request in this class, REQUEST_ChatLogon.
		/// </summary>
		private const string RmiName_First = "REQUEST_ChatLogon";
	}
}
