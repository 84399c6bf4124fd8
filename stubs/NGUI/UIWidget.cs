// Stand-in for NGUI (the Unity UI library): UIWidget, the base of everything NGUI draws. Nothing
// is drawn here: a widget keeps its colour, alpha, depth, size and pivot, and works out its
// corners from its transform.
using UnityEngine;

public class UIWidget : MonoBehaviour
{
    public enum Pivot
    {
        TopLeft,
        Top,
        TopRight,
        Left,
        Center,
        Right,
        BottomLeft,
        Bottom,
        BottomRight,
    }

    [SerializeField] protected Color mColor = Color.white;
    [SerializeField] protected Pivot mPivot = Pivot.Center;
    [SerializeField] protected int mWidth = 100;
    [SerializeField] protected int mHeight = 100;
    [SerializeField] protected int mDepth = 0;

    public Color color
    {
        get { return mColor; }
        set { mColor = value; }
    }

    public float alpha
    {
        get { return mColor.a; }
        set { mColor.a = value; }
    }

    public int depth
    {
        get { return mDepth; }
        set { mDepth = value; }
    }

    public Pivot pivot
    {
        get { return mPivot; }
        set { mPivot = value; }
    }

    public int width
    {
        get { return mWidth; }
        set { mWidth = Mathf.Max(value, minWidth); }
    }

    public int height
    {
        get { return mHeight; }
        set { mHeight = Mathf.Max(value, minHeight); }
    }

    public virtual int minWidth { get { return 2; } }

    public virtual int minHeight { get { return 2; } }

    public Vector2 localSize { get { return new Vector2(mWidth, mHeight); } }

    /// <summary>
    /// The draw call that renders the widget. Nothing is drawn, so there is none.
    /// </summary>
    public UIDrawCall drawCall { get { return null; } }

    /// <summary>
    /// The rectangle's corners in world space: bottom-left, top-left, top-right, bottom-right.
    /// </summary>
    public Vector3[] worldCorners
    {
        get
        {
            Vector2 po = NGUIMath.GetPivotOffset(mPivot);
            float x0 = -po.x * mWidth;
            float y0 = -po.y * mHeight;
            float x1 = x0 + mWidth;
            float y1 = y0 + mHeight;
            Transform t = transform;
            return new Vector3[]
            {
                t.TransformPoint(new Vector3(x0, y0, 0f)),
                t.TransformPoint(new Vector3(x0, y1, 0f)),
                t.TransformPoint(new Vector3(x1, y1, 0f)),
                t.TransformPoint(new Vector3(x1, y0, 0f)),
            };
        }
    }

    /// <summary>
    /// Brings what is shown in line with the widget's state. Nothing is drawn, so there is
    /// nothing to bring in line.
    /// </summary>
    public virtual void Update()
    {
    }

    /// <summary>
    /// Sizes the widget to its content. A plain widget has no content and keeps its size.
    /// </summary>
    public virtual void MakePixelPerfect()
    {
        Vector3 pos = transform.localPosition;
        pos.x = Mathf.Round(pos.x);
        pos.y = Mathf.Round(pos.y);
        transform.localPosition = pos;
    }
}

/// <summary>
/// The render batch a widget is drawn in; it holds the render queue. Nothing is drawn, so no
/// widget has one.
/// </summary>
public class UIDrawCall : MonoBehaviour
{
    public int renderQueue { get; set; }
}
