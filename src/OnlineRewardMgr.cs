/*
 * Tracks the next online-time reward and the time left until it can be claimed. Each SOnlineReward
 * reply stores the reward id and time left, restarts a one-second loop timer that raises
 * onRemainTimeChanged, and raises onRewardChanged. Closing the session cancels the timer and zeros
 * the state.
 */
using Global;
using online.msg;
using UnityEngine;

public class OnlineRewardMgr : Singleton<OnlineRewardMgr>
{
    private int mNextRewardId;
    private float mRemainTime;
    private float mSyncDataTime;
    private int mTimerId;

    public OnlineRewardMgr()
    {
    }

    public int NextRewardId
    {
        get { return mNextRewardId; }
    }

    /// <summary>
    /// Seconds left now, counted down from the last sync.
    /// </summary>
    public float RemainTime
    {
        // Example: a sync of 120 s taken 30 s ago gives 90. The result never drops below 0.
        get { return Mathf.Max(0, mRemainTime - (Time.time - mSyncDataTime)); }
    }

    public void Init()
    {
        SOnlineReward.handler = OnOnlineRewardData;
        // The -= before += keeps a repeated Init from subscribing twice.
        OnlineEvent.OnCloseSession -= OnCloseSession;
        OnlineEvent.OnCloseSession += OnCloseSession;
    }

    public void OnCloseSession()
    {
        TimeUtil.CancelCall(mTimerId);
        mNextRewardId = 0;
        mRemainTime = 0;
    }

    private void OnOnlineRewardData(SOnlineReward data)
    {
        mNextRewardId = data.awardId;
        // timeleft is multiplied by 60, so it arrives in minutes: 2 becomes 120 s.
        mRemainTime = data.timeleft * 60;
        mSyncDataTime = Time.time;
        // The earlier loop is cancelled, so each sync leaves a single timer running.
        TimeUtil.CancelCall(mTimerId);
        mTimerId = TimeUtil.LoopCall(1, OnTimer);
        if (OnlineRewardEvent.onRewardChanged != null)
            OnlineRewardEvent.onRewardChanged();
    }

    #region 在线时长
    private void OnTimer(params object[] args)
    {
        if (OnlineRewardEvent.onRemainTimeChanged != null)
            OnlineRewardEvent.onRemainTimeChanged();
    }
    #endregion
}
