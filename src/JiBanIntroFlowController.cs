/// <summary>
/// 介绍，羁绊引导
/// </summary>
public class JiBanIntroFlowController : IntroFlowController
{
    private int index;
    private readonly int DEFAULT = 1;
    private readonly int FINISH_CLICK_JIBAN = 3;
    /// <summary>
    /// The hole id starts with 2, in contrast to the 5-digit ids of later tutorials.
    /// </summary>
    private readonly int JIBAN_HOLE_ID = 2002;
    public JiBanIntroFlowController()
    {
    }

    protected override void onInit()
    {
    }

    protected override void onShowView()
    {
    }

    private void OnClickJiban()
    {
    }

    protected override void onViewClicked()
    {
    }
}
