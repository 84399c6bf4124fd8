// Stand-in for NGUI (the Unity UI library): UIRoot, the top of a UI hierarchy. It scales its
// transform so that manualHeight virtual pixels fill the screen's height.
using UnityEngine;

public class UIRoot : MonoBehaviour
{
    public int manualWidth = 1280;
    public int manualHeight = 720;

    private int activeHeight { get { return manualHeight > 0 ? manualHeight : 720; } }

    /// <summary>
    /// Virtual pixels per screen pixel.
    /// </summary>
    public float pixelSizeAdjustment
    {
        get
        {
            int screenHeight = Screen.height;
            return screenHeight > 0 ? (float)activeHeight / screenHeight : 1f;
        }
    }

    protected virtual void Awake()
    {
        Update();
    }

    /// <summary>
    /// Applies the scale: two world units (the camera's view height) span activeHeight pixels.
    /// </summary>
    public void Update()
    {
        float s = 2f / activeHeight;
        Vector3 ls = transform.localScale;
        if (ls.x != s || ls.y != s || ls.z != s)
            transform.localScale = new Vector3(s, s, s);
    }
}
