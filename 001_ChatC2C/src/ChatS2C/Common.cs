/*
 * Assigns RMI IDs 5001 through 5022 to twenty-two messages and lists all twenty-two, in ascending
 * order, in RmiIDList. Most results come as consecutive Success and Failed pairs, for example 5002
 * and 5003 for logon or 5011 and 5012 for joining a PvP match. The outcome can therefore be told
 * from the ID alone. The range sits between ChatC2S at 4001 to 4016 and ChatC2C at 6001 to 6003,
 * so the groups never share a number.
 */
using Nettention.Proud;

namespace ChatS2C
{
	// Declarations
	public class Common 
	{
		// RMI declarations of each direction.
		public const Nettention.Proud.RmiID NOTIFY_UnauthedAccess = (Nettention.Proud.RmiID)(5001);
		/// <summary>
		/// Casting with or without parentheses gives the same value. From 5003 onward the
		/// parentheses are simply left out.
		/// </summary>
		public const Nettention.Proud.RmiID RESPONSE_ChatLogonSuccess = (Nettention.Proud.RmiID)(5002);
		public const Nettention.Proud.RmiID RESPONSE_ChatLogonFailed = (Nettention.Proud.RmiID)5003;
		public const Nettention.Proud.RmiID NOTIFY_ChatMessage = (Nettention.Proud.RmiID)5004;
		public const Nettention.Proud.RmiID NOTIFY_SendChatMessageFailed = (Nettention.Proud.RmiID)5005;
		public const Nettention.Proud.RmiID RESPONSE_MoveChatChannelSuccess = (Nettention.Proud.RmiID)5006;
		public const Nettention.Proud.RmiID RESPONSE_MoveChatChannelFailed = (Nettention.Proud.RmiID)5007;
		/// <summary>
		/// RESPONSE_IsLogonUserList pairs with request 4004 in ChatC2S, but it is a single ID with
		/// no Failed counterpart.
		/// </summary>
		public const Nettention.Proud.RmiID RESPONSE_IsLogonUserList = (Nettention.Proud.RmiID)5008;
		public const Nettention.Proud.RmiID RESPONSE_LobbyInfoSuccess = (Nettention.Proud.RmiID)5009;
		public const Nettention.Proud.RmiID RESPONSE_LobbyInfoFailed = (Nettention.Proud.RmiID)5010;
		public const Nettention.Proud.RmiID RESPONSE_PvpMatchJoinSuccess = (Nettention.Proud.RmiID)5011;
		public const Nettention.Proud.RmiID RESPONSE_PvpMatchJoinFailed = (Nettention.Proud.RmiID)5012;
		public const Nettention.Proud.RmiID RESPONSE_PvpMatchCancelSuccess = (Nettention.Proud.RmiID)5013;
		public const Nettention.Proud.RmiID RESPONSE_PvpMatchCancelFailed = (Nettention.Proud.RmiID)5014;
		/// <summary>
		/// Match outcomes arrive as notifications at 5015 and 5016, separate from the join and
		/// cancel responses at 5011 to 5014.
		/// </summary>
		public const Nettention.Proud.RmiID NOTIFY_PvpMatchResult = (Nettention.Proud.RmiID)5015;
		public const Nettention.Proud.RmiID NOTIFY_PvpMatchFailed = (Nettention.Proud.RmiID)5016;
		public const Nettention.Proud.RmiID RESPONSE_InviteGameRoomSuccess = (Nettention.Proud.RmiID)5017;
		public const Nettention.Proud.RmiID RESPONSE_InviteGameRoomFailed = (Nettention.Proud.RmiID)5018;
		public const Nettention.Proud.RmiID NOTIFY_InviteGameRoom = (Nettention.Proud.RmiID)5019;
		/// <summary>
		/// Use NOTIFY_InvitaGameRoomResult exactly as spelled here, since it is the name RmiIDList
		/// refers to.
		/// </summary>
		public const Nettention.Proud.RmiID NOTIFY_InvitaGameRoomResult = (Nettention.Proud.RmiID)5020;
		public const Nettention.Proud.RmiID RESPONSE_InfiltrateRoomInfoSuccess = (Nettention.Proud.RmiID)5021;
		/// <summary>
		/// Any ID added after this one must also be appended to RmiIDList, which must stay the same
		/// length as the number of declared constants.
		/// </summary>
		public const Nettention.Proud.RmiID RESPONSE_InfiltrateRoomInfoFailed = (Nettention.Proud.RmiID)5022;
		
		// RMI ID list of each direction.
		public static RmiID[] RmiIDList = new RmiID[]{
NOTIFY_UnauthedAccess,
RESPONSE_ChatLogonSuccess,
RESPONSE_ChatLogonFailed,
NOTIFY_ChatMessage,
NOTIFY_SendChatMessageFailed,
RESPONSE_MoveChatChannelSuccess,
RESPONSE_MoveChatChannelFailed,
RESPONSE_IsLogonUserList,
RESPONSE_LobbyInfoSuccess,
RESPONSE_LobbyInfoFailed,
RESPONSE_PvpMatchJoinSuccess,
RESPONSE_PvpMatchJoinFailed,
RESPONSE_PvpMatchCancelSuccess,
RESPONSE_PvpMatchCancelFailed,
NOTIFY_PvpMatchResult,
NOTIFY_PvpMatchFailed,
RESPONSE_InviteGameRoomSuccess,
RESPONSE_InviteGameRoomFailed,
NOTIFY_InviteGameRoom,
NOTIFY_InvitaGameRoomResult,
RESPONSE_InfiltrateRoomInfoSuccess,
RESPONSE_InfiltrateRoomInfoFailed,
};
		
	} // Common 
	
} // namespace ChatS2C
