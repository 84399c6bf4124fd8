// Stand-in for iTween (the Unity tweening asset): ValueTo, MoveTo and ScaleTo. Each call puts an
// iTween on the object that eases from the start to the end value over "time" seconds as the
// player loop runs it (in unscaled time with "ignoretimescale"), then removes itself. A new tween
// of the same kind on the object replaces the running one.
using System.Collections;
using UnityEngine;

public class iTween : MonoBehaviour
{
    public enum EaseType
    {
        linear,
        easeOutCirc,
    }

    private enum Kind
    {
        Value,
        Move,
        Scale,
    }

    private Kind mKind;
    private EaseType mEase = EaseType.linear;
    private float mTime = 1f;
    private float mElapsed;
    private bool mIgnoreTimeScale;
    private bool mIsLocal;
    private string mOnUpdate;
    private object mFrom;
    private object mTo;

    /// <summary>
    /// Prepares iTween for an object. There is nothing to warm up in this stand-in.
    /// </summary>
    public static void Init(GameObject target)
    {
    }

    /// <summary>
    /// Eases "from" to "to" (float, Vector2 or Vector3), sending each value to the "onupdate"
    /// method of the object's scripts.
    /// </summary>
    public static void ValueTo(GameObject target, Hashtable args)
    {
        iTween tw = Launch(target, Kind.Value, args);
        tw.mFrom = args["from"];
        tw.mTo = args["to"];
        tw.mOnUpdate = args["onupdate"] as string;
    }

    /// <summary>
    /// Moves the object to "position" (its local position with "islocal").
    /// </summary>
    public static void MoveTo(GameObject target, Hashtable args)
    {
        iTween tw = Launch(target, Kind.Move, args);
        tw.mIsLocal = args["islocal"] is bool && (bool)args["islocal"];
        tw.mFrom = tw.mIsLocal ? target.transform.localPosition : target.transform.position;
        tw.mTo = args["position"];
    }

    public static void ScaleTo(GameObject target, Vector3 scale, float time)
    {
        Hashtable args = new Hashtable();
        args["time"] = time;
        iTween tw = Launch(target, Kind.Scale, args);
        tw.mFrom = target.transform.localScale;
        tw.mTo = scale;
    }

    private static iTween Launch(GameObject target, Kind kind, Hashtable args)
    {
        foreach (iTween running in target.GetComponents<iTween>())
        {
            if (running.mKind == kind && kind != Kind.Value) Destroy(running);
        }
        iTween tw = target.AddComponent<iTween>();
        tw.mKind = kind;
        if (args.ContainsKey("time")) tw.mTime = System.Convert.ToSingle(args["time"]);
        if (args["easetype"] is EaseType) tw.mEase = (EaseType)args["easetype"];
        tw.mIgnoreTimeScale = args["ignoretimescale"] is bool && (bool)args["ignoretimescale"];
        return tw;
    }

    protected virtual void Update()
    {
        mElapsed += mIgnoreTimeScale ? Time.unscaledDeltaTime : Time.deltaTime;
        float t = mTime > 0f ? Mathf.Clamp01(mElapsed / mTime) : 1f;
        Apply(Ease(mEase, t));
        if (t >= 1f) Destroy(this);
    }

    private static float Ease(EaseType ease, float t)
    {
        if (ease == EaseType.easeOutCirc)
        {
            t -= 1f;
            return Mathf.Sqrt(1f - t * t);
        }
        return t;
    }

    private void Apply(float f)
    {
        switch (mKind)
        {
            case Kind.Move:
            {
                Vector3 v = Vector3.LerpUnclamped((Vector3)mFrom, (Vector3)mTo, f);
                if (mIsLocal) transform.localPosition = v;
                else transform.position = v;
                break;
            }
            case Kind.Scale:
                transform.localScale = Vector3.LerpUnclamped((Vector3)mFrom, (Vector3)mTo, f);
                break;
            default:
            {
                object value;
                if (mFrom is Vector3 || mTo is Vector3) value = Vector3.LerpUnclamped(ToVector3(mFrom), ToVector3(mTo), f);
                else if (mFrom is Vector2 || mTo is Vector2) value = Vector2.LerpUnclamped(ToVector3(mFrom), ToVector3(mTo), f);
                else value = Mathf.LerpUnclamped(System.Convert.ToSingle(mFrom), System.Convert.ToSingle(mTo), f);
                if (!string.IsNullOrEmpty(mOnUpdate)) gameObject.SendMessage(mOnUpdate, value, SendMessageOptions.DontRequireReceiver);
                break;
            }
        }
    }

    private static Vector3 ToVector3(object v)
    {
        if (v is Vector3) return (Vector3)v;
        if (v is Vector2) return (Vector2)v;
        return Vector3.zero;
    }
}
