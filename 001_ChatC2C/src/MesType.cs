/// <summary>
/// A skill's status effect on its target; 0 is none (CharacterObject casts 0 for no effect).
/// </summary>
public enum MesType
{
    None = 0,
    DotDamage = 1,
}
