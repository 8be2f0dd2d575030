using System;
using Global;
using Module.Log;
using UnityEngine;
using Module;
using popup.msg;

using chapter.msg;
using Module.UID;
using operate.msg;
using operate.plot.msg;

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
    }

    public void InitEvent() {
    }

    #region 协议处理
    private void OnSFailInfo(SFailInfo msg)
    {
    }

    private void OnSDisplayFail(SDisplayFail msg)
    {
    }

    private void OnSGetFailReward(SGetFailReward msg)
    {
    }
    #endregion

    private void OnShowMainPanel(Type type)
    {
    }

    /// <summary>
    /// Empty, so calling it does nothing.
    /// </summary>
    public void CheckRedirect() {}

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
    }

    private void OnBattleFailPanelHide(Type type)
    {
    }
}
