/*
 * Owns the connection to the game server and the login that follows it. DoConnect opens a Session,
 * whose callbacks run on the session's own thread. Those callbacks hand work to the main thread:
 * messages go through queue and connection events through funcs. Update drains both and then runs
 * the timeout, keep-alive and waiting-panel checks. Once connected, DoLogin sends CLogin or
 * CRelogin, and the replies move onlineStatus through Logining or Creating to Online. A drop after
 * a login is retried once with a relogin before OnConnectionLost fires; a drop before any login
 * fires OnConnectFailed.
 */
#region

using System;
using System.Text;
using Global;
using gate.msg;
using gate.msg.client;
using Net;
using online;
using online.msg;

using static Utils;

using Share;
using UnityEngine;

#endregion

public sealed class OnlineMgr : Manager
{
    #region OnlineStatus enum

    public enum OnlineStatus
    {
        /// <summary>
        /// 没有进行任何网络活动
        /// </summary>
        Idle,

        /// <summary>
        /// 正在连接游戏服务器
        /// </summary>
        Connecting,

        /// <summary>
        /// 正在创建角色
        /// </summary>
        Creating,

        /// <summary>
        /// 正在登录
        /// </summary>
        Logining,

        /// <summary>
        /// 正在重新连接
        /// </summary>
        Relogining,

        /// <summary>
        /// 在线
        /// </summary>
        Online
    }

    #endregion

    /// <summary>
    /// Seconds a waiting send goes without its reply before the waiting panel appears.
    /// </summary>
    private const float WaittingDelayTime = 0.1f; //进入等待状态后的延迟等待时间
    /// <summary>
    /// After this many seconds the waiting panel is closed and the wait is given up, whether or not
    /// the reply came.
    /// </summary>
    private const float CloseWaittingDelayTime = 12f; //关闭等待状态后的最大延迟时间

    /// <summary>
    /// Seconds without any received message before CheckTimeout treats the link as lost. A third of
    /// it, 4 s, triggers a keep-alive.
    /// </summary>
    private const float TimeoutTime = 12f;

    public static OnlineMgr Ins = null;

    private readonly bool isDebug;
    private OnlineStatus onlineStatus;
    private bool hasLogined;
    private float timeoutTime;
    /// <summary>
    /// Callbacks queued from the session thread; guarded by locking the list itself.
    /// </summary>
    private readonly BetterList<VoidDelegate> funcs = new BetterList<VoidDelegate>();

    private string serverHost;
    private int serverPort;

    private Session session;

    /// <summary>
    /// Filled by dispatchMessage on the session thread and emptied by Update on the main thread.
    /// </summary>
    private readonly MessageQueue<Message> queue = new MessageQueue<Message>();
    private int keepAliveMsgId;
    private float keepAliveTime;
    /// <summary>
    /// Time of the last received message or connect attempt; CheckTimeout and CheckKeepAlive
    /// measure from it.
    /// </summary>
    private float lastReceiveTime;
    /// <summary>
    /// 0 when no reply is awaited; otherwise the time the wait began.
    /// </summary>
    private float waitStartTime;
    /// <summary>
    /// Type id of the reply that ends the current wait.
    /// </summary>
    private int _waittingMsgId;

    private Message lastSendMsg;
    private int mReconnectNum = 0;

    private OnlineMgr()
    {
        isDebug = Debug.isDebugBuild;

        onlineStatus = OnlineStatus.Idle;
    }

    public void Init()
    {
        SLogin.handler = onSLogin;
        SCreateRole.handler = onSCreateRole;
        SLoginRole.handler = onSLoginRole;
        SLoginFinished.handler = onLoginFinished;
        SReLoginFailed.handler = OnReloginFailed;
        SReLoginFinished.handler = onReLoginFinished;
        KeepAlive.handler = OnKeepAlive;
        SDayChanged.handler = OnSDayChanged;
        SBackToLogin.handler = OnSBackToLogin;
    }

    /// <summary>
    /// Set when a role is created in SCreateRole's success path.
    /// </summary>
    public bool IsNewUser { private set; get; }

    public string UserId { protected set; get; }

    public void SetServer(string host, int port)
    {
        serverHost = host;
        serverPort = port;
    }

    public void Connect(string host, int port)
    {
        SetServer(host, port);
        DoConnect();
    }

