using System;
using UnityEngine;

/// <summary>
/// GameObject helpers: the object's path from its root, a walk over it and all its descendants,
/// a find by name among the descendants, and a component that is added when it is missing.
/// </summary>
public static class GameObjectEx
{
    /// <summary>
    /// The names from the root down to the object, each after a '/', such as "/UI_Manager/UI_login".
    /// </summary>
    public static string GetFullName(this GameObject go)
    {
        if (go == null)
        {
            return string.Empty;
        }

        string name = "/" + go.name;
        Transform parent = go.transform.parent;
        while (parent != null)
        {
            name = "/" + parent.name + name;
            parent = parent.parent;
        }
        return name;
    }

    /// <summary>
    /// Calls action on the object and then on each descendant, active or not, parents first.
    /// </summary>
    public static void RunRecursively(GameObject go, Action<GameObject> action)
    {
        if (go == null)
        {
            return;
        }

        action(go);
        for (int i = 0; i < go.transform.childCount; i++)
        {
            RunRecursively(go.transform.GetChild(i).gameObject, action);
        }
    }

    /// <summary>
    /// The first descendant named name, searched depth first; null when there is none.
    /// </summary>
    public static GameObject FindDescendantsByName(GameObject go, string name)
    {
        if (go == null)
        {
            return null;
        }

        for (int i = 0; i < go.transform.childCount; i++)
        {
            GameObject child = go.transform.GetChild(i).gameObject;
            if (child.name == name)
            {
                return child;
            }

            GameObject found = FindDescendantsByName(child, name);
            if (found != null)
            {
                return found;
            }
        }
        return null;
    }

    /// <summary>
    /// The object's component of that type, added first when it has none.
    /// </summary>
    public static Component EnsureComponent(this GameObject go, Type type)
    {
        Component component = go.GetComponent(type);
        if (component == null)
        {
            component = go.AddComponent(type);
        }
        return component;
    }
}
