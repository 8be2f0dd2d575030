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

    static JunTuanMgr Mgr { get { return JunTuanMgr.Instance; } }
    static JunTuanZhanMgr War { get { return JunTuanZhanMgr.Instance; } }

    static void Req<T>(GameHarness h, System.Action send, Predicate<T> fields) where T : Message
    {
        send();
        Assert.True(fields(h.Received<T>()), typeof(T).Name);
    }

    static JunTuanMember M(long id, int job) { return new JunTuanMember { roleId = id, name = "r" + id, job = job }; }

    static SJunTuanInfo Info(params long[] applies)
    {
        return new SJunTuanInfo { name = "g", tuanZhangName = "boss", job = JunTuanMember.TUANZHANG, memberSize = 2, gonggao = "hi", wuzi = 50,
            rank = 3, applies = new HashSet<long>(applies), keji = new Dictionary<int, JunTuanKeJi>(), appliedJunTuan = new HashSet<string>(),
            fuliInfo = new Dictionary<int, FuliInfo> { { 1, new FuliInfo { num = 2 } } }, applyLevel = 10, applyZhanli = 100 };
    }

    static T Show<T>(GameHarness h) where T : View
    {
        ViewManager.Ins.ShowView<T>(View.LAYER_DIALOG);
        h.Until(() => ViewManager.Ins.GetView<T>() != null && ViewManager.Ins.GetView<T>().gameObject.activeSelf);
        return ViewManager.Ins.GetView<T>();
    }

    static GameObject[] All(Component v, string name)
    {
        return Array.FindAll(v.GetComponentsInChildren<Transform>(true), t => t.name == name && t.gameObject.activeInHierarchy).Select(t => t.gameObject).ToArray();
    }

    static void Click(Component v, string name, int index = 0) { UICamera.Notify(All(v, name)[index], "OnClick", null); }

    [Fact]
    public void GuildRequestsReachTheServerWithTheirFields()
    {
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
        Assert.NotNull(h.Received<CReviewApplyInfo>());
    }

    [Fact]
    public void WarRequestsReachTheServerWithTheirFields()
    {
        using var h = new GameHarness();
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
        int joined = 0, hints = 0;
        JunTuanEvent.OnJoinJunTuan = () => joined++;
        JunTuanEvent.RefreshApplyHint = () => hints++;
        using var h = new GameHarness();
        h.Send(Info(), () => joined == 1);
        Assert.Equal(("boss", 50, 3, "hi", 10, 100), (Mgr.TuanzhangName, Mgr.WuziAmount, Mgr.Rank, Mgr.Gonggao, Mgr.ApplyLevel, Mgr.ApplyZhanli));
        Assert.False(Mgr.ShowApplyHint);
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
        JunTuanEvent.showJunTuanList = (l, total) => log.Add("list " + l[0].name + " " + total);
        JunTuanEvent.OnCreateJunTuan = n => log.Add("create " + n);
        JunTuanEvent.OnSApplyJunTuan = n => log.Add("apply " + n);
        JunTuanEvent.OnSCancelApply = n => log.Add("cancel " + n);
        JunTuanEvent.OnSetAutoApply = () => log.Add("auto " + Mgr.AutoApplyLevel + " " + Mgr.AutoApplyZhanli);
        JunTuanEvent.OnSetGonggao = () => log.Add("gonggao " + Mgr.Gonggao);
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
        h.Send(Info(7), () => Mgr.ShowApplyHint);
        ViewManager.Ins.ShowView<JunTuanPanel>();
        h.Until(() => ViewManager.Ins.GetView<JunTuanPanel>() != null);
        h.Send(new SQuitJunTuan(), () => quit);
        Assert.False(ViewManager.Ins.GetView<JunTuanPanel>().gameObject.activeSelf);
        Assert.Equal((0, 0, null, false), (Mgr.WuziAmount, Mgr.Rank, Mgr.Gonggao, Mgr.ShowApplyHint));
    }

    [Fact]
    public void WarRepliesReachTheManager()
    {
        int changed = 0;
        JunTuanZhanEvent.OnPhaseChanged = () => changed++;
        using var h = new GameHarness();
        h.Send(new SJuntuanzhanPhase { phase = JunTuanZhanPhase.BAOMING, phaseBegin = 1000 }, () => changed == 1);
        Assert.Equal((JunTuanZhanPhase.BAOMING, 1000), (War.Phase, War.PhaseBegin));
        h.Send(new SJuntuanzhanRound { round = 2, prepare = true }, () => War.Round == 2 && War.Prepare);
        h.Send(new SGetJuntuanzhanInfo { round = 3, prepare = false }, () => War.Round == 3 && !War.Prepare);
        h.Send(new SJuntuanzhanBuyNums { liansheng = 4, huifu = 1 }, () => War.BuyNums != null && War.BuyNums.liansheng == 4);
        h.Send(new SJtzStartSetFormation { fenzuId = 3, deadHeros = new HashSet<long> { 11 } }, () => War.DeadHeros != null && War.DeadHeros.Contains(11));
    }

    [Fact]
    public void TheGuildListPanelListsSearchesAppliesAndCreates()
    {
        using var h = new GameHarness();
        h.Send(new SApplyJunTuan { name = "b" }, () => Mgr.AppliedJunTuanNames.Contains("b"));
        var v = Show<JunTuanMainPanel>(h);
        h.Received<CGetJunTuanList>();
        h.Send(new SGetJunTuanList { total = 2, juntuans = new List<JunTuanInfo> { new JunTuanInfo { name = "a", tuanZhangName = "x" },
            new JunTuanInfo { name = "b", tuanZhangName = "y" } } }, () => All(v, "m_cell").Length == 2);
        Assert.Single(All(v, "btn_apply"));
        Req<CApplyJunTuan>(h, () => Click(v, "btn_apply"), c => c.name == "a");
        h.Send(new SApplyJunTuan { name = "a" }, () => All(v, "btn_apply").Length == 0);
        Req<CCancelApply>(h, () => Click(v, "btn_cancel", 1), c => c.name == "b");
        All(v, "m_input")[0].GetComponent<UIInput>().value = "c";
        Req<CSearchJunTuan>(h, () => Click(v, "btn_search"), c => c.name == "c");
        h.Send(new SSearchJunTuan { find = true, info = new JunTuanInfo { name = "c", tuanZhangName = "z" } }, () => All(v, "m_cell").Length == 1);
        Click(v, "btn_create");
        var create = Show<JunTuanCreatePanel>(h);
        All(create, "m_input")[0].GetComponent<UIInput>().value = "new";
        Req<CCreateJunTuan>(h, () => Click(create, "btn_create"), c => c.name == "new");
        h.Send(new SCreateJunTuan { name = "new" }, () => !create.gameObject.activeSelf);
    }

    static cfg.JunTuanFuliCfg Fuli(int id, int type)
    {
        var row = (cfg.JunTuanFuliCfg)System.Runtime.CompilerServices.RuntimeHelpers.GetUninitializedObject(typeof(cfg.JunTuanFuliCfg));
        row.id = id;
        row.type = type;
        row.consume = new List<cfg.JunTuanConsume>();
        return row;
    }

    [Fact]
    public void BeingKickedLeavesTheGuild()
    {
        using var h = new GameHarness();
        h.Send(new online.msg.SLoginRole { roleId = 5 }, () => true);
        h.Send(Info(), () => Mgr.JunTuanName == "g");
        ViewManager.Ins.ShowView<JunTuanPanel>();
        h.Until(() => ViewManager.Ins.GetView<JunTuanPanel>() != null);
        h.Send(new SKickOffMember { memberId = 5 }, () => Mgr.JunTuanName == null);
        Assert.False(ViewManager.Ins.GetView<JunTuanPanel>().gameObject.activeSelf);
    }

    [Fact]
    public void TheWelfarePanelClaimsTheRowOfItsButton()
    {
        using var h = new GameHarness();
        cfg.JunTuanFuliCfg.Load(Share.Misc.marsh_array(new List<cfg.JunTuanFuliCfg> {
            Fuli(1, cfg.JunTuanFuliType.Farm), Fuli(2, cfg.JunTuanFuliType.JingTie), Fuli(3, cfg.JunTuanFuliType.Farm), Fuli(4, cfg.JunTuanFuliType.JingTie) }));
        var v = Show<JunTuanFuliPanel>(h);
        h.Received<CReviewJunTuanMember>();
        Req<CGetFuli>(h, () => UICamera.Notify(v.transform.Find("m_duanzao/btn_do_2").gameObject, "OnClick", null), c => c.id == 4);
        Req<CGetFuli>(h, () => UICamera.Notify(v.transform.Find("m_kaiken/btn_do_1").gameObject, "OnClick", null), c => c.id == 1);
    }

    [Fact]
    public void TheLeaderKicksAndHandsOverFromTheMemberPanels()
    {
        using var h = new GameHarness();
        h.Send(Info(), () => Mgr.JunTuanName == "g");
        h.Send(new SReviewJunTuanMember { members = new List<JunTuanMember> { M(1, JunTuanMember.TUANZHANG), M(2, 0), M(3, JunTuanMember.JINGYING) } },
            () => Mgr.Members != null && Mgr.Members.Count == 3);
        var kick = Show<JunTuanKickMemberPanel>(h);
        Assert.Equal(2, All(kick, "m_cell").Length);
        Click(kick, "m_cell", 1);
        Req<CKickOffMember>(h, () => Click(kick, "btn_kick"), c => c.memberId == 3);
        h.Send(new SKickOffMember { memberId = 3 }, () => All(kick, "m_cell").Length == 1);
        kick.Hide();
        var shift = Show<JunTuanShiftTuanZhangPanel>(h);
        Click(shift, "m_cell");
        Req<CShiftTuanZhang>(h, () => Click(shift, "btn_shift"), c => c.memberId == 2);
        h.Send(new SShiftTuanZhang { fromRole = 1, toRole = 2 }, () => !shift.gameObject.activeSelf);
        Assert.Equal(JunTuanMember.TUANYUAN, Mgr.Job);
    }

    [Fact]
    public void TheWarPanelsSignUpSetRolesAndAttack()
    {
        using var h = new GameHarness();
        h.Send(Info(), () => Mgr.JunTuanName == "g");
        h.Send(new SReviewJunTuanMember { members = new List<JunTuanMember> { M(1, JunTuanMember.TUANZHANG), M(2, 0) } }, () => Mgr.Members != null && Mgr.Members.Count == 2);
        h.Send(new SJuntuanzhanPhase { phase = JunTuanZhanPhase.BAOMING }, () => War.Phase == JunTuanZhanPhase.BAOMING);
        var v = Show<JuntuanzhanMainPanel>(h);
        Req<CJuntuanzhanBaoming>(h, () => Click(v, "btn_baoming"), c => c.juntuan == "g");
        h.Send(new SJuntuanzhanBaoming { resultCode = SJuntuanzhanBaoming.SUCCESS }, () => All(v, "btn_baoming").Length == 0);
        Click(v, "btn_gongfang");
        var gf = Show<JuntuanGongFangPanel>(h);
        h.Received<CGetJuntuanzhanGongfang>();
        h.Send(new SGetJuntuanzhanGongfang { gongRoles = new HashSet<long> { 1 }, fangRoles = new HashSet<long>() }, () => All(gf, "m_cell").Length == 2);
        Req<CSetJuntuanzhanGongfang>(h, () => Click(gf, "rdb_fang", 1), c => c.juntuan == "g" && c.roleId == 2 && c.gongfang == CSetJuntuanzhanGongfang.Fang);
        h.Send(new SSetJuntuanzhanGongfang { roleId = 2, gongfang = CSetJuntuanzhanGongfang.Fang },
            () => All(gf, "rdb_fang")[1].GetComponent<UIToggle>().value);
        ViewManager.Ins.ShowView<JuntuanDuizhanPanel>(View.LAYER_DIALOG, 3);
        Assert.Equal(3, h.Received<CGetJuntuanzhanInfo>().fenzuId);
        var d = ViewManager.Ins.GetView<JuntuanDuizhanPanel>();
        JtzJuntuanInfo Side(string name, long id) { return new JtzJuntuanInfo { juntuanName = name, roles = new List<JtzMember> { new JtzMember { roleId = id, name = "r" } } }; }
        h.Send(new SGetJuntuanzhanInfo { fenzuId = 3, juntuans = new List<JtzJuntuanInfo> { Side("g", 1), Side("e", 9) } }, () => All(d, "9").Length == 1);
        Req<CGetJuntuanzhanRoleInfo>(h, () => Click(d, "9"), c => c.fenzuId == 3 && c.showRoleId == 9);
        Req<CJuntuanzhanAttackRole>(h, () => Click(d, "btn_attack"), c => c.fenzuId == 3 && c.targetRoleId == 9);
        Req<CJtzBuyHuifu>(h, () => Click(d, "btn_huifu"), c => c.fenzuId == 3);
    }

    [Fact]
    public void TheDuelPanelFollowsItsReplies()
    {
        using var h = new GameHarness();
        h.Send(Info(), () => Mgr.JunTuanName == "g");
        ViewManager.Ins.ShowView<JuntuanDuizhanPanel>(View.LAYER_DIALOG, 3);
        h.Received<CGetJuntuanzhanInfo>();
        var d = ViewManager.Ins.GetView<JuntuanDuizhanPanel>();
        string Text(string path) { return d.transform.Find(path).GetComponent<UILabel>().text; }
        JtzMember R(long id) { return new JtzMember { roleId = id }; }
        h.Send(new SGetJuntuanzhanInfo { fenzuId = 3, juntuans = new List<JtzJuntuanInfo> { new JtzJuntuanInfo { juntuanName = "g", roles = new List<JtzMember> { R(1) } },
            new JtzJuntuanInfo { juntuanName = "e", roles = new List<JtzMember> { R(8), R(9) } } } }, () => All(d, "9").Length == 1);
        h.Send(new SJuntuanzhanRoleDie { fenzuId = 3, loseRoleId = 8 }, () => d.transform.Find("m_juntuan2/scp_members").GetChild(0).name == "9");
        h.Send(new SJuntuanzhanRound { round = 4, prepare = true }, () => Text("txt_chang") == "4" && All(d, "m_waitting").Length == 1);
        h.Send(new SJuntuanzhanRecord { fenzuId = 3, record = new JtzRecord { strId = 843, args = new List<string> { "a" } } },
            () => All(d, "txt_content").Length == 1 && All(d, "txt_content")[0].GetComponent<UILabel>().text == string.Format(cfg.Strings.Get(843).content, "a"));
        JtzHeroInfo Hero(long id) { return new JtzHeroInfo { id = id, level = 7, hpPercent = 1 }; }
        h.Send(new SGetJuntuanzhanRoleInfo { roleInfos = new List<JtzRoleInfo> { new JtzRoleInfo { roleId = 9, name = "nine", heros = new List<JtzHeroInfo> { Hero(5) } } } },
            () => Text("m_juntuan2/txt_name") == "nine" && All(d, "m_head2").Length == 1);
        h.Send(new SJtzHeroHpChanged { roleId = 9, heroHps = new Dictionary<long, float> { { 5, 0.5f } } },
            () => d.transform.Find("m_juntuan2/m_head1/pgsb_hp").GetComponent<UIProgressBar>().value == 0.5f);
        h.Send(new SJtzRoleFormationChanged { roleId = 9, heros = new List<JtzHeroInfo> { Hero(5), Hero(6) } }, () => All(d, "m_head2").Length == 2);
        h.Send(new SJuntuanzhanRolePairs { fenzuId = 3, rolePairs = new Dictionary<long, long> { { 1, 9 } } }, () => true);
        Click(d, "1");
        h.Until(() => All(d, "9")[0].GetComponent<GJuntuanZhanCell>().m_select.activeSelf);
        h.Received<CGetJuntuanzhanRoleInfo>();
        h.Send(new SJuntuanzhanPhase { phase = JunTuanZhanPhase.TOP4 }, () => !d.gameObject.activeSelf);
        Assert.Equal(3, h.Received<CCloseJuntuanzhanUI>().fenzuId);
    }
}
