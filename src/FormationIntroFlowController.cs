/// <summary>
/// 介绍，编队引导
/// </summary>
public class FormationIntroFlowController : IntroFlowController
{
    private int index;
    private readonly int DEFAULT = 1;
    private readonly int ENTER_FORMATION = 5;
    private readonly int FINISH_AUTO_FORMATION = 9;
    private readonly int ENTER_FORMATION_HOLE_ID = 20002;
    private readonly int AUTO_FORMATION_HOLE_ID = 20004;
    private readonly int SET_MAIN_HOLE_ID = 20005;
    private readonly int CLICK_MAIN_HOLE_ID_2 = 20006;
    private readonly int CLICK_MAIN_HOLE_ID_1 = 20007;
    
    private readonly int BACK_HOLE_ID = 10002;
    public FormationIntroFlowController()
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

    /// <summary>
    /// The save listener is registered inside the 0.24 s call. The back hole then
    /// replaces the auto-formation hole once the formation is saved.
    /// </summary>
    private void OnShowFormationPanel(System.Type type)
    {
        UnityUtils.DelayCall(() =>
        {
            ReceiveEventDispatcher.addEventListener(ReceiveEventDispatcher.ReceiveEventType.ON_SAVE_FORMATION, OnChangeFormEnd);

            SetHole(AUTO_FORMATION_HOLE_ID);
        }, 0.24f);

        // Set synchronously, before the delayed call has run.
        index = FINISH_AUTO_FORMATION;
    }

    private void OnChangeFormEnd()
    {
        UnityUtils.DelayCall(() =>
        {
            SetHole(BACK_HOLE_ID);
        }, 0.02f);
    }
    private void OnClickMainHero()
    {
    }
    private void OnSetMainHero()
    {
    }
}
