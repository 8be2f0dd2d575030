/*
 * Drives the game's login flow end to end through GameHarness. It covers reading the server list
 * from res, downloading newer data and server lists from a local HTTP server, picking a server and
 * logging in through the platform panel, creating a role, refused logins, keep-alive, relogin
 * after a lost link, going back to login, the loading panel and each menu panel. Most tests let
 * the harness play the game server through its Send and Received calls. Far is a real TCP end for
 * tests that need a known port or a link that is dropped and restored. ServerMgr's list and
 * ResMgr's paths are shared state, so tests clear or reset them.
 */
using System;
using System.IO;
using System.Linq;
using System.IO.Compression;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Net;
using online.msg;
using Share;
using UnityEngine;
using Xunit;
using Message = Net.Message;

public class LoginTests
{
    /// <summary>
    /// A game-server end on a port the test knows, which it can take away and bring back.
    /// </summary>
    sealed class Far : Manager, IDisposable
    {
        readonly MessageQueue<Message> got = new MessageQueue<Message>();
        TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        Session session;
        public int Port;

        /// <summary>
        /// Up first runs with Port at 0, so the system picks a free port, which is then read back
        /// into Port; every later Up binds that same number.
        /// </summary>
        public Far() { Up(); Port = ((IPEndPoint)listener.LocalEndpoint).Port; }

        public void Up()
        {
            listener = new TcpListener(IPAddress.Loopback, Port);
            // ReuseAddress lets Up bind the old port again right after Down, while the earlier
            // socket may still be closing.
            listener.Server.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            listener.Start();
            // The thread keeps its own reference, so it accepts on the listener it was started
            // with even after a later Up replaces the field; Stop makes a pending accept throw
            // SocketException, which ends the thread quietly.
            TcpListener l = listener;
            new Thread(() => { try { new Session(this).Open(l.AcceptTcpClient()); } catch (SocketException) { } }) { IsBackground = true }.Start();
        }

        public void Down() { listener.Stop(); session.Close(); }
        public void Dispose() { listener.Stop(); }
        /// <summary>
        /// Waits for OnAddSession to have set session before sending, then waits until handled
        /// returns true, so the game has acted on the message before the test goes on.
        /// </summary>
        public void Send(GameHarness h, Message msg, Func<bool> handled) { h.Until(() => session != null); session.Send(msg); h.Until(handled); }

        /// <summary>
        /// Each poll dequeues one message and drops it if it is not a T, so a message of another
        /// type queued earlier, such as a KeepAlive ahead of the awaited CLogin, is discarded.
        /// </summary>
        public T Received<T>(GameHarness h) where T : Message
        {
            Message m = null;
            h.Until(() => got.TryDequeue(out m) && m is T);
            return (T)m;
        }

        protected override void OnAddSession(Session s) { session = s; }
        protected override void OnDelSession(Session s) { }
        public override void dispatchMessage(Session s, Message msg) { got.Enqueue(msg); }
        public override void onUnknownMessage(Session s, int type, int size, Octets buffer) { }
    }

    /// <summary>
    /// Showing treats a missing view as not shown and needs the view active along with its parents;
    /// Child expects both the view and the child path to exist.
    /// </summary>
    static T Panel<T>() where T : View { return UnityEngine.Object.FindObjectOfType<T>(); }

    static bool Showing<T>() where T : View { T v = Panel<T>(); return v != null && v.gameObject.activeInHierarchy; }

    static GameObject Child<T>(string path) where T : View { return Panel<T>().transform.Find(path).gameObject; }

    static void Click(GameObject go) { GameHarness.Notify(go, "OnClick", null); }

    [Fact]
    public void LoginPanelListsTheServersOfRes()
    {
        // The list of this start replaces the one of an earlier test.
        ServerMgr.Instance.ListServerCfg.Clear();
        using var h = new GameHarness();
        // Two entries are expected from res; waiting on the count lets the configs load before
        // they are read.
        h.Until(() => ServerMgr.Instance.ListServerCfg.Count == 2);
        Assert.Equal("127.0.0.1", ServerMgr.Instance.Get(1).host);
        // The right-hand cell of the server list is polled until it shows server 2 with its
        // suffix.
        h.Until(() => Child<LoginPanel>("m_server_list/m_cell/m_server_cell_R/txt_server_name").GetComponent<UILabel>().text == "Server 2 New");
        Assert.Equal(ServerMgr.Instance.CurrentServer.name, Child<LoginPanel>("m_main_info/txt_current_server_name").GetComponent<UILabel>().text);
        // The version label is string 833 followed by the client version 1.0.0, the same client
        // line that the download test serves without an install being asked.
        h.Until(() => GameHarness.Text("LoginPanel/m_main_info/txt_version") == cfg.Strings.Get(833).content + " 1.0.0");
    }

