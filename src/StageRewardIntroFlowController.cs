/// <summary>
/// 通关奖励引导
/// </summary>
public class StageRewardIntroFlowController : IntroFlowController
{
    private readonly int REWARD_HOLE_ID = 1006;
    public StageRewardIntroFlowController()
    {
    }

    protected override void onInit()
    {
    }

    protected override void onShowView()
    {
        // The reward hole is the only step of this tutorial.
        SetHole(REWARD_HOLE_ID);
    }

    protected override void onViewClicked()
    {
        // Any click on the overlay finishes the Award tutorial, and Finish hides the overlay.
        Finish(cfg.IntroductionType.Award);
    }
}
