/// <summary>
/// 介绍，一键升级引导
/// </summary>
public class UpgradeAgainIntroFlowController : IntroFlowController
{
    private readonly int ENTER_HEROPANEL_HOLE_ID = 30002;
    private readonly int AUTO_PUT_HOLE_ID = 30003;
    private readonly int UPGRADE_HOLE_ID = 30004;
    private readonly int UPGRADE_BUTTON_HOLE_ID = 30005;
    private readonly int EXIT_HEROPANEL_HOLE_ID = 30006;
    private readonly int PROPERTY_HOLE_ID = 30007;
    public UpgradeAgainIntroFlowController()
    {
    }

    protected override void onInit()
    {
    }

    protected override void onShowView()
    {
    }
    
    private void OnClickProperty()
    {
    }
    
    protected override void onViewClicked()
    {
        
    }

    private void OnClickExitHeroPanel()
    {
    }

    private void OnClickAutoPut()
    {
    }


    private void OnShowHeroPracticePanel(System.Type type)
    {
        // The exit hole comes 0.6 s after the practice panel shows.
        UnityUtils.DelayCall(() => { SetHole(EXIT_HEROPANEL_HOLE_ID); }, 0.6f);
    }

    private void OnShowHeroPanel(System.Type type)
    {
        // Registered for ON_HIDE_HERO_PANEL, so it runs when the hero panel hides. It removes
        // itself, then fires onFinishEvolveIntroduction at once.
        ReceiveEventDispatcher.removeEventListener(ReceiveEventDispatcher.ReceiveEventType.ON_HIDE_HERO_PANEL, OnShowHeroPanel);
        IntroductionEvent.onFinishEvolveIntroduction();
        
    }

    private void OnHideHeroPracticePanel(System.Type type)
    {
        ReceiveEventDispatcher.removeEventListener(ReceiveEventDispatcher.ReceiveEventType.ON_HIDE_HERO_PRACTICE_PANEL, OnHideHeroPracticePanel);
        // Both calls are timed from the practice panel hiding: the upgrade hole at 0.3 s, then at
        // 1 s the flow invokes onClickUpgradeHero itself.
        UnityUtils.DelayCall(() => { SetHole(UPGRADE_HOLE_ID); }, 0.3f);
        
        UnityUtils.DelayCall(() => {
            IntroductionEvent.onClickUpgradeHero();
        }, 1f);
    }

    private void OnHideHeroResultPanel(System.Type type)
    {
        // Removes itself, then continues straight into the property step.
        ReceiveEventDispatcher.removeEventListener(ReceiveEventDispatcher.ReceiveEventType.ON_HIDE_HERO_RESULT_PANEL, OnHideHeroResultPanel);
        OnClickProperty();
        
    }
}
