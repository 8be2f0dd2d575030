using System;
using System.Collections.Generic;
using UnityEngine;
using Net;
using Share;
using Share.Logic;
using ScriptableSystem;



/// <summary>
/// Global hook for a loading screen that waits for a click before it goes on.
/// </summary>
public class LoadingEvent
{
    public static Utils.VoidDelegate onWaitForClick;
}

public partial class LoadingPanel : View
{
    /// <summary>
    /// Progress refresh interval, about 0.033 s, which is 30 updates a second.
    /// </summary>
    const float UPDATE_PROGRESS_INTERVAL = 1f / 30;

    float mLastTime;

    float mCurProgress;


    int _roleLevel = 0;



    GameObject m_background;
    GameObject txt_desc;
    GameObject txt_progress;
    GameObject pgsb_progress;
    GameObject[] m_bgs;
    GameObject m_bgsObj;

    public LoadingPanel()
    {
        
    }

    protected override void onInit()
    {
    }

    protected override void onDestroy()
    {
    }

    protected override void onShow(object param = null, Type childView = null)
    {

        // Subscribe before setProgress below so the first value also reaches OnChangeProgress.
        EventDelegate.Add(pgsb_progress.GetComponent<UIProgressBar>().onChange, OnChangeProgress);
        // 隐藏其他面板
        ViewMgr.Instance.HideAll(this.GetType());

        // Start point for the UPDATE_PROGRESS_INTERVAL timing.
        mLastTime = Time.realtimeSinceStartup;



        // With no main role yet, such as on first entry, treat the level as 1.
        _roleLevel = Singleton<RoleMgr>.Instance.mainRole == null ? 1 : Singleton<RoleMgr>.Instance.mainRole.level;
        _roleLevel = Mathf.Clamp(_roleLevel, 1, 150);
        // Picks a background tier: 1-60 gives 0, 61-100 gives 1, 101-120 gives 2, 121-150 gives 3.
        // For example, level 75 gives 1.
        int myLevel = _roleLevel <= 60 ? 0 : _roleLevel <= 100 ? 1 : _roleLevel <= 120 ? 2 : 3;

        BkgChangeAnimator bki = m_bgsObj.GetComponent<BkgChangeAnimator>();

        // setBKs
        bki.imgcycler.ShowItem(myLevel);

        setProgress(0, true);
        // 设置提示
        int txtId = Share.TextIdTable.LoadingTip;
        
        int pid = Singleton<RoleMgr>.Instance.mainRole != null ? Singleton<RoleMgr>.Instance.mainRole.Pid : 0;
        int itemCount = Singleton<CfgMgr>.Instance.GetCount<LoadingTips>();
        // Random.Range with int arguments excludes the max, so tip rows are picked from 1 to
        // itemCount.
        var item = Singleton<CfgMgr>.Instance.Get<LoadingTips>(UnityEngine.Random.Range(1, itemCount + 1));
        var datas = item.Descs;
        // Picks one description from the chosen row. The same text fills both labels.
        int index = UnityEngine.Random.Range(0, datas.Count);
        string desc = Singleton<CfgMgr>.Instance.GetText(txtId, new List<string>() { datas[index] });
        txt_desc.GetComponent<UILabel>().text = desc;
        bki.descWord.text = desc;

        ServerListCfg ser;
        // Loading analytics are sent only for a known server that is not flagged InnerTest.
        if (Singleton<CfgMgr>.Instance.TryGet<ServerListCfg>(Singleton<CfgMgr>.Instance.Sid, out ser))
        {
            if (!ser.InnerTest)
            {
                Analysis.Instance.LogEvent(AnalysisEvent.LOADING_BEGIN,
                    "1"
                );
            }
        }

    }

    protected override void onHide(Type childView = null)
    {
        // show其他面板
        ViewMgr.Instance.Show(typeof(ViewMain));

        try
        {
            Destroy(m_bgsObj);
        }
        catch (Exception e)
        {
        }

    }


    void Update()
    {
    }

    protected override void Awake()
    {
    }

}
