/// <summary>
/// The camera a popup is shown with: the 2D UI camera, or the 3D one for popups that show models.
/// </summary>
public enum CameraType
{
    Camera_2D,
    Camera_3D,
}
