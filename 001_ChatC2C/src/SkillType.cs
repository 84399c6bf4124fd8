/// <summary>
/// A skill's kind; an explosion skill's damage is dealt when it explodes.
/// </summary>
public enum SkillType
{
    Normal,
    Explosion,
}
