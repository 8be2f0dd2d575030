using System;
using UnityEngine;
using System.Collections.Generic;
using Share;

public class LoginPanel : View
{
    /// <summary>
    /// Text ids for server status labels: recommended, normal, busy, full, maintenance and new.
    /// </summary>
    private const int TXT_TUIJIAN = 311;
    private const int TXT_PUTONG = 312;
    private const int TXT_FANMANG = 313;
    private const int TXT_HUOBAO = 314;
    private const int TXT_WEIHU = 315;
    private const int TXT_XINFU = 322;

    private const int TXT_GETTING_VERSION = 331;
    private const int TXT_UPDATE_FAILED = 837;
    private const int TXT_UPDATE_TIP = 832;
    private const int TXT_VERSION = 833;
    private const int TXT_NEED_INSTALL_NEW_CLIENT = 843;

    /// <summary>
    /// Seconds between update-progress refreshes.
    /// </summary>
    const float UPDATE_TIME_INTERVAL = 0.5f;


    /// <summary>
    /// Maximum number of history-server pairs shown.
    /// </summary>
    public const int SHOW_MAX_HISTORY_SERVER_pair = 1;

    bool mUpdateFinished=false;
    bool mUpdateServerListFinished=false;
    float mLastTime=0;
    bool mUpdating = false;
    // 主界面
     GameObject m_server_list;
    GameObject scp_server_list;
    GServerCell m_cell;

     GameObject scp_history_list;
     GServerCell m_cell_0;

     GameObject m_main_info;
    GameObject btn_login;
     GameObject btn_logout;
     GameObject btn_arrow;
     GameObject txt_current_server_name;

     GameObject btn_account_manage;

     GameObject txt_version;

    //UI_update
    
     GameObject m_update;
     GameObject pgsb_progress;
     GameObject txt_progress;

     GameObject m_msgbox;
     GameObject btn_ok;
     GameObject txt_msg;

     GameObject m_mask;

    GameObject m_waiting;

    GameObject txt_waiting;



    public LoginPanel()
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
        // Fill the list before updateCurrentServer so the current server can be resolved from it.
        fillServerList();
        updateCurrentServer();

        m_main_info.SetActive(true);
        m_update.SetActive(false);
        
        FillHistoryServerList();

        // Starts the version check. Its results come back through LoginEvent callbacks.
        LoginMgr.Instance.VerifyVersion();

        updateWorkFinished();
        // Set only after updateWorkFinished has run, so that call sees the previous state.
        mUpdating = true;
        m_waiting.SetActive(false);
    }

    protected override void onHide(Type childView = null)
    {
        // History cells are built each time the panel shows, so they are unhooked and destroyed on
        // hide.
        for (int i = 0; i < scp_history_list.transform.childCount;i++)
        {
            var cell = scp_history_list.transform.GetChild(i).gameObject;
            EventDelegate.Remove(cell.GetComponent<UIEventTrigger>().onClick, OnClickServerCell);
            NGUITools.Destroy(cell);
        }

        // Every handler added for this panel is removed here. Keep this list matched with the
        // subscriptions.
        EventDelegate.Remove(m_cell.GetComponent<UIEventTrigger>().onClick, OnClickServerCell);
        EventDelegate.Remove(btn_login.GetComponent<UIEventTrigger>().onClick, OnClickLogin);
        EventDelegate.Remove(btn_account_manage.GetComponent<UIEventTrigger>().onClick, OnClickAccountManage);
        EventDelegate.Remove(btn_arrow.GetComponent<UIEventTrigger>().onClick, OnClickSelectedServer);
        EventDelegate.Remove(m_cell_0.GetComponent<UIEventTrigger>().onClick, OnSelectServer);
       
        // Leaving this subscribed would keep calling the login panel after it hides.
        EventDelegate.Remove(PlatformLoginPanel.OnPanelHideEvents, OnPlatformLoginPanelHide);
    }

    void OnAuthSucc()
    {
    }
    void FillHistoryServerList()
    {
    }

    void fillServerList()
    {
    }

    
    private void fillCellServerList(GameObject cell, int index, List<ServerCfg> listServerCfg)
    {
    }

    public void fillCellServerList_one(GServerCellOne cellOne, ServerCfg serverCfg )
    {
    }

    void OnPlatformLoginPanelHide(Type type)
    {
        // The hide event fires for any panel, so only the platform login panel's hide goes on.
        if (type != typeof(PlatformLoginPanel)) return;
        m_waiting.SetActive(false);
        // Calls the platform login through the scheduler after 0.1 s instead of inside the hide
        // callback.
        this.scheduler.LoopTime<LoginPanel>(0.1f, delegate() { PlatformLoginPanel.CallPlatformLogin(this); });
    }
    
    void OnClickServerCell(GameObject go)
    {
    }
    void OnClickLogin(GameObject go)
    {
    }

    void OnClickAccountManage(GameObject go)
    {
    }

    void OnClickSelectedServer(GameObject go)
    {
    }

    void OnSelectServer(GameObject go)
    {
    }

    void updateCurrentServer()
    {
    }
    
    void OnUpdateReady()
    {
    }

    void OnNeedInstallNewClient()
    {
    }

    void OnUpdate()
    {
    }
    void OnQuit()
    {
    }

    void OnUpdateFinished()
    {
    }

    void OnServerListUpdateFinished()
    {
    }

    void updateWorkFinished()
    {
    }

    void Update()
    {
    }

    void fillUpdateProgress(int downloadedBytes, float deltaTime)
    {
    }

    void OnUpdateFailed()
    {
    }

    void OnClickQuit(GameObject go)
    {
    }

    void OnClickLogout(GameObject go)
    {
    }

    protected override void Awake()
    {
    }
}
