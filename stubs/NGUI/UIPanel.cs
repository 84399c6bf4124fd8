// Stand-in for NGUI (the Unity UI library): UIPanel, the clipping area that widgets under it
// belong to. The panel keeps its alpha, depth and clip region; nothing is drawn. The clip region
// lies in the panel's local space and moves by clipOffset as its scroll view scrolls.
using System.Collections.Generic;
using UnityEngine;

public class UIPanel : MonoBehaviour
{
    [SerializeField] protected float mAlpha = 1f;
    [SerializeField] protected int mDepth = 0;
    [SerializeField] protected Vector4 mClipRange = new Vector4(0f, 0f, 300f, 200f);
    [SerializeField] protected Vector2 mClipOffset = Vector2.zero;
    [SerializeField] protected Vector2 mClipSoftness = new Vector2(4f, 4f);

    public float alpha
    {
        get { return mAlpha; }
        set { mAlpha = Mathf.Clamp01(value); }
    }

    public int depth
    {
        get { return mDepth; }
        set { mDepth = value; }
    }

    /// <summary>
    /// Centre (x, y) and size (z, w) of the clip area before clipOffset.
    /// </summary>
    public Vector4 baseClipRegion
    {
        get { return mClipRange; }
        set { mClipRange = value; }
    }

    public Vector2 clipOffset
    {
        get { return mClipOffset; }
        set { mClipOffset = value; }
    }

    public Vector2 clipSoftness
    {
        get { return mClipSoftness; }
        set { mClipSoftness = value; }
    }

    public float width { get { return GetViewSize().x; } }

    public float height { get { return GetViewSize().y; } }

    /// <summary>
    /// The widgets that belong to this panel: those under it with no nearer panel between.
    /// </summary>
    public List<UIWidget> widgets
    {
        get
        {
            List<UIWidget> list = new List<UIWidget>();
            foreach (UIWidget w in GetComponentsInChildren<UIWidget>(true))
            {
                if (NearestPanel(w.transform) == this) list.Add(w);
            }
            return list;
        }
    }

    private static UIPanel NearestPanel(Transform t)
    {
        for (; t != null; t = t.parent)
        {
            UIPanel p = t.GetComponent<UIPanel>();
            if (p != null) return p;
        }
        return null;
    }

    /// <summary>
    /// The visible size: the clip area less its soft border.
    /// </summary>
    public Vector2 GetViewSize()
    {
        return new Vector2(mClipRange.z - mClipSoftness.x * 2f, mClipRange.w - mClipSoftness.y * 2f);
    }

    /// <summary>
    /// How far content spanning min..max (panel space) must move so that it keeps the view
    /// covered: content larger than the view must leave no gap at either edge, content smaller
    /// than the view must lie wholly inside it.
    /// </summary>
    public Vector3 CalculateConstrainOffset(Vector2 min, Vector2 max)
    {
        Vector2 view = GetViewSize();
        float cx = mClipRange.x + mClipOffset.x;
        float cy = mClipRange.y + mClipOffset.y;
        float dx = ConstrainAxis(min.x, max.x, cx - view.x * 0.5f, cx + view.x * 0.5f);
        float dy = ConstrainAxis(min.y, max.y, cy - view.y * 0.5f, cy + view.y * 0.5f);
        return new Vector3(dx, dy, 0f);
    }

    private static float ConstrainAxis(float contentMin, float contentMax, float viewMin, float viewMax)
    {
        if (contentMax - contentMin <= viewMax - viewMin)
        {
            if (contentMin < viewMin) return viewMin - contentMin;
            if (contentMax > viewMax) return viewMax - contentMax;
        }
        else
        {
            if (contentMin > viewMin) return viewMin - contentMin;
            if (contentMax < viewMax) return viewMax - contentMax;
        }
        return 0f;
    }
}
