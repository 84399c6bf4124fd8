/// <summary>
/// What an effect is attached to.
/// </summary>
public enum EffectAttachTypes
{
    None,
    Target,
    World,
}

/// <summary>
/// Whether an effect takes its target's position once or follows it.
/// </summary>
public enum EffectPositionTypes
{
    Once,
    Sync,
}

/// <summary>
/// Whether an effect takes its target's rotation once or follows it.
/// </summary>
public enum EffectRotationTypes
{
    Once,
    Sync,
}
