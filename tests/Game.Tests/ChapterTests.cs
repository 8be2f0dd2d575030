using System.Collections.Generic;
using System.Linq;
using cfg;
using chapter.msg;
using packages.msg;
using UnityEngine;
using Xunit;

public class ChapterTests
{
    static int mark = 1000;

    static Chapter Ch(int id) { return ChapterMgr.Instance.GetChapter(id); }

    /// <summary>Gives chapters 1 (stages 101, 102) and 2 fresh server state; ChapterMgr and the event outlive the harness.</summary>
    static void Fill(GameHarness h, int rate = 0, int kill101 = 0)
    {
        ChapterEvent.onEvent = null;
        int t = ++mark;
        h.Send(new SChapterInfo { info = new Dictionary<int, ChapterInfo> { { 1, new ChapterInfo {
            stage = 101, open = true, timeLeft = t, killTime = kill101, bonusRewarded = new HashSet<int>(),
            stages = new Dictionary<int, StageInfo> { { 101, new StageInfo { rate = rate, kill = kill101 } }, { 102, new StageInfo { rate = rate } } } } },
            { 2, new ChapterInfo { stages = ChapterCfg.Get(2).stageIds.ToDictionary(id => id, id => new StageInfo()) } } } },
            () => Ch(1).timeLeft == t);
    }

    static T Show<T>(GameHarness h, object param) where T : View
    {
        ViewManager.Ins.ShowView<T>(View.LAYER_DIALOG, param);
        h.Until(() => Object.FindObjectOfType<T>() != null && Object.FindObjectOfType<T>().gameObject.activeInHierarchy);
        return Object.FindObjectOfType<T>();
    }

    static ZhanyiPanel Zhanyi(GameHarness h)
    {
        return Show<ZhanyiPanel>(h, new OpenStageContext { chapterId = 1, stageId = 101 });
    }

    static void Click(View v, string path) { UICamera.Notify(v.transform.Find(path).gameObject, "OnClick", null); }

    [Fact]
    public void ChapterInfoFillsTheChaptersAndOpenCloseFollow()
    {
        using var h = new GameHarness();
        Fill(h, rate: 2, kill101: 1);
        Assert.Equal(101, Ch(1).curStageId);
        Assert.Equal(2, Ch(1).stages[101].rate);
        Assert.Equal(1, Ch(1).kill);
        Assert.Equal(1, Ch(1).rate);
        h.Send(new SCloseChapter { chapterId2LeftTime = new Dictionary<int, int> { { 1, 50 } } }, () => !Ch(1).open);
        h.Send(new SOpenChapter { chapterId2LeftTime = new Dictionary<int, int> { { 1, 60 } } }, () => Ch(1).open);
        Assert.Equal(60, Ch(1).timeLeft);
    }

    [Fact]
    public void ChaptersRefillAfterBackToLogin()
    {
        using (var h = new GameHarness())
        {
            Fill(h, rate: 2);
            h.Send(new online.msg.SBackToLogin(), () => Ch(1).timeLeft == 0);
            Assert.Equal(0, Ch(1).stages[101].rate);
        }
        using var again = new GameHarness();
        Fill(again, rate: 1);
        Assert.Equal(1, Ch(1).stages[101].rate);
    }

    [Fact]
    public void FriendArmyIsPickedAndTheStageStarts()
    {
        using var h = new GameHarness();
        Fill(h);
        ZhanyiPanel z = Zhanyi(h);
        Click(z, "m_chapter/stage_102");
        Click(z, "m_condition3/btn_fight_not_first_time");
        h.Received<CGetFriendArmy>();
        SelectFriendAmryPanel p = Object.FindObjectOfType<SelectFriendAmryPanel>();
        h.Send(new SGetFriendArmy { friendArmies = new List<FriendArmy> {
            new FriendArmy { roleId = 7, name = "a", zhanli = 10 }, new FriendArmy { roleId = 8, name = "b", zhanli = 90 } } },
            () => p.GetComponentsInChildren<GFriendArmy>().Length == 2);
        GFriendArmy[] cells = p.GetComponentsInChildren<GFriendArmy>();
        Assert.Equal("b", cells[0].txt_name.GetComponent<UILabel>().text);
        UICamera.Notify(cells[1].gameObject, "OnClick", null);
        Assert.True(cells[1].m_selected_mark.activeSelf);
        Click(p, "btn_start");
        CStartStageBattle start = h.Received<CStartStageBattle>();
        Assert.Equal(102, start.stageId);
        Assert.Equal(7, start.friendRoleId);
    }

    [Fact]
    public void RateRecordsTheStars()
    {
        using var h = new GameHarness();
        Fill(h);
        h.Send(new SRate { stageId = 102, rate = 2, kill = 1 }, () => Ch(1).stages[102].rate == 2);
        Assert.Equal(1, Ch(1).stages[102].kill);
        // Another player's battle leaves the stage alone.
        h.Send(new SRate { stageId = 101, rate = 3, roleId = 5 }, () => true);
        h.Send(new SRate { stageId = 102, rate = 3 }, () => Ch(1).stages[102].rate == 3);
        Assert.Equal(0, Ch(1).stages[101].rate);
    }

    [Fact]
    public void ChapterStarRewardIsClaimed()
    {
        using var h = new GameHarness();
        Fill(h, rate: 3);
        ZhanyiPanel p = Zhanyi(h);
        GameObject btn = p.transform.Find("rate_reward_0/btn_get_reward").gameObject;
        UICamera.Notify(btn, "OnClick", null);
        CGetChapterBonus c = h.Received<CGetChapterBonus>();
        Assert.Equal(1, c.chapterId);
        Assert.Equal(0, c.level);
        h.Send(new SGetChapterBonus { chapterId = 1, level = 0 }, () => Ch(1).rewarded.Contains(0));
        Assert.False(btn.activeSelf);
        h.Send(new SGetChapterBonus { chapterId = 1, level = -1 }, () => Ch(1).rewarded.Contains((int)ChapterRate.NormalChapterReward));
    }

