/// <summary>
/// 介绍，引导进入日常任务【16】
/// </summary>
public class DailyTaskIntroFlowController : IntroFlowController
{
    /// <summary>
    /// The hole ids start with 16, the tutorial number in the summary. Keep new ids in the 16xxx
    /// range.
    /// </summary>
    private int DAILY_TASK_HOLE_ID = 16003;
    private int AWARD_DAILY_TASK_HOLE_ID = 16004;
    private int CLOSE_DAILY_TASK_HOLE_ID = 16012;
    public DailyTaskIntroFlowController()
    {
    }

    protected override void onInit()
    {
    }

    protected override void onShowView()
    {
    }
    protected override void onViewClicked()
    {
        
    }

    private void OnClickDailyTask()
    {
    }

    private void OnClickAwardDailyTask()
    {
    }

    private void OnHideGeneralRewardpanel(System.Type type)
    {
    }

    private void OnClickCloseDailyTask()
    {
    }
}
