/// <summary>
/// The eight compass directions, and none.
/// </summary>
public enum DirectionType
{
    None,
    N,
    NE,
    E,
    SE,
    S,
    SW,
    W,
    NW,
}
