/// <summary>
/// 登陆引导
/// </summary>
public class LoginGiftIntroFlowController : IntroFlowController
{
    private readonly int MAIN_PANEL_HOLE_WITH_ZHENGZHAN = 28002;

    private readonly int MAIN_PANEL_HOLE_WITHOUT_ZHENGZHAN = 28003;

    private readonly int GET_LOGIN_GIFT_HOLE_ID = 28004;

    public LoginGiftIntroFlowController()
    {
    }

    protected override void onInit()
    {
        // The flow ends by one of two routes: the onGetLoginGift event, or the login reward view
        // and then the general reward view hiding.
        IntroductionEvent.onClickMainPanelLoginGift = OnClickMainPanelLoginGift;
        IntroductionEvent.onGetLoginGift = OnGetLoginGift;
    }

    protected override void onShowView()
    {
        // The show always uses the hole without zhengzhan.
        SetHole(MAIN_PANEL_HOLE_WITHOUT_ZHENGZHAN);
    }

    /// <summary>
    /// Shared end of both routes: it unbinds onGetLoginGift and finishes the LoginGift tutorial.
    /// </summary>
    private void OnClickGetLoginGift()
    {
        IntroductionEvent.onGetLoginGift = null;
        Finish(cfg.IntroductionType.LoginGift);
    }

    protected override void onViewClicked()
    {
    }

    private void OnClickMainPanelLoginGift()
    {
        // Unbinds itself, moves the hole to the get-gift button, then waits for the login reward
        // view to hide.
        IntroductionEvent.onClickMainPanelLoginGift = null;
        SetHole(GET_LOGIN_GIFT_HOLE_ID);
        ReceiveEventDispatcher.addEventListener(ReceiveEventDispatcher.ReceiveEventType.HIDE_LOGIN_REWARD_VIEW, OnHideLoginRewardPanel);
    }


    private void OnHideLoginRewardPanel(System.Type type)
    {
        ReceiveEventDispatcher.removeEventListener(ReceiveEventDispatcher.ReceiveEventType.HIDE_LOGIN_REWARD_VIEW, OnHideLoginRewardPanel);
        // Chained so that only a general reward view hiding after the login reward view finishes
        // the tutorial. The hole hides 0.2 s later.
        ReceiveEventDispatcher.addEventListener(ReceiveEventDispatcher.ReceiveEventType.HIDE_GENERAL_REWARD_VIEW, OnHideGeneralRewardPanel);
        UnityUtils.DelayCall(() => { HideHole(); }, 0.2f);
    }


    private void OnHideGeneralRewardPanel(System.Type type)
    {
        ReceiveEventDispatcher.removeEventListener(ReceiveEventDispatcher.ReceiveEventType.HIDE_GENERAL_REWARD_VIEW, OnHideGeneralRewardPanel);

        OnClickGetLoginGift();
    }

    /// <summary>
    /// Getting the login reward ends the step: no general reward view follows it here.
    /// </summary>
    private void OnGetLoginGift()
    {
        // Drops the hide listener that OnClickMainPanelLoginGift added, so the view's later hide
        // does not start the general-reward chain as well.
        ReceiveEventDispatcher.removeEventListener(ReceiveEventDispatcher.ReceiveEventType.HIDE_LOGIN_REWARD_VIEW, OnHideLoginRewardPanel);
        OnClickGetLoginGift();
    }
}