    public void DoConnect()
    {
        // Close runs first so the old session is dropped; its late callbacks then fail the session
        // == this.session checks.
        Close();
        onlineStatus = OnlineStatus.Connecting;
        // Resets the timeout clock; without this, a stale time could make CheckTimeout drop the
        // new connection at once.
        lastReceiveTime = UnityUtils.GetTime();
        session = new Session(this);
        session.Connect(serverHost, serverPort);
    }

    public void DoLogin()
    {
        // A relogin hands back the key of the earlier login; a first login starts with the platform's.
        if (onlineStatus == OnlineStatus.Relogining)
            Send(new CRelogin { userId = UserId, sessionKey = PlatformMgr.Instance.SessionKey }, false);
        else
            Send(new CLogin { userId = PlatformMgr.Instance.UserId, sessionKey = PlatformMgr.Instance.SessionKey }, false);
    }

    public void DoLogout()
    {
        // Both flags are cleared so the next connection makes a full login rather than a relogin.
        hasLogined = false;
        hasReconnected_bool = false;
        Close();
        if (OnlineEvent.OnCloseSession != null)
            OnlineEvent.OnCloseSession();
    }

    public void Send(Message msg, Type waittingMsg = null)
    {
        // The wait is started only when ClientData.Is_Debug_Wait_Network is set.
        Send(msg, ClientData.Is_Debug_Wait_Network, waittingMsg);
    }

    public void Send(Message msg, bool delayWaitting, Type waittingMsg = null)
    {
        // With the debug wait flag on, a waiting send made while another wait runs is dropped
        // without being sent.
        if (delayWaitting && waitStartTime > 0 && ClientData.Is_Debug_Wait_Network)
        {
            return;
        }
        if (waittingMsg != null)
        {
            // Update ends the wait when a message of this reply's type id arrives.
            _waittingMsgId = Protocol.GetTypeId(waittingMsg);
        }
        // The start time is set only if the waiting panel is not already up, so a running wait is
        // not pushed back.
        if (delayWaitting && WaittingPanel.IsShowWaitting == false)
        {
            waitStartTime = UnityUtils.GetTime();
        }
        session.Send(msg);
        // Example: sending CLogin looks up a type named "CCLogin" by its bare name, with no
        // namespace. If Type.GetType finds one, the waiting panel for it is closed; otherwise
        // nothing is closed.
        var msgName = msg.GetType().Name;
        msgName = "C" + msgName;
        var cMsg = Type.GetType(msgName);
        if (cMsg != null)
        {
            WaittingPanel.Close(cMsg);
        }
        lastSendMsg = msg;
    }

    /// <summary>
    /// Used for script messages, where the reply id comes as a number. Unlike the other overload it
    /// always sends, and it always replaces _waittingMsgId, even with 0.
    /// </summary>
    public void Send(Message msg, bool delayWaitting, int waittingMsgId)
    {
        session.Send(msg);
        _waittingMsgId = waittingMsgId;
        if (delayWaitting)
        {
            waitStartTime = UnityUtils.GetTime();
        }
        var msgName = msg.GetType().Name;
        msgName = "C" + msgName;
        var cMsg = Type.GetType(msgName);
        if (cMsg != null)
        {
            WaittingPanel.Close(cMsg);
        }
        lastSendMsg = msg;
    }

    public void DoReconnect()
    {
        // Marks the retry, so a second drop reports the loss instead of trying again.
        hasReconnected_bool = true;
        mReconnectNum++;
        DoConnect();
    }

    private bool hasReconnected_bool;

    public void Close()
    {
        if (session != null)
            session.Close();
        session = null;
        onlineStatus = OnlineStatus.Idle;
        // Drops messages that Update has not handled yet; they belonged to the closed session.
        // hasLogined is left alone, so a reconnect after Close still relogins.
        queue.Clear();
        waitStartTime = 0;
        WaittingPanel.Close(null);
    }

    public void Update()
    {
        Message msg;
        while (queue.TryDequeue(out msg))
        {
            // Any message counts as traffic for the timeout and keep-alive checks.
            lastReceiveTime = UnityUtils.GetTime();
            // Only the awaited type ends the wait; other messages pass through.
            if (msg.type == _waittingMsgId && waitStartTime > 0)
            {
                waitStartTime = 0;
                WaittingPanel.Close(msg.GetType());
            }
            // Handlers run here on the main thread, in arrival order.
            msg.handle();
        }
        // The list is copied and cleared under the lock, and the copy runs outside it, so the
        // session thread can still queue funcs meanwhile. A func queued during the run waits for
        // the next Update.
        VoidDelegate[] todo;
        lock (funcs)
        {
            todo = funcs.ToArray();
            funcs.Clear();
        }
        foreach (VoidDelegate func in todo)
            func();
        CheckTimeout();
        CheckKeepAlive();
        CheckWaitingMessage();
    }

