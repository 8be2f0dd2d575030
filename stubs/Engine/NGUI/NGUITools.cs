// Stand-in for the NGUI toolkit: NGUITools, the helpers that add, show and remove UI objects.
using UnityEngine;

public static class NGUITools
{
    /// <summary>Takes the object out of its parent at once, then destroys it.</summary>
    public static void Destroy(Object obj)
    {
        if (!obj) return;
        if (obj is GameObject go) go.transform.parent = null;
        Object.Destroy(obj);
    }

    public static void DestroyImmediate(Object obj) { Destroy(obj); }

    public static GameObject AddChild(GameObject parent) { return Attach(parent, new GameObject("GameObject")); }

    public static GameObject AddChild(GameObject parent, GameObject prefab)
    {
        return Attach(parent, prefab != null ? Object.Instantiate(prefab) : new GameObject("GameObject"));
    }

    public static T AddChild<T>(GameObject parent) where T : Component
    {
        GameObject go = AddChild(parent);
        go.name = typeof(T).Name;
        return go.AddComponent<T>();
    }

    public static void SetActive(GameObject go, bool state) { if (go != null) go.SetActive(state); }

    private static GameObject Attach(GameObject parent, GameObject go)
    {
        if (parent != null)
        {
            go.transform.SetParent(parent.transform, false);
            go.layer = parent.layer;
        }
        go.transform.localPosition = Vector3.zero;
        go.transform.localRotation = Quaternion.identity;
        go.transform.localScale = Vector3.one;
        return go;
    }
}
