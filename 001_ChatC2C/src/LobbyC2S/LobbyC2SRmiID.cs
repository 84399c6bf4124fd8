namespace LobbyC2S
{
	/// <summary>
	/// The lobby request IDs the proxy casts to RmiID; the numbers are Common's.
	/// </summary>
	public enum LobbyC2SRmiID
	{
		REQUEST_LobbyLogon = (int)Common.REQUEST_LobbyLogon,
		REQUEST_PvpMatchJoin = (int)Common.REQUEST_PvpMatchJoin,
		REQUEST_InfiltrateDirectEnter = (int)Common.REQUEST_InfiltrateDirectEnter,
		REQUEST_InfiltrateCreateRoom = (int)Common.REQUEST_InfiltrateCreateRoom,
		REQUEST_InfiltrateJoinRoom = (int)Common.REQUEST_InfiltrateJoinRoom,
	}
}
