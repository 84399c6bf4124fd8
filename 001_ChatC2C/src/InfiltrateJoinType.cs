/// <summary>
/// How the player goes into an infiltrate stage: straight in, or by creating a party room.
/// </summary>
public enum InfiltrateJoinType
{
    DirectEnter = 0,
    Create,
}