    /// <summary>
    /// Starts with res/ copied and its config pointing at a folder served on loopback that holds the
    /// given files; downloads go to a folder of the test.
    /// </summary>
    static void WithUpdateServer(Action<string> serve, Action<GameHarness, string> check)
    {
        // A fresh GUID names the folder, so each call works in its own files; res is the copy the
        // game will treat as its streaming assets.
        string dir = Path.Combine(Path.GetTempPath(), "LoginTests" + Guid.NewGuid().ToString("N")), res = Path.Combine(dir, "res");
        // Init runs before StreamingAssetPath is read below, and each copied file keeps its path
        // relative to res.
        ResMgr.Instance.Init();
        foreach (string file in Directory.GetFiles(Path.Combine(ResMgr.Instance.StreamingAssetPath, "res"), "*", SearchOption.AllDirectories))
        {
            string copy = Path.Combine(res, Path.GetRelativePath(Path.Combine(ResMgr.Instance.StreamingAssetPath, "res"), file));
            Directory.CreateDirectory(Path.GetDirectoryName(copy));
            File.Copy(file, copy);
        }
        // A listener on port 0 gets a free port from the system; it is stopped at once so
        // HttpListener can take that port for the update address.
        TcpListener free = new TcpListener(IPAddress.Loopback, 0);
        free.Start();
        string url = "http://127.0.0.1:" + ((IPEndPoint)free.LocalEndpoint).Port + "/";
        free.Stop();
        // This overwrites the copied config.txt with one whose update address names the local
        // server, so the game's update check goes there.
        File.WriteAllText(Path.Combine(res, "config.txt"), "[update]\naddress=" + url + "\n");
        Directory.CreateDirectory(Path.Combine(dir, "www"));
        // serve writes the offered files before the server starts answering.
        serve(Path.Combine(dir, "www"));
        HttpListener http = new HttpListener();
        http.Prefixes.Add(url);
        http.Start();
        new Thread(() =>
        {
            try
            {
                for (;;)
                {
                    // Requests are answered one at a time: the URL path maps to a file under www,
                    // sent with 200, and anything else gets 404. http.Stop in the finally makes
                    // GetContext throw, which ends the loop through the catch.
                    HttpListenerContext c = http.GetContext();
                    string file = Path.Combine(dir, "www", c.Request.Url.AbsolutePath.TrimStart('/'));
                    c.Response.StatusCode = File.Exists(file) ? 200 : 404;
                    if (File.Exists(file)) c.Response.OutputStream.Write(File.ReadAllBytes(file));
                    c.Response.Close();
                }
            }
            catch (Exception) { }
        }) { IsBackground = true }.Start();
        try
        {
            // Both paths are set before the harness starts, so the game reads the temp res and
            // writes downloads under dir/data, the folder check receives.
            ResMgr.Instance.StreamingAssetPath = dir;
            ResMgr.Instance.PersistentDataPath = Path.Combine(dir, "data");
            using var h = new GameHarness();
            check(h, ResMgr.Instance.PersistentDataPath);
        }
        finally
        {
            http.Stop();
            // Nulling the paths and running Init again gives later tests the paths Init sets
            // instead of the deleted folder.
            ResMgr.Instance.StreamingAssetPath = ResMgr.Instance.PersistentDataPath = null;
            ResMgr.Instance.Init();
            Directory.Delete(dir, true);
        }
    }

    [Fact]
    public void NewerDataAndServerListAreDownloadedAndKept()
    {
        // version.txt lists the client at the current 1.0.0, a server list at 2 and one data zip;
        // the zip holds one Lua file so its extraction can be checked.
        WithUpdateServer(www =>
        {
            File.WriteAllText(Path.Combine(www, "version.txt"), "client 1.0.0\nserverlist 2\ndata1.zip 1\n");
            File.WriteAllText(Path.Combine(www, "serverlist.xml"), "<serverlist><server id=\"3\" name=\"Three\" host=\"127.0.0.1\" port=\"1\" status=\"1\"/></serverlist>");
            using (ZipArchive zip = ZipFile.Open(Path.Combine(www, "data1.zip"), ZipArchiveMode.Create))
                using (StreamWriter w = new StreamWriter(zip.CreateEntry("lua/extra.lua").Open()))
                    w.Write("-- new");
        }, (h, data) =>
        {
            // Once version.txt is saved, the zip must be extracted under data/res, the new list in
            // use with Three current, and both the list and version.txt kept.
            h.Until(() => File.Exists(Path.Combine(data, "res/version.txt")));
            Assert.Equal("-- new", File.ReadAllText(Path.Combine(data, "res/lua/extra.lua")));
            Assert.Equal("Three", ServerMgr.Instance.CurrentServer.name);
            Assert.Contains("id=\"3\"", File.ReadAllText(Path.Combine(data, "res/serverlist.xml")));
            Assert.Contains("serverlist 2", File.ReadAllText(Path.Combine(data, "res/version.txt")));
        });
    }

