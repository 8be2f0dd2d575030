/*
 * Attaches arbitrary objects to a GameObject through a UIContext component that is added on first
 * use: one unnamed context and any number of named ones.
 */
using System.Collections.Generic;
using UnityEngine;

public class UIContext : MonoBehaviour
{
    public object context;
    public Dictionary<string, object> pairs;

    public static void Attach(GameObject go, object context)
    {
        Get(go).context = context;
    }

    public static void Attach(GameObject go, string name, object context)
    {
        UIContext c = Get(go);
        if (c.pairs == null)
            c.pairs = new Dictionary<string, object>();
        // Setting a name twice keeps the last value.
        c.pairs[name] = context;
    }

    private static UIContext Get(GameObject go)
    {
        // An existing component is reused, so a GameObject carries at most one added here.
        return go.GetComponent<UIContext>() ?? go.AddComponent<UIContext>();
    }

    public static void Dettach(GameObject go)
    {
        UIContext c = go.GetComponent<UIContext>();
        if (c != null)
            Destroy(c);
    }
}
