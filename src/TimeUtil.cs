/*
 * Runs delayed and repeating calls from a static Update driven by game time. Each timer is stored
 * under an increasing id, and the id is filed under its due time in a sorted map. Update first
 * collects the times that are due, then runs their ids in time order, dropping one-shot timers and
 * refiling loop timers one period later.
 */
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
            mFunc = func;
            mArgs = args;
            mLoopTime = loopTime;
        }

        public void Call()
        {
            mFunc(mArgs);
        }
    }

    private static readonly Dictionary<int, Timer> timers = 
        new Dictionary<int, Timer>();
    /// <summary>
    /// Due time to ids, sorted so Update can stop at the first future time; ids due at the same
    /// time run in the order they were added.
    /// </summary>
    private static readonly SortedDictionary<float, List<int>> updater 
        = new SortedDictionary<float, List<int>>();
    private static int nextId = 0;
    private static readonly BetterList<float> passedTimeStamps 
        = new BetterList<float>();

    /// <summary>
    /// Calls func(args) once, delay seconds of game time from now; the id stops it with CancelCall.
    /// </summary>
    public static int DelayCall(float delay, Utils.ObjectArrayDelegate func, params object[] args)
    {
        return add(delay, new Timer(func, args));
    }

    /// <summary>
    /// Calls func(args) every loopTime seconds of game time until CancelCall.
    /// </summary>
    public static int LoopCall(float loopTime, Utils.ObjectArrayDelegate func, params object[] args)
    {
        return add(loopTime, new Timer(func, args, loopTime));
    }

    private static int add(float delay, Timer timer)
    {
        // Ids start at 1 and increase with each call, so none is reused.
        timers[++nextId] = timer;
        AddToUpdater(Time.time + delay, nextId);
        return nextId;
    }

    public static void CancelCall(int id)
    {
        // Only the timer is removed; its id stays in updater and is skipped when its time comes.
        timers.Remove(id);
    }

    /// <summary>
    /// Runs the timers that are due, in time order; a loop timer is put back one loop later.
    /// </summary>
    public static void Update()
    {
        // Due times are gathered first because the loop below removes entries from updater, which
        // cannot be done while enumerating it.
        passedTimeStamps.Clear();
        foreach (float time in updater.Keys)
        {
            if (time > Time.time) break;
            passedTimeStamps.Add(time);
        }
        for (int i = 0; i < passedTimeStamps.size; i++)
        {
            float time = passedTimeStamps[i];
            List<int> ids = updater[time];
            updater.Remove(time);
            foreach (int id in ids)
            {
                Timer timer;
                if (!timers.TryGetValue(id, out timer)) continue;
                // The next time is counted from the scheduled time, not the current one: due at
                // 2.0 with a loop of 0.5, it refiles at 2.5 even if run at 2.1; a time already
                // past runs on the next Update.
                if (timer.mLoopTime > 0) AddToUpdater(time + timer.mLoopTime, id);
                else timers.Remove(id);
                // The timer is rescheduled or removed before the call, so the callback can cancel
                // its own id or add new timers.
                timer.Call();
            }
        }
    }

    private static void AddToUpdater(float time, int id)
    {
        List<int> ids;
        if (!updater.TryGetValue(time, out ids)) updater[time] = ids = new List<int>();
        ids.Add(id);
    }
}
