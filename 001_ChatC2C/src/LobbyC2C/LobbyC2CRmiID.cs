namespace LobbyC2C
{
	/// <summary>
	/// The lobby peer-to-peer ID the proxy casts to RmiID; the number is Common's.
	/// </summary>
	public enum LobbyC2CRmiID
	{
		NOTIFY_Temp = (int)Common.NOTIFY_Temp,
	}
}
