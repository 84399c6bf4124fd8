/*
 * Assigns RMI IDs 1001 to 1004 to the four requests the EntryC2S proxy sends, and gathers them in
 * RmiIDList, which the proxy returns from GetRmiIDList.
 */
#pragma warning disable 1591

namespace EntryC2S
{
	/// <summary>
	/// 송신할 RMI의 ID를 정의한다.
	/// </summary>
	public class Common
	{
		public const Nettention.Proud.RmiID RequestInfiltrateLogon = (Nettention.Proud.RmiID)1001;
		public const Nettention.Proud.RmiID RequestLobbyInfo = (Nettention.Proud.RmiID)1002;
		public const Nettention.Proud.RmiID RequestChatLogon = (Nettention.Proud.RmiID)1003;
		public const Nettention.Proud.RmiID RequestChatInfo = (Nettention.Proud.RmiID)1004;

		#region RMI ID 목록
		public static Nettention.Proud.RmiID[] RmiIDList = 
		{
			RequestInfiltrateLogon,
			RequestLobbyInfo,
			RequestChatLogon,
			RequestChatInfo,
		};
		#endregion
	}
}

#pragma warning restore 1591
