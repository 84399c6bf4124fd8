using UnityEngine;

/// <summary>
/// Turns the drawing of one layer on or off in a camera's culling mask, by the layer's name.
/// </summary>
public static class CameraEx
{
    public static void LayerCullingShow(this Camera camera, string layerName)
    {
        camera.cullingMask |= 1 << LayerMask.NameToLayer(layerName);
    }

    public static void LayerCullingHide(this Camera camera, string layerName)
    {
        camera.cullingMask &= ~(1 << LayerMask.NameToLayer(layerName));
    }
}
