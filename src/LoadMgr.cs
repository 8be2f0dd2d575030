using UnityEngine;
using System.Collections.Generic;

public class LoadMgr : Singleton<LoadMgr>
{
    /// <summary>
    /// Paired with mLoadingNumLocal and mLoadingNumUri: local allows 1000, URI only 3.
    /// </summary>
    private const int MAX_TASK_LOCAL = 1000;
    private const int MAX_TASK_URI = 3;
    private const int MAX_CACHE_COUNT = 40;

    /// <summary>
    /// Keys pair the path with LoadFrom, so one path loaded Inside and again Outside becomes two
    /// separate entries.
    /// </summary>
    private static readonly Dictionary<KeyValuePair<string, LoadTask.LoadFrom>, LoadTask> mDicLoadedData =
        new Dictionary<KeyValuePair<string, LoadTask.LoadFrom>, LoadTask>();

    /// <summary>
    /// Each key holds a list, so one key can hold several waiting tasks.
    /// </summary>
    private static readonly Dictionary<KeyValuePair<string, LoadTask.LoadFrom>, List<LoadTask>> mDicIsGoingToLoad =
        new Dictionary<KeyValuePair<string, LoadTask.LoadFrom>, List<LoadTask>>();

    /// <summary>
    /// These collections are static while the counters are instance fields, and Singleton creates
    /// one instance.
    /// </summary>
    private static readonly LinkedList<LoadTask> mListIsGoingToLoadLocal
        = new LinkedList<LoadTask>();

    private static readonly LinkedList<LoadTask> mListIsGoingToLoadUri
        = new LinkedList<LoadTask>();

    private int mLoadingNumLocal;
    private int mLoadingNumUri;

    private static readonly LinkedList<KeyValuePair<string, LoadTask.LoadFrom>> mListCache =
        new LinkedList<KeyValuePair<string, LoadTask.LoadFrom>>();

    private sealed class Counter
    {
        private LoadTask mLoadTask;

        public Counter(LoadTask loadTask)
        {
        }
    }

    public void Init()
    {
    }

    public void Release()
    {
    }

    public void Load(LoadTask loadTask)
    {
    }

    public void Update()
    {
    }

    void updateCache(LoadTask loadTask)
    {
    }

    public void ReleaseResource(string resource)
    {
    }

    private void releaseResource(KeyValuePair<string, LoadTask.LoadFrom> key)
    {
    }

    private readonly List<LoadTask> mListLoadGroup = new List<LoadTask>();
    /// <summary>
    /// Public delegate field: assigning with = replaces any earlier handler.
    /// </summary>
    public Utils.VoidDelegate OnGroupLoadFinished;

    public void ClearLoadGroup()
    {
    }

    public void StartGroupLoad()
    {
    }

    public void AddGroupLoad(LoadTask loadTask)
    {
    }
}
