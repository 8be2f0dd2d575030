/*
 * Queues resource loads, runs them from Update and hands each result to every task that asked for
 * the same resource and source. Load merges tasks by their (resource, loadFrom) key, so a key is
 * read once however many tasks ask for it. Update moves queued tasks into the loading list, capped
 * per kind, and polls HTTP downloads; finish then delivers the data and keeps cached results in a
 * recently-used list of 40 keys. A group of tasks can also be loaded together, with a callback
 * once all are done.
 */
using UnityEngine;
using System.Collections.Generic;

public class LoadMgr : Singleton<LoadMgr>
{
    /// <summary>
    /// Local loads start and finish in the same Update, so this caps how many local files one
    /// Update reads; at most three HTTP downloads run at once.
    /// </summary>
    private const int MAX_TASK_LOCAL = 1000;
    private const int MAX_TASK_URI = 3;
    private const int MAX_CACHE_COUNT = 40;

    /// <summary>
    /// Cached results by key; finish takes a hit's data from here instead of reading the file or
    /// download.
    /// </summary>
    private static readonly Dictionary<KeyValuePair<string, LoadTask.LoadFrom>, LoadTask> mDicLoadedData =
        new Dictionary<KeyValuePair<string, LoadTask.LoadFrom>, LoadTask>();

    /// <summary>
    /// Every task waiting on a key, the queued one first; a key stays here from Load until finish
    /// delivers it, which is how duplicate requests are merged.
    /// </summary>
    private static readonly Dictionary<KeyValuePair<string, LoadTask.LoadFrom>, List<LoadTask>> mDicIsGoingToLoad =
        new Dictionary<KeyValuePair<string, LoadTask.LoadFrom>, List<LoadTask>>();

    private static readonly LinkedList<LoadTask> mListIsGoingToLoadLocal
        = new LinkedList<LoadTask>();

    private static readonly LinkedList<LoadTask> mListIsGoingToLoadUri
        = new LinkedList<LoadTask>();

    private int mLoadingNumLocal;
    private int mLoadingNumUri;

    /// <summary>
    /// Cached keys from least to most recently stored; updateCache evicts from the front.
    /// </summary>
    private static readonly LinkedList<KeyValuePair<string, LoadTask.LoadFrom>> mListCache =
        new LinkedList<KeyValuePair<string, LoadTask.LoadFrom>>();

    /// <summary>
    /// One load under way: the first task of its key, and the download of a URI task.
    /// </summary>
    private sealed class Counter
    {
        private LoadTask mLoadTask;
        /// <summary>
        /// Null for local tasks, which is how Update tells the two kinds apart.
        /// </summary>
        public System.Threading.Tasks.Task<byte[]> download;

        public Counter(LoadTask loadTask)
        {
            mLoadTask = loadTask;
        }

        public LoadTask Task { get { return mLoadTask; } }
    }

    private static readonly List<Counter> mListLoading = new List<Counter>();
    /// <summary>
    /// One client shared by all downloads.
    /// </summary>
    private static readonly System.Net.Http.HttpClient mHttp = new System.Net.Http.HttpClient();

    public void Init()
    {
        Release();
    }

    public void Release()
    {
        mDicLoadedData.Clear();
        mDicIsGoingToLoad.Clear();
        mListIsGoingToLoadLocal.Clear();
        mListIsGoingToLoadUri.Clear();
        mListCache.Clear();
        mListLoading.Clear();
        mListLoadGroup.Clear();
        mGroupLoading = false;
        mLoadingNumLocal = mLoadingNumUri = 0;
    }

    /// <summary>
    /// Queues the task; it finishes in a later Update. A task whose key is cached finishes from the
    /// cache, and one whose key is already queued waits for that load.
    /// </summary>
    public void Load(LoadTask loadTask)
    {
        var key = new KeyValuePair<string, LoadTask.LoadFrom>(loadTask.resource, loadTask.loadFrom);
        List<LoadTask> waiting;
        // A key already pending gets no second read: the task joins that list and receives the
        // same data.
        if (mDicIsGoingToLoad.TryGetValue(key, out waiting))
        {
            waiting.Add(loadTask);
            return;
        }
        mDicIsGoingToLoad[key] = new List<LoadTask> { loadTask };
        bool uri = loadTask.type == LoadTask.ResType.URLText || loadTask.type == LoadTask.ResType.URLBinary;
        (uri ? mListIsGoingToLoadUri : mListIsGoingToLoadLocal).AddLast(loadTask);
    }

