using System.Collections.Generic;
using UnityEngine;

public class UIContext : MonoBehaviour
{
    public object context;
    public Dictionary<string, object> pairs;

    public static void Attach(GameObject go, object context)
    {
    }

    public static void Attach(GameObject go, string name, object context)
    {
    }

    /// <summary>
    /// Spelled Dettach, and calls must use that spelling.
    /// </summary>
    public static void Dettach(GameObject go)
    {
    }
}
