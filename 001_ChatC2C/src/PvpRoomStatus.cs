/// <summary>
/// The state of a PvP room, sent by the server (NOTIFY_RoomStatus) as its number, in the order a
/// match goes through.
/// </summary>
public enum PvpRoomStatus
{
    PvpRoomStatus_None = 0,
    PvpRoomStatus_Wait,
    PvpRoomStatus_WaitComplete,
    PvpRoomStatus_MatchFailed,
    PvpRoomStatus_MatchReady,
    PvpRoomStatus_MatchStart,
    PvpRoomStatus_MatchEnd,
    PvpRoomStatus_RevengeWait,
    PvpRoomStatus_End,
}