    [Fact]
    public void NewClientVersionAsksForAnInstall()
    {
        // A client line of 2.0.0, above the shown 1.0.0, must bring up the message box with string
        // 843, and no version.txt may be saved.
        WithUpdateServer(www => File.WriteAllText(Path.Combine(www, "version.txt"), "client 2.0.0\nserverlist 1\n"), (h, data) =>
        {
            h.Until(() => Child<LoginPanel>("m_msgbox").activeSelf);
            Assert.Equal(cfg.Strings.Get(843).content, Child<LoginPanel>("m_msgbox/txt_msg").GetComponent<UILabel>().text);
            Assert.False(File.Exists(Path.Combine(data, "res/version.txt")));
        });
    }

    [Fact]
    public void PickedServerGetsThePlatformUsersLogin()
    {
        // The list of this start replaces the one of an earlier test.
        ServerMgr.Instance.ListServerCfg.Clear();
        using var h = new GameHarness();
        using var far = new Far();
        h.Until(() => ServerMgr.Instance.ListServerCfg.Count == 2);
        // Pointing server 2 at Far's port makes its CLogin arrive where the test can read it.
        ServerMgr.Instance.Get(2).port = far.Port;
        // btn_arrow opens the list, and its right-hand cell picks server 2, which the current-name
        // label must then show.
        Click(Child<LoginPanel>("m_main_info/btn_arrow"));
        Click(Child<LoginPanel>("m_server_list/m_cell/m_server_cell_R"));
        Assert.Equal("Server 2", Child<LoginPanel>("m_main_info/txt_current_server_name").GetComponent<UILabel>().text);
        Click(Child<LoginPanel>("m_main_info/btn_login"));
        h.Until(() => Showing<PlatformLoginPanel>());
        Child<PlatformLoginPanel>("inp_username").GetComponent<UIInput>().value = "alice";
        Click(Child<PlatformLoginPanel>("btn_ok"));
        CLogin login = far.Received<CLogin>(h);
        Assert.Equal("alice", login.userId);
        // Both fields must carry the name typed into the platform panel.
        Assert.Equal("alice", login.sessionKey);
        Assert.Equal(2, ServerMgr.Instance.CurrentServer.id);
    }

    [Fact]
    public void FailedConnectClosesTheWaiting()
    {
        ServerMgr.Instance.ListServerCfg.Clear();
        using var h = new GameHarness();
        // Binding port 0 and stopping at once leaves a port with no listener, so connecting to the
        // current server fails.
        TcpListener free = new TcpListener(IPAddress.Loopback, 0);
        free.Start();
        h.Until(() => ServerMgr.Instance.ListServerCfg.Count == 2);
        ServerMgr.Instance.CurrentServer.port = ((IPEndPoint)free.LocalEndpoint).Port;
        free.Stop();
        GameObject waiting = Child<LoginPanel>("m_waiting");
        bool closed = false;
        // The handler records whether m_waiting is already inactive when the failure event reaches
        // it, so the test passes only if the waiting is closed by the time this handler runs.
        Utils.VoidDelegate failed = () => closed = !waiting.activeSelf;
        OnlineEvent.OnConnectFailed += failed;
        Click(Child<LoginPanel>("m_main_info/btn_login"));
        h.Until(() => Showing<PlatformLoginPanel>());
        Click(Child<PlatformLoginPanel>("btn_ok"));
        h.Until(() => closed);
        // OnlineEvent is static, so the handler is removed to keep it from outliving the test.
        OnlineEvent.OnConnectFailed -= failed;
    }

