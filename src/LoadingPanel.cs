using System;
using System.Collections.Generic;
using UnityEngine;
using Net;
using Share;
using cfg;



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
        ViewManager.Ins.HideAll();

        // Start point for the UPDATE_PROGRESS_INTERVAL timing.
        mLastTime = Time.realtimeSinceStartup;



        // With no main role yet, such as on first entry, treat the level as 1.
        _roleLevel = MonarchMgr.Instance.Level == 0 ? 1 : MonarchMgr.Instance.Level;
        _roleLevel = Mathf.Clamp(_roleLevel, 1, 150);
        // Picks a background tier: 1-60 gives 0, 61-100 gives 1, 101-120 gives 2, 121-150 gives 3.
        // For example, level 75 gives 1.
        int myLevel = _roleLevel <= 60 ? 0 : _roleLevel <= 100 ? 1 : _roleLevel <= 120 ? 2 : 3;

        BkgChangeAnimator bkgAnimator = m_bgsObj.GetComponent<BkgChangeAnimator>();

        // setBKs
        bkgAnimator.imgcycler.ShowItem(myLevel);

        setProgress(0, true);
        // 设置提示
        int txtId = Share.TextIdTable.LoadingTip;
        // Picks one tip of the role's level range. The same text fills both labels.
        List<TipsCfg> datas = TipsCfg.GetAll().FindAll(tip => tip.startLevel <= _roleLevel && _roleLevel <= tip.endLevel);
        int index = UnityEngine.Random.Range(0, datas.Count);
        string desc = string.Format(Strings.Get(txtId).content, datas[index].content);
        txt_desc.GetComponent<UILabel>().text = desc;
        bkgAnimator.descWord.text = desc;

        // Loading analytics go to the platform's log.
        PlatformMgr.Instance.Log("LOADING_BEGIN 1");

    }

    protected override void onHide(Type childView = null)
    {
        // show其他面板: the main panel after login, with nothing of the login to go back to.
        ViewManager.Ins.ClearShowChains();
        ViewManager.Ins.ShowView(typeof(UIMainMenu), View.LAYER_TOP_MAIN);

        // The panel goes with its backgrounds, and the next login takes it whole from the cache.
        try
        {
            Destroy();
        }
        catch (Exception e)
        {
        }

    }


    /// <summary>
    /// The bar fills over a second of game time; once full, the panel gives way to the main panel.
    /// </summary>
    void Update()
    {
        if (mCurProgress >= 1f)
            Hide();
        else
            setProgress(Mathf.Min(1f, mCurProgress + Time.deltaTime));
    }

    /// <summary>
    /// Moves the bar (0 to 1); its onChange shows the percentage.
    /// </summary>
    public void setProgress(float progress, bool immediately = false)
    {
        mCurProgress = progress;
        SetProgressBar(pgsb_progress, progress);
    }

    void OnChangeProgress()
    {
        SetLabelText(txt_progress, (int)(mCurProgress * 100) + "%");
    }

    protected override void Awake()
    {
    }

}
