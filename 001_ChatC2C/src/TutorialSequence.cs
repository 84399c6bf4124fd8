/// <summary>
/// The tutorial sequences, numbered as the sequence ids of the tutorial data (TutorialStep) and of
/// the server's completed tutorial list.
/// </summary>
public enum TutorialSequence
{
    Act = 1,
    Occupation = 2,
}