    [Fact]
    public void NewUserCreatesARoleAndEnters()
    {
        using var h = new GameHarness();
        // The harness's link has already sent a CLogin; an SLogin without a role must bring up the
        // role creation panel.
        h.Received<CLogin>();
        h.Send(new SLogin { userId = "u2" }, () => Showing<CreateRolePanel>());
        Child<CreateRolePanel>("m_input").GetComponent<UIInput>().value = "Hero";
        Click(Child<CreateRolePanel>("btn_confirm"));
        Assert.Equal("Hero", h.Received<CCreateRole>().roleName);
        // The reply to CCreateRole must make the client ask to enter role 5; SLoginRole then
        // closes the creation panel and SLoginFinished opens the main menu.
        h.Send(new SCreateRole { roleId = 5, roleName = "Hero" }, () => true);
        Assert.Equal(5, h.Received<CLoginRole>().roleId);
        h.Send(new SLoginRole { roleId = 5 }, () => !Showing<CreateRolePanel>());
        h.Send(new SLoginFinished(), () => Showing<UIMainMenu>());
        Assert.False(Showing<LoginPanel>());
        Assert.True(OnlineMgr.Ins.IsNewUser);
        Assert.Equal("u2", OnlineMgr.Ins.UserId);
    }

    [Fact]
    public void RefusedNamesShowTheirTipAndNoRoleIsEntered()
    {
        using var h = new GameHarness();
        h.Send(new SLogin { userId = "u3" }, () => Showing<CreateRolePanel>());
        // A name with a space is refused on the client, so the illegality tip appears before any
        // server reply.
        Child<CreateRolePanel>("m_input").GetComponent<UIInput>().value = "a b";
        Click(Child<CreateRolePanel>("btn_confirm"));
        h.Until(() => Showing<UIMessageBox>());
        Assert.Equal(cfg.Strings.Get(Share.TextIdTable.RoleNameIllegality).content, Child<UIMessageBox>("txt_msg").GetComponent<UILabel>().text);
        // A DUPLICATE_NAME code from the server must change the text of the same message box.
        h.Send(new SCreateRole { code = SCreateRole.DUPLICATE_NAME }, () => Child<UIMessageBox>("txt_msg").GetComponent<UILabel>().text == cfg.Strings.Get(Share.TextIdTable.RoleNameDuplicate).content);
        // Finishing the login without a created role must leave the creation panel up and
        // IsNewUser false.
        h.Send(new SLoginFinished(), () => true);
        Assert.True(Showing<CreateRolePanel>());
        Assert.False(OnlineMgr.Ins.IsNewUser);
    }

    [Fact]
    public void RefusedLoginClosesTheSession()
    {
        using var h = new GameHarness();
        bool closed = false;
        Utils.VoidDelegate close = () => closed = true;
        OnlineEvent.OnCloseSession += close;
        // m_waiting is switched on by hand so the refusal can be seen to switch it off.
        Child<LoginPanel>("m_waiting").SetActive(true);
        // A nonzero code closes the session and shows the refusal text with the code, 1 here, in
        // brackets.
        h.Send(new SLogin { code = 1 }, () => closed && Showing<UIMessageBox>());
        OnlineEvent.OnCloseSession -= close;
        Assert.True(Showing<LoginPanel>());
        Assert.False(Child<LoginPanel>("m_waiting").activeSelf);
        Assert.Equal("The login was refused (1)", Child<UIMessageBox>("txt_msg").GetComponent<UILabel>().text);
    }

    [Fact]
    public void QuietLinkGetsKeepAliveOnceOnline()
    {
        using var h = new GameHarness();
        // With nothing else sent after entering the game, the client must send a KeepAlive on its
        // own.
        h.Enter();
        h.Received<KeepAlive>();
    }

    [Fact]
    public void LostServerIsReloggedFromTheReconnectPanel()
    {
        using var h = new GameHarness();
        using var far = new Far();
        // The link goes straight to Far's port so Far can drop it later; the first message the
        // game sends must be CLogin.
        OnlineMgr.Ins.Connect("127.0.0.1", far.Port);
        far.Received<CLogin>(h);
        far.Send(h, new SLogin { userId = "u4", roleId = 9 }, () => true);
        far.Send(h, new SLoginFinished(), () => Showing<UIMainMenu>());
        // Down stops the listener and closes the session, which must bring up ReconnectPanel; Up
        // listens again on the same port before the relogin button is clicked.
        far.Down();
        h.Until(() => Showing<ReconnectPanel>());
        far.Up();
        Click(Child<ReconnectPanel>("btn_relogin"));
        CRelogin relogin = far.Received<CRelogin>(h);
        // The relogin carries u4, the userId from the earlier SLogin.
        Assert.Equal("u4", relogin.userId);
        far.Send(h, new SReLoginFinished(), () => !Showing<ReconnectPanel>());
    }

    [Fact]
    public void StaleReloginFallsBackToAFullLogin()
    {
        using var h = new GameHarness();
        h.Enter();
        // When the server refuses the relogin, the client must start over with a fresh CLogin.
        h.Send(new SReLoginFailed(), () => true);
        h.Received<CLogin>();
    }

