/// <summary>
/// What a texture change does: fade, zoom or move.
/// </summary>
public enum ChangeType
{
    Fade,
    Zoom,
    Move,
}
