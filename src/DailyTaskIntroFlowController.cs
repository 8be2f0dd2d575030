/// <summary>
/// 介绍，引导进入日常任务【16】
/// </summary>
public class DailyTaskIntroFlowController : IntroFlowController
{
    /// <summary>
    /// Hole ids in step order: the daily task entry is set on show, the award button after the
    /// entry click, and the close button after the reward view hides.
    /// </summary>
    private int DAILY_TASK_HOLE_ID = 16003;
    private int AWARD_DAILY_TASK_HOLE_ID = 16004;
    private int CLOSE_DAILY_TASK_HOLE_ID = 16012;
    public DailyTaskIntroFlowController()
    {
    }

    protected override void onInit()
    {
        // onInit runs only on the first OnShowView, so these three are bound once.
        // OnClickCloseDailyTask clears all of them.
        IntroductionEvent.onClickDailyTask = OnClickDailyTask;
        IntroductionEvent.onClickAwardDailyTask = OnClickAwardDailyTask;
        IntroductionEvent.onClickCloseDailyTask = OnClickCloseDailyTask;
    }

    protected override void onShowView()
    {
        SetHole(DAILY_TASK_HOLE_ID);
    }
    protected override void onViewClicked()
    {
        
    }

    private void OnClickDailyTask()
    {
        SetHole(AWARD_DAILY_TASK_HOLE_ID);
    }

    private void OnClickAwardDailyTask()
    {
        HideHole();
        // The listener is added only after the award click, so the close hole waits for the
        // general reward view to hide.
        ReceiveEventDispatcher.addEventListener(ReceiveEventDispatcher.ReceiveEventType.HIDE_GENERAL_REWARD_VIEW, OnHideGeneralRewardpanel);
    }

    private void OnHideGeneralRewardpanel(System.Type type)
    {
        // Removed on its first call, so a later reward view does not move the hole again.
        ReceiveEventDispatcher.removeEventListener(ReceiveEventDispatcher.ReceiveEventType.HIDE_GENERAL_REWARD_VIEW, OnHideGeneralRewardpanel);
        SetHole(CLOSE_DAILY_TASK_HOLE_ID);
    }

    private void OnClickCloseDailyTask()
    {
        // All three events are unbound before Finish reports the DaylyTask type and hides the
        // overlay.
        IntroductionEvent.onClickDailyTask = null;
        IntroductionEvent.onClickAwardDailyTask = null;
        IntroductionEvent.onClickCloseDailyTask = null;
        Finish(cfg.IntroductionType.DaylyTask);
    }
}
