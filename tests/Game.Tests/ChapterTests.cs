/*
 * Checks chapter and stage state in ChapterMgr and on the map panels as server messages arrive and
 * buttons are clicked. Fill sends one SChapterInfo for chapters 1 to 5. It waits on a chapter 1
 * timeLeft taken from the static counter mark, so each call waits for its own message and not for
 * state left by an earlier test. Map signs in, fills the chapters and opens the map on chapter 1.
 * Each test then sends messages through the harness, waits on a condition over ChapterMgr state or
 * label text, and reads the client's requests back with Received.
 */
using System.Collections.Generic;
using System.Linq;
using cfg;
using chapter.msg;
using packages.msg;
using UnityEngine;
using Xunit;

public class ChapterTests
{
    /// <summary>
    /// Raised on every Fill call, so chapter 1's timeLeft is always new and the Fill wait can't
    /// pass on an older value.
    /// </summary>
    static int mark = 1000;

    static Chapter Ch(int id) { return ChapterMgr.Instance.GetChapter(id); }

    /// <summary>
    /// Gives chapters 1 (stages 101, 102), 2, 3 (exp), 4 (legend) and 5 (elite, 501, 502) fresh server
    /// state; ChapterMgr and the event outlive the harness.
    /// </summary>
    static void Fill(GameHarness h, int rate = 0, int kill101 = 0)
    {
        // Drops handlers left from an earlier harness before the new state arrives.
        ChapterEvent.onEvent = null;
        int t = ++mark;
        var info = new Dictionary<int, ChapterInfo> { { 1, new ChapterInfo {
            stage = 101, open = true, timeLeft = t, killTime = kill101, bonusRewarded = new HashSet<int>(),
            stages = new Dictionary<int, StageInfo> { { 101, new StageInfo { rate = rate, kill = kill101 } }, { 102, new StageInfo { rate = rate } } } } } };
        foreach (int id in new[] { 2, 3, 4, 5 })
        {
            // Chapters 2 to 5 get one empty StageInfo per configured stage and 3600 left; only
            // chapter 2 is closed.
            info[id] = new ChapterInfo { open = id != 2, timeLeft = 3600, stages = ChapterCfg.Get(id).stageIds.ToDictionary(s => s, s => new StageInfo()) };
        }
        h.Send(new SChapterInfo { info = info }, () => Ch(1).timeLeft == t);
    }

    /// <summary>Signs in, gets the chapter info and opens the map from the main menu.</summary>
    static GameHarness Map(int rate = 0, int kill101 = 0)
    {
        GameHarness h = new GameHarness();
        h.Enter();
        Fill(h, rate, kill101);
        h.Click("btn_zhanyi");
        // The wait ends once the map names chapter 1, so every test using Map starts on that
        // chapter.
        h.Until(() => GameHarness.Text("ZhanyiPanel/txt_chapter_name") == "Chapter 1");
        return h;
    }

    /// <summary>
    /// True while the harness path resolves to an object; tests use it to check what is on screen.
    /// </summary>
    static bool Shown(string path) { return GameHarness.Find(path) != null; }

