namespace LobbyS2C
{
	/// <summary>
	/// The lobby reply IDs the proxy casts to RmiID; the numbers are Common's.
	/// </summary>
	public enum LobbyS2CRmiID
	{
		NOTIFY_UnauthedAccess = (int)Common.NOTIFY_UnauthedAccess,
		RESPONSE_LobbyLogonSuccess = (int)Common.RESPONSE_LobbyLogonSuccess,
		RESPONSE_LobbyLogonFailed = (int)Common.RESPONSE_LobbyLogonFailed,
		RESPONSE_PvpMatchJoinSuccess = (int)Common.RESPONSE_PvpMatchJoinSuccess,
		RESPONSE_PvpMatchJoinFailed = (int)Common.RESPONSE_PvpMatchJoinFailed,
		NOTIFY_PvpMatchResult = (int)Common.NOTIFY_PvpMatchResult,
		NOTIFY_PvpMatchFailed = (int)Common.NOTIFY_PvpMatchFailed,
	}
}