    protected override void OnAddSession(Session session)
    {
        // Called on the session's thread once it is connected: the login starts on the main thread.
        AddMainThreadFunc(() =>
        {
            // A callback from a session that has been replaced meanwhile is ignored.
            if (session != this.session)
                return;
            // hasLogined picks the path: after a finished login the status becomes Relogining, so
            // DoLogin sends CRelogin; otherwise it sends CLogin.
            onlineStatus = hasLogined ? OnlineStatus.Relogining : OnlineStatus.Logining;
            lastReceiveTime = UnityUtils.GetTime();
            DoLogin();
        });
    }

    protected override void OnDelSession(Session session)
    {
        AddMainThreadFunc(() =>
        {
            if (session == this.session)
                HandleDisconnect();
        });
    }

    private void HandleDisconnect()
    {
        Close();
        // After a login the link is tried once more before anyone is told.
        if (hasLogined && !hasReconnected_bool)
        {
            DoReconnect();
            return;
        }
        // Example: a drop after login with the retry already spent fires OnConnectionLost, while a
        // drop before any login fires OnConnectFailed.
        VoidDelegate e = hasLogined ? OnlineEvent.OnConnectionLost : OnlineEvent.OnConnectFailed;
        if (e != null)
            e();
    }

    private void AddMainThreadFunc(VoidDelegate func)
    {
        lock (funcs)
            funcs.Add(func);
    }

    public override void dispatchMessage(Session session, Message msg)
    {
        // Session thread: the message waits in the queue for Update.
        if (session == this.session)
            queue.Enqueue(msg);
    }

    private void onSLogin(SLogin msg)
    {
        // A nonzero code refuses the login: the session is closed and the code is shown in the
        // refusal text.
        if (msg.code != 0)
        {
            DoLogout();
            ViewManager.Ins.ShowModalView<UIMessageBox>(View.LAYER_ALERT, string.Format(cfg.Strings.Get(TextIdTable.LoginRefused).content, msg.code));
            return;
        }
        // Kept for the CRelogin of a later reconnect.
        UserId = msg.userId;
        // A user without a role creates one first; CreateRolePanel sends CCreateRole.
        if (msg.roleId == 0)
        {
            onlineStatus = OnlineStatus.Creating;
            ViewManager.Ins.ShowView<CreateRolePanel>(View.LAYER_DIALOG);
        }
        else
            Send(new CLoginRole { roleId = msg.roleId }, false);
    }

    private void onSCreateRole(SCreateRole msg)
    {
        // Codes 1 to 4 are the refusals that CreateRolePanel shows.
        if (msg.code >= SCreateRole.EMPTY_NAME && msg.code <= SCreateRole.CONTAINS_SENSITIVE_WORD)
            return;
        // Only a successful creation reaches here, and it marks the role as new.
        IsNewUser = true;
        onlineStatus = OnlineStatus.Logining;
        Send(new CLoginRole { roleId = msg.roleId }, false);
    }

    private void onSLoginRole(SLoginRole msg)
    {
        ViewManager.Ins.HideView<CreateRolePanel>();
        MonarchMgr.Instance.RoleName = msg.roleName;
    }

    private void onLoginFinished(SLoginFinished msg)
    {
        onlineStatus = OnlineStatus.Online;
        hasLogined = true;
        // Resets the retry flag, so the next drop gets its own retry.
        hasReconnected_bool = false;
        ViewManager.Ins.HideView<LoginPanel>();
        ViewManager.Ins.ShowView<LoadingPanel>(View.LAYER_TOP_DIALOG);
        if (OnlineEvent.onLoginFinished != null)
            OnlineEvent.onLoginFinished();
    }

    private void OnReloginFailed(SReLoginFailed msg)
    {
        // The old key is stale: the same link makes a full login.
        hasLogined = false;
        onlineStatus = OnlineStatus.Logining;
        // onlineStatus is now Logining, so DoLogin sends CLogin with the platform's user id.
        DoLogin();
    }

