/// <summary>
/// Stage events the host player shares with the party; sent as status1 of
/// NOTIFY_CurrentInGameStatus and read back by CharacterObject.Set_CurrentInGameStatus.
/// </summary>
public enum ClientMultiplayCode
{
    ReadyToStart = 0,
    StartEnemySpawn,
    EnemyDead,
    RoomClear,
    OpenDoor,
    CloseDoor,
    ForceMoveBossZone,
    RoomEnter,
    StageClear,
    TestFuction,
    ClearMovement,
}
