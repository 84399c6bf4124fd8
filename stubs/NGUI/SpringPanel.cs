// Stand-in for NGUI (the Unity UI library): SpringPanel, which springs a scrolled panel to a
// position. Each frame it moves the panel's transform part of the way to the target (faster with
// a higher strength) and shifts the clip offset back by the same amount, so the visible area
// stays put while the content moves. At the target it stops and calls onFinished.
using UnityEngine;

public class SpringPanel : MonoBehaviour
{
    public delegate void OnFinished();

    public Vector3 target = Vector3.zero;

    public float strength = 10f;

    public OnFinished onFinished;

    private UIPanel mPanel;

    protected virtual void Start()
    {
        mPanel = GetComponent<UIPanel>();
    }

    protected virtual void Update()
    {
        if (mPanel == null) mPanel = GetComponent<UIPanel>();

        Transform t = transform;
        Vector3 before = t.localPosition;
        float k = 1f - Mathf.Exp(-strength * Time.unscaledDeltaTime);
        Vector3 after = before + (target - before) * k;
        bool arrived = (target - after).sqrMagnitude < 0.01f;
        if (arrived) after = target;

        t.localPosition = after;
        if (mPanel != null)
        {
            Vector3 moved = after - before;
            Vector2 co = mPanel.clipOffset;
            mPanel.clipOffset = new Vector2(co.x - moved.x, co.y - moved.y);
        }

        if (arrived)
        {
            enabled = false;
            OnFinished done = onFinished;
            if (done != null) done();
        }
    }

    public static SpringPanel Begin(GameObject go, Vector3 pos, float strength)
    {
        return Begin(go, pos, strength, null);
    }

    /// <summary>
    /// Starts (or redirects) the spring on go's panel.
    /// </summary>
    public static SpringPanel Begin(GameObject go, Vector3 pos, float strength, OnFinished finished)
    {
        SpringPanel sp = go.GetComponent<SpringPanel>();
        if (sp == null) sp = go.AddComponent<SpringPanel>();
        sp.target = pos;
        sp.strength = strength;
        sp.onFinished = finished;
        sp.enabled = true;
        return sp;
    }
}
