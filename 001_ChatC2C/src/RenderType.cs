/// <summary>
/// Where the box effect popup draws.
/// </summary>
public enum RenderType
{
    TOP,
}
