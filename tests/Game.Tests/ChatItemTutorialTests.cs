using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using System.Text;
using cfg;
using chat.msg;
using introduction.msg;
using notification.msg;
using packages.msg;
using rank.msg;
using scenario.msg;
using Share;
using UnityEngine;
using Xunit;
using Message = Net.Message;

public class ChatItemTutorialTests
{
    static int mark;

    static T Row<T>(Action<T> set) { T r = (T)RuntimeHelpers.GetUninitializedObject(typeof(T)); set(r); return r; }

    static T Shown<T>(GameHarness h, object param = null) where T : View
    {
        ViewManager.Ins.ShowView<T>(View.LAYER_DIALOG, param);
        T view = null;
        h.Until(() => (view = UnityEngine.Object.FindObjectOfType<T>()) != null && view.gameObject.activeSelf);
        return view;
    }

    static void Click(View v, string path) { UICamera.Notify(v.transform.Find(path).gameObject, "OnClick", null); }

    static string Text(Transform t, string path) { return t.Find(path).GetComponent<UILabel>().text; }

    /// <summary>A notification arrives and shows its text with the parameters; it also marks that the messages before it were handled.</summary>
    static void Notify(GameHarness h)
    {
        string n = (++mark).ToString();
        h.Send(new SNotification { notification = new Notification { message = "note {0}", paramsList = new List<string> { n } } },
            () => { UIMessageBox b = ViewManager.Ins.GetView<UIMessageBox>(); return b != null && Text(b.transform, "txt_msg") == "note " + n; });
    }

    [Fact]
    public void ChatLinesGoAndComeAndSensitiveWordsStayBack()
    {
        using var h = new GameHarness();
        SensitiveWordMgr.Instance.Init(new StreamReader(new MemoryStream(Encoding.UTF8.GetBytes("bad\n坏话\n"))));
        ChatPanel p = Shown<ChatPanel>(h);
        p.transform.Find("txt_message_to_send").GetComponent<UILabel>().text = "so 坏话 here";
        Click(p, "btn_send");
        h.Until(() => ViewManager.Ins.GetView<UIMessageBox>() != null);
        p.transform.Find("txt_message_to_send").GetComponent<UILabel>().text = "hello ba d";
        Click(p, "btn_send");
        CSendChat c = h.Received<CSendChat>();
        Assert.Equal("hello ba d", c.message);
        Assert.Equal(chat.msg.Message.WorldChannel, c.channelType);
        Transform scroll = p.transform.Find("scp_chat_messages");
        h.Send(new SChat { channelType = chat.msg.Message.WorldChannel, message = new chat.msg.Message { sender = "zhao", content = "hi all", level = 3 } },
            () => scroll.childCount == 1);
        Assert.Equal("hi all", Text(scroll.GetChild(0), "txt_message"));
        h.Send(new SChat { channelType = chat.msg.Message.JunTuanChannel, message = new chat.msg.Message { sender = "qian", content = "guild" } },
            () => ChatMgr.Instance.GetChatInfos(ChatMgr.ChatChannel.Union).Exists(i => i.content == "guild"));
        h.Send(new SChatNewMessage { channelType = chat.msg.Message.JunTuanChannel }, () => ChatMgr.Instance.HasNewChatUnion);
        h.Send(new SBroadCastMessage { type = SBroadCastMessage.SHOW_INT_CHAT, num = 1, message = "x" }, () => scroll.childCount == 2);
        ChatInfo system = ChatMgr.Instance.GetChatInfos(ChatMgr.ChatChannel.World).FindLast(i => i.isSystem);
        Assert.Equal("Tip: x", system.content);
        UICamera.Notify(p.transform.Find("btn_union_off").gameObject, "OnClick", null);
        Assert.Equal("guild", Text(scroll.GetChild(scroll.childCount - 1), "txt_message"));
    }