    [Fact]
    public void BackToLoginLeavesTheGameForTheLoginPanel()
    {
        using var h = new GameHarness();
        h.Enter();
        h.Send(new SBackToLogin(), () => Showing<LoginPanel>() && !Showing<UIMainMenu>());
    }

    [Fact]
    public void EveryEntryGoesThroughTheLoadingPanelToTheMenu()
    {
        using var h = new GameHarness();
        h.Enter();
        // Level 75 from SEmperorInfo chooses the loading background checked below.
        h.Send(new emperor.msg.SEmperorInfo { info = new emperor.msg.EmperorInfo { level = 75 } }, () => true);
        h.Send(new SLoginFinished(), () => Showing<LoadingPanel>());
        Assert.True(Child<LoadingPanel>("m_bgsObj/m_bgs_1").activeSelf); // the background of levels 61-100
        h.Until(() => !Showing<LoadingPanel>() && Showing<UIMainMenu>());
    }

    /// <summary>
    /// Each entry names a main-menu button, the view type it must open and the child path inside
    /// that view that closes it; most close through btn_back or btn_close, and OnlineRewardPanel
    /// through m_Sprite.
    /// </summary>
    static readonly (string button, Type view, string close)[] MenuPanels =
    {
        ("btn_zhanyi", typeof(ZhanyiPanel), "btn_back"), ("btn_trial", typeof(TrialPanel), "btn_back"),
        ("btn_hero_search", typeof(HeroSearchPanel), "btn_back"), ("btn_sell_hero", typeof(SellHeroPanel), "btn_back"),
        ("btn_package", typeof(PackagePanel), "btn_back"), ("btn_equip", typeof(EquipMainPanel), "btn_back"),
        ("btn_formation", typeof(FormationPanel), "btn_back"), ("btn_practice", typeof(HeroSelectPanel), "btn_back"),
        ("btn_juntuan", typeof(JunTuanMainPanel), "btn_back"), ("btn_juntuanzhan", typeof(JuntuanzhanMainPanel), "btn_close"),
        ("btn_chat", typeof(ChatPanel), "btn_close"), ("btn_rank", typeof(RankPanel), "btn_close"),
        ("btn_role", typeof(RoleInfoPanel2), "btn_back"), ("btn_exchange", typeof(ExchangePanel), "btn_back"),
        ("btn_vip", typeof(VipRightPanel), "btn_close"), ("btn_vip_libao", typeof(VipLibaoPanel), "btn_close"),
        ("btn_login_reward", typeof(LoginRewardPanel), "btn_close"), ("btn_online_reward", typeof(OnlineRewardPanel), "m_Sprite"),
        ("btn_welfare", typeof(WelfareView), "btn_close"), ("btn_shop", typeof(ShopPanel), "btn_close"),
        ("btn_gm", typeof(GmConsole), "btn_close"),
    };

    [Fact]
    public void EveryPanelOfTheMenuOpensAndItsCloseLeadsBackToTheMenuNotToTheLogin()
    {
        using var h = new GameHarness();
        h.Enter();
        foreach (var (button, view, close) in MenuPanels)
        {
            // Compares the exact type, so a subclass of the expected view does not count, and
            // needs the view active along with its parents.
            Func<bool> shown = () => UnityEngine.Object.FindObjectsOfType<View>().Any(v => v.GetType() == view && v.gameObject.activeInHierarchy);
            h.Click("UIMainMenu/" + button);
            h.Until(shown);
            // The close path is built from the view's type name, in the same way the menu button
            // is reached under UIMainMenu.
            h.Click(view.Name + "/" + close);
            h.Until(() => !shown());
            // The button name is the assertion message, so a failure names the entry that broke.
            Assert.True(Showing<UIMainMenu>() && !Showing<LoginPanel>() && !Showing<SplashPanel>(), button);
        }
    }

    [Fact]
    public void HeroPickerOfTheMenuOpensThePracticeOfThePickedHero()
    {
        using var h = new GameHarness();
        h.Enter();
        // Hero 41 is added and waited on in HeroMgr first, so the picker has a head in its first
        // cell to click.
        h.Send(new hero.msg.SAddHero { hero = new hero.msg.Hero { heroId = 41, level = 3 } }, () => HeroMgr.Instance.GetHero(41) != null);
        h.Click("UIMainMenu/btn_practice");
        h.Click("HeroSelectPanel/m_headlist/m_cell/m_head1");
        h.Click("HeroSelectPanel/btn_ok");
        h.Until(() => Showing<HeroPracticePanel>());
    }
}
