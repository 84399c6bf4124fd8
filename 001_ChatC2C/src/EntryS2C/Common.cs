/*
 * Assigns IDs 2001 to 2009 to the server notices of the EntryS2C group and lists them in
 * RmiIDList. Apart from 2001, the IDs come in failed/success pairs for infiltrate logon, chat
 * logon, lobby info and chat info, with each failure one below its success.
 */
#pragma warning disable 1591

namespace EntryS2C
{
	/// <summary>
	/// 수신받을 RMI의 ID를 정의한다.
	/// </summary>
	public class Common
	{
		/// <summary>
		/// This ID stands alone. Among the pairs, chat logon (2004, 2005) comes before lobby info
		/// (2006, 2007), while the EntryC2S requests number lobby info 1002 and chat logon 1003.
		/// </summary>
		public const Nettention.Proud.RmiID NotifyUnauthedAccess = (Nettention.Proud.RmiID)2001;
		public const Nettention.Proud.RmiID NotifyInfiltrateLogonFailed = (Nettention.Proud.RmiID)2002;
		public const Nettention.Proud.RmiID NotifyInfiltrateLogonSuccess = (Nettention.Proud.RmiID)2003;
		public const Nettention.Proud.RmiID NotifyChatLogonFailed = (Nettention.Proud.RmiID)2004;
		public const Nettention.Proud.RmiID NotifyChatLogonSuccess = (Nettention.Proud.RmiID)2005;
		public const Nettention.Proud.RmiID NotifyLobbyInfoFailed = (Nettention.Proud.RmiID)2006;
		public const Nettention.Proud.RmiID NotifyLobbyInfoSuccess = (Nettention.Proud.RmiID)2007;
		public const Nettention.Proud.RmiID NotifyChatInfoFailed = (Nettention.Proud.RmiID)2008;
		public const Nettention.Proud.RmiID NotifyChatInfoSuccess = (Nettention.Proud.RmiID)2009;

		#region RMI ID 목록
		public static Nettention.Proud.RmiID[] RmiIDList = 
		{
			NotifyUnauthedAccess,
			NotifyInfiltrateLogonFailed,
			NotifyInfiltrateLogonSuccess,
			NotifyChatLogonFailed,
			NotifyChatLogonSuccess,
			NotifyLobbyInfoFailed,
			NotifyLobbyInfoSuccess,
			NotifyChatInfoFailed,
			NotifyChatInfoSuccess,
		};
		#endregion
	}
}

#pragma warning restore 1591
