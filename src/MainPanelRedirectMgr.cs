using System;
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

    private void AfterBattleScenario(Type type)
    {
    }

    private void DisplayIntroduction()
    {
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