    [Fact]
    public void ChapterInfoFillsTheChaptersAndOpenCloseFollow()
    {
        using var h = new GameHarness();
        Fill(h, rate: 2, kill101: 1);
        Assert.Equal(101, Ch(1).curStageId);
        Assert.Equal(2, Ch(1).stages[101].rate);
        // With kill101 at 1, chapter 1 is expected to report one kill and a rate of 1, while each
        // stage keeps its own rate of 2.
        Assert.Equal(1, Ch(1).kill);
        Assert.Equal(1, Ch(1).rate);
        // SCloseChapter and SOpenChapter carry left times keyed by chapter id; opening with 60
        // replaces the timeLeft.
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
            // SBackToLogin clears the chapter state: timeLeft goes to 0 and stage rates go back to
            // 0.
            h.Send(new online.msg.SBackToLogin(), () => Ch(1).timeLeft == 0);
            Assert.Equal(0, Ch(1).stages[101].rate);
        }
        using var again = new GameHarness();
        // A fresh harness after that fills the chapters again from new server info.
        Fill(again, rate: 1);
        Assert.Equal(1, Ch(1).stages[101].rate);
    }

    [Fact]
    public void FriendArmyIsPickedAndTheStageStarts()
    {
        using var h = Map();
        h.Click("stage_102");
        // Fighting a stage again, not for the first time, asks the server for friend armies before
        // the battle starts.
        h.Click("m_condition3/btn_fight_not_first_time");
        h.Received<CGetFriendArmy>();
        SelectFriendAmryPanel p = Object.FindObjectOfType<SelectFriendAmryPanel>();
        h.Send(new SGetFriendArmy { friendArmies = new List<FriendArmy> {
            new FriendArmy { roleId = 7, name = "a", zhanli = 10 }, new FriendArmy { roleId = 8, name = "b", zhanli = 90 } } },
            () => p.GetComponentsInChildren<GFriendArmy>().Length == 2);
        GFriendArmy[] cells = p.GetComponentsInChildren<GFriendArmy>();
        // The friend with zhanli 90 is expected in the first cell, ahead of the one with 10.
        Assert.Equal("b", cells[0].txt_name.GetComponent<UILabel>().text);
        Assert.False(cells[0].m_selected_mark.activeSelf || cells[1].m_selected_mark.activeSelf);
        // Selecting one cell clears the mark on the other.
        GameHarness.Notify(cells[1].gameObject, "OnClick", null);
        Assert.True(cells[1].m_selected_mark.activeSelf);
        Assert.False(cells[0].m_selected_mark.activeSelf);
        h.Click("btn_start");
        CStartStageBattle start = h.Received<CStartStageBattle>();
        Assert.Equal(102, start.stageId);
        // cells[1] holds the friend with roleId 7, and the start request carries that id.
        Assert.Equal(7, start.friendRoleId);
        // Back and again: the friend picked before comes back marked.
        h.Click("SelectFriendAmryPanel/btn_back");
        h.Click("m_condition3/btn_fight_not_first_time");
        h.Received<CGetFriendArmy>();
        // No friend army: no cell to click.
        h.Send(new SGetFriendArmy { friendArmies = new List<FriendArmy>() }, () => true);
        // An empty reply leaves the panel with no cell at all.
        Assert.Empty(Object.FindObjectOfType<SelectFriendAmryPanel>().GetComponentsInChildren<GFriendArmy>());
        // roleId 7 was picked before, so its cell comes back already marked.
        h.Send(new SGetFriendArmy { friendArmies = new List<FriendArmy> { new FriendArmy { roleId = 7, name = "a" } } },
            () => Shown("cell_army/m_selected_mark"));
        // A friend with bXiuLianTime set brings up a message box instead.
        h.Send(new SGetFriendArmy { friendArmies = new List<FriendArmy> { new FriendArmy { roleId = 9, bXiuLianTime = true } } },
            () => GameHarness.Text("UIMessageBox/txt_msg") == "An army is in practice and can't be borrowed now");
    }

    [Fact]
    public void BattleEndRedrawsTheMap()
    {
        using var h = Map();
        h.Click("btn_2rank_reward");
        // Shows the chapter's star count against its total before any battle result arrives.
        Assert.Equal("0/6", GameHarness.Text("rate_reward_0/txt_star_need"));
        // SRate for stage 102 with rate 2 moves the count to 2/6 and also sets that stage's kill.
        h.Send(new SRate { stageId = 102, rate = 2, kill = 1 }, () => GameHarness.Text("rate_reward_0/txt_star_need") == "2/6");
        Assert.Equal(1, Ch(1).stages[102].kill);
        // Another player's battle leaves the stage alone.
        h.Send(new SRate { stageId = 101, rate = 3, roleId = 5 }, () => true);
        Assert.Equal(0, Ch(1).stages[101].rate);
    }

    [Fact]
    public void ChapterStarRewardIsClaimed()
    {
        using var h = Map(rate: 3);
        h.Click("btn_2rank_reward");
        // Map(rate: 3) gives enough stars for the first reward, which is claimed as level 0 of
        // chapter 1.
        h.Click("rate_reward_0/btn_get_reward");
        CGetChapterBonus c = h.Received<CGetChapterBonus>();
        Assert.Equal(1, c.chapterId);
        Assert.Equal(0, c.level);
        h.Send(new SGetChapterBonus { chapterId = 1, level = 0 }, () => !Shown("rate_reward_0/btn_get_reward"));
        // The reply for level 0 hides the claim button, and level -1 adds NormalChapterReward to
        // the chapter's rewarded set.
        h.Send(new SGetChapterBonus { chapterId = 1, level = -1 }, () => Ch(1).rewarded.Contains((int)ChapterRate.NormalChapterReward));
    }

    [Fact]
    public void EliteStageIsReset()
    {
        using var h = Map();
        Assert.False(Shown("btn_left"));
        // The advanced button switches the map to elite chapter 5, with stages 501 and 502.
        h.Click("btn_chapter_advanced_off");
        Assert.Equal("Elite Chapter 1", GameHarness.Text("ZhanyiPanel/txt_chapter_name"));
        Assert.True(Shown("btn_chapter_normal_off"));
        h.Click("stage_501");
        h.Click("btn_reset_stage");
        Assert.Equal(501, h.Received<CResetStage>().stageId);
        h.Send(new SResetStage { stageId = 501, resetedNum = 1 }, () => Ch(5).stages[501].resetedNum == 1);
        // A kill of 1 leaves two fights on the stage. Clearing its kills brings it back to three,
        // while its rate of 2 stays.
        h.Send(new SRate { stageId = 501, rate = 2, kill = 1 }, () => GameHarness.Text("stage_501/m_left_fight_count/txt_left_fight_count") == "Fights left: 2");
        h.Send(new SClearStageKill { stageIdSet = new HashSet<int> { 501 } }, () => GameHarness.Text("stage_501/m_left_fight_count/txt_left_fight_count") == "Fights left: 3");
        Assert.Equal(2, Ch(5).stages[501].rate);
        h.Click("btn_chapter_normal_off");
        Assert.Equal("Chapter 1", GameHarness.Text("ZhanyiPanel/txt_chapter_name"));
    }

    [Fact]
    public void FightChancesAreBought()
    {
        using var h = Map();
        // jinqianBoughtNum is expected to be chapter 2's bought count, and the wait checks that.
        h.Send(new SChapterFightChanceBoughtInfo { jingyanBoughtNum = 1, jinqianBoughtNum = 2 }, () => ChapterMgr.Instance.GetChapterFightChanceBoughtNum(2) == 2);
        Assert.False(Shown("btn_buy_chapter_fight_chance"));
        h.Click("btn_3select_chapter");
        // The third entry in the list, chapter_2, is chapter 3, the exp chapter; the buy request
        // names it.
        h.Click("chapter_2");
        Assert.Equal("Fights left today: 4", GameHarness.Text("txt_chapter_left_fight_count"));
        h.Click("btn_buy_chapter_fight_chance");
        Assert.Equal(3, h.Received<CBuyChapterFightChance>().chapterId);
        // Raising its bought count from 1 to 3 raises the fights left from 4 to 6.
        h.Send(new SBuyChapterFightChance { chapterId = 3, boughtNum = 3 }, () => GameHarness.Text("txt_chapter_left_fight_count") == "Fights left today: 6");
    }

    [Fact]
    public void StageSweepShowsTheDropsAndMarksTheStage()
    {
        using var h = Map();
        h.Click("stage_101");
        // Each sweep button sends a CSweep for the selected stage with its own count: 1, 5 or 10.
        foreach (var (btn, num) in new[] { ("btn_skip_fight", 1), ("btn_skip_fight5", 5), ("btn_skip_fight10", 10) })
        {
            h.Click("m_condition3/" + btn);
            CSweep c = h.Received<CSweep>();
            Assert.Equal(101, c.stageId);
            Assert.Equal(num, c.num);
        }
        h.Click("btn_2rank_reward");
        DropDetail drops = new DropDetail { dropItems = new Dictionary<int, int> { { 5001, 3 } }, dropProps = new Dictionary<int, int> { { DropType.Exp, 4 } } };
        // Waits for the second drop line, which only this reply for stage 101 with num 5 produces.
        h.Send(new SSweep { stageId = 101, num = 5, dropDetail = drops }, () => Shown("m_cell/grp_item_2/txt_reward_num"));
        Assert.Equal("Sweep results", GameHarness.Text("SaodangPanel/anim/title_result"));
        Assert.Equal("3", GameHarness.Text("m_cell/grp_item_1/txt_reward_num"));
        // An exp drop of 4 on a five-time sweep is expected to show 20, while the item count of 3
        // shows as it is.
        Assert.Equal("20", GameHarness.Text("m_cell/grp_item_2/txt_reward_num"));
        // The sweep also gives stage 101 three stars and one kill, seen in the reward count, in
        // ChapterMgr and on the stage's third star.
        Assert.Equal("3/6", GameHarness.Text("rate_reward_0/txt_star_need"));
        Assert.Equal(1, Ch(1).kill);
        Assert.True(Object.FindObjectOfType<ZhanyiPanel>().transform.Find("m_chapter/stage_101/m_star_3").gameObject.activeSelf);
        // The next result shows only its own drops.
        h.Send(new SSweep { stageId = 101, num = 1, dropDetail = new DropDetail { dropItems = new Dictionary<int, int> { { 5001, 1 } } } },
            () => GameHarness.Text("m_cell/grp_item_1/txt_reward_num") == "1");
        // The exp line from the previous result is no longer shown.
        Assert.False(Shown("m_cell/grp_item_2/txt_reward_num"));
        // A refused sweep changes nothing and says so.
        h.Send(new SSweep { stageId = 102, num = 1, status = -1 }, () => GameHarness.Text("UIMessageBox/txt_msg") == "The sweep was refused");
        Assert.Equal(0, Ch(1).stages[102].kill);
    }

    [Fact]
    public void ChapterSweepMarksEachSweptStage()
    {
        using var h = Map();
        h.Click("btn_1sweep_chapter");
        Assert.Equal(1, h.Received<CSweepChapter>().chapterId);
        h.Send(new SSweepChapter { chapterId = 1, stageIds = new HashSet<int> { 101, 102 }, dropDetail = new DropDetail() },
            () => Ch(1).kill == 2);
        Assert.Equal(3, Ch(1).rate);
        h.Until(() => GameHarness.Text("UIMessageBox/txt_msg") == "Chapter cleared! Its star rewards wait on the map");
    }

    [Fact]
    public void TrialChapterCountsDownFollowsOpenAndCloseAndEntersTheMap()
    {
        using var h = new GameHarness();
        h.Enter();
        Fill(h);
        h.Click("btn_trial");
        h.Until(() => GameHarness.Text("m_trial/txt_chapter_name") == "The Peach Garden Oath");
        // Chapter 4's 3600 seconds read as 01:00:00, and the label counts down to 00:59:59 a
        // second later.
        Assert.Equal("Closes in 01:00:00", GameHarness.Text("m_trial/txt_close_time"));
        h.Until(() => GameHarness.Text("m_trial/txt_close_time") == "Closes in 00:59:59");
        // 90061 seconds is 86400 + 3600 + 60 + 1, shown as 1d 01:01:01 while the chapter is
        // closed.
        h.Send(new SCloseChapter { chapterId2LeftTime = new Dictionary<int, int> { { 4, 90061 } } }, () => Shown("m_trial/m_limit_enter"));
        Assert.Equal("Opens in 1d 01:01:01", GameHarness.Text("m_trial/txt_open_time"));
        // Opening the chapter again hides the limit cover, so the trial can be entered.
        h.Send(new SOpenChapter { chapterId2LeftTime = new Dictionary<int, int> { { 4, 40 } } }, () => !Shown("m_trial/m_limit_enter"));
        h.Click("m_trial/btn_trial");
        h.Until(() => GameHarness.Text("ZhanyiPanel/txt_chapter_name") == "Legend of Shu");
        // Back on the trial panel; closing it stops its timer.
        h.Click("ZhanyiPanel/btn_back");
        h.Click("TrialPanel/btn_back");
    }

    [Fact]
    public void EachChapterTheMapShowsPlaysItsOwnFirstTimeScenario()
    {
        using var h = new GameHarness();
        h.Enter();
        Fill(h);
        h.Click("btn_trial");
        h.Click("m_trial/btn_trial");
        // Entering chapter 4's map for the first time plays its scenario; clicking through the
        // dialog finishes scenario 5.
        h.Until(() => GameHarness.Text("DialogPanel/txt_dialog") == "Legend of Shu: three brothers swear an oath.");
        h.Click("DialogPanel");
        Assert.Equal(5, h.Received<scenario.msg.CFinishScenario>().scenarioId);
        h.Click("ZhanyiPanel/btn_back");
        h.Click("TrialPanel/btn_back");
        h.Click("btn_zhanyi");
        // The normal map's chapter 1 plays its own scenario, and moving right to chapter 2 plays
        // chapter 2's.
        h.Until(() => GameHarness.Text("DialogPanel/txt_dialog") == "Chapter 1: the rebellion begins.");
        h.Click("DialogPanel");
        h.Click("btn_right");
        h.Until(() => GameHarness.Text("DialogPanel/txt_dialog") == "Chapter 2: the march on Luoyang.");
    }

    [Fact]
    public void ChapterListArrowsAndTypesSwitchTheChapter()
    {
        using var h = Map(rate: 1);
        h.Click("btn_3select_chapter");
        // With a rate of 1 on both stages, chapter 1's entry in the list reads 2/6.
        Assert.Equal("2/6", GameHarness.Text("chapter_0/txt_chapter_rate_progress"));
        h.Click("chapter_1");
        Assert.Equal("Chapter 2", GameHarness.Text("ZhanyiPanel/txt_chapter_name"));
        // Choosing a chapter closes the list.
        Assert.False(Shown("scp_chapter/chapter_0"));
        Assert.False(Object.FindObjectOfType<ZhanyiPanel>().transform.Find("m_rank_reward/scp_reward/rate_reward_0").gameObject.activeSelf);
        h.Click("btn_1sweep_chapter");
        Assert.Equal(2, h.Received<CSweepChapter>().chapterId);
        // No right arrow is shown on chapter 2. The left arrow goes back to chapter 1, and the
        // right arrow returns to chapter 2.
        Assert.False(Shown("btn_right"));
        h.Click("btn_left");
        Assert.Equal("Chapter 1", GameHarness.Text("ZhanyiPanel/txt_chapter_name"));
        h.Click("btn_right");
        Assert.Equal("Chapter 2", GameHarness.Text("ZhanyiPanel/txt_chapter_name"));
    }
}
