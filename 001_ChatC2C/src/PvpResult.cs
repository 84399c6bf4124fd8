/// <summary>
/// The end of a duel; its name in lower case names the result title sprite.
/// </summary>
public enum PvpResult
{
    Win,
    Lose,
    Draw,
}
