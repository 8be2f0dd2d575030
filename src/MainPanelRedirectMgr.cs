using System;
using cfg;
using Global;
using UnityEngine;

using chapter.msg;

using hero.msg;

/// <summary>
/// Decides which panel to open after the main panel shows, for example the reward screen after a
/// lost battle.
/// </summary>
public class MainPanelRedirectMgr : Singleton<MainPanelRedirectMgr>
{
    // 失败奖励
    private bool displayFail;
    /// <summary>
    /// Number of lost battles reported by the server.
    /// </summary>
    private int failTime;

    public MainPanelRedirectMgr() {}

    public void Init()
    {
        SFailInfo.handler = OnSFailInfo;
        SDisplayFail.handler = OnSDisplayFail;
        SGetFailReward.handler = OnSGetFailReward;
    }

    public void InitEvent() {
        ViewManager.Ins.AddOnShowEvent<UIMainMenu>(OnShowMainPanel);
        ViewManager.Ins.AddOnShowEvent<BattlePanel>(OnShowBattlePanel);
        ViewManager.Ins.AddOnHideEvent<BattlePanel>(AfterBattleScenario);
    }

    #region 协议处理
    private void OnSFailInfo(SFailInfo msg)
    {
        failTime = msg.failTime;
    }

    private void OnSDisplayFail(SDisplayFail msg)
    {
        displayFail = true;
        failTime = msg.failTime;
    }

    private void OnSGetFailReward(SGetFailReward msg)
    {
        displayFail = false;
    }
    #endregion

    /// <summary>
    /// Each time the main panel shows: the fail dialogs if the server asked for them, else the
    /// tutorial.
    /// </summary>
    private void OnShowMainPanel(Type type)
    {
        if (displayFail)
            CheckRedirect();
        else
            DisplayIntroduction();
    }

    /// <summary>
    /// After a lost battle: shows the fail dialogs when the server asked for them.
    /// </summary>
    public void CheckRedirect()
    {
        if (displayFail)
        {
            DisplayFail();
        }
    }

    private void OnOpenFunctionFinish()
    {
    }

    /// <summary>
    /// The first time in the chapter that the map shows, when it opens and when it switches.
    /// </summary>
    public void OnShowZhanyiPanel(int chapterId)
    {
        ScenarioMgr.Instance.PlayScenario(ScenarioCondition.firstInChapter, chapterId, null);
    }

    /// <summary>
    /// At a battle's start: the first battle's scenario, else the one before the stage's battle.
    /// </summary>
    private void OnShowBattlePanel(Type type)
    {
        if (!ScenarioMgr.Instance.PlayScenario(ScenarioCondition.firstBattle, 0, null))
            ScenarioMgr.Instance.PlayScenario(ScenarioCondition.beforeBattle, ChapterMgr.Instance.CurrentStageId, null);
    }

    /// <summary>
    /// When the battle panel hides after a battle that was not lost, the stage's after-battle
    /// scenario.
    /// </summary>
    private void AfterBattleScenario(Type type)
    {
        if (!displayFail)
            ScenarioMgr.Instance.PlayScenario(ScenarioCondition.afterBattle, ChapterMgr.Instance.CurrentStageId, null);
    }

    /// <summary>
    /// Runs the flow of the next unfinished tutorial step on the tutorial panel, unless one runs.
    /// </summary>
    private void DisplayIntroduction()
    {
        IntroductionCfg cfg = IntroductionCfg.Get(IntroductionMgr.Instance.GetNextIntroductionId());
        IntroductionPanel panel = ViewManager.Ins.GetView<IntroductionPanel>();
        IntroFlowController controller = cfg == null || panel != null && panel.gameObject.activeSelf ? null : CreateFlowController(cfg.type);
        if (controller != null)
            ViewManager.Ins.ShowView<IntroductionPanel>(View.LAYER_TOP_DIALOG, controller);
    }

    /// <summary>
    /// The flow controller of a tutorial type; null for the types that run inside the battle.
    /// </summary>
    private static IntroFlowController CreateFlowController(int introductionType)
    {
        switch (introductionType)
        {
            case IntroductionType.Search: return new SearchIntroFlowController();
            case IntroductionType.Formation: return new FormationIntroFlowController();
            case IntroductionType.Stage: return new StageIntroFlowController();
            case IntroductionType.Upgrade: return new UpgradeIntroFlowController();
            case IntroductionType.Award: return new StageRewardIntroFlowController();
            case IntroductionType.OpenHeroChapter: return new OpenHeroChapterIntroFlowController();
            case IntroductionType.EvolveHero: return new EvolveIntroFlowController();
            case IntroductionType.OpenJiBan: return new JiBanIntroFlowController();
            case IntroductionType.GetEquip: return new EquipIntroFlowController();
            case IntroductionType.XiuLian: return new XiuLianIntroFlowController();
            case IntroductionType.DaylyTask: return new DailyTaskIntroFlowController();
            case IntroductionType.LoginGift: return new LoginGiftIntroFlowController();
            case IntroductionType.FormationAgain: return new FormAgainIntroFlowController();
            case IntroductionType.UpgradeAgain: return new UpgradeAgainIntroFlowController();
            case IntroductionType.FinalBattle: return new FinalBattleIntroFlowController();
            default: return null;
        }
    }

    private void DisplayFail()
    {
        displayFail = false;
        ViewManager.Ins.AddOnHideEvent(OnBattleFailPanelHide);
        ViewManager.Ins.ShowView<IntroductionPanel>(View.LAYER_TOP_DIALOG, new BattleFailFlowController(failTime));
    }

    /// <summary>
    /// Once the fail dialogs close, the reward of this fail count is claimed.
    /// </summary>
    private void OnBattleFailPanelHide(Type type)
    {
        if (type != typeof(IntroductionPanel))
        {
            return;
        }
        ViewManager.Ins.RemoveOnHideEvent(OnBattleFailPanelHide);
        CGetFailReward msg = new CGetFailReward();
        msg.failTime = failTime;
        OnlineMgr.Ins.Send(msg);
    }
}
