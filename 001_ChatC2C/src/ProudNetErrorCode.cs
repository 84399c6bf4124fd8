/// <summary>
/// Why the chat or PvP server turned a request down. It goes over the wire as its number
/// (Infiltrate.Marshaler), so client and server must share this order.
/// </summary>
public enum ProudNetErrorCode
{
    ErrorCode_Unexpected = 0,
    ErrorCode_UserNotLogon,
    ErrorCode_UserNotFound,
    ErrorCode_OtherUserInfoNotFound,
    ErrorCode_ChannelInfoNotFound,
    ErrorCode_ChannelLimitOver,
    ErrorCode_RoomNotFound,
    ErrorCode_End,
}
