/// <summary>
/// How a character is moving: by the pad, along a path, or by a skill.
/// </summary>
public enum MoveTypes
{
    Normal,
    Path,
    Skill,
}
