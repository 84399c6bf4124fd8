/// <summary>
/// How a skill's node is shown in the skill tree.
/// </summary>
public enum SkillUIType
{
    Basic,
    Learn,
    Learn_Up,
    Learn_Down,
    Change,
}
