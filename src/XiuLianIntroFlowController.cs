/// <summary>
/// 修炼引导
/// </summary>
public class XiuLianIntroFlowController : IntroFlowController
{
    private int index;
    private readonly int DEFAULT = 1;
    private readonly int FINISH_CLICK_XIULIAN = 3;
    /// <summary>
    /// This back hole is 4002, unlike the 10002 back hole of the evolve, formation and search
    /// tutorials.
    /// </summary>
    private readonly int BACK_HOLE_ID = 4002;
    private readonly int XIULIAN_HOLE_ID = 4003;
    public XiuLianIntroFlowController()
    {
    }

    protected override void onInit()
    {
    }

    protected override void onShowView()
    {
    }

    private void OnClickXiuLian()
    {
    }

    protected override void onViewClicked()
    {
    }

    private void OnShowHeroPanel(System.Type type)
    {
        // Fires the shared completion event for evolve, jiban and xiulian as soon as the hero
        // panel event arrives, with no delay.
        IntroductionEvent.onFinishEvolveIntroduction();
    }
}
