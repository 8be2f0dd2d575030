/*
 * Tests the chat, rank, package, scenario and tutorial flows through the harness. Each test signs
 * in or sends a setup message, clicks or types into panels, and checks both the requests the
 * client sends and the labels the replies produce. Row builds config rows without running any
 * constructor and fills them with a setter, so a test loads only the rows it needs. Shown opens a
 * view on the dialog layer and waits until it is active, and Click and Text work on paths under a
 * given view. AtTutorialStep signs in step by step so the tutorial progress arrives before
 * SLoginFinished.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using battle.msg;
using cfg;
using chapter.msg;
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
    /// <summary>
    /// GetUninitializedObject leaves every field at its default, and set then fills the fields the
    /// test needs.
    /// </summary>
    static T Row<T>(Action<T> set) { T r = (T)RuntimeHelpers.GetUninitializedObject(typeof(T)); set(r); return r; }

    static T Shown<T>(GameHarness h, object param = null) where T : View
    {
        ViewManager.Ins.ShowView<T>(View.LAYER_DIALOG, param);
        T view = null;
        // The condition assigns view as it checks it, so the view found is the one returned once
        // it is active.
        h.Until(() => (view = UnityEngine.Object.FindObjectOfType<T>()) != null && view.gameObject.activeSelf);
        return view;
    }

    static void Click(View v, string path) { GameHarness.Notify(v.transform.Find(path).gameObject, "OnClick", null); }

    static string Text(Transform t, string path) { return t.Find(path).GetComponent<UILabel>().text; }

    [Fact]
    public void ChatLinesGoAndComeAndSensitiveWordsStayBack()
    {
        using var h = new GameHarness();
        h.Enter();
        h.Click("btn_chat");
        // A send with the input still empty comes before any typing.
        h.Click("btn_send");
        h.Type("m_input", "you idiot");
        h.Click("btn_send");
        // A blocked word brings up a message box instead of sending a CSendChat.
        h.Until(() => GameHarness.Text("UIMessageBox/txt_msg") == "The line has a word that is not allowed");
        h.Click("UIMessageBox/btn_ok");
        h.Type("m_input", "hello all");
        h.Click("btn_send");
        CSendChat c = h.Received<CSendChat>();
        Assert.Equal("hello all", c.message);
        Assert.Equal(chat.msg.Message.WorldChannel, c.channelType);
        h.Send(new SChat { channelType = chat.msg.Message.WorldChannel, message = new chat.msg.Message { sender = "zhao", content = "hi all", level = 3 } },
            () => GameHarness.Text("m_cell/txt_message") == "hi all");
        // SNextChat with a time of 30 makes the next send be refused as too fast.
        h.Send(new SNextChat { time = 30 }, () => ChatMgr.Instance.waitTime_chat == 30);
        h.Type("m_input", "again");
        h.Click("btn_send");
        h.Until(() => GameHarness.Text("UIMessageBox/txt_msg") == "You speak too fast: wait a moment");
        // A line on the guild channel goes to the Union list, not to the world list on screen.
        h.Send(new SChat { channelType = chat.msg.Message.JunTuanChannel, message = new chat.msg.Message { sender = "qian", content = "guild" } },
            () => ChatMgr.Instance.GetChatInfos(ChatMgr.ChatChannel.Union).Exists(i => i.content == "guild"));
        // The broadcast tip is expected as the second line of the world list.
        h.Send(new SBroadCastMessage { type = SBroadCastMessage.SHOW_INT_CHAT, num = 1, message = "x" }, () => GameHarness.Text("m_cell/txt_message#2") == "Tip: x");
        h.Click("btn_union_off");
        h.Until(() => GameHarness.Text("m_cell/txt_message") == "guild");
    }

    [Fact]
    public void EachRankTabAsksAndFillsItsList()
    {
        using var h = new GameHarness();
        h.Enter();
        h.Click("btn_rank");
        List<RoleBasicInfo> roles = new List<RoleBasicInfo> { new RoleBasicInfo { name = "r1", level = 9, juntuan = "" } };
        List<JunTuanInfo> tuans = new List<JunTuanInfo> { new JunTuanInfo { rank = 1, name = "j1", tuanzhangName = "t" } };
        // Each tab lists the button that opens it, the request it sends, the reply, and the cell
        // and name that reply fills. The first tab has no button because it is shown when the
        // panel opens.
        var tabs = new (string btn, Func<Message> request, Message reply, string cell, string name)[]
        {
            (null, () => h.Received<CTopLevel>(), new STopLevel { topPlayers = roles, rank = 4 }, "m_scrollLevel/m_cell_3", "r1"),
            ("btn_zhanli_off", () => h.Received<CTopZhanli>(), new STopZhanli { topPlayers = roles }, "m_scrollZhanli/m_cell_4", "r1"),
            ("btn_tianti_off", () => h.Received<CTopTianTi>(), new STopTianTi { topPlayers = roles }, "m_scrollTianti/m_cell_1", "r1"),
            ("btn_biwu_off", () => h.Received<CTopBiwu>(), new STopBiwu { topPlayers = roles }, "m_scrollBiwu/m_cell_2", "r1"),
            ("btn_juntuanOff", () => h.Received<CTopJunTuan>(), new STopJunTuan { topJunTuans = tuans }, "m_scrollJunTuan/m_cell", "j1"),
            ("btn_juntuanzhanOff", () => h.Received<CTopJunTuanZhan>(), new STopJunTuanZhan { juntuanInfo = tuans }, "m_scrollJunTuanZhan/m_cell_0", "j1"),
        };
        string shown = null;
        foreach (var tab in tabs)
        {
            if (tab.btn != null) h.Click(tab.btn);
            // Takes the request the tab sent before its reply goes back.
            tab.request();
            h.Send(tab.reply, () => GameHarness.Text(tab.cell + "/txt_name") == tab.name);
            // The tab before is out of sight with its list.
            if (shown != null) Assert.Null(GameHarness.Find(shown));
            shown = tab.cell;
        }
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
        // Each change is stored as id * 100 + num, so item 14 at 8 becomes 1408 and item 12 at 0
        // becomes 1200.
        ItemEvent.itemChangedEvent = (id, num) => changes.Add(id * 100 + num);
        h.Send(new SItems { items = new Dictionary<int, int> { { 11, 2 }, { 12, 1 }, { 13, 1 }, { 14, 5 } } }, () => ItemMgr.Instance.GetItemNum(11) == 2);
        PackagePanel p = Shown<PackagePanel>(h);
        Transform scp = p.transform.Find("scp_items");
        // Four items fill two grid cells: item 12 is in the second slot of the first cell, and
        // item 14 is in the second cell.
        Assert.Equal(2, scp.childCount);
        Assert.Equal("item11", Text(p.transform, "txt_item_name"));
        GameHarness.Notify(scp.GetChild(0).GetComponent<GPackageCell>().grp_item_grid_2.gameObject, "OnClick", null);
        Assert.Equal("d12", Text(p.transform, "txt_item_desc"));
        Click(p, "btn_use");
        Assert.Equal(12, h.Received<CUseItem>().itemId);
        // Using item 12 drops three of item 14, which a RewardTip shows.
        h.Send(new SUseItem { itemId = 12, dropDetail = new DropDetail { dropItems = new Dictionary<int, int> { { 14, 3 } } } },
            () => ViewManager.Ins.GetView<RewardTip>() != null && ViewManager.Ins.GetView<RewardTip>().gameObject.activeSelf);
        Assert.Equal("item14 x3", Text(ViewManager.Ins.GetView<RewardTip>().transform, "grp_reward_tip_1/txt_tip"));
        h.Send(new SItemChanged { itemId = 14, num = 8 }, () => Text(scp.GetChild(1), "14/txt_item_num") == "8");
        // A count of 0 takes item 12 out of its cell, and the name label still reads item11.
        h.Send(new SItemChanged { itemId = 12, num = 0 }, () => scp.GetChild(0).Find("12") == null);
        Assert.Equal("item11", Text(p.transform, "txt_item_name"));
        Assert.Equal(new List<int> { 1408, 1200 }, changes);
        // The event is static, so its handler is removed before the test ends.
        ItemEvent.itemChangedEvent = null;
    }

    [Fact]
    public void FirstBattleScenarioPlaysOnceAndIsFinished()
    {
        using var h = new GameHarness();
        h.Enter();
        // An SBattleStart with no armies is enough to start the first battle scenario.
        h.Send(new SBattleStart { attackers = new List<BattleArmyInfo>(), defenders = new List<BattleArmyInfo>() },
            () => GameHarness.Text("DialogPanel/txt_dialog") == "The enemy is at the gates.");
        // The first line shows without the left speaker.
        Assert.Null(GameHarness.Find("DialogPanel/m_left"));
        h.Click("DialogPanel");
        h.Until(() => GameHarness.Text("DialogPanel/m_left/txt_dialog") == "Then we march. Follow me!");
        Assert.Null(GameHarness.Find("DialogPanel/m_aside"));
        h.Click("DialogPanel");
        // The last click finishes scenario 1 and closes the dialog.
        Assert.Equal(1, h.Received<CFinishScenario>().scenarioId);
        Assert.Null(GameHarness.Find("DialogPanel"));
        h.Send(new SBattleResult { attackerWin = true }, () => GameHarness.Find("BattlePanel/btn_exit") == null);
        // A second battle shows its exit button and no dialog, because scenario 1 is already
        // finished.
        h.Send(new SBattleStart { attackers = new List<BattleArmyInfo>(), defenders = new List<BattleArmyInfo>() }, () => GameHarness.Find("BattlePanel/btn_exit") != null);
        // Lets the wait run once more before checking that no dialog opened.
        h.Until(() => true);
        Assert.Null(GameHarness.Find("DialogPanel"));
    }

    [Fact]
    public void FailDialogsShowOneByOneThenTheRewardIsAsked()
    {
        using var h = new GameHarness();
        h.Enter();
        h.Send(new SDisplayFail { failTime = 1 }, () => true);
        h.Send(new SBattleResult { attackerWin = false, stageId = 101 },
            () => GameHarness.Text("IntroductionPanel/txt_dialog") == "Lost this time? Every general loses a battle now and then.");
        h.Click("IntroductionPanel/m_dialog");
        Assert.Equal("Upgrade your heroes and their equipment, then try again.", GameHarness.Text("IntroductionPanel/txt_dialog"));
        h.Click("IntroductionPanel/m_dialog");
        h.Click("IntroductionPanel/m_dialog");
        // The third click ends the dialogs and asks for the reward with failTime 1.
        Assert.Equal(1, h.Received<CGetFailReward>().failTime);
        Assert.Null(GameHarness.Find("IntroductionPanel"));
    }

    /// <summary>Signs in a role whose one open tutorial step is the given one, until the step shows.</summary>
    static GameHarness AtTutorialStep(int id, int type)
    {
        GameHarness h = new GameHarness();
        // The harness's login request is taken before the reply to it is sent.
        h.Received<online.msg.CLogin>();
        h.Send(new online.msg.SLogin { userId = "u1", roleId = 7 }, () => true);
        h.Received<online.msg.CLoginRole>();
        h.Send(new online.msg.SLoginRole { roleId = 7, roleName = "Hero" }, () => true);
        // A progress of 0 marks the given step as open, and the wait checks it under the step's
        // type.
        h.Send(new SIntroductionProgress { progress = new Dictionary<int, int> { { id, 0 } } }, () => IntroductionMgr.Instance.GetProgress(type) == 0);
        // With progress known before SLoginFinished, the step shows as soon as login ends.
        h.Send(new online.msg.SLoginFinished(), () => GameHarness.Find("IntroductionPanel") != null);
        return h;
    }

    [Fact]
    public void NewRoleSeesTheFirstTutorialStepAndFinishesIt()
    {
        using var h = AtTutorialStep(1, IntroductionType.Award);
        h.Click("IntroductionPanel");
        // Clicking the step sends CFinishIntroduction for it, and the reply sets its type's
        // progress to -2.
        Assert.Equal(1, h.Received<CFinishIntroduction>().introductionId);
        Assert.Null(GameHarness.Find("IntroductionPanel"));
        h.Send(new SFinishIntroduction { introductionId = 1 }, () => IntroductionMgr.Instance.GetProgress(IntroductionType.Award) == -2);
    }

    [Fact]
    public void LoginGiftStepEndsWhenTheLoginRewardIsGot()
    {
        using var h = AtTutorialStep(2, IntroductionType.LoginGift);
        // SWelfare makes reward 1 ready on the login reward panel.
        h.Send(new welfare.msg.SWelfare { nextAwardId = 1, welfaretype = 1 }, () => WelfareMgr.Instance.nextRewardId == 1);
        h.Click("UIMainMenu/btn_login_reward");
        h.Click("LoginRewardPanel/btn_receive");
        h.Received<welfare.msg.CLoginGetAward>();
        // Receiving the reward closes the step, and the client then finishes introduction 2.
        h.Send(new welfare.msg.SLoginGetAward { isAward = true, rewardId = 1, nextAwardId = 2, remainTime = 600 }, () => GameHarness.Find("IntroductionPanel") == null);
        Assert.Equal(2, h.Received<CFinishIntroduction>().introductionId);
    }
}
