/// <summary>
/// 介绍，全民
/// </summary>
public class StageIntroFlowController : IntroFlowController
{
    private int index;
    private readonly int DEFAULT = 1;
    private readonly int ENTER_STAGE = 3;
    private readonly int ENTER_CHAPTER_HOLE_ID = 1002;
    private readonly int JUMP_TO_YUANJUN = 1003;
    private readonly int SELECT_FRIEND_HOLE_ID = 1004;
    private readonly int START_BATTLE_HOLE_ID = 1005;

    private readonly int MAIN_PANEL_ZHANYI_HOLE_ID = 1012;
    /// <summary>
    /// Three stage hole ids, 1008 to 1010, kept apart from the single-id holes above.
    /// </summary>
    private readonly int[] STAGE_HOLE_IDS = {1008, 1009, 1010};

    private int friendArmySize;
    private int progress;
    public StageIntroFlowController()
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

    private void SetStageHole()
    {
    }

    private void onPopUpStageInfo()
    {
    }

    private void OnShowZhanYiPanel(System.Type type)
    {
        // Registered before the friend army view can show, so its show reaches
        // OnShowSelectFriendAmryPanel.
        ReceiveEventDispatcher.addEventListener(ReceiveEventDispatcher.ReceiveEventType.SHOW_SELECT_FRIEND_AMRY_VIEW, OnShowSelectFriendAmryPanel);
        // The zhanYi hole comes 0.26 s after the panel shows.
        UnityUtils.DelayCall(() =>
        {
            SetHole(MAIN_PANEL_ZHANYI_HOLE_ID);
        }, 0.26f);
    }

    private void OnShowSelectFriendAmryPanel(System.Type type)
    {
        // The select-friend hole also waits 0.26 s after its view shows.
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
