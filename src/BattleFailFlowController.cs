using cfg;

/// <summary>
/// 介绍，战斗失败引导【36】
/// </summary>
public class BattleFailFlowController : IntroFlowController
{
    private BattleFailCfg battleFailCfg;
    private int dialogIndex;

    public BattleFailFlowController(int failTime)
    {
        // The config row is looked up by the number of failures, so each failure count can have
        // its own dialog.
        battleFailCfg = BattleFailCfg.Get(failTime);
        // Each text id of the row becomes one dialog page.
        dialogs = battleFailCfg.dialogs.ConvertAll(id => Strings.Get(id).content);
    }

    protected override void onInit()
    {
    }

    protected override void onShowView()
    {
        ShowDialog();
    }

    /// <summary>
    /// A click shows the next page; after the last one the panel hides.
    /// </summary>
    protected override void onViewClicked()
    {
        if (dialogs.Count > 0)
            ShowDialog();
        else
            HidePanel();
    }
}
