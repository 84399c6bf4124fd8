// Stand-in for NGUI (the Unity UI library): UIToggle, a check box. It keeps its value, flips it
// when clicked, and runs its onChange delegates when it starts (the first notice, which callers
// such as Item_partyfriendlist take as setup) and when the value changes. Every enabled toggle is
// in UIToggle.list.
using System.Collections.Generic;
using UnityEngine;

public class UIToggle : MonoBehaviour
{
    public static BetterList<UIToggle> list = new BetterList<UIToggle>();

    /// <summary>
    /// The value the toggle takes when it starts.
    /// </summary>
    public bool startsActive;

    public List<EventDelegate> onChange = new List<EventDelegate>();

    protected bool mIsActive;
    protected bool mStarted;

    public bool value
    {
        get { return mStarted ? mIsActive : startsActive; }
        set
        {
            if (!mStarted) startsActive = value;
            Set(value, true);
        }
    }

    protected virtual void OnEnable()
    {
        list.Add(this);
    }

    protected virtual void OnDisable()
    {
        list.Remove(this);
    }

    protected virtual void Start()
    {
        if (mStarted) return;
        mStarted = true;
        mIsActive = startsActive;
        EventDelegate.Execute(onChange);
    }

    protected virtual void OnClick()
    {
        if (enabled) value = !value;
    }

    /// <summary>
    /// Sets the value; notify runs onChange when it changes.
    /// </summary>
    public void Set(bool state, bool notify)
    {
        if (!mStarted)
        {
            mIsActive = state;
            startsActive = state;
            return;
        }
        if (mIsActive == state) return;
        mIsActive = state;
        if (notify) EventDelegate.Execute(onChange);
    }
}
