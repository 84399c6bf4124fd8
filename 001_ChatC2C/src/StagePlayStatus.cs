/// <summary>
/// A stage on the world map: cleared, playable next, or not open yet.
/// </summary>
public enum StagePlayStatus
{
    Disable,
    Playable,
    Clear,
}