    public void Update()
    {
        while (mListIsGoingToLoadLocal.Count > 0 && mLoadingNumLocal < MAX_TASK_LOCAL)
        {
            mLoadingNumLocal++;
            mListLoading.Add(new Counter(mListIsGoingToLoadLocal.First.Value));
            mListIsGoingToLoadLocal.RemoveFirst();
        }
        while (mListIsGoingToLoadUri.Count > 0 && mLoadingNumUri < MAX_TASK_URI)
        {
            mLoadingNumUri++;
            Counter counter = new Counter(mListIsGoingToLoadUri.First.Value);
            counter.download = mHttp.GetByteArrayAsync(counter.Task.resource);
            mListLoading.Add(counter);
            mListIsGoingToLoadUri.RemoveFirst();
        }
        // Iterates a copy, because finished counters are removed from the list inside the loop.
        foreach (Counter counter in mListLoading.ToArray())
        {
            // An unfinished download waits for a later Update; local counters always pass, and
            // their file is read in finish right away.
            if (counter.download != null && !counter.download.IsCompleted) continue;
            mListLoading.Remove(counter);
            if (counter.download != null) mLoadingNumUri--; else mLoadingNumLocal--;
            finish(counter);
        }
        // TrueForAll is true on an empty list, so starting an empty group fires the callback on
        // the next Update.
        if (mGroupLoading && mListLoadGroup.TrueForAll(t => t.finished))
        {
            mGroupLoading = false;
            mListLoadGroup.Clear();
            if (OnGroupLoadFinished != null) OnGroupLoadFinished();
        }
    }

    /// <summary>
    /// Hands the result to every task waiting on the key: onLoaded with the data (a string for the
    /// text types, else the bytes), or onError with the reason, also when onLoaded throws.
    /// </summary>
    private void finish(Counter counter)
    {
        LoadTask first = counter.Task;
        var key = new KeyValuePair<string, LoadTask.LoadFrom>(first.resource, first.loadFrom);
        object data = null;
        string error = null;
        LoadTask loaded;
        try
        {
            // A hit gives every waiting task the data object of the cached task.
            if (mDicLoadedData.TryGetValue(key, out loaded)) data = loaded.data;
            else
            {
                // Update only calls finish on a completed download, so Result does not block; a
                // failed download throws here and becomes the error.
                byte[] bytes = counter.download != null ? counter.download.Result
                    : System.IO.File.ReadAllBytes(ResMgr.Instance.GetPath(first.resource, first.loadFrom));
                data = first.type == LoadTask.ResType.Text || first.type == LoadTask.ResType.URLText
                    ? System.Text.Encoding.UTF8.GetString(bytes) : (object)bytes;
            }
        }
        catch (System.Exception e)
        {
            // Task.Result wraps failures in an AggregateException, so the inner message is taken
            // when there is one.
            error = (e.InnerException ?? e).Message;
        }
        // The key is removed before any callback runs, so a Load for the same key made from
        // onLoaded queues a new load.
        List<LoadTask> tasks = mDicIsGoingToLoad[key];
        mDicIsGoingToLoad.Remove(key);
        foreach (LoadTask task in tasks)
        {
            task.data = data;
            task.percent = task.progress = 1f;
            task.success = error == null;
            // Each caching task stores itself under the key and moves the key to the back of the
            // recency list; a cache hit refreshes it the same way.
            if (error == null && task.cache) updateCache(task);
            string taskError = error;
            if (error == null && task.onLoaded != null)
            {
                try { task.onLoaded(task.resource, data, task.context); }
                catch (System.Exception e) { taskError = e.Message; task.success = false; }
            }
            // finished is set on failure too, before onError runs, which lets a group complete
            // when some of its loads fail.
            task.finished = true;
            if (taskError != null && task.onError != null) task.onError(task.resource, taskError, task.context);
        }
    }

    void updateCache(LoadTask loadTask)
    {
        var key = new KeyValuePair<string, LoadTask.LoadFrom>(loadTask.resource, loadTask.loadFrom);
        mDicLoadedData[key] = loadTask;
        mListCache.Remove(key);
        mListCache.AddLast(key);
        // With the limit at 40, storing a 41st key drops the oldest one from the cache.
        if (mListCache.Count > MAX_CACHE_COUNT) releaseResource(mListCache.First.Value);
    }

    public void ReleaseResource(string resource)
    {
        // Keys are copied first because releaseResource removes from the dictionary; cached
        // entries of the resource under every LoadFrom are released.
        foreach (var key in new List<KeyValuePair<string, LoadTask.LoadFrom>>(mDicLoadedData.Keys))
            if (key.Key == resource) releaseResource(key);
    }

    private void releaseResource(KeyValuePair<string, LoadTask.LoadFrom> key)
    {
        mDicLoadedData.Remove(key);
        mListCache.Remove(key);
    }

    private readonly List<LoadTask> mListLoadGroup = new List<LoadTask>();
    private bool mGroupLoading;
    public Utils.VoidDelegate OnGroupLoadFinished;

    /// <summary>
    /// Only empties the list; tasks already passed to Load keep loading.
    /// </summary>
    public void ClearLoadGroup()
    {
        mListLoadGroup.Clear();
    }

    /// <summary>
    /// Loads the tasks added with AddGroupLoad; once all have finished, loaded or not, Update calls
    /// OnGroupLoadFinished.
    /// </summary>
    public void StartGroupLoad()
    {
        mGroupLoading = true;
        // A group task whose key is already pending joins that load instead of starting another.
        foreach (LoadTask task in mListLoadGroup) Load(task);
    }

    public void AddGroupLoad(LoadTask loadTask)
    {
        mListLoadGroup.Add(loadTask);
    }
}
