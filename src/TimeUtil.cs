using UnityEngine;
using System.Collections.Generic;

public class TimeUtil
{
    private sealed class Timer
    {
        private Utils.ObjectArrayDelegate mFunc;
        private object[] mArgs;
        public float mLoopTime;
        public Timer(Utils.ObjectArrayDelegate func, object[] args, float loopTime = 0)
        {
        }

        public void Call()
        {
        }
    }

    private static readonly Dictionary<int, Timer> timers = 
        new Dictionary<int, Timer>();
    /// <summary>
    /// Keys stay in ascending time order. Each key holds a list, so timers with exactly equal float
    /// times share one entry.
    /// </summary>
    private static readonly SortedDictionary<float, List<int>> updater 
        = new SortedDictionary<float, List<int>>();
    /// <summary>
    /// Static, so ids are shared by all callers.
    /// </summary>
    private static int nextId = 0;
    private static readonly BetterList<float> passedTimeStamps 
        = new BetterList<float>();

    public static void CancelCall(int id)
    {
    }

    public static void Update()
    {
    }

    private static void AddToUpdater(float time, int id)
    {
    }
}
