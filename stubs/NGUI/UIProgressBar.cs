// Stand-in for NGUI (the Unity UI library): UIProgressBar and UISlider. The bar keeps its value
// (0..1), runs its onChange delegates when the value changes, and shows it as the fill amount of
// its foreground sprite (or the width of another foreground widget). Nothing is drawn, and there
// is no pointer to drag a slider with.
using System.Collections.Generic;
using UnityEngine;

public class UIProgressBar : MonoBehaviour
{
    public List<EventDelegate> onChange = new List<EventDelegate>();

    [SerializeField] protected UIWidget mFG;
    [SerializeField] protected UIWidget mBG;
    [SerializeField] protected float mValue = 1f;

    public UIWidget backgroundWidget
    {
        get { return mBG; }
        set { mBG = value; }
    }

    public float value
    {
        get { return mValue; }
        set
        {
            float v = Mathf.Clamp01(value);
            if (mValue == v) return;
            mValue = v;
            ForceUpdate();
            EventDelegate.Execute(onChange);
        }
    }

    /// <summary>
    /// Shows the value on the foreground at once.
    /// </summary>
    public virtual void ForceUpdate()
    {
        UISprite sprite = mFG as UISprite;
        if (sprite != null)
        {
            sprite.fillAmount = mValue;
        }
        else if (mFG != null && mBG != null)
        {
            mFG.width = Mathf.RoundToInt(mBG.width * mValue);
        }
    }
}

public class UISlider : UIProgressBar
{
}
