/// <summary>
/// The answer to a game-room invite, sent as its number. The revenge popup answers End to accept
/// and CharaterNotLogon to decline.
/// </summary>
public enum InviteRoomResultStatus
{
    InviteRoomResultStatus_None = 0,
    InviteRoomResultStatus_CharaterNotLogon,
    InviteRoomResultStatus_End,
}
