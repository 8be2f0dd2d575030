public static partial class UnityUtils
{
    /// <summary>
    /// Calls func once, delay seconds of game time from now (TimeUtil runs it); the id cancels it.
    /// </summary>
    public static int DelayCall(System.Action func, float delay)
    {
        return TimeUtil.DelayCall(delay, args => func());
    }
}
