/// <summary>
/// 介绍，升级引导（开启副本）
/// </summary>
public class UpgradeIntroFlowController : IntroFlowController
{
    /// <summary>
    /// Step markers, in rising order: DEFAULT 1, ENTER_UPGRADE 5, FINISH_CLICK_AUTO 9,
    /// FINISH_UPGRADE 10. OnShowHeroPanel sets index back to 0.
    /// </summary>
    private int index;
    private readonly int DEFAULT = 1;
    private readonly int ENTER_UPGRADE = 5;
    private readonly int FINISH_CLICK_AUTO = 9;
    private readonly int FINISH_UPGRADE = 10;
    private readonly int ENTER_HEROPANEL_HOLE_ID = 22004;
    private readonly int AUTO_PUT_HOLE_ID = 22005;
    private readonly int UPGRADE_HOLE_ID = 22006;
    private readonly int UPGRADE_BUTTON_HOLE_ID = 22007;
    private readonly int EXIT_HEROPANEL_HOLE_ID = 22008;
    private int dropId;
    public UpgradeIntroFlowController()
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

    private void OnHideGeneralRewardPanel(System.Type type)
    {
        // Removed first, so later reward views do not run this again.
        ReceiveEventDispatcher.removeEventListener(ReceiveEventDispatcher.ReceiveEventType.HIDE_GENERAL_REWARD_VIEW, OnHideGeneralRewardPanel);
        // With no TopUI the flow stops here, and index keeps its old value.
        if (null == TopUI.Instance)
        {
            return;
        }
        index = ENTER_UPGRADE;
        // The status is read now, before the 0.2 s wait, so the branch follows the main panel
        // state at the moment the reward view hides.
        int mainPanelStatus = TopUI.Instance.MainPanelStatus;
        UnityUtils.DelayCall(() => {
            // If the status is not 2, the panel switches to 2 and the enter hole comes 0.95 s
            // later, 1.15 s after the hide. If it is already 2, the panel switches to 0 and the
            // hole comes after 0.2 s, 0.4 s after the hide.
            if (2 != mainPanelStatus)
            {
                UnityUtils.DelayCall(() => { SetHole(ENTER_HEROPANEL_HOLE_ID); }, 0.95f);
                TopUI.Instance.MainPanelTranStatus(2);
            }
            else
            {
                TopUI.Instance.MainPanelTranStatus(0);
                UnityUtils.DelayCall(() => { SetHole(ENTER_HEROPANEL_HOLE_ID); }, 0.2f);
            }
        }, 0.2f);
    }

    private void OnClickExitHeroPanel()
    {
    }

    private void OnClickAutoPut()
    {
    }


    private void OnShowHeroPracticePanel(System.Type type)
    {
    }

    private void OnShowHeroPanel(System.Type type)
    {
        UnityUtils.DelayCall(() =>
        {
            // After 0.2 s this handler removes itself from ON_HIDE_HERO_PANEL, fires the shared
            // completion event and resets index to 0.
            ReceiveEventDispatcher.removeEventListener(ReceiveEventDispatcher.ReceiveEventType.ON_HIDE_HERO_PANEL, OnShowHeroPanel);
            IntroductionEvent.onFinishEvolveIntroduction();

            index = 0;
        }, 0.2f);
    }

    private void OnHideHeroPracticePanel(System.Type type)
    {
        // The practice-panel listener removes itself before the result panel listener is added.
        ReceiveEventDispatcher.removeEventListener(ReceiveEventDispatcher.ReceiveEventType.ON_HIDE_HERO_PRACTICE_PANEL, OnHideHeroPracticePanel);
        ReceiveEventDispatcher.addEventListener(ReceiveEventDispatcher.ReceiveEventType.ON_HIDE_HERO_RESULT_PANEL, OnHideHeroResultPanel);
        // The result panel listener is added before this, so a result
        // panel closing now is caught.
        index = FINISH_UPGRADE;
    }

    private void OnHideHeroResultPanel(System.Type type)
    {
        ReceiveEventDispatcher.removeEventListener(ReceiveEventDispatcher.ReceiveEventType.ON_HIDE_HERO_RESULT_PANEL, OnHideHeroResultPanel);
        // Hides the overlay at once. The completion event fires 0.36 s later.
        HidePanel();
        UnityUtils.DelayCall(()=> {
            IntroductionEvent.onFinishEvolveIntroduction();
        }, 0.36f);
    }
}
