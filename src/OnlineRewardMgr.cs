using Global;
using online.msg;
using UnityEngine;

/// <summary>
/// Tracks online time and the next online reward.
/// </summary>
public class OnlineRewardMgr : Singleton<OnlineRewardMgr>
{
    private int mNextRewardId;
    /// <summary>
    /// Seconds left until the next reward.
    /// </summary>
    private float mRemainTime;
    /// <summary>
    /// Time the data was last synced, used to count the time passed since then.
    /// </summary>
    private float mSyncDataTime;
    /// <summary>
    /// Id of the running timer, kept so the timer can be stopped.
    /// </summary>
    private int mTimerId;

    public OnlineRewardMgr()
    {
    }

    public void Init()
    {
    }

    /// <summary>
    /// Called when the session closes so the timer and data from that session are dropped.
    /// </summary>
    public void OnCloseSession()
    {
    }

    private void OnOnlineRewardData(SOnlineReward data)
    {
    }

    #region 在线时长
    private void OnTimer(params object[] args)
    {
    }
    #endregion
}