    [Fact]
    public void EachRankTabAsksAndFillsItsList()
    {
        using var h = new GameHarness();
        RankPanel p = Shown<RankPanel>(h);
        List<RoleBasicInfo> roles = new List<RoleBasicInfo> { new RoleBasicInfo { name = "r1", level = 9, juntuan = "" } };
        List<JunTuanInfo> tuans = new List<JunTuanInfo> { new JunTuanInfo { rank = 1, name = "j1", tuanzhangName = "t" } };
        var tabs = new (string btn, Func<Message> request, Message reply, string scroll, string name)[]
        {
            (null, () => h.Received<CTopLevel>(), new STopLevel { topPlayers = roles, rank = 4 }, "m_scrollLevel", "r1"),
            ("btn_zhanli_off", () => h.Received<CTopZhanli>(), new STopZhanli { topPlayers = roles }, "m_scrollZhanli", "r1"),
            ("btn_tianti_off", () => h.Received<CTopTianTi>(), new STopTianTi { topPlayers = roles }, "m_scrollTianti", "r1"),
            ("btn_biwu_off", () => h.Received<CTopBiwu>(), new STopBiwu { topPlayers = roles }, "m_scrollBiwu", "r1"),
            ("btn_juntuanOff", () => h.Received<CTopJunTuan>(), new STopJunTuan { topJunTuans = tuans }, "m_scrollJunTuan", "j1"),
            ("btn_juntuanzhanOff", () => h.Received<CTopJunTuanZhan>(), new STopJunTuanZhan { juntuanInfo = tuans }, "m_scrollJunTuanZhan", "j1"),
        };
        foreach (var tab in tabs)
        {
            if (tab.btn != null) Click(p, tab.btn);
            tab.request();
            Transform scroll = p.transform.Find(tab.scroll);
            h.Send(tab.reply, () => scroll.childCount == 1);
            Assert.Equal(tab.name, Text(scroll.GetChild(0), "txt_name"));
            Assert.False(p.transform.Find(tab.btn ?? "btn_level_off").gameObject.activeSelf);
        }
        Assert.Equal("4", Text(p.transform, "txt_levelRank"));
    }

    [Fact]
    public void UsingAnItemChangesIt()
    {
        using var h = new GameHarness();
        var items = new List<ItemsCfg>();
        foreach (int id in new[] { 11, 12, 13, 14 })
            items.Add(Row<ItemsCfg>(r => { r.itemId = id; r.name = "item" + id; r.description = "d" + id; r.iconAtlas = r.iconSprite = ""; }));
        ItemsCfg.Load(Misc.marsh_array(items));
        var changes = new List<int>();
        ItemEvent.itemChangedEvent = (id, num) => changes.Add(id * 100 + num);
        h.Send(new SItems { items = new Dictionary<int, int> { { 11, 2 }, { 12, 1 }, { 13, 1 }, { 14, 5 } } }, () => ItemMgr.Instance.GetItemNum(11) == 2);
        PackagePanel p = Shown<PackagePanel>(h);
        Transform scp = p.transform.Find("scp_items");
        Assert.Equal(2, scp.childCount);
        Assert.Equal("item11", Text(p.transform, "txt_item_name"));
        UICamera.Notify(scp.GetChild(0).GetComponent<GPackageCell>().grp_item_grid_2.gameObject, "OnClick", null);
        Assert.Equal("d12", Text(p.transform, "txt_item_desc"));
        Click(p, "btn_use");
        Assert.Equal(12, h.Received<CUseItem>().itemId);
        h.Send(new SUseItem { itemId = 12, dropDetail = new DropDetail { dropItems = new Dictionary<int, int> { { 14, 3 } } } },
            () => ViewManager.Ins.GetView<RewardTip>() != null && ViewManager.Ins.GetView<RewardTip>().gameObject.activeSelf);
        Assert.Equal("item14 x3", Text(ViewManager.Ins.GetView<RewardTip>().transform, "grp_reward_tip_1/txt_tip"));
        h.Send(new SItemChanged { itemId = 14, num = 8 }, () => Text(scp.GetChild(1), "14/txt_item_num") == "8");
        h.Send(new SItemChanged { itemId = 12, num = 0 }, () => scp.GetChild(0).Find("12") == null);
        Assert.Equal("item11", Text(p.transform, "txt_item_name"));
        Assert.Equal(new List<int> { 1408, 1200 }, changes);
        ItemEvent.itemChangedEvent = null;
    }

