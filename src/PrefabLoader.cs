using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

/// <summary>
/// Loads the prefab of a view, "UI/&lt;name&gt;", from the text file res/UI/&lt;name&gt;.txt (through
/// ResMgr): one object a line, two spaces of indent a level, "name: Component Component ...", the
/// first line being the root. load() builds it on a later frame, then calls back with the context.
/// </summary>
public class PrefabLoader
{
    private static readonly Dictionary<string, Type> types = new Dictionary<string, Type>();

    private readonly string name;
    private readonly EventHandler onLoaded;
    private readonly EventArgs context;
    public readonly Type type;
    // 缓存中已建好的对象
    public object Obj;
    public object ExportedObject;

    private PrefabLoader(string name, EventHandler onLoaded, EventArgs context)
    {
        this.name = name;
        this.onLoaded = onLoaded;
        this.context = context;
        type = FindType(name);
    }

    public static PrefabLoader optionalLoader(string name, EventHandler onLoaded, EventArgs context)
    {
        PrefabLoader loader = new PrefabLoader(name, onLoaded, context);
        loader.Obj = Cache.take(name);
        return loader;
    }

    public bool loadedUnused()
    {
        return Obj != null;
    }

    public void load()
    {
        MyCoroutineManager.StartCoroutine(Loading());
    }

    private IEnumerator Loading()
    {
        yield return 0;
        GameObject go = Build(File.ReadAllLines(ResMgr.Instance.GetPath("res/" + ViewManager.VIEW_PREFAB_PATH + "/" + name + ".txt", LoadTask.LoadFrom.Inside)));
        ((View)go.GetComponentInChildren(type)).ab = Atlases(go);
        Cache.put(name, go);
        ExportedObject = go;
        onLoaded(this, context);
    }

    /// <summary>
    /// The bundle the view's sprites load their atlases from: each res/atlas/&lt;name&gt;.txt built as
    /// a prefab is (a blank UIAtlas in place of the art), kept inactive under the view.
    /// </summary>
    private static AssetBundle Atlases(GameObject view)
    {
        AssetBundle ab = new AssetBundle();
        string dir = ResMgr.Instance.GetPath("res/" + ViewManager.ATLAS_PREFAB_PATH, LoadTask.LoadFrom.Inside);
        if (Directory.Exists(dir))
            foreach (string file in Directory.GetFiles(dir, "*.txt"))
            {
                GameObject atlas = Build(File.ReadAllLines(file));
                atlas.SetActive(false);
                atlas.transform.SetParent(view.transform, false);
                ab.Add(Path.GetFileNameWithoutExtension(file), atlas);
            }
        return ab;
    }

    /// <summary>
    /// Builds the tree inactive, gives each component its named children (as the prefab's own
    /// references), then activates it so that Awake runs on the whole tree.
    /// </summary>
    public static GameObject Build(string[] lines)
    {
        List<Transform> parents = new List<Transform>();
        foreach (string line in lines)
        {
            string text = line.Trim();
            if (text.Length == 0 || text.StartsWith("#"))
                continue;
            int depth = (line.Length - line.TrimStart().Length) / 2;
            depth = parents.Count == 0 ? 0 : Math.Max(1, Math.Min(depth, parents.Count));
            string[] parts = text.Split(':');
            GameObject go = new GameObject(parts[0].Trim());
            if (depth == 0)
                go.SetActive(false);
            else
                go.transform.SetParent(parents[depth - 1], false);
            parents.RemoveRange(depth, parents.Count - depth);
            parents.Add(go.transform);
            if (parts.Length > 1)
                foreach (string c in parts[1].Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    Type t = FindType(c);
                    if (t != null)
                        go.AddComponent(t);
                    else
                        Debug.LogWarning("prefab component not found: " + c);
                }
        }
        GameObject top = parents[0].gameObject;
        foreach (MonoBehaviour mb in top.GetComponentsInChildren<MonoBehaviour>(true))
            if (!(mb is View))
                NUIDrive.NUIDelegateManager.RegisterNewView(mb);
        top.SetActive(true);
        return top;
    }

    private static Type FindType(string name)
    {
        Type t;
        if (!types.TryGetValue(name, out t))
        {
            foreach (System.Reflection.Assembly a in AppDomain.CurrentDomain.GetAssemblies())
                if ((t = a.GetType(name) ?? a.GetType("UnityEngine." + name)) != null)
                    break;
            types[name] = t;
        }
        return t;
    }
}
