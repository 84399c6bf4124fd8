/// <summary>
/// The motions of the character on the image training screen.
/// </summary>
public enum TrainingAniType
{
    Default,
    Open,
    Close,
    Closed,
    Frown,
}
