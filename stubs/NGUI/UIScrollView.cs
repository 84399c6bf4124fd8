// Stand-in for NGUI (the Unity UI library): UIScrollView and UIDragScrollView. The scroll view
// moves the content under its panel: moving the panel's transform and shifting the clip offset
// back by as much, so the view stays where it is while the content slides. Bounds are those of
// the widgets under it, in its own space. There is no pointer here; a press and a drag arrive as
// the OnPress/OnDrag events UICamera.Notify delivers to a UIDragScrollView.
using UnityEngine;

public class UIScrollView : MonoBehaviour
{
    public enum Movement
    {
        Horizontal,
        Vertical,
        Unrestricted,
        Custom,
    }

    public enum DragEffect
    {
        None,
        Momentum,
        MomentumAndSpring,
    }

    public delegate void OnDragNotification();

    public Movement movement = Movement.Horizontal;

    public DragEffect dragEffect = DragEffect.MomentumAndSpring;

    /// <summary>
    /// Which part of the content ResetPosition lines up with the same part of the view.
    /// </summary>
    public UIWidget.Pivot contentPivot = UIWidget.Pivot.TopLeft;

    public OnDragNotification onDragStarted;

    public OnDragNotification onDragFinished;

    protected Transform mTrans;
    protected UIPanel mPanel;
    protected Bounds mBounds;
    protected bool mCalculatedBounds;
    protected Vector3 mMomentum = Vector3.zero;
    protected float mScroll = 0f;
    protected bool mPressed;
    protected bool mDragStarted;

    public UIPanel panel { get { return mPanel; } }

    /// <summary>
    /// The content's bounds in the scroll view's space, worked out once until cleared.
    /// </summary>
    public virtual Bounds bounds
    {
        get
        {
            if (!mCalculatedBounds)
            {
                mCalculatedBounds = true;
                mBounds = NGUIMath.CalculateRelativeWidgetBounds(mTrans, mTrans);
            }
            return mBounds;
        }
    }

    protected bool canMoveHorizontally
    {
        get { return movement == Movement.Horizontal || movement == Movement.Unrestricted; }
    }

    protected bool canMoveVertically
    {
        get { return movement == Movement.Vertical || movement == Movement.Unrestricted; }
    }

    protected virtual void Awake()
    {
        mTrans = transform;
        mPanel = GetComponent<UIPanel>();
    }

    protected virtual void Start()
    {
    }

    /// <summary>
    /// Moves the content so that its contentPivot lines up with the view's.
    /// </summary>
    public void ResetPosition()
    {
        mCalculatedBounds = false;
        Vector2 pv = NGUIMath.GetPivotOffset(contentPivot);
        SetDragAmount(pv.x, 1f - pv.y, false);
    }

    /// <summary>
    /// Places the content by fractions of its scroll range: x 0 puts its left edge at the view's
    /// left, 1 its right edge at the view's right; y 0 puts its top at the view's top, 1 its
    /// bottom at the view's bottom.
    /// </summary>
    public virtual void SetDragAmount(float x, float y, bool updateScrollbars)
    {
        if (mPanel == null) return;
        Bounds b = bounds;
        if (b.min.x == b.max.x || b.min.y == b.max.y) return;

        Vector4 clip = mPanel.baseClipRegion;
        Vector2 view = mPanel.GetViewSize();
        float hx = view.x * 0.5f;
        float hy = view.y * 0.5f;

        Vector2 co = mPanel.clipOffset;
        float cx = clip.x + co.x;
        float cy = clip.y + co.y;
        if (canMoveHorizontally) cx = Mathf.Lerp(b.min.x + hx, b.max.x - hx, x);
        if (canMoveVertically) cy = Mathf.Lerp(b.max.y - hy, b.min.y + hy, y);

        Vector2 offset = new Vector2(cx - clip.x, cy - clip.y);
        Vector2 shift = offset - co;
        mTrans.localPosition = mTrans.localPosition - new Vector3(shift.x, shift.y, 0f);
        mPanel.clipOffset = offset;
    }

    /// <summary>
    /// Moves the content by relative, keeping the view in place.
    /// </summary>
    public virtual void MoveRelative(Vector3 relative)
    {
        mTrans.localPosition = mTrans.localPosition + relative;
        if (mPanel != null)
        {
            Vector2 co = mPanel.clipOffset;
            mPanel.clipOffset = new Vector2(co.x - relative.x, co.y - relative.y);
        }
    }

    /// <summary>
    /// Brings the content back within the view along the chosen axes: springing there, or at once
    /// when instant or without a spring. True when it had to move.
    /// </summary>
    public virtual bool RestrictWithinBounds(bool instant, bool horizontal, bool vertical, SpringPanel.OnFinished finish = null)
    {
        if (mPanel == null) return false;
        Bounds b = bounds;
        Vector3 constraint = mPanel.CalculateConstrainOffset(b.min, b.max);
        if (!horizontal) constraint.x = 0f;
        if (!vertical) constraint.y = 0f;
        if (constraint.sqrMagnitude <= 0.1f) return false;

        if (!instant && dragEffect == DragEffect.MomentumAndSpring)
        {
            Vector3 pos = mTrans.localPosition + constraint;
            pos.x = Mathf.Round(pos.x);
            pos.y = Mathf.Round(pos.y);
            SpringPanel.Begin(mPanel.gameObject, pos, 13f, finish).strength = 8f;
        }
        else
        {
            MoveRelative(constraint);
            mMomentum = Vector3.zero;
            mScroll = 0f;
        }
        return true;
    }

    /// <summary>
    /// A press on the content starts a drag; its release brings the content back within the view.
    /// </summary>
    public virtual void Press(bool pressed)
    {
        if (pressed)
        {
            mPressed = true;
            mDragStarted = false;
            mMomentum = Vector3.zero;
            mScroll = 0f;
            SpringPanel sp = GetComponent<SpringPanel>();
            if (sp != null) sp.enabled = false;
            return;
        }

        if (!mPressed) return;
        mPressed = false;
        RestrictWithinBounds(dragEffect == DragEffect.None, canMoveHorizontally, canMoveVertically);
        if (mDragStarted)
        {
            mDragStarted = false;
            if (onDragFinished != null) onDragFinished();
        }
    }

    /// <summary>
    /// The content is being dragged: the first drag of a press is reported to onDragStarted.
    /// </summary>
    public virtual void Drag()
    {
        if (!mPressed || mDragStarted) return;
        mDragStarted = true;
        if (onDragStarted != null) onDragStarted();
    }

    /// <summary>
    /// Momentum comes from pointer movement, and there is no pointer here: nothing to run.
    /// </summary>
    public virtual void LateUpdate()
    {
    }
}

/// <summary>
/// Hands the presses and drags on an item to the scroll view it belongs to.
/// </summary>
public class UIDragScrollView : MonoBehaviour
{
    public UIScrollView scrollView;

    protected virtual void Start()
    {
        if (scrollView == null) scrollView = NGUITools.FindInParents<UIScrollView>(gameObject);
    }

    protected virtual void OnPress(bool pressed)
    {
        if (scrollView != null && enabled) scrollView.Press(pressed);
    }

    protected virtual void OnDrag(Vector2 delta)
    {
        if (scrollView != null && enabled) scrollView.Drag();
    }
}