    [Fact]
    public void ScenarioPlaysOnceAndIsFinished()
    {
        using var h = new GameHarness();
        Func<int, ScenarioCfg> scenario = id => Row<ScenarioCfg>(r => { r.id = id; r.param = new List<int>(); r.dialogs = new List<ScenarioDialog> {
            Row<ScenarioDialog>(d => { d.heroTypeId = 5; d.onTheLeft = true; d.dialog = "abc"; }),
            Row<ScenarioDialog>(d => { d.dialog = "aside"; }) }; });
        ScenarioCfg.Load(Misc.marsh_rows(new List<ScenarioCfg> { scenario(7), scenario(8) }));
        h.Send(new SScenarioProgress { progress = new Dictionary<int, int> { { 8, 1 } } }, () => true);
        Notify(h);
        ScenarioMgr.Instance.PlayScenario(8, null);
        Assert.Null(ViewManager.Ins.GetView<DialogPanel>());
        ScenarioMgr.Instance.PlayScenario(7, null);
        DialogPanel p = null;
        h.Until(() => (p = ViewManager.Ins.GetView<DialogPanel>()) != null && p.gameObject.activeSelf);
        h.Until(() => Text(p.transform, "m_left/txt_dialog") == "abc");
        Assert.False(p.transform.Find("m_right").gameObject.activeSelf);
        UICamera.Notify(p.gameObject, "OnClick", null);
        Assert.True(p.transform.Find("m_aside").gameObject.activeSelf);
        UICamera.Notify(p.gameObject, "OnClick", null);
        UICamera.Notify(p.gameObject, "OnClick", null);
        Assert.False(p.gameObject.activeSelf);
        Assert.Equal(7, h.Received<CFinishScenario>().scenarioId);
        ScenarioMgr.Instance.PlayScenario(7, null);
        Assert.False(p.gameObject.activeSelf);
    }

    [Fact]
    public void TutorialStepFollowsAShownPanelAndFinishes()
    {
        using var h = new GameHarness();
        IntroductionCfg.Load(Misc.marsh_array(new List<IntroductionCfg> { Row<IntroductionCfg>(r => { r.id = 15; r.type = IntroductionType.Search; r.dialogs = new List<int>(); }) }));
        var holes = new List<HoleCfg>();
        foreach (int id in new[] { 23002, 23003, 23004, 23007, 10002 }) holes.Add(Row<HoleCfg>(r => { r.id = id; r.x = id; }));
        HoleCfg.Load(Misc.marsh_array(holes));
        h.Send(new SIntroductionProgress { progress = new Dictionary<int, int> { { 15, 0 } } }, () => IntroductionMgr.Instance.GetProgress(IntroductionType.Search) == 0);
        IntroductionPanel p = Shown<IntroductionPanel>(h, new SearchIntroFlowController());
        Transform mask = p.transform.Find("m_hole/m_hole_mask");
        Assert.Equal(23002f, mask.localPosition.x);
        float t = Time.time;
        h.Until(() => Time.time > t + 0.5f);
        UICamera.Notify(p.gameObject, "OnClick", null);
        Shown<HeroSearchPanel>(h);
        h.Until(() => mask.localPosition.x == 23004f);
        IntroductionEvent.onShowSearchResult();
        Assert.Equal(23007f, mask.localPosition.x);
        IntroductionEvent.onClickExitSearch();
        Assert.Equal(15, h.Received<CFinishIntroduction>().introductionId);
        Assert.False(p.gameObject.activeSelf);
        h.Send(new SFinishIntroduction { introductionId = 15 }, () => IntroductionMgr.Instance.GetProgress(IntroductionType.Search) == -2);
    }
}
