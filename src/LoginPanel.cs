/*
 * Drives the login screen. On show it fills the server list from ServerMgr and starts LoginMgr's
 * version check; the LoginEvent handlers then set flags, swap the main view and the update view,
 * and refill the list when a new one arrives. Login stays blocked until both the data and the
 * server list are reported done. A login either reuses a user already signed in to the platform or
 * opens PlatformLoginPanel and waits for its hide event; OnAuthSucc then connects to the chosen
 * server. Servers are shown in GServerCell pairs, left and right.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using Share;
using cfg;

public class LoginPanel : View
{
    /// <summary>
    /// Status texts, in the order of ServerCfg.status 0 to 5.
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

    const float UPDATE_TIME_INTERVAL = 0.5f;


    /// <summary>
    /// Pairs of history servers shown; at 1 only m_cell_0 is used, as the copy loop starts at index
    /// 2.
    /// </summary>
    public const int SHOW_MAX_HISTORY_SERVER_pair = 1;

    bool mUpdateFinished=false;
    bool mUpdateServerListFinished=false;
    /// <summary>
    /// Time of the last progress label, so Update refreshes it once per UPDATE_TIME_INTERVAL.
    /// </summary>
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
        // These are hooked once at init, not per show, so events still arrive while the panel is
        // hidden; onDestroy unhooks them.
        LoginEvent.OnUpdateReady += OnUpdateReady;
        LoginEvent.OnUpdateFinished += OnUpdateFinished;
        LoginEvent.OnServerListUpdateFinished += OnServerListUpdateFinished;
        LoginEvent.OnUpdateFailed += OnUpdateFailed;
        LoginEvent.OnNeedInstallNewClient += OnNeedInstallNewClient;
        LoginEvent.OnAuthSucc += OnAuthSucc;
        OnlineEvent.OnConnectFailed += OnConnectFailed;
        // A closed session also takes down the waiting view.
        OnlineEvent.OnCloseSession += OnConnectFailed;
        Bind(btn_logout, OnClickLogout);
        // The ok button closes the message box; OnNeedInstallNewClient also binds it to quit.
        Bind(btn_ok, delegate (GameObject go) { m_msgbox.SetActive(false); });
        m_server_list.SetActive(false);
        m_msgbox.SetActive(false);
    }

    protected override void onDestroy()
    {
        LoginEvent.OnUpdateReady -= OnUpdateReady;
        LoginEvent.OnUpdateFinished -= OnUpdateFinished;
        LoginEvent.OnServerListUpdateFinished -= OnServerListUpdateFinished;
        LoginEvent.OnUpdateFailed -= OnUpdateFailed;
        LoginEvent.OnNeedInstallNewClient -= OnNeedInstallNewClient;
        LoginEvent.OnAuthSucc -= OnAuthSucc;
        OnlineEvent.OnConnectFailed -= OnConnectFailed;
        OnlineEvent.OnCloseSession -= OnConnectFailed;
        EventDelegate.Remove(PlatformLoginPanel.OnPanelHideEvents, OnPlatformLoginPanelHide);
    }

    // Destroyed with its scene, the panel unhooks as well.
    void OnDestroy()
    {
        onDestroy();
    }

    static string text(int id)
    {
        return Strings.Get(id).content;
    }

    protected override void onShow(object param = null, Type childView = null)
    {
        // These are added on each show and removed in onHide, so every show holds one copy of each
        // handler.
        EventDelegate.Add(btn_login.GetComponent<UIEventTrigger>().onClick, OnClickLogin);
        EventDelegate.Add(btn_account_manage.GetComponent<UIEventTrigger>().onClick, OnClickAccountManage);
        EventDelegate.Add(btn_arrow.GetComponent<UIEventTrigger>().onClick, OnClickSelectedServer);
        // The flags are reset so the login waits for this show's version check, even when an
        // earlier check finished.
        mUpdateFinished = mUpdateServerListFinished = false;
        // This shows whatever list ServerMgr holds now; OnServerListUpdateFinished refills it from
        // the loaded one.
        fillServerList();
        updateCurrentServer();

        m_main_info.SetActive(true);
        m_update.SetActive(false);
        
        FillHistoryServerList();

        LoginMgr.Instance.VerifyVersion();

        updateWorkFinished();
        mUpdating = true;
        m_waiting.SetActive(false);
    }

    protected override void onHide(Type childView = null)
    {
        // It walks from the end, so a child leaving the parent never shifts one still to visit.
        for (int i = scp_history_list.transform.childCount - 1; i >= 0; i--)
        {
            var cell = scp_history_list.transform.GetChild(i).gameObject;
            EventDelegate.Remove(cell.GetComponent<UIEventTrigger>().onClick, OnClickServerCell);
            NGUITools.Destroy(cell);
        }

        EventDelegate.Remove(m_cell.GetComponent<UIEventTrigger>().onClick, OnClickServerCell);
        EventDelegate.Remove(btn_login.GetComponent<UIEventTrigger>().onClick, OnClickLogin);
        EventDelegate.Remove(btn_account_manage.GetComponent<UIEventTrigger>().onClick, OnClickAccountManage);
        EventDelegate.Remove(btn_arrow.GetComponent<UIEventTrigger>().onClick, OnClickSelectedServer);
        EventDelegate.Remove(m_cell_0.GetComponent<UIEventTrigger>().onClick, OnSelectServer);
       
        EventDelegate.Remove(PlatformLoginPanel.OnPanelHideEvents, OnPlatformLoginPanelHide);
    }

    /// <summary>
    /// Signed in to the platform: the game server picked on this panel is joined; OnlineMgr logs in
    /// once connected.
    /// </summary>
    void OnAuthSucc()
    {
        // The current server is the picked one, else the saved or first one. Saving it here makes
        // it the default next time and puts it in the history.
        ServerCfg server = ServerMgr.Instance.CurrentServer;
        ServerMgr.Instance.SaveServerId(server.id);
        m_waiting.SetActive(true);
        SetLabelText(txt_waiting, server.name);
        // If this fails, OnConnectFailed hides the waiting view again.
        OnlineMgr.Ins.Connect(server.host, server.port);
    }

    void OnConnectFailed()
    {
        m_waiting.SetActive(false);
    }
    void FillHistoryServerList()
    {
        // History ids not in the current list are dropped; with none left, m_cell_0 is hidden.
        List<ServerCfg> history = ServerMgr.Instance.HistoryServers.ConvertAll(ServerMgr.Instance.Get).FindAll(cfg => cfg != null);
        m_cell_0.gameObject.SetActive(history.Count > 0);
        fillCellServerList(m_cell_0.gameObject, 0, history);
        // m_cell_0 calls OnSelectServer and the copies call OnClickServerCell; both pick the
        // clicked pair's left server.
        EventDelegate.Add(m_cell_0.GetComponent<UIEventTrigger>().onClick, OnSelectServer);
        for (int i = 2; i < history.Count && i < SHOW_MAX_HISTORY_SERVER_pair * 2; i += 2)
        {
            GameObject cell = NGUITools.AddChild(scp_history_list, m_cell_0.gameObject);
            fillCellServerList(cell, i, history);
            EventDelegate.Add(cell.GetComponent<UIEventTrigger>().onClick, OnClickServerCell);
        }
    }

    /// <summary>
    /// m_cell shows the first pair of servers; each further pair is a copy of it in scp_server_list.
    /// </summary>
    void fillServerList()
    {
        // Copies from an earlier fill are removed first; m_cell itself is reused.
        for (int i = scp_server_list.transform.childCount - 1; i >= 0; i--)
            NGUITools.Destroy(scp_server_list.transform.GetChild(i).gameObject);
        List<ServerCfg> list = ServerMgr.Instance.ListServerCfg;
        fillCellServerList(m_cell.gameObject, 0, list);
        EventDelegate.Add(m_cell.GetComponent<UIEventTrigger>().onClick, OnClickServerCell);
        // For example, with five servers m_cell shows 0 and 1, one copy shows 2 and 3, and another
        // shows 4 with its right entry hidden.
        for (int i = 2; i < list.Count; i += 2)
            fillCellServerList(NGUITools.AddChild(scp_server_list, m_cell.gameObject), i, list);
    }

    
    private void fillCellServerList(GameObject cell, int index, List<ServerCfg> listServerCfg)
    {
        GServerCell pair = cell.GetComponent<GServerCell>();
        // An index past the end passes null, which hides that entry.
        fillCellServerList_one(pair.m_server_cell_L, index < listServerCfg.Count ? listServerCfg[index] : null);
        fillCellServerList_one(pair.m_server_cell_R, index + 1 < listServerCfg.Count ? listServerCfg[index + 1] : null);
    }

    /// <summary>
    /// An entry keeps its server as its listener's parameter; a click on it picks that server.
    /// </summary>
    public void fillCellServerList_one(GServerCellOne cellOne, ServerCfg serverCfg )
    {
        cellOne.gameObject.SetActive(serverCfg != null);
        if (serverCfg == null)
            return;
        int[] status = { TXT_TUIJIAN, TXT_PUTONG, TXT_FANMANG, TXT_HUOBAO, TXT_WEIHU, TXT_XINFU };
        SetLabelText(cellOne.txt_server_name, serverCfg.name + " " + text(status[serverCfg.status]));
        // Only status 5 marks the server as new.
        cellOne.m_new_server.SetActive(status[serverCfg.status] == TXT_XINFU);
        UIEventListener listener = UIEventListener.Get(cellOne.gameObject);
        listener.parameter = serverCfg;
        // The handler is assigned rather than added, so refilling an entry never stacks handlers.
        listener.onClick = OnClickServerCell;
    }

    void OnPlatformLoginPanelHide(Type type)
    {
        // OnPanelHideEvents is raised with the hidden panel's type, so only PlatformLoginPanel's
        // hide counts here.
        if (type != typeof(PlatformLoginPanel)) return;
        m_waiting.SetActive(false);
        // The platform login is handed this panel through the scheduler at 0.1 s, not called from
        // the hide handler itself.
        this.scheduler.LoopTime<LoginPanel>(0.1f, delegate() { PlatformLoginPanel.CallPlatformLogin(this); });
    }
    
    /// <summary>
    /// A click on an entry, or on a pair (its left entry), makes that server the current one.
    /// </summary>
    void OnClickServerCell(GameObject go)
    {
        GServerCell pair = go.GetComponent<GServerCell>();
        // A pair has no server of its own, so its left entry's listener parameter is read.
        ServerCfg server = UIEventListener.Get(pair != null ? pair.m_server_cell_L.gameObject : go).parameter as ServerCfg;
        ServerMgr.Instance.SaveServerId(server.id);
        ServerMgr.Instance.SelectedServer = true;
        updateCurrentServer();
        m_server_list.SetActive(false);
        m_main_info.SetActive(true);
    }
    void OnClickLogin(GameObject go)
    {
        // Nothing goes out before the data and the server list are up to date.
        if (!mUpdateFinished || !mUpdateServerListFinished)
            return;
        // A user already signed in to the platform skips its login window and connects at once.
        if (PlatformMgr.Instance.UserId != null)
        {
            OnAuthSucc();
            return;
        }
        m_waiting.SetActive(true);
        // The hide event brings the flow back to OnPlatformLoginPanelHide; onHide and onDestroy
        // take the handler off again.
        EventDelegate.Add(PlatformLoginPanel.OnPanelHideEvents, OnPlatformLoginPanelHide);
        PlatformMgr.Instance.ShowLoginPanel();
    }

    void OnClickAccountManage(GameObject go)
    {
        PlatformMgr.Instance.ShowUserCenter();
    }

    /// <summary>
    /// The current server's line opens the server list.
    /// </summary>
    void OnClickSelectedServer(GameObject go)
    {
        m_server_list.SetActive(true);
        m_main_info.SetActive(false);
    }

    void OnSelectServer(GameObject go)
    {
        OnClickServerCell(go);
    }

    void updateCurrentServer()
    {
        ServerCfg server = ServerMgr.Instance.CurrentServer;
        // The label is empty when the list has no server.
        SetLabelText(txt_current_server_name, server != null ? server.name : "");
    }
    
    void OnUpdateReady()
    {
        m_main_info.SetActive(false);
        m_update.SetActive(true);
        // The label first shows the update tip; Update replaces it with the byte count after
        // UPDATE_TIME_INTERVAL.
        SetLabelText(txt_progress, text(TXT_UPDATE_TIP));
        mLastTime = Time.realtimeSinceStartup;
        // The download starts at once, with no confirmation step.
        OnUpdate();
    }

    void OnNeedInstallNewClient()
    {
        showMessage(text(TXT_NEED_INSTALL_NEW_CLIENT));
        // Bind ties OnClickQuit to the ok button, which quits through the platform.
        // mUpdateFinished stays false, so the login stays blocked.
        Bind(btn_ok, OnClickQuit);
    }

    void OnUpdate()
    {
        LoginMgr.Instance.StartUpdate();
    }
    void OnQuit()
    {
        PlatformMgr.Instance.Exit();
    }

    void OnUpdateFinished()
    {
        mUpdateFinished = true;
        updateWorkFinished();
    }

    void OnServerListUpdateFinished()
    {
        mUpdateServerListFinished = true;
        // A new list can differ from the one shown at onShow, so the cells and the current server
        // are refilled.
        fillServerList();
        updateCurrentServer();
        updateWorkFinished();
    }

    /// <summary>
    /// Once both are up to date, the update view gives way to the login.
    /// </summary>
    void updateWorkFinished()
    {
        bool done = mUpdateFinished && mUpdateServerListFinished;
        // mUpdating turns true at the end of the first onShow and stays that way.
        if (done && mUpdating)
        {
            m_update.SetActive(false);
            m_main_info.SetActive(true);
        }
        // The label reads the version text and the local client version, plus the getting-version
        // text until both parts are done.
        SetLabelText(txt_version, text(TXT_VERSION) + " " + LoginMgr.Instance.LocalClientVersion + (done ? "" : " " + text(TXT_GETTING_VERSION)));
    }

    void Update()
    {
        // This runs only while the update view shows, at most once per UPDATE_TIME_INTERVAL.
        if (!m_update.activeSelf || Time.realtimeSinceStartup - mLastTime < UPDATE_TIME_INTERVAL)
            return;
        fillUpdateProgress(LoginMgr.Instance.UpdateBytes, Time.realtimeSinceStartup - mLastTime);
        mLastTime = Time.realtimeSinceStartup;
    }

    void fillUpdateProgress(int downloadedBytes, float deltaTime)
    {
        // Shifting by 10 divides by 1024 and rounds down: 3,500,000 bytes show as 3417 KB.
        SetLabelText(txt_progress, (downloadedBytes >> 10) + " KB");
    }

    void OnUpdateFailed()
    {
        // The local data still serves: the login stays open.
        showMessage(text(TXT_UPDATE_FAILED));
        m_update.SetActive(false);
        // Both flags are set so the login opens with the local data and list.
        mUpdateFinished = mUpdateServerListFinished = true;
        updateWorkFinished();
    }

    void showMessage(string msg)
    {
        m_msgbox.SetActive(true);
        SetLabelText(txt_msg, msg);
    }

    void OnClickQuit(GameObject go)
    {
        OnQuit();
    }

    void OnClickLogout(GameObject go)
    {
        PlatformMgr.Instance.Logout();
    }

    protected override void Awake()
    {
    }
}
