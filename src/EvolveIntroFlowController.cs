/// <summary>
/// 介绍，进化引导
/// </summary>
public class EvolveIntroFlowController : IntroFlowController
{
    private int index;
    private readonly int DEFAULT = 1;
    private readonly int FINISH_CLICK_EVOLVE = 3;
    private readonly int BACK_HOLE_ID = 10002;
    private readonly int EVOLVE_HOLE_ID = 10003;
    private int dropId;
    public EvolveIntroFlowController()
    {
    }

    protected override void onInit()
    {
    }

    protected override void onShowView()
    {
        
    }

    private void OnClickEvolve()
    {
    }

    protected override void onViewClicked()
    {
    }

    private void OnShowHeroPanel(System.Type type)
    {
        // Both calls are timed from the hero panel show. The back hole comes at 0.61 s and the
        // evolve step at 1.31 s.
        UnityUtils.DelayCall(() =>
        {
            SetHole(BACK_HOLE_ID);
        }, 0.26f+0.35f);

        UnityUtils.DelayCall(() =>
        {
            // This step goes through HugeGuide.ShowHole instead of SetHole. The flow then invokes
            // onClickEvolve itself rather than waiting for a click.
            HugeGuide.ShowHole(EVOLVE_HOLE_ID);
            IntroductionEvent.onClickEvolve();
        }, 0.26f + 0.35f+0.7f);

        // Set at once, before either delayed call has run.
        index = FINISH_CLICK_EVOLVE;
    }
}
