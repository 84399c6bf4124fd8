/// <summary>
/// The graphics options, numbered as the project's quality levels (QualitySettings), lowest first.
/// </summary>
public enum GraphicOption
{
    Low2 = 0,
    Low1 = 1,
    Midium = 2,
    High = 3,
}
