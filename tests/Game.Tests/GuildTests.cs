/*
 * Drives the guild and guild-war client code end to end through a GameHarness. Requests are
 * triggered through the managers or by UI clicks, and each is checked field by field on what the
 * harness received. Server replies are fed in with Send, together with the state or screen text
 * they must bring about. The static JunTuanEvent and JunTuanZhanEvent delegates are assigned
 * before each harness is built, and their handlers count or log, so a test can tell which reply
 * raised which event. Home and Start walk from the main menu into the guild home or the war duel,
 * so later steps begin on a known screen.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using juntuan.msg;
using Xunit;
using Message = Net.Message;

public class GuildTests : IDisposable
{
    // Hidden panels drop their handlers, so none is left on a message class for the next test.
    public void Dispose() { ViewManager.Ins.HideAll(); }

    /// <summary>
    /// Shorthands for the shared manager instances whose state the tests read after each reply.
    /// </summary>
    static JunTuanMgr Mgr { get { return JunTuanMgr.Instance; } }
    static JunTuanZhanMgr War { get { return JunTuanZhanMgr.Instance; } }

    /// <summary>
    /// Runs the action that should send a request, then takes the received message of type T and
    /// checks its fields. The assertion message is the type name, so a failure names the request.
    /// The action has to run first, since Received reads what the action produced.
    /// </summary>
    static void Req<T>(GameHarness h, System.Action send, Predicate<T> fields) where T : Message
    {
        send();
        Assert.True(fields(h.Received<T>()), typeof(T).Name);
    }

    /// <summary>
    /// Builds a member named "r" plus its id, the name the panel checks compare against: M(2, 0)
    /// shows as "r2".
    /// </summary>
    static JunTuanMember M(long id, int job) { return new JunTuanMember { roleId = id, name = "r" + id, job = job }; }

    /// <summary>
    /// Builds the info for guild "g", in which the player's job is TUANZHANG, with wuzi 50, rank 3
    /// and fuli 1 at num 2. The role ids passed in become the applicants, so Info() leaves
    /// ShowApplyHint off and Info(7) turns it on.
    /// </summary>
    static SJunTuanInfo Info(params long[] applies)
    {
        return new SJunTuanInfo { name = "g", tuanZhangName = "boss", job = JunTuanMember.TUANZHANG, memberSize = 2, gonggao = "hi", wuzi = 50,
            rank = 3, applies = new HashSet<long>(applies), keji = new Dictionary<int, JunTuanKeJi>(), appliedJunTuan = new HashSet<string>(),
            fuliInfo = new Dictionary<int, FuliInfo> { { 1, new FuliInfo { num = 2 } } }, applyLevel = 10, applyZhanli = 100 };
    }

    static GameObject[] All(Component v, string name)
    {
        // Collects every descendant Transform with the given name, inactive ones included, then
        // keeps only those active in the hierarchy, so hidden objects with the same name are not
        // counted.
        return Array.FindAll(v.GetComponentsInChildren<Transform>(true), t => t.name == name && t.gameObject.activeInHierarchy).Select(t => t.gameObject).ToArray();
    }

    /// <summary>
    /// Sends OnClick to the index-th active match. An index past the last match throws, which fails
    /// the test.
    /// </summary>
    static void Click(Component v, string name, int index = 0) { GameHarness.Notify(All(v, name)[index], "OnClick", null); }

    [Fact]
    public void GuildRequestsReachTheServerWithTheirFields()
    {
        // Every request here is triggered straight through the manager; the UI is used only for
        // the guild home at the end.
        using var h = new GameHarness();
        Req<CSetGongGao>(h, () => Mgr.SetGonggao("t"), c => c.text == "t");
        Req<CQuitJunTuan>(h, Mgr.Quit, c => true);
        Req<CUpgradeKeji>(h, () => Mgr.UpgradeKeji(2, 30), c => c.type == 2 && c.itemNum == 30);
        Req<CGetFuliRecord>(h, Mgr.GetFuliRecord, c => true);
        Req<CGetJianSheRecord>(h, Mgr.GetJiansheRecord, c => true);
        Req<CConfirmApply>(h, () => Mgr.ConfirmApply(7), c => c.memberId == 7);
        Req<CDenyApply>(h, () => Mgr.DenyApply(8), c => c.memberId == 8);
        Req<CSetAutoApply>(h, () => Mgr.SetAutoApply(1, 2, 3, 4), c => c.autoApplyLevel == 1 && c.autoApplyZhanli == 2 && c.applyLevel == 3 && c.applyZhanli == 4);
        Req<CChangeMemberJob>(h, () => Mgr.ChangeMemberJob(10, true), c => c.memberId == 10 && c.levelup);
        // The guild home asks for the guild and its applicants.
        Req<CReviewJunTuanMember>(h, () => ViewManager.Ins.ShowView<JunTuanPanel>(), c => true);
        // Showing the home sends two requests. The first is checked by the Req above; this one is
        // only checked for having been sent.
        Assert.NotNull(h.Received<CReviewApplyInfo>());
    }

    [Fact]
    public void WarRequestsReachTheServerWithTheirFields()
    {
        using var h = new GameHarness();
        // The guild name and the TOP8 phase are set first, because the fenzu request at the end
        // carries the phase from War.
        h.Send(Info(), () => Mgr.JunTuanName == "g");
        h.Send(new SJuntuanzhanPhase { phase = JunTuanZhanPhase.TOP8, phaseBegin = 100 }, () => War.Phase == JunTuanZhanPhase.TOP8);
        Req<CJtzBuyLiansheng>(h, () => War.BuyLiansheng(3), c => c.fenzuId == 3);
        Req<CJtzStartSetFormation>(h, () => War.StartSetFormation(3), c => c.fenzuId == 3);
        Req<CJtzSetFormation>(h, () => War.SetFormation(3, new formation.msg.Formation()), c => c.fenzuId == 3 && c.formation != null);
        Req<CGetSelfJuntuanzhanInfo>(h, War.GetSelfJuntuanzhanInfo, c => true);
        Req<CCloseJuntuanzhanUI>(h, () => War.CloseJuntuanzhanUI(3), c => c.fenzuId == 3);
        // The group panel asks for the groups of the current phase.
        Req<CGetJuntuanzhanFenzu>(h, () => ViewManager.Ins.ShowView<JuntuanFenzuPanel>(), c => c.phase == JunTuanZhanPhase.TOP8);
    }

    [Fact]
    public void GuildInfoFillsTheManagerAndApplicantsDriveTheHint()
    {
        // The counters replace whatever handlers the static events held before the harness exists.
        int joined = 0, hints = 0;
        JunTuanEvent.OnJoinJunTuan = () => joined++;
        JunTuanEvent.RefreshApplyHint = () => hints++;
        using var h = new GameHarness();
        h.Send(Info(), () => joined == 1);
        // Each value in the tuple comes from the Info message built above.
        Assert.Equal(("boss", 50, 3, "hi", 10, 100), (Mgr.TuanzhangName, Mgr.WuziAmount, Mgr.Rank, Mgr.Gonggao, Mgr.ApplyLevel, Mgr.ApplyZhanli));
        Assert.False(Mgr.ShowApplyHint);
        // Applicant 7 turns the hint on. Applicant 8 joins, 7 is denied and 8 confirmed, which
        // leaves none, so the hint goes off. A review list holding member 9 turns it on again. The
        // refresh event is checked only in total: three times over these steps.
        h.Send(new SNewApplier { roleId = 7 }, () => Mgr.ShowApplyHint);
        h.Send(new SNewApplier { roleId = 8 }, () => true);
        h.Send(new SDenyApply { memberId = 7 }, () => true);
        h.Send(new SConfirmApply { memberId = 8 }, () => !Mgr.ShowApplyHint);
        h.Send(new SReviewApplyInfo { members = new List<JunTuanMember> { M(9, 0) } }, () => Mgr.ShowApplyHint);
        Assert.Equal(3, hints);
    }

    [Fact]
    public void GuildRepliesReachTheManagerStateAndEvents()
    {
        List<string> log = new List<string>();
        // Each handler writes a line built from its arguments or from Mgr. A line that reads Mgr
        // proves the manager stored the reply before raising the event: "auto 20 200" appears only
        // if AutoApplyLevel and AutoApplyZhanli are already set.
        JunTuanEvent.showJunTuanList = (l, total) => log.Add("list " + l[0].name + " " + total);
        JunTuanEvent.OnCreateJunTuan = n => log.Add("create " + n);
        JunTuanEvent.OnSApplyJunTuan = n => log.Add("apply " + n);
        JunTuanEvent.OnSCancelApply = n => log.Add("cancel " + n);
        JunTuanEvent.OnSetAutoApply = () => log.Add("auto " + Mgr.AutoApplyLevel + " " + Mgr.AutoApplyZhanli);
        JunTuanEvent.OnSetGonggao = () => log.Add("gonggao " + Mgr.Gonggao);
        // The argument n is ignored and WuziAmount is read instead, so SWuZiChanged num 70 must
        // reach the manager.
        JunTuanEvent.OnWuziChanged = n => log.Add("wuzi " + Mgr.WuziAmount);
        JunTuanEvent.OnGetFuli = id => log.Add("fuli " + id);
        JunTuanEvent.OnUpgradeKeji = t => log.Add("keji " + t);
        JunTuanEvent.OnClearFuli = () => log.Add("clear");
        JunTuanEvent.OnGetFuliRecord = () => log.Add("fulirec " + Mgr.ListFuliRecord[0].name);
        JunTuanEvent.OnGetJiansheRecord = () => log.Add("jianshe " + Mgr.ListJiansheRecord[0].itemNum);
        JunTuanEvent.OnReviewMember = () => log.Add("members");
        JunTuanEvent.OnSChangeMemberJob = id => log.Add("job " + id);
        JunTuanEvent.OnKickOffMember = id => log.Add("kick " + id);
        JunTuanEvent.OnSShiftTuanZhang = () => log.Add("shift");
        JunTuanEvent.RefreshMemberList = () => log.Add("refresh");
        using var h = new GameHarness();
        // Pairs each reply with the log line it must produce. The member replies run in order on
        // one list: members 1 and 2 arrive, 2 changes job, 3 joins, 3 is kicked, then the
        // leadership moves from 1 to 2.
        var replies = new (Message msg, string seen)[] {
            (new SGetJunTuanList { total = 9, juntuans = new List<JunTuanInfo> { new JunTuanInfo { name = "x" } } }, "list x 9"),
            (new SCreateJunTuan { name = "n" }, "create n"),
            (new SApplyJunTuan { name = "a" }, "apply a"),
            (new SCancelApply { name = "a" }, "cancel a"),
            (new SSetAutoApply { autoApplyLevel = 20, autoApplyZhanli = 200 }, "auto 20 200"),
            (new SSetGongGao { text = "new" }, "gonggao new"),
            (new SWuZiChanged { num = 70 }, "wuzi 70"),
            (new SGetFuli { id = 2 }, "fuli 2"),
            (new SUpgradeKeji { type = 3, keji = new JunTuanKeJi { level = 2 } }, "keji 3"),
            (new SClearFuli(), "clear"),
            (new SGetFuliRecord { records = new List<JunTuanFuliRecord> { new JunTuanFuliRecord { name = "f" } } }, "fulirec f"),
            (new SGetJianSheRecord { records = new List<JunTuanJianSheRecord> { new JunTuanJianSheRecord { itemNum = 5 } } }, "jianshe 5"),
            (new SReviewJunTuanMember { members = new List<JunTuanMember> { M(1, JunTuanMember.TUANZHANG), M(2, 0) } }, "members"),
            (new SChangeMemberJob { memberId = 2, job = JunTuanMember.JINGYING }, "job 2"),
            (new SJoinJunTuanMember { member = M(3, 0) }, "refresh"),
            (new SKickOffMember { memberId = 3 }, "kick 3"),
            (new SShiftTuanZhang { fromRole = 1, toRole = 2 }, "shift"),
        };
        foreach (var r in replies)
        {
            // Clearing before each reply means the expected line must come from that reply and not
            // from an earlier one.
            log.Clear();
            h.Send(r.msg, () => log.Contains(r.seen));
        }
    }

    [Fact]
    public void QuitClearsTheGuildAndHidesItsPanels()
    {
        bool quit = false;
        JunTuanEvent.OnQuit = () => quit = true;
        using var h = new GameHarness();
        // Applicant 7 turns the hint on, so the quit below has something to clear.
        h.Send(Info(7), () => Mgr.ShowApplyHint);
        ViewManager.Ins.ShowView<JunTuanPanel>();
        h.Until(() => ViewManager.Ins.GetView<JunTuanPanel>() != null);
        h.Send(new SQuitJunTuan(), () => quit);
        // Quitting hides the guild home and resets the manager: wuzi and rank go to 0, gonggao to
        // null and the hint off.
        Assert.False(ViewManager.Ins.GetView<JunTuanPanel>().gameObject.activeSelf);
        Assert.Equal((0, 0, null, false), (Mgr.WuziAmount, Mgr.Rank, Mgr.Gonggao, Mgr.ShowApplyHint));
    }

    [Fact]
    public void WarRepliesReachTheManager()
    {
        int changed = 0;
        JunTuanZhanEvent.OnPhaseChanged = () => changed++;
        using var h = new GameHarness();
        // changed == 1 shows the phase message raised OnPhaseChanged once.
        h.Send(new SJuntuanzhanPhase { phase = JunTuanZhanPhase.BAOMING, phaseBegin = 1000 }, () => changed == 1);
        Assert.Equal((JunTuanZhanPhase.BAOMING, 1000), (War.Phase, War.PhaseBegin));
        h.Send(new SJuntuanzhanRound { round = 2, prepare = true }, () => War.Round == 2 && War.Prepare);
        // SJuntuanzhanRound and SGetJuntuanzhanInfo both set Round and Prepare; the later message
        // overwrites 2/true with 3/false.
        h.Send(new SGetJuntuanzhanInfo { round = 3, prepare = false }, () => War.Round == 3 && !War.Prepare);
        h.Send(new SJuntuanzhanBuyNums { liansheng = 4, huifu = 1 }, () => War.BuyNums != null && War.BuyNums.liansheng == 4);
        h.Send(new SJtzStartSetFormation { fenzuId = 3, deadHeros = new HashSet<long> { 11 } }, () => War.DeadHeros != null && War.DeadHeros.Contains(11));
    }


    /// <summary>
    /// Looks up the text of string config entry id, which the message box text is compared against.
    /// </summary>
    static string Tip(int id) { return cfg.Strings.Get(id).content; }

    static void SeeTip(GameHarness h, int id)
    {
        // Waits for the message box to show tip id, then closes it with ok, so a later tip can be
        // recognized again.
        h.Until(() => GameHarness.Text("UIMessageBox/txt_msg") == Tip(id));
        h.Click("UIMessageBox/btn_ok");
    }

    // From the main menu into the guild home of guild "g", led by the player (role 7).
    static void Home(GameHarness h, int wuzi = 50)
    {
        h.Enter();
        h.Click("btn_juntuan");
        h.Until(() => GameHarness.Find("JunTuanMainPanel/btn_create") != null);
        SJunTuanInfo info = Info();
        info.wuzi = wuzi;
        // The leader name label is the sign that the home has opened and been filled from the
        // info.
        h.Send(info, () => GameHarness.Text("JunTuanPanel/m_xinxi/txt_tuanzhang_name") == "boss");
    }

    [Fact]
    public void TheGuildListPanelListsSearchesAppliesAndCreates()
    {
        using var h = new GameHarness();
        h.Enter();
        // The apply to "b" is sent before the list opens, so row b shows cancel and only row a has
        // an apply button.
        h.Send(new SApplyJunTuan { name = "b" }, () => Mgr.AppliedJunTuanNames.Contains("b"));
        h.Click("btn_juntuan");
        h.Until(() => GameHarness.Find("JunTuanMainPanel/btn_create") != null);
        var v = ViewManager.Ins.GetView<JunTuanMainPanel>();
        h.Received<CGetJunTuanList>();
        h.Send(new SGetJunTuanList { total = 2, juntuans = new List<JunTuanInfo> { new JunTuanInfo { name = "a", tuanZhangName = "x" },
            new JunTuanInfo { name = "b", tuanZhangName = "y" } } }, () => All(v, "m_cell").Length == 2);
        Assert.Single(All(v, "btn_apply"));
        Req<CApplyJunTuan>(h, () => Click(v, "btn_apply"), c => c.name == "a");
        // Once "a" is applied to as well, no row shows apply.
        h.Send(new SApplyJunTuan { name = "a" }, () => All(v, "btn_apply").Length == 0);
        // Both rows now show cancel, so index 1 is row b.
        Req<CCancelApply>(h, () => Click(v, "btn_cancel", 1), c => c.name == "b");
        // Searching with nothing typed shows tip 1221.
        h.Click("btn_search");
        SeeTip(h, 1221);
        h.Type("JunTuanMainPanel/m_input", "c");
        Req<CSearchJunTuan>(h, () => h.Click("btn_search"), c => c.name == "c");
        // A search that finds nothing shows tip 1222.
        h.Send(new SSearchJunTuan { find = false }, () => GameHarness.Text("UIMessageBox/txt_msg") == Tip(1222));
        h.Click("UIMessageBox/btn_ok");
        // A found guild replaces the list with its single row.
        h.Send(new SSearchJunTuan { find = true, info = new JunTuanInfo { name = "c", tuanZhangName = "z" } }, () => All(v, "m_cell").Length == 1);
        h.Click("JunTuanMainPanel/btn_create");
        // Creating with an empty name shows tip 1201.
        h.Click("JunTuanCreatePanel/btn_create");
        SeeTip(h, 1201);
        h.Type("JunTuanCreatePanel/m_input", "new");
        Req<CCreateJunTuan>(h, () => h.Click("JunTuanCreatePanel/btn_create"), c => c.name == "new");
        // Created: the guild home opens as on joining.
        h.Send(new SCreateJunTuan { name = "new" }, () => GameHarness.Text("JunTuanPanel/m_xinxi/txt_juntuan_name_info") == "new");
        // The list panel is gone once the home opens.
        Assert.Null(GameHarness.Find("JunTuanMainPanel/btn_create"));
    }
    [Fact]
    public void BeingKickedLeavesTheGuild()
    {
        using var h = new GameHarness();
        // Role 5 is set as the player's own role, so the kick of member 5 below removes the
        // player.
        h.Send(new online.msg.SLoginRole { roleId = 5 }, () => true);
        h.Send(Info(), () => Mgr.JunTuanName == "g");
        ViewManager.Ins.ShowView<JunTuanPanel>();
        h.Until(() => ViewManager.Ins.GetView<JunTuanPanel>() != null);
        h.Send(new SKickOffMember { memberId = 5 }, () => Mgr.JunTuanName == null);
        // The kick clears the guild name and hides the home panel.
        Assert.False(ViewManager.Ins.GetView<JunTuanPanel>().gameObject.activeSelf);
    }


    [Fact]
    public void TheGuildHomeShowsOneTabAndUpgradesABuilding()
    {
        using var h = new GameHarness();
        Home(h);
        // Before any tab is switched, neither m_gonggao_edit nor the m_shuaizhang building is
        // found.
        Assert.Null(GameHarness.Find("m_gonggao_edit"));
        Assert.Null(GameHarness.Find("m_shuaizhang"));
        h.Click("btn_jianshe_off");
        // Switching to the jianshe tab takes txt_notice out of view, so only one tab's objects are
        // active at a time.
        h.Until(() => GameHarness.Find("txt_notice") == null);
        h.Click("m_shuaizhang");
        // The cost label shows 50, the full wuzi from Home, and the upgrade request carries that
        // same amount.
        h.Until(() => GameHarness.Text("JunTuanJianshePanel/txt_cost") == "50");
        Req<CUpgradeKeji>(h, () => h.Click("JunTuanJianshePanel/btn_do"), c => c.type == cfg.JunTuanUpgradeType.YingZhang && c.itemNum == 50);
        // The reply's level 2 reaches both the open building panel and the building's label on the
        // home.
        h.Send(new SUpgradeKeji { type = 0, keji = new JunTuanKeJi { level = 2, exp = 4 } },
            () => GameHarness.Text("JunTuanJianshePanel/txt_level") == "2" && GameHarness.Text("txt_level_shuaizhang") == "2");
        h.Click("JunTuanJianshePanel/btn_close");
        h.Until(() => GameHarness.Find("JunTuanJianshePanel/btn_do") == null);
    }

    [Fact]
    public void BuildingWithNoSuppliesIsRefused()
    {
        using var h = new GameHarness();
        // Home with wuzi 0, so the building click has nothing to spend and tip 1235 appears.
        Home(h, 0);
        h.Click("btn_jianshe_off");
        h.Click("m_fangyu");
        h.Click("JunTuanJianshePanel/btn_do");
        SeeTip(h, 1235);
    }

    [Fact]
    public void FarmAndForgeWelfareCountTheUsesLeft()
    {
        using var h = new GameHarness();
        Home(h);
        h.Click("btn_fuli_off");
        // Welfare 1 (farm) was taken twice of three.
        h.Until(() => GameHarness.Text("txt_left_times_nongchang") == "1" && GameHarness.Text("txt_left_times_tiejiangpu") == "3");
        h.Click("m_nongchang");
        // Farm button 2 sends fuli id 2, and its reply drops the farm count from 1 to 0, so ids 1
        // and 2 count against the same farm uses.
        Req<CGetFuli>(h, () => h.Click("JunTuanFarmPanel/btn_do_2"), c => c.id == 2);
        h.Send(new SGetFuli { id = 2 }, () => GameHarness.Text("txt_left_times_nongchang") == "0");
        h.Click("JunTuanFarmPanel/btn_close");
        h.Click("m_tiejiangpu");
        h.Click("m_kaiken/btn_do_1"); // no farm use left: the tip, nothing sent
        SeeTip(h, 1233);
        // Forge button 2 sends id 4, and its reply uses one of the forge's three.
        Req<CGetFuli>(h, () => h.Click("m_duanzao/btn_do_2"), c => c.id == 4);
        h.Send(new SGetFuli { id = 4 }, () => GameHarness.Text("txt_left_times_tiejiangpu") == "2");
        // SClearFuli resets both counts to 3.
        h.Send(new SClearFuli(), () => GameHarness.Text("txt_left_times_nongchang") == "3" && GameHarness.Text("txt_left_times_tiejiangpu") == "3");
    }

    [Fact]
    public void TheLeaderKicksAndHandsOverFromTheMemberPanels()
    {
        using var h = new GameHarness();
        Home(h);
        // Role 7 is the player and leader; 2 is a plain member and 3 is JINGYING.
        h.Send(new SReviewJunTuanMember { members = new List<JunTuanMember> { M(7, JunTuanMember.TUANZHANG), M(2, 0), M(3, JunTuanMember.JINGYING) } },
            () => Mgr.Members != null && Mgr.Members.Count == 3);
        // The leader trying to quit is refused with tip 1228.
        h.Click("m_xinxi/btn_quit");
        SeeTip(h, 1228);
        h.Click("btn_chengyuan_off");
        h.Click("btn_manager");
        h.Click("JunTuanManagementPanel/btn_kick");
        // Kicking before a member is picked shows tip 1212.
        h.Click("JunTuanKickMemberPanel/btn_kick");
        SeeTip(h, 1212);
        // The second cell holds role 3, as the request below confirms.
        h.Click("JunTuanKickMemberPanel/m_scroll/m_cell#2");
        Req<CKickOffMember>(h, () => h.Click("JunTuanKickMemberPanel/btn_kick"), c => c.memberId == 3);
        // After the kick only one cell remains, so the second match is gone.
        h.Send(new SKickOffMember { memberId = 3 }, () => GameHarness.Find("JunTuanKickMemberPanel/m_scroll/m_cell#2") == null);
        ViewManager.Ins.HideView<JunTuanKickMemberPanel>();
        h.Click("btn_manager");
        h.Click("JunTuanManagementPanel/btn_shift");
        // Role 2 is the only member left to hand over to, so the first cell is that role.
        h.Click("JunTuanShiftTuanZhangPanel/m_scroll/m_cell");
        Req<CShiftTuanZhang>(h, () => h.Click("JunTuanShiftTuanZhangPanel/btn_shift"), c => c.memberId == 2);
        h.Send(new SShiftTuanZhang { fromRole = 7, toRole = 2 }, () => GameHarness.Find("JunTuanShiftTuanZhangPanel/btn_shift") == null);
        // Having handed over, the player's own job is TUANYUAN.
        Assert.Equal(JunTuanMember.TUANYUAN, Mgr.Job);
        h.Click("btn_xinxi_off");
        // The info tab now shows r2 as leader.
        h.Until(() => GameHarness.Text("txt_tuanzhang_name") == "r2");
    }

    static void CloseByMask(GameHarness h, string panel)
    {
        // Clicking the mask must close the panel; the mask disappearing is taken as the proof.
        h.Click(panel + "/m_mask");
        h.Until(() => GameHarness.Find(panel + "/m_mask") == null);
    }

    [Fact]
    public void EachManagementPanelClosesOnItsMask()
    {
        using var h = new GameHarness();
        h.Enter();
        h.Click("btn_juntuan");
        h.Click("JunTuanMainPanel/btn_create");
        // The create panel is reached from the list and closed before any guild exists; the info
        // sent next opens the home.
        CloseByMask(h, "JunTuanCreatePanel");
        h.Send(Info(), () => GameHarness.Text("JunTuanPanel/m_xinxi/txt_tuanzhang_name") == "boss");
        h.Click("btn_chengyuan_off");
        h.Click("btn_manager");
        CloseByMask(h, "JunTuanManagementPanel");
        // Each sub-panel is reached through btn_manager again and must also close on its own mask.
        foreach (var (button, panel) in new[] { ("btn_kick", "JunTuanKickMemberPanel"), ("btn_change", "JunTuanChangeJobPanel"), ("btn_shift", "JunTuanShiftTuanZhangPanel") })
        {
            h.Click("btn_manager");
            h.Click("JunTuanManagementPanel/" + button);
            CloseByMask(h, panel);
        }
    }

    [Fact]
    public void TheWarPanelsSignUpAndSetRolesFirstThing()
    {
        using var h = new GameHarness();
        h.Enter();
        h.Send(Info(), () => Mgr.JunTuanName == "g");
        // The BAOMING phase is set before the war panel opens.
        h.Send(new SJuntuanzhanPhase { phase = JunTuanZhanPhase.BAOMING }, () => War.Phase == JunTuanZhanPhase.BAOMING);
        h.Click("btn_juntuanzhan");
        h.Until(() => GameHarness.Find("JuntuanzhanMainPanel/btn_kaishi") != null);
        // The sign-up request carries the guild name from Info.
        Req<CJuntuanzhanBaoming>(h, () => h.Click("btn_baoming"), c => c.juntuan == "g");
        // A NOT_TUANZHANG result shows tip 1252; the SUCCESS result after it hides the sign-up
        // button.
        h.Send(new SJuntuanzhanBaoming { resultCode = SJuntuanzhanBaoming.NOT_TUANZHANG }, () => GameHarness.Text("UIMessageBox/txt_msg") == Tip(1252));
        h.Click("UIMessageBox/btn_ok");
        h.Send(new SJuntuanzhanBaoming { resultCode = SJuntuanzhanBaoming.SUCCESS }, () => GameHarness.Find("btn_baoming") == null);
        // No member list was fetched yet: the panel asks for it and fills once both replies are in.
        h.Click("btn_gongfang");
        h.Received<CReviewJunTuanMember>();
        h.Received<CGetJuntuanzhanGongfang>();
        // Role 7 is in gongRoles and nobody is in fangRoles.
        h.Send(new SGetJuntuanzhanGongfang { gongRoles = new HashSet<long> { 7 }, fangRoles = new HashSet<long>() }, () => true);
        h.Send(new SReviewJunTuanMember { members = new List<JunTuanMember> { M(7, JunTuanMember.TUANZHANG), M(2, 0) } },
            () => GameHarness.Text("scp_memberList/m_cell/txt_name#2") == "r2");
        // The fang radio on row 2 asks to set role 2 to Fang.
        Req<CSetJuntuanzhanGongfang>(h, () => h.Click("scp_memberList/m_cell/rdb_fang#2"), c => c.juntuan == "g" && c.roleId == 2 && c.gongfang == CSetJuntuanzhanGongfang.Fang);
        // The reply turns that row's fang toggle on.
        h.Send(new SSetJuntuanzhanGongfang { roleId = 2, gongfang = CSetJuntuanzhanGongfang.Fang },
            () => GameHarness.Find("scp_memberList/m_cell/rdb_fang#2").GetComponent<UIToggle>().value);
        // A GONG_MAX result for role 7 shows tip 1255.
        h.Send(new SSetJuntuanzhanGongfang { resultCode = SSetJuntuanzhanGongfang.GONG_MAX, roleId = 7, gongfang = CSetJuntuanzhanGongfang.Gong },
            () => GameHarness.Text("UIMessageBox/txt_msg") == Tip(1255));
    }

    static JtzJuntuanInfo Side(string name, params long[] ids)
    {
        // Each role is named "r" plus its id, as with M.
        return new JtzJuntuanInfo { juntuanName = name, roles = ids.Select(id => new JtzMember { roleId = id, name = "r" + id }).ToList() };
    }

    static SGetJuntuanzhanInfo Duel(params JtzJuntuanInfo[] sides)
    {
        // Every duel uses fenzu 3 and round 1, with empty role infos, pairs and records.
        return new SGetJuntuanzhanInfo { fenzuId = 3, juntuans = sides.ToList(), round = 1, showRoleInfos = new List<JtzRoleInfo>(),
            rolePairs = new Dictionary<long, long>(), records = new List<JtzRecord>() };
    }

    // From the main menu the war's start opens the duel of the player's group.
    static JuntuanDuizhanPanel Start(GameHarness h, params JtzJuntuanInfo[] sides)
    {
        h.Enter();
        h.Send(Info(), () => Mgr.JunTuanName == "g");
        h.Click("btn_juntuanzhan");
        h.Until(() => GameHarness.Find("JuntuanzhanMainPanel/btn_kaishi") != null);
        // The start button asks for the player's own war info.
        Req<CGetSelfJuntuanzhanInfo>(h, () => h.Click("btn_kaishi"), c => true);
        // The same duel message answers that request first. Its fenzu 3 makes the client ask for
        // the full info, and the second copy answers that and fills the panel with "g" as the
        // first side.
        h.Send(Duel(sides), () => true);
        Assert.Equal(3, h.Received<CGetJuntuanzhanInfo>().fenzuId);
        h.Send(Duel(sides), () => GameHarness.Text("m_juntuan1/txt_name") == "g");
        return ViewManager.Ins.GetView<JuntuanDuizhanPanel>();
    }

    [Fact]
    public void TheWarStartOpensTheDuelWhereTheStreakAndHealAreBought()
    {
        using var h = new GameHarness();
        Start(h, Side("g", 7), Side("e", 9));
        // Clicking role 9 on the second side asks for its info and makes it the attack target.
        Req<CGetJuntuanzhanRoleInfo>(h, () => h.Click("m_juntuan2/scp_members/9"), c => c.fenzuId == 3 && c.showRoleId == 9);
        Req<CJuntuanzhanAttackRole>(h, () => h.Click("btn_attack"), c => c.fenzuId == 3 && c.targetRoleId == 9);
        h.Click("m_juntuan1/btn_liansheng");
        Req<CJtzBuyLiansheng>(h, () => h.Click("m_buyLiansheng/btn_ok"), c => c.fenzuId == 3);
        // A bought streak shows a count of 1.
        h.Send(new SJtzBuyLiansheng { resultCode = SJtzBuyLiansheng.SUCCESS }, () => GameHarness.Text("txt_liansheng_num") == "1");
        Req<CJtzBuyHuifu>(h, () => h.Click("m_juntuan1/btn_huifu"), c => c.fenzuId == 3);
        // NO_ZHUANSHI shows tip 1248 and leaves the heal count at 0.
        h.Send(new SJtzBuyHuifu { resultCode = SJtzBuyHuifu.NO_ZHUANSHI }, () => GameHarness.Text("UIMessageBox/txt_msg") == Tip(1248));
        Assert.Equal("0", GameHarness.Text("txt_huifu_num"));
        h.Click("UIMessageBox/btn_ok");
        h.Send(new SJtzBuyHuifu { resultCode = SJtzBuyHuifu.SUCCESS }, () => GameHarness.Text("txt_huifu_num") == "1");
    }

    [Fact]
    public void TheDuelPanelFollowsItsReplies()
    {
        using var h = new GameHarness();
        // The enemy side has roles 8 and 9, so removing one leaves a single cell to check.
        var d = Start(h, Side("g", 1), Side("e", 8, 9));
        string Text(string path) { return d.transform.Find(path).GetComponent<UILabel>().text; }
        // The dead role 8 is removed, which leaves 9 as the first child.
        h.Send(new SJuntuanzhanRoleDie { fenzuId = 3, loseRoleId = 8 }, () => d.transform.Find("m_juntuan2/scp_members").GetChild(0).name == "9");
        // Round 4 in preparation shows its number and one waiting marker.
        h.Send(new SJuntuanzhanRound { round = 4, prepare = true }, () => Text("txt_chang") == "4" && All(d, "m_waitting").Length == 1);
        // A record's text is the config string strId formatted with its args.
        h.Send(new SJuntuanzhanRecord { fenzuId = 3, record = new JtzRecord { strId = 843, args = new List<string> { "a" } } },
            () => All(d, "txt_content").Length == 1 && All(d, "txt_content")[0].GetComponent<UILabel>().text == string.Format(cfg.Strings.Get(843).content, "a"));
        JtzHeroInfo Hero(long id) { return new JtzHeroInfo { id = id, level = 7, hpPercent = 1 }; }
        // Role info for 9 puts its name on the second side, with one head per hero.
        h.Send(new SGetJuntuanzhanRoleInfo { roleInfos = new List<JtzRoleInfo> { new JtzRoleInfo { roleId = 9, name = "nine", heros = new List<JtzHeroInfo> { Hero(5) } } } },
            () => Text("m_juntuan2/txt_name") == "nine" && All(d, "m_head2").Length == 1);
        Assert.False(d.transform.Find("m_juntuan2/m_lose").gameObject.activeSelf);
        // The hp change for hero 5 reaches the first head's bar at 0.5.
        h.Send(new SJtzHeroHpChanged { roleId = 9, heroHps = new Dictionary<long, float> { { 5, 0.5f } } },
            () => d.transform.Find("m_juntuan2/m_head1/pgsb_hp").GetComponent<UIProgressBar>().value == 0.5f);
        // The new formation with two heroes shows two heads.
        h.Send(new SJtzRoleFormationChanged { roleId = 9, heros = new List<JtzHeroInfo> { Hero(5), Hero(6) } }, () => All(d, "m_head2").Length == 2);
        // The shown role lost: its side shows the lost marker.
        h.Send(new SJuntuanzhanRoleDie { fenzuId = 3, loseRoleId = 9 }, () => d.transform.Find("m_juntuan2/m_lose").gameObject.activeSelf);
        // Pairing role 1 with 9 means clicking 1 selects 9's cell and asks for 9's info.
        h.Send(new SJuntuanzhanRolePairs { fenzuId = 3, rolePairs = new Dictionary<long, long> { { 1, 9 } } }, () => true);
        Click(d, "1");
        h.Until(() => All(d, "9")[0].GetComponent<GJuntuanZhanCell>().m_select.activeSelf);
        h.Received<CGetJuntuanzhanRoleInfo>();
        // A new phase closes the duel panel and reports it with CCloseJuntuanzhanUI for fenzu 3.
        h.Send(new SJuntuanzhanPhase { phase = JunTuanZhanPhase.TOP4 }, () => !d.gameObject.activeSelf);
        Assert.Equal(3, h.Received<CCloseJuntuanzhanUI>().fenzuId);
    }

    [Fact]
    public void JoinJobChangeAndGroupResultFollowTheirMessages()
    {
        using var h = new GameHarness();
        h.Enter();
        h.Click("btn_juntuan");
        h.Until(() => GameHarness.Find("JunTuanMainPanel/btn_create") != null);
        // Joining from the list opens the home with the joined guild's name.
        h.Send(new SJoinJunTuan { name = "j" }, () => GameHarness.Text("JunTuanPanel/m_xinxi/txt_juntuan_name_info") == "j");
        // Member 7 is the player here, so the job change reaches Mgr.Job.
        h.Send(new SMemberJobChanged { memberId = 7, newJob = JunTuanMember.FUTUANZHANG }, () => Mgr.Job == JunTuanMember.FUTUANZHANG);
        ViewManager.Ins.HideView<JunTuanPanel>();
        h.Send(new SJuntuanzhanPhase { phase = JunTuanZhanPhase.TOP8 }, () => War.Phase == JunTuanZhanPhase.TOP8);
        h.Click("btn_juntuanzhan");
        h.Until(() => GameHarness.Find("JuntuanzhanMainPanel/btn_kaishi") != null);
        h.Click("btn_duizhen");
        h.Received<CGetJuntuanzhanFenzu>();
        // The single group sets j against k, and k shows as the second name.
        h.Send(new SGetJuntuanzhanFenzu { phase = JunTuanZhanPhase.TOP8, fenzus = new List<JuntuanzhanFenzu> {
            new JuntuanzhanFenzu { fenzuId = 5, juntuan1 = "j", juntuan2 = "k" } } }, () => GameHarness.Text("txt_name2") == "k");
        Assert.Null(GameHarness.Find("m_win2"));
        // The result for group 5 marks k, the second side, as winner and j, the first side, as
        // loser.
        h.Send(new SJuntuanzhanFenzuResult { fuzuId = 5, winJuntuan = "k", loseJuntuan = "j" },
            () => GameHarness.Find("m_win2") != null && GameHarness.Find("m_lose1") != null);
    }
}
