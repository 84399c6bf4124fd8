// Stand-in for NGUI (the Unity UI library): UICamera, which turns touches into UI events. There is
// no touch input here; Notify is the way an event reaches a UI object: it sends the named message
// (OnClick, OnPress, OnDrag, ...) to the object's scripts, as UICamera does for a hit. While
// isLock is set, no event is delivered.
using UnityEngine;

public class UICamera : MonoBehaviour
{
    /// <summary>
    /// Set while the UI must not react (a popup or a scene change is on its way).
    /// </summary>
    public static bool isLock;

    /// <summary>
    /// The camera that saw the current event.
    /// </summary>
    public static Camera currentCamera;

    /// <summary>
    /// Delivers one event to go; the UICamera above it becomes currentCamera.
    /// </summary>
    public static void Notify(GameObject go, string funcName, object obj)
    {
        if (isLock || go == null || !go.activeInHierarchy) return;
        UICamera seer = NGUITools.FindInParents<UICamera>(go);
        Camera cam = seer != null ? seer.GetComponent<Camera>() : null;
        currentCamera = cam != null ? cam : Camera.main;
        if (obj == null) go.SendMessage(funcName, SendMessageOptions.DontRequireReceiver);
        else go.SendMessage(funcName, obj, SendMessageOptions.DontRequireReceiver);
    }
}
