/// <summary>
/// An enemy of a stage: a normal one or the boss.
/// </summary>
public enum EnemyType
{
    Normal,
    Boss,
}

/// <summary>
/// How an enemy appears: turned as the stage file sets it, or turned to face the player (FRONT).
/// SpawnManager names it AppearPositionType.
/// </summary>
public enum AppearType
{
    NORMAL,
    FRONT,
}

/// <summary>
/// A stage that ends after its zones (Common) or starts them again (Loop, as nonstop does).
/// </summary>
public enum StageType
{
    Common,
    Loop,
}

/// <summary>
/// A zone: a normal one or the boss's.
/// </summary>
public enum ZoneType
{
    Normal,
    Boss,
}

/// <summary>
/// How the player gets into a zone: by walking, or warped.
/// </summary>
public enum ZoneMoveType
{
    Walk,
    Warp,
}

/// <summary>
/// A warp point of a zone: where it starts or where it ends.
/// </summary>
public enum ZoneWarpType
{
    Start,
    End,
}

/// <summary>
/// When a zone starts: when the player reaches a position, or at a special object.
/// </summary>
public enum ZoneStartCondition
{
    SpecialPosition,
    SpecialObject,
}

/// <summary>
/// When a zone is cleared: after all its waves, or after its special wave.
/// </summary>
public enum ZoneClearType
{
    ClearAllWave,
    ClearSpecialWave,
}

/// <summary>
/// When a wave starts.
/// </summary>
public enum WaveStartCondition
{
    ZoneStart,
    TimeZone,
    TimeWave,
    MinMonster,
    SpecialMonsterKill,
    SpecialPosition,
}

/// <summary>
/// How a wave's monsters appear.
/// </summary>
public enum SpawnType
{
    Default,
}

/// <summary>
/// On which other wave a wave depends.
/// </summary>
public enum WaveDependence
{
    None,
}

/// <summary>
/// An obstacle of a zone: one that stays, or one that breaks.
/// </summary>
public enum ObstacleType
{
    Normal,
    Break,
}
