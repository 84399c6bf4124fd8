/// <summary>
/// How a zone door opens.
/// </summary>
public enum OpenTypes
{
    DoubleSideOpen,
    UpDownOpen,
    LaserOpen,
}
