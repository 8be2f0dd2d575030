using UnityEngine;

/// <summary>
/// Logs its arguments joined into one line.
/// </summary>
public static class LogSystem
{
    public static void Log(params object[] args)
    {
        Debug.Log(string.Concat(args));
    }

    public static void LogWarning(params object[] args)
    {
        Debug.LogWarning(string.Concat(args));
    }

    public static void LogError(params object[] args)
    {
        Debug.LogError(string.Concat(args));
    }
}
