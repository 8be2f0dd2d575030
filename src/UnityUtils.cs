using UnityEngine;

public static partial class UnityUtils
{
    /// <summary>
    /// Seconds since the start, running on while frames stall.
    /// </summary>
    public static float GetTime()
    {
        return Time.realtimeSinceStartup;
    }
}
