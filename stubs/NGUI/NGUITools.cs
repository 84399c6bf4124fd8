// Stand-in for NGUI (the Unity UI library): NGUITools and NGUIMath, the helpers the scripts call.
using UnityEngine;

public static class NGUITools
{
    /// <summary>
    /// A copy of prefab as the last child of parent, with the local position, rotation and scale
    /// it had in the prefab and the parent's layer.
    /// </summary>
    public static GameObject AddChild(GameObject parent, GameObject prefab)
    {
        GameObject go = Object.Instantiate(prefab) as GameObject;
        if (go != null && parent != null)
        {
            Transform t = go.transform;
            Transform pt = prefab.transform;
            t.SetParent(parent.transform, false);
            t.localPosition = pt.localPosition;
            t.localRotation = pt.localRotation;
            t.localScale = pt.localScale;
            go.layer = parent.layer;
        }
        return go;
    }

    /// <summary>
    /// A new child of go with a sprite from atlas, drawn above the widgets already under go.
    /// </summary>
    public static UISprite AddSprite(GameObject go, UIAtlas atlas, string spriteName)
    {
        GameObject child = new GameObject("Sprite");
        child.layer = go.layer;
        child.transform.SetParent(go.transform, false);
        UISprite sprite = child.AddComponent<UISprite>();
        sprite.atlas = atlas;
        sprite.spriteName = spriteName;

        int depth = -1;
        foreach (UIWidget w in go.GetComponentsInChildren<UIWidget>(true))
        {
            if (w != sprite && w.depth > depth) depth = w.depth;
        }
        sprite.depth = depth + 1;
        return sprite;
    }

    /// <summary>
    /// The first T on go or on one of its parents, active or not.
    /// </summary>
    public static T FindInParents<T>(GameObject go) where T : Component
    {
        if (go == null) return null;
        for (Transform t = go.transform; t != null; t = t.parent)
        {
            T comp = t.GetComponent<T>();
            if (comp != null) return comp;
        }
        return null;
    }
}

public static class NGUIMath
{
    /// <summary>
    /// Where a pivot lies within a rectangle: (0,0) bottom-left, (1,1) top-right.
    /// </summary>
    public static Vector2 GetPivotOffset(UIWidget.Pivot pv)
    {
        Vector2 v = Vector2.zero;
        if (pv == UIWidget.Pivot.Top || pv == UIWidget.Pivot.Center || pv == UIWidget.Pivot.Bottom) v.x = 0.5f;
        else if (pv == UIWidget.Pivot.TopRight || pv == UIWidget.Pivot.Right || pv == UIWidget.Pivot.BottomRight) v.x = 1f;
        if (pv == UIWidget.Pivot.Left || pv == UIWidget.Pivot.Center || pv == UIWidget.Pivot.Right) v.y = 0.5f;
        else if (pv == UIWidget.Pivot.TopLeft || pv == UIWidget.Pivot.Top || pv == UIWidget.Pivot.TopRight) v.y = 1f;
        return v;
    }

    /// <summary>
    /// The bounds of every widget under trans (itself included), in trans's own space.
    /// </summary>
    public static Bounds CalculateRelativeWidgetBounds(Transform trans)
    {
        return CalculateRelativeWidgetBounds(trans, trans);
    }

    /// <summary>
    /// The bounds of every widget under content, in relativeTo's space; zero size without widgets.
    /// </summary>
    public static Bounds CalculateRelativeWidgetBounds(Transform relativeTo, Transform content)
    {
        if (relativeTo == null || content == null) return new Bounds(Vector3.zero, Vector3.zero);

        UIWidget[] widgets = content.GetComponentsInChildren<UIWidget>(true);
        if (widgets.Length == 0) return new Bounds(Vector3.zero, Vector3.zero);

        Matrix4x4 toLocal = relativeTo.worldToLocalMatrix;
        Vector3 vMin = new Vector3(float.MaxValue, float.MaxValue, float.MaxValue);
        Vector3 vMax = new Vector3(float.MinValue, float.MinValue, float.MinValue);
        foreach (UIWidget w in widgets)
        {
            foreach (Vector3 corner in w.worldCorners)
            {
                Vector3 v = toLocal.MultiplyPoint3x4(corner);
                vMin = Vector3.Min(v, vMin);
                vMax = Vector3.Max(v, vMax);
            }
        }
        Bounds b = new Bounds(vMin, Vector3.zero);
        b.Encapsulate(vMax);
        return b;
    }
}
