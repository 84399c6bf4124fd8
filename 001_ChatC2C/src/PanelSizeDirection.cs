/// <summary>
/// Which way a panel is resized.
/// </summary>
public enum PanelSizeDirection
{
    Width,
    horizontal,
    vertical,
}
