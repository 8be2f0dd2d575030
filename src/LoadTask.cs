/*
 * Describes one load request for LoadMgr and receives its result. The caller sets resource, type,
 * loadFrom, cache, context and the callbacks; LoadMgr writes data, percent, progress, finished and
 * success when the load ends. Resource and loadFrom together form the key that LoadMgr merges and
 * caches by.
 */
using UnityEngine;

public sealed class LoadTask
{
    public enum LoadFrom
    {
        Auto,
        Inside,
        Outside,
    }

    public enum ResType
    {
        AssetBundle,
        Binary,
        Texture,
        AudioClip,
        Text,
        /// <summary>
        /// LoadMgr decodes Text and URLText as UTF-8 strings and downloads URLText and URLBinary
        /// over HTTP.
        /// </summary>
        URLText,
        URLBinary,
        Scene,
    }

    public delegate void OnLoaded(string res, object data, object context);

    public delegate void OnError(string res, string error, object context);

    public delegate void OnStart(string res, object loader, ResType type);

    public delegate void OnEnd(string res, object loader, ResType type);

    public OnLoaded onLoaded;
    public OnError onError;
    public OnStart onStart;
    public OnEnd onEnd;

    public string resource;
    public ResType type;
    public LoadFrom loadFrom;
    public bool cache;
    public object context;

    //返回结果
    public object data;
    public object loader;
    public float percent; //百分比
    public float progress;
    public bool finished;
    public bool success;
}
