// Stand-in for the Unity engine: the application and device names that callers use (log callback,
// displays, touch phases, key codes, attributes), AssetBundle, a named set of loaded assets, and
// PlayerPrefs, kept in memory for the run.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public enum LogType { Error, Assert, Warning, Log, Exception }

    public static class Application
    {
        public delegate void LogCallback(string condition, string stackTrace, LogType type);
    }

    public static class PlayerPrefs
    {
        private static readonly Dictionary<string, object> values = new Dictionary<string, object>();
        public static int GetInt(string key, int defaultValue = 0) { object v; return values.TryGetValue(key, out v) && v is int i ? i : defaultValue; }
        public static void SetInt(string key, int value) { values[key] = value; }
        public static string GetString(string key, string defaultValue = "") { object v; return values.TryGetValue(key, out v) && v is string s ? s : defaultValue; }
        public static void SetString(string key, string value) { values[key] = value; }
        public static void Save() { }
    }

    public class Display
    {
        public delegate void DisplaysUpdatedDelegate();
    }

    public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

    public enum KeyCode { None = 0 }

    /// <summary>Holds assets by name. Not Unity's API: a host fills one with Add.</summary>
    public sealed class AssetBundle : Object
    {
        private readonly Dictionary<string, Object> assets = new Dictionary<string, Object>();
        private bool unloaded;

        public void Add(string assetName, Object asset) { assets[assetName] = asset; }

        /// <summary>The asset of that name if it is of that type, else null (also once unloaded).</summary>
        public Object Load(string assetName, Type type)
        {
            Object asset;
            if (unloaded || !assets.TryGetValue(assetName, out asset) || !type.IsInstanceOfType(asset)) return null;
            return asset;
        }

        /// <summary>Frees the bundle; with true, the assets loaded from it are destroyed too.</summary>
        public void Unload(bool unloadAllLoadedObjects)
        {
            unloaded = true;
            if (unloadAllLoadedObjects) foreach (Object a in assets.Values) Destroy(a);
            assets.Clear();
        }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class HideInInspector : Attribute { }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ExecuteInEditMode : Attribute { }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class AddComponentMenu : Attribute
    {
        public AddComponentMenu(string menuName) { }
    }
}
