/// <summary>
/// A damage's kind.
/// </summary>
public enum DamageTypes
{
    None,
}
