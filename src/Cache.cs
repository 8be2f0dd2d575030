using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The views PrefabLoader has built, by name tag, for the next show of that name. A view released
/// by ViewManager.Destroy is kept inactive; past VIEW_CACHE_CAPACITY released views the oldest is
/// destroyed.
/// </summary>
public static class Cache
{
    private static readonly Dictionary<string, GameObject> built = new Dictionary<string, GameObject>();
    private static readonly List<string> released = new List<string>();

    public static void put(string nameTag, GameObject go)
    {
        built[nameTag] = go;
    }

    public static GameObject take(string nameTag)
    {
        GameObject go;
        released.Remove(nameTag);
        return built.TryGetValue(nameTag, out go) && go ? go : null;
    }

    public static void release(GameObject go, Type type, string nameTag)
    {
        go.SetActive(false);
        released.Remove(nameTag);
        released.Add(nameTag);
        if (released.Count > ViewManager.VIEW_CACHE_CAPACITY)
        {
            UnityEngine.Object.Destroy(built[released[0]]);
            built.Remove(released[0]);
            released.RemoveAt(0);
        }
    }
}
