// Stand-in for NGUI (the Unity UI library): UIButtonColor and UIButton. A button tints its target
// widget by state and, when clicked (the OnClick event that UICamera.Notify delivers), runs its
// onClick delegates while it is enabled.
using System.Collections.Generic;
using UnityEngine;

public class UIButtonColor : MonoBehaviour
{
    public enum State
    {
        Normal,
        Hover,
        Pressed,
        Disabled,
    }

    /// <summary>
    /// The object whose widget shows the state; the button's own object when not set.
    /// </summary>
    public GameObject tweenTarget;

    public Color disabledColor = Color.grey;

    protected Color mDefaultColor = Color.white;
    protected bool mInitDone;
    protected State mState = State.Normal;

    protected virtual void Awake()
    {
        OnInit();
    }

    protected virtual void OnInit()
    {
        if (mInitDone) return;
        mInitDone = true;
        if (tweenTarget == null) tweenTarget = gameObject;
        UIWidget w = tweenTarget.GetComponent<UIWidget>();
        if (w != null) mDefaultColor = w.color;
    }

    /// <summary>
    /// Shows the state on the target widget: the disabled colour when disabled, the default
    /// colour otherwise. Nothing is animated, so instant changes nothing.
    /// </summary>
    public virtual void SetState(State state, bool instant)
    {
        OnInit();
        mState = state;
        if (tweenTarget == null) return;
        UIWidget w = tweenTarget.GetComponent<UIWidget>();
        if (w != null) w.color = state == State.Disabled ? disabledColor : mDefaultColor;
    }
}

public class UIButton : UIButtonColor
{
    public List<EventDelegate> onClick = new List<EventDelegate>();

    /// <summary>
    /// Shown as selected; the scripts set it for a button the tutorial points at.
    /// </summary>
    public bool isSelectedOn;

    [SerializeField] protected string mNormalSprite;
    protected bool mIsEnabled = true;

    protected override void OnInit()
    {
        if (mInitDone) return;
        base.OnInit();
        if (string.IsNullOrEmpty(mNormalSprite))
        {
            UISprite sprite = tweenTarget.GetComponent<UISprite>();
            if (sprite != null) mNormalSprite = sprite.spriteName;
        }
    }

    public bool isEnabled
    {
        get { return enabled && mIsEnabled; }
        set
        {
            if (mIsEnabled == value) return;
            mIsEnabled = value;
            SetState(value ? State.Normal : State.Disabled, false);
        }
    }

    /// <summary>
    /// The sprite shown in the normal state; setting it changes the target sprite at once when
    /// the button is in that state.
    /// </summary>
    public string normalSprite
    {
        get
        {
            OnInit();
            return mNormalSprite;
        }
        set
        {
            OnInit();
            mNormalSprite = value;
            if (mState == State.Normal && tweenTarget != null)
            {
                UISprite sprite = tweenTarget.GetComponent<UISprite>();
                if (sprite != null) sprite.spriteName = value;
            }
        }
    }

    protected virtual void OnClick()
    {
        if (isEnabled) EventDelegate.Execute(onClick);
    }
}
