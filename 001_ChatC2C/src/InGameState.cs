/// <summary>
/// The phases of the in-game screen that UI_ingame shows panels for.
/// </summary>
public enum InGameState
{
    None,
    PreReady,
    Scenario,
    Ready,
    Play,
    BlackOut,
    ClearReward,
    Result,
}
