/// <summary>
/// 介绍，再次编队引导
/// </summary>
public class FormAgainIntroFlowController : IntroFlowController
{
    private readonly int ENTER_FORMATION_HOLE_ID = 26002;
    private readonly int AUTO_FORMATION_HOLE_ID = 26003;

    /// <summary>
    /// Back hole 10002 is shared with the evolve, formation and search tutorials.
    /// </summary>
    private readonly int BACK_HOLE_ID = 10002;
    public FormAgainIntroFlowController()
    {
    }

    protected override void onInit()
    {
        // Bound once, on the first show. Each handler clears its own event when it runs.
        IntroductionEvent.onClickAutoFormAgain = OnClickAutoFormAgain;
        IntroductionEvent.onClickBackFormAgain = OnClickBackFormAgain;
    }

    protected override void onShowView()
    {
        // Registered before the enter hole is set, so the formation panel's show is caught.
        // OnClickBackFormAgain removes it.
        ViewManager.Ins.AddShowEvent(typeof(FormationPanel), OnShowFormationPanel);
        SetHole(ENTER_FORMATION_HOLE_ID);
    }

    protected override void onViewClicked()
    {
    }

    private void OnShowFormationPanel(System.Type type)
    {
        // The back hole appears 0.26 s later. The tutorial is reported finished at once through
        // OnClickAutoFormAgain, without waiting for an auto click.
        UnityUtils.DelayCall(() =>
        {
            SetHole(BACK_HOLE_ID);
        }, 0.26f);
        OnClickAutoFormAgain();
    }

    private void OnClickAutoFormAgain()
    {
        IntroductionEvent.onClickAutoFormAgain = null;
        // Calls the manager directly instead of Finish, so the overlay stays up for the back hole.
        // The back click then hides it.
        IntroductionMgr.Instance.FinishIntroduction(cfg.IntroductionType.FormationAgain);
    }
    private void OnClickBackFormAgain()
    {
        IntroductionEvent.onClickBackFormAgain = null;
        // Unregisters the show listener before hiding, so a later formation panel show does not
        // restart the back step.
        ViewManager.Ins.RemoveOnShowEvent(typeof(FormationPanel), OnShowFormationPanel);
        HidePanel();
    }
}
