/// <summary>
/// 介绍，羁绊引导
/// </summary>
public class JiBanIntroFlowController : IntroFlowController
{
    private int index;
    private readonly int DEFAULT = 1;
    private readonly int FINISH_CLICK_JIBAN = 3;
    private readonly int JIBAN_HOLE_ID = 2002;
    public JiBanIntroFlowController()
    {
    }

    protected override void onInit()
    {
        // Bound once, on the first show. OnClickJiban unbinds it.
        IntroductionEvent.onClickJiban = OnClickJiban;
    }

    protected override void onShowView()
    {
        index = DEFAULT;
        SetHole(JIBAN_HOLE_ID);
    }

    private void OnClickJiban()
    {
        index = FINISH_CLICK_JIBAN;
        // Unbound before Finish reports the OpenJiBan type and hides the overlay.
        IntroductionEvent.onClickJiban = null;
        Finish(cfg.IntroductionType.OpenJiBan);
    }

    protected override void onViewClicked()
    {
    }
}
