/// <summary>
/// 介绍，全民
/// </summary>
public class FinalBattleIntroFlowController : IntroFlowController
{
    private readonly int ENTER_CHAPTER_HOLE_ID = 35002;
    private readonly int JUMP_TO_YUANJUN = 35003;

    private readonly int SELECT_FRIEND_HOLE_ID = 35004;
    private readonly int START_BATTLE_HOLE_ID = 35005;

    private readonly int MAIN_PANEL_ZHANYI_HOLE_ID = 35006;
    private readonly int STAGE_HOLE_ID = 35007;

    private int friendArmySize;
    public FinalBattleIntroFlowController()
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

    private void onPopUpStageInfo()
    {
    }

    private void OnShowZhanYiPanel(System.Type type)
    {
        // The select-friend listener is registered when the zhanYi panel shows, so the friend army
        // view's later show reaches OnShowSelectFriendAmryPanel.
        ReceiveEventDispatcher.addEventListener(ReceiveEventDispatcher.ReceiveEventType.SHOW_SELECT_FRIEND_AMRY_VIEW, OnShowSelectFriendAmryPanel);
        // The hole comes 0.26 s after the panel shows, the same delay several other controllers
        // use on panel shows.
        UnityUtils.DelayCall(() =>
        {
            SetHole(MAIN_PANEL_ZHANYI_HOLE_ID);
        }, 0.26f);
    }

    private void OnShowSelectFriendAmryPanel(System.Type type)
    {
        // The same 0.26 s delay applies to the select-friend hole, again timed from its view's
        // show.
        UnityUtils.DelayCall(() =>
        {
            SetHole(SELECT_FRIEND_HOLE_ID);
        }, 0.26f);
    }

    private void OnFriendAmrySize(int size)
    {
    }

    private void OnSelectFriendAmry()
    {
    }

    private void OnClickStartBattle()
    {
    }
}
