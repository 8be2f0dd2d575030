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
    }

    protected override void onViewClicked()
    {
    }
}
