/// <summary>
/// The groups of sounds, each with its own limit of sounds at once.
/// </summary>
public enum SoundCategory
{
    Ui,
    Character_A,
    Character_B,
    Character_C,
}
