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
        battleFailCfg = ConfigMgr.getCfg<BattleFailCfg>(failTime);
        // The language text is split on '|', and each piece becomes one dialog page.
        dialogs = StringUtils.split(Language.get(battleFailCfg.key), "|");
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
