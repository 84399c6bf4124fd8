/// <summary>
/// Who moves the camera in a camera effect: an animation, or the client's own camera work.
/// </summary>
public enum InGameCameraType
{
    ClientCam,
    AnimationCam,
}
