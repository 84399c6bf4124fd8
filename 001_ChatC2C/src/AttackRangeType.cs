/// <summary>
/// The shape of a skill's attack range.
/// </summary>
public enum AttackRangeType
{
    MySelf,
    Target,
    TargetCircle,
    Circle,
    Sector,
    Square,
    Projectile,
}
