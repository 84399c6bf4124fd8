// Stand-in for NGUI (the Unity UI library): UITweener and its tweens (position, alpha, scale,
// rotation). An enabled tween moves its value from "from" to "to" over duration seconds as the
// player loop runs it (after delay; in unscaled time when ignoreTimeScale), then - played once -
// stops at the end value and runs its onFinished delegates. A duration of 0 reaches the end on
// the next frame.
using System.Collections.Generic;
using UnityEngine;

public abstract class UITweener : MonoBehaviour
{
    public enum Style
    {
        Once,
        Loop,
        PingPong,
    }

    public Style style = Style.Once;

    /// <summary>
    /// Shapes the progress; none means linear.
    /// </summary>
    public AnimationCurve animationCurve;

    public bool ignoreTimeScale = true;

    public float delay = 0f;

    public float duration = 1f;

    public List<EventDelegate> onFinished = new List<EventDelegate>();

    protected float mFactor = 0f;
    protected float mDirection = 1f;
    protected bool mStarted;
    protected float mStartTime;

    protected virtual void Start()
    {
        Sample(mFactor, false);
    }

    protected virtual void OnEnable()
    {
        mStarted = false;
    }

    protected virtual void Update()
    {
        float now = ignoreTimeScale ? Time.unscaledTime : Time.time;
        float delta = ignoreTimeScale ? Time.unscaledDeltaTime : Time.deltaTime;

        if (!mStarted)
        {
            mStarted = true;
            mStartTime = now + delay;
        }
        if (now < mStartTime) return;

        float step = duration > 0f ? delta / duration : 1f;
        mFactor += step * mDirection;

        bool finished = false;
        if (style == Style.Loop)
        {
            if (mFactor > 1f) mFactor -= Mathf.Floor(mFactor);
            else if (mFactor < 0f) mFactor += Mathf.Ceil(-mFactor);
        }
        else if (style == Style.PingPong)
        {
            if (mFactor > 1f)
            {
                mFactor = 1f - (mFactor - Mathf.Floor(mFactor));
                mDirection = -1f;
            }
            else if (mFactor < 0f)
            {
                mFactor = -mFactor;
                mFactor -= Mathf.Floor(mFactor);
                mDirection = 1f;
            }
        }
        else if ((mDirection > 0f && mFactor >= 1f) || (mDirection < 0f && mFactor <= 0f))
        {
            mFactor = Mathf.Clamp01(mFactor);
            finished = true;
        }

        Sample(mFactor, finished);

        if (finished)
        {
            enabled = false;
            // A delegate may add or clear delegates; the ones present when the tween ended run.
            List<EventDelegate> done = new List<EventDelegate>(onFinished);
            for (int i = 0; i < done.Count; i++)
            {
                if (done[i] != null) done[i].Execute();
            }
        }
    }

    /// <summary>
    /// Applies the value at factor (0 = from, 1 = to).
    /// </summary>
    protected void Sample(float factor, bool isFinished)
    {
        float f = Mathf.Clamp01(factor);
        if (animationCurve != null) f = animationCurve.Evaluate(f);
        OnUpdate(f, isFinished);
    }

    protected abstract void OnUpdate(float factor, bool isFinished);

    public void Play()
    {
        Play(true);
    }

    /// <summary>
    /// Plays towards "to" (forward) or towards "from" from where the tween stands.
    /// </summary>
    public void Play(bool forward)
    {
        mDirection = forward ? 1f : -1f;
        if (forward && mFactor >= 1f) mFactor = 0f;
        else if (!forward && mFactor <= 0f) mFactor = 1f;
        mStarted = false;
        enabled = true;
    }

    public void PlayForward()
    {
        Play(true);
    }

    public void PlayReverse()
    {
        Play(false);
    }

    /// <summary>
    /// Goes back to the start of the current direction and waits for the delay again.
    /// </summary>
    public void ResetToBeginning()
    {
        mStarted = false;
        mFactor = mDirection < 0f ? 1f : 0f;
        Sample(mFactor, false);
    }

    /// <summary>
    /// Replaces the onFinished delegates with this one.
    /// </summary>
    public void SetOnFinished(EventDelegate.Callback del)
    {
        EventDelegate.Set(onFinished, del);
    }

    public void AddOnFinished(EventDelegate del)
    {
        EventDelegate.Add(onFinished, del);
    }
}

public class TweenPosition : UITweener
{
    public Vector3 from;
    public Vector3 to;

    protected override void OnUpdate(float factor, bool isFinished)
    {
        transform.localPosition = from * (1f - factor) + to * factor;
    }
}

public class TweenScale : UITweener
{
    public Vector3 from = Vector3.one;
    public Vector3 to = Vector3.one;

    protected override void OnUpdate(float factor, bool isFinished)
    {
        transform.localScale = from * (1f - factor) + to * factor;
    }
}

public class TweenRotation : UITweener
{
    public Vector3 from;
    public Vector3 to;

    protected override void OnUpdate(float factor, bool isFinished)
    {
        transform.localRotation = Quaternion.Euler(from * (1f - factor) + to * factor);
    }
}

/// <summary>
/// Tweens the alpha of the widget on its object, else of the panel there.
/// </summary>
public class TweenAlpha : UITweener
{
    public float from = 1f;
    public float to = 1f;

    protected override void OnUpdate(float factor, bool isFinished)
    {
        float a = from * (1f - factor) + to * factor;
        UIWidget w = GetComponent<UIWidget>();
        if (w != null)
        {
            w.alpha = a;
            return;
        }
        UIPanel p = GetComponent<UIPanel>();
        if (p != null) p.alpha = a;
    }
}
