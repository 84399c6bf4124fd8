/*
 * Assigns RMI IDs 4001 through 4016 to sixteen request messages and gathers all sixteen, in
 * ascending order, in RmiIDList. The IDs are consecutive with no gaps. They don't overlap the 5001
 * to 5022 range used in ChatS2C or the 6001 to 6003 range in ChatC2C, so a message ID alone
 * identifies its group. Both the sender and the receiver must use the same numbers for each name.
 */
using Nettention.Proud;

namespace ChatC2S
{
	// Declarations
	public class Common 
	{
		// RMI declarations of each direction.
		public const Nettention.Proud.RmiID REQUEST_ChatLogon = (Nettention.Proud.RmiID)(4001);
		/// <summary>
		/// Each ID is exactly one greater than the one before it, for example 4001 for logon and
		/// 4002 for sending a chat message.
		/// </summary>
		public const Nettention.Proud.RmiID REQUEST_SendChatMessage = (Nettention.Proud.RmiID)(4002);
		public const Nettention.Proud.RmiID REQUEST_MoveChatChannel = (Nettention.Proud.RmiID)(4003);
		public const Nettention.Proud.RmiID REQUEST_IsLogonUserList = (Nettention.Proud.RmiID)(4004);
		public const Nettention.Proud.RmiID REQUEST_PvpMatchJoin = (Nettention.Proud.RmiID)(4005);
		public const Nettention.Proud.RmiID REQUEST_PvpMatchCancel = (Nettention.Proud.RmiID)(4006);
		public const Nettention.Proud.RmiID REQUEST_InfiltrateCreateRoomInfo = (Nettention.Proud.RmiID)(4007);
		public const Nettention.Proud.RmiID REQUEST_InfiltrateJoinRoomInfo = (Nettention.Proud.RmiID)(4008);
		public const Nettention.Proud.RmiID REQUEST_InfiltrateDirectEnterRoomInfo = (Nettention.Proud.RmiID)(4009);
		public const Nettention.Proud.RmiID REQUEST_InviteInfiltrateRoom = (Nettention.Proud.RmiID)(4010);
		public const Nettention.Proud.RmiID REQUEST_InviteInfiltrate = (Nettention.Proud.RmiID)(4011);
		public const Nettention.Proud.RmiID REQUEST_InviteInfiltrateRejection = (Nettention.Proud.RmiID)(4012);
		public const Nettention.Proud.RmiID REQUEST_InviteGameRoom = (Nettention.Proud.RmiID)(4013);
		public const Nettention.Proud.RmiID REQUEST_InviteGameRoomResult = (Nettention.Proud.RmiID)(4014);
		/// <summary>
		/// These last two names use Request_ rather than REQUEST_, so refer to them exactly as
		/// written. Any ID added here must also be added to RmiIDList below, or the list won't
		/// include it.
		/// </summary>
		public const Nettention.Proud.RmiID Request_JoinTestRoom = (Nettention.Proud.RmiID)(4015);
		public const Nettention.Proud.RmiID Request_OutTestRoom = (Nettention.Proud.RmiID)(4016);
		
		// RMI ID list of each direction.
		public static RmiID[] RmiIDList = new RmiID[]{
REQUEST_ChatLogon,
REQUEST_SendChatMessage,
REQUEST_MoveChatChannel,
REQUEST_IsLogonUserList,
REQUEST_PvpMatchJoin,
REQUEST_PvpMatchCancel,
REQUEST_InfiltrateCreateRoomInfo,
REQUEST_InfiltrateJoinRoomInfo,
REQUEST_InfiltrateDirectEnterRoomInfo,
REQUEST_InviteInfiltrateRoom,
REQUEST_InviteInfiltrate,
REQUEST_InviteInfiltrateRejection,
REQUEST_InviteGameRoom,
REQUEST_InviteGameRoomResult,
Request_JoinTestRoom,
Request_OutTestRoom,
};
		
	} // Common 
	
} // namespace ChatC2S
