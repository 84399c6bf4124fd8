using System;
using UnityEngine;

/// <summary>
/// Transform helpers: a walk over a transform and all its descendants, and a find by name among
/// its parents.
/// </summary>
public static class TransformEx
{
    /// <summary>
    /// Calls action on the transform and then on each descendant, active or not, parents first.
    /// </summary>
    public static void DoRecursively(this Transform transform, Action<Transform> action)
    {
        if (transform == null)
        {
            return;
        }

        action(transform);
        for (int i = 0; i < transform.childCount; i++)
        {
            DoRecursively(transform.GetChild(i), action);
        }
    }

    /// <summary>
    /// The transform itself or its nearest parent named name; null when there is none.
    /// </summary>
    public static Transform FindUpward(this Transform transform, string name)
    {
        Transform current = transform;
        while (current != null)
        {
            if (current.name == name)
            {
                return current;
            }
            current = current.parent;
        }
        return null;
    }
}
