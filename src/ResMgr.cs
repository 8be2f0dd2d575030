using UnityEngine;
using System.Collections.Generic;
using System.IO;

public class ResMgr : Singleton<ResMgr>
{

    #region Init
    private const int AssetBundleCacheSize = 5;
    private string mStreamingAssetPath;
    private string mStreamingAssetPathForWWW;

    private readonly HashSet<string> mNotUnloadBundles = new HashSet<string>();

    /// <summary>
    /// Capacity is 5. The callback calls Unload(false), which keeps assets already loaded from the
    /// bundle alive.
    /// </summary>
    private readonly LRU<string, AssetBundle> mAssetBundles =
        new LRU<string, AssetBundle>(AssetBundleCacheSize,
                                     (ab) => { ab.Unload(false); });
    private readonly HashSet<string> mLoading = new HashSet<string>();

    public ResMgr()
    {
    }

    /// <summary>
    /// The folder that holds res/, where resources named "res/..." are read from (LoadFrom.Inside).
    /// Unset, Init takes the working directory or the nearest of its parents that has a res folder.
    /// </summary>
    public string StreamingAssetPath
    {
        get { return mStreamingAssetPath; }
        set { mStreamingAssetPath = value; mStreamingAssetPathForWWW = "file://" + value; }
    }

    /// <summary>
    /// Where downloaded files go (LoadFrom.Outside); Auto takes a file from here first.
    /// </summary>
    public string PersistentDataPath { get; set; }

    public void Init()
    {
        if (PersistentDataPath == null) PersistentDataPath = Path.Combine(Path.GetTempPath(), "Game");
        if (mStreamingAssetPath != null) return;
        string dir = Directory.GetCurrentDirectory();
        while (!Directory.Exists(Path.Combine(dir, "res")) && Path.GetDirectoryName(dir) != null)
            dir = Path.GetDirectoryName(dir);
        StreamingAssetPath = Directory.Exists(Path.Combine(dir, "res")) ? dir : Directory.GetCurrentDirectory();
    }

    /// <summary>
    /// The file a resource is read from.
    /// </summary>
    public string GetPath(string resource, LoadTask.LoadFrom from)
    {
        string outside = Path.Combine(PersistentDataPath, resource);
        if (from == LoadTask.LoadFrom.Outside || from == LoadTask.LoadFrom.Auto && File.Exists(outside)) return outside;
        return Path.Combine(mStreamingAssetPath, resource);
    }

    public void AddNotUnloadBundle(string abPath)
    {
        mNotUnloadBundles.Add(abPath);
    }

    public void RemoveNotUnloadBundle(string abPath)
    {
        mNotUnloadBundles.Remove(abPath);
    }

    public void CleanUp()
    {
        mAssetBundles.Clear();
        mLoading.Clear();
    }

    #endregion
}
