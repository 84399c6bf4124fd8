/*
 * Passes each drag delta that OnDrag receives to one registered callback, and drops it when none
 * is set; SetCallback replaces any earlier callback.
 */
using UnityEngine;


public class DragHandler : MonoBehaviour
{
    public GameObject character;
    public delegate void dragEventCallback(Vector2 delta);
    private dragEventCallback callback = null;

    public bool IsDragable = true;

    private Vector3 rotate = Vector3.zero;

    void Start()
    {

    }


    public void SetCallback(dragEventCallback callback)
    {
        this.callback = callback;
    }

    public void OnDrag(Vector2 delta)
    {
        if(callback != null)
        {
            callback(delta);
        }
    }
}
