/// <summary>
/// The skill buttons of the in-game pad. ActionController looks the buttons up as the values 1 to 4:
/// A the attack button, B to D the three skill buttons. ALL stands for every button.
/// </summary>
public enum SkillButtonType
{
    NONE = 0,
    A = 1,
    B = 2,
    C = 3,
    D = 4,
    ALL = 5,
}
