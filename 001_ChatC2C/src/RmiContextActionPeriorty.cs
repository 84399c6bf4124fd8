/// <summary>
/// The per-host key part of an unreliable send (RmiUnreliableSend.SetPeriority adds it to
/// hostId * 10000), keeping moves and attacks apart.
/// </summary>
public enum RmiContextActionPeriorty
{
    Player_Move = 1,
    Player_Attack = 2,
}
