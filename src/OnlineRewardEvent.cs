/*
 * Static hooks that OnlineRewardMgr fires on each second's tick and when new reward data arrives.
 */
using static Utils;
using online.msg;

public class OnlineRewardEvent
{
    public static VoidDelegate onRemainTimeChanged;
    public static VoidDelegate onRewardChanged;
}
