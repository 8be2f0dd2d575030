using System;
using UnityEngine;

/// <summary>
/// Extension methods on GameObject and Transform.
/// </summary>
public static class UnityExtensions
{
    public static void SetLayer(this GameObject go, int layer, bool includeChildren = false)
    {
        go.layer = layer;
        if (includeChildren)
            foreach (Transform child in go.transform)
                child.gameObject.SetLayer(layer, true);
    }

    /// <summary>The path of names from the root, e.g. "UIRoot/LoginPanel/btn_login".</summary>
    public static string FullName(this GameObject go)
    {
        Transform parent = go.transform.parent;
        return parent == null ? go.name : parent.gameObject.FullName() + "/" + go.name;
    }

    public static void SetTransform(this Transform t, float x, float y, float z, float scaleX, float scaleY, float scaleZ)
    {
        t.localPosition = new Vector3(x, y, z);
        t.localScale = new Vector3(scaleX, scaleY, scaleZ);
    }

    /// <summary>Calls action on t and on every object below it.</summary>
    public static void Recursion(this Transform t, Action<Transform> action)
    {
        action(t);
        foreach (Transform child in t)
            child.Recursion(action);
    }
}
