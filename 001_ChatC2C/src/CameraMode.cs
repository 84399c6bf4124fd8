/// <summary>
/// How the main camera holds: still, or shaking.
/// </summary>
public enum CameraMode
{
    Static,
    Shake,
}