    [Fact]
    public void StageIsResetAndFightChancesBought()
    {
        using var h = new GameHarness();
        Fill(h, rate: 2, kill101: 1);
        ChapterMgr.Instance.ResetStage(101);
        Assert.Equal(101, h.Received<CResetStage>().stageId);
        h.Send(new SResetStage { stageId = 101, resetedNum = 4 }, () => Ch(1).stages[101].resetedNum == 4);
        Assert.Equal(2, Ch(1).stages[101].rate);
        h.Send(new SChapterFightChanceBoughtInfo { jingyanBoughtNum = 1, jinqianBoughtNum = 2 }, () => ChapterMgr.Instance.GetChapterFightChanceBoughtNum(2) == 2);
        Assert.Equal(1, ChapterMgr.Instance.GetChapterFightChanceBoughtNum(3));
        Click(Show<ZhanyiPanel>(h, new OpenStageContext { chapterId = 2 }), "btn_buy_chapter_fight_chance");
        Assert.Equal(2, h.Received<CBuyChapterFightChance>().chapterId);
        h.Send(new SBuyChapterFightChance { chapterId = 2 }, () => ChapterMgr.Instance.GetChapterFightChanceBoughtNum(2) == 3);
    }

    [Fact]
    public void StageSweepShowsTheDropsAndMarksTheStage()
    {
        using var h = new GameHarness();
        Fill(h);
        ZhanyiPanel p = Zhanyi(h);
        foreach (var (btn, num) in new[] { ("btn_skip_fight", 1), ("btn_skip_fight5", 5), ("btn_skip_fight10", 10) })
        {
            Click(p, "m_condition3/" + btn);
            CSweep c = h.Received<CSweep>();
            Assert.Equal(101, c.stageId);
            Assert.Equal(num, c.num);
        }
        DropDetail drops = new DropDetail { dropItems = new Dictionary<int, int> { { 5001, 3 } }, dropProps = new Dictionary<int, int> { { DropType.Exp, 4 } } };
        h.Send(new SSweep { stageId = 101, num = 5, dropDetail = drops }, () => Object.FindObjectOfType<SaodangPanel>() != null);
        SweepItemCell cell = Object.FindObjectOfType<SaodangPanel>().GetComponentInChildren<SweepItemCell>();
        Assert.Equal("3", cell.grp_item_1.transform.Find("txt_reward_num").GetComponent<UILabel>().text);
        Assert.Equal("20", cell.grp_item_2.transform.Find("txt_reward_num").GetComponent<UILabel>().text);
        Assert.Equal(3, Ch(1).stages[101].rate);
        Assert.Equal(1, Ch(1).kill);
        Assert.True(p.transform.Find("m_chapter/stage_101/m_star_3").gameObject.activeSelf);
        // A failed sweep changes nothing.
        h.Send(new SSweep { stageId = 102, num = 1, status = -1 }, () => true);
        h.Send(new SCloseChapter { chapterId2LeftTime = new Dictionary<int, int> { { 1, 9 } } }, () => !Ch(1).open);
        Assert.Equal(0, Ch(1).stages[102].kill);
    }

    [Fact]
    public void ChapterSweepMarksEachSweptStage()
    {
        using var h = new GameHarness();
        Fill(h);
        Click(Zhanyi(h), "btn_1sweep_chapter");
        Assert.Equal(1, h.Received<CSweepChapter>().chapterId);
        h.Send(new SSweepChapter { chapterId = 1, stageIds = new HashSet<int> { 101, 102 }, dropDetail = new DropDetail() },
            () => Ch(1).kill == 2);
        Assert.Equal(3, Ch(1).rate);
        h.Until(() => Object.FindObjectOfType<UIMessageBox>() != null);
    }

    [Fact]
    public void TrialChapterFollowsOpenAndCloseAndEntersTheMap()
    {
        using var h = new GameHarness();
        Fill(h);
        GTrialChapterGrid g = Show<TrialPanel>(h, 1).GetComponentInChildren<GTrialChapterGrid>();
        Assert.False(g.m_limit_enter.activeSelf);
        h.Send(new SCloseChapter { chapterId2LeftTime = new Dictionary<int, int> { { 1, 30 } } }, () => g.m_limit_enter.activeSelf);
        Assert.Equal("30", g.txt_open_time.GetComponent<UILabel>().text);
        h.Send(new SOpenChapter { chapterId2LeftTime = new Dictionary<int, int> { { 1, 40 } } }, () => !g.m_limit_enter.activeSelf);
        UICamera.Notify(g.btn_trial, "OnClick", null);
        h.Until(() => Object.FindObjectOfType<ZhanyiPanel>() != null);
    }

    [Fact]
    public void ChapterListSwitchesTheChapter()
    {
        using var h = new GameHarness();
        Fill(h, rate: 1);
        ZhanyiPanel p = Zhanyi(h);
        Click(p, "btn_3select_chapter");
        Assert.Equal("2/6", p.transform.Find("chapter_0/txt_chapter_rate_progress").GetComponent<UILabel>().text);
        Click(p, "chapter_1");
        Assert.Equal("Chapter 2", p.transform.Find("txt_chapter_name").GetComponent<UILabel>().text);
        Assert.False(p.transform.Find("rate_reward_0").gameObject.activeSelf);
        Click(p, "btn_1sweep_chapter");
        Assert.Equal(2, h.Received<CSweepChapter>().chapterId);
    }
}
