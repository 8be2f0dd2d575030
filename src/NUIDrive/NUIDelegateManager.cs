using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

namespace NUIDrive
{
    /// <summary>
    /// Binds the controls of a view or a cell by name: each empty field named m_*, btn_*, txt_*,
    /// grp_*, scp_*, rdb_*, pgsb_*, list_*, ckb_* or inp_* gets the first child object (nearest
    /// first) of that name, or its component when the field is a component; a GameObject[] field
    /// X gets the children of the object XObj.
    /// </summary>
    public static class NUIDelegateManager
    {
        private static readonly string[] PREFIXES = { "m", "btn", "txt", "grp", "scp", "rdb", "pgsb", "list", "ckb", "inp" };
        private const BindingFlags FIELDS = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;

        public static void RegisterNewView(MonoBehaviour view)
        {
            Dictionary<string, Transform> named = new Dictionary<string, Transform>();
            Queue<Transform> queue = new Queue<Transform>();
            queue.Enqueue(view.transform);
            while (queue.Count > 0)
                foreach (Transform child in queue.Dequeue())
                {
                    if (!named.ContainsKey(child.name))
                        named[child.name] = child;
                    queue.Enqueue(child);
                }

            for (Type t = view.GetType(); t != typeof(View) && t != typeof(MonoBehaviour); t = t.BaseType)
                foreach (FieldInfo f in t.GetFields(FIELDS))
                {
                    int u = f.Name.IndexOf('_');
                    if (u < 0 || Array.IndexOf(PREFIXES, f.Name.Substring(0, u)) < 0 || f.GetValue(view) != null)
                        continue;
                    Transform child;
                    if (f.FieldType == typeof(GameObject[]))
                    {
                        if (!named.TryGetValue(f.Name + "Obj", out child))
                            continue;
                        GameObject[] items = new GameObject[child.childCount];
                        for (int i = 0; i < items.Length; i++)
                            items[i] = child.GetChild(i).gameObject;
                        f.SetValue(view, items);
                    }
                    else if (named.TryGetValue(f.Name, out child))
                    {
                        if (f.FieldType == typeof(GameObject))
                            f.SetValue(view, child.gameObject);
                        else if (typeof(Component).IsAssignableFrom(f.FieldType))
                            f.SetValue(view, child.GetComponent(f.FieldType));
                    }
                }
        }
    }
}