    //服务器接受重连成功
    private void onReLoginFinished(SReLoginFinished msg)
    {
        onlineStatus = OnlineStatus.Online;
        // Retry state resets, so a later drop may be retried again.
        hasReconnected_bool = false;
        mReconnectNum = 0;
        ViewManager.Ins.HideView<ReconnectPanel>();
        if (OnlineEvent.onReloginFinished != null)
            OnlineEvent.onReloginFinished();
    }

    //检查网络超时
    private void CheckTimeout()
    {
        // Runs in any status once a session exists, including while connecting. A connect that
        // stalls for 12 s also goes through HandleDisconnect.
        if (session != null && UnityUtils.GetTime() - lastReceiveTime > TimeoutTime)
        {
            Debug.LogWarning("no message from the server for " + TimeoutTime + "s");
            HandleDisconnect();
        }
    }

    private void CheckKeepAlive()
    {
        // A link quiet for a third of TimeoutTime gets a beat, which the server answers.
        float now = UnityUtils.GetTime();
        // Both gaps must exceed 4 s, which allows at most one beat every 4 s. Example: last
        // receive at 10 s, last beat at 3 s, now 14.5 s; a beat is sent and keepAliveTime becomes
        // 14.5, so the next can come no earlier than 18.5 s.
        if (onlineStatus == OnlineStatus.Online && now - lastReceiveTime > TimeoutTime / 3 && now - keepAliveTime > TimeoutTime / 3)
        {
            keepAliveTime = now;
            // Sent straight on the session rather than through Send, so it never starts a wait or
            // becomes lastSendMsg.
            session.Send(new KeepAlive { time = (int)now });
        }
    }

    private void CheckWaitingMessage()
    {
        if (waitStartTime <= 0)
            return;
        // Example: at 0.05 s nothing shows; past 0.1 s the modal waiting panel opens; past 12 s it
        // is closed and the wait is given up.
        float waited = UnityUtils.GetTime() - waitStartTime;
        if (waited > CloseWaittingDelayTime)
        {
            waitStartTime = 0;
            WaittingPanel.Close(null);
        }
        else if (waited > WaittingDelayTime && !WaittingPanel.IsShowWaitting && ViewManager.Ins != null)
        {
            ViewManager.Ins.ShowModalView<WaittingPanel>(View.LAYER_WAITTING);
        }
    }

    private void OnKeepAlive(KeepAlive msg)
    {
        // The answer to a beat of CheckKeepAlive; Update has counted it as traffic.
    }

    private void OnSDayChanged(SDayChanged msg)
    {
        if (OnlineEvent.OnDayChanged != null)
            OnlineEvent.OnDayChanged();
    }

    //服务器通知回到登陆界面
    private void OnSBackToLogin(SBackToLogin msg)
    {
        LoginMgr.Instance.BackToLogin();
    }

    public override void onUnknownMessage(Session session, int type, int size, Octets buffer)
    {
        // An id with no class is a script's message: it is queued with the others and goes to Lua.
        dispatchMessage(session, new ScriptMessage(type, buffer.getBytes()));
    }

    public static void SendScriptMessage(int type, string data, int waittingType, bool delayWaitting)
    {
        // Null data is sent as an empty body.
        SendScriptMessage2(type, Encoding.UTF8.GetBytes(data ?? ""), waittingType, delayWaitting);
    }

    public static void SendScriptMessage2(int type, byte[] data, int waittingType, bool delayWaitting)
    {
        // Goes through the overload that takes a numeric reply id.
        Ins.Send(new ScriptMessage(type, data), delayWaitting, waittingType);
    }

    #region Nested type: ScriptMessage

    /// <summary>
    /// Carries any type id with a raw body, so the script side can use ids that have no compiled
    /// message class.
    /// </summary>
    private class ScriptMessage : Message
    {
        private readonly int _type;
        private readonly byte[] _data;

        public ScriptMessage(int type, byte[] data)
        {
            _type = type;
            _data = data;
        }

        public override int type
        {
            get { return _type; }
        }

        public override Octets marshal(Octets os)
        {
            // Writes the raw bytes one by one, with nothing added.
            foreach (byte b in _data)
                os.MarshalByte(b);
            return os;
        }

        public override void handle()
        {
            // Uses the current session through Ins. Only messages of the current session reach the
            // queue, and Close empties it.
            LuaScriptMgr.Instance.OnReceiveMessage(Ins.session, _type, _data);
        }
    }

    #endregion
    private void ProcessExtra()
    {
        
    }

    private String extraInfo;
}
