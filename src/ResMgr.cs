using UnityEngine;
using System.Collections.Generic;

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

    public void Init()
    {
    }

    public void AddNotUnloadBundle(string abPath)
    {
    }

    public void RemoveNotUnloadBundle(string abPath)
    {
    }

    public void CleanUp()
    {
    }

    #endregion
}
