/// <summary>
/// What set the game's time scale: nothing, a skill's slow motion, a killed enemy's slow motion,
/// or the pause.
/// </summary>
public enum TimeScaleType
{
    None,
    Skill,
    KilledEnemy,
    SystemPause,
}
