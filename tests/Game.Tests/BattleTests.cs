/*
 * Drives battles through the game's message path and checks how report entries are played out on
 * the armies. StartBattle sends an SBattleStart with attackers 1 and 2 and defender 11, then waits
 * until army 1 and an active BattlePanel exist. Entries are queued through ArmyMgr.Play and are
 * applied only as EngineLoop.Tick runs frames, so tests count frames to show which entries wait
 * behind a pause, a fight end, a tower skill or a skill cut-in. Results are read back from the
 * messages the harness records as sent. ArmyMgr.Instance is shared, so Dispose releases its armies
 * before the harness goes.
 */
using System;
using System.Collections.Generic;
using battle.msg;
using chapter.msg;
using cfg;
using Share;
using UnityEngine;
using Xunit;

public class BattleTests : IDisposable
{
    readonly GameHarness h = new GameHarness();

    public void Dispose()
    {
        ArmyMgr.Instance.Release();
        h.Dispose();
    }

    static void Tick(int frames)
    {
        // Each call steps the loop by 0.1, so ten frames add up to 1.0. The frame counts in the
        // tests below are in these steps.
        for (int i = 0; i < frames; i++) EngineLoop.Tick(0.1f);
    }

    static BattleArmyInfo Info(int id, byte pos, float hpPercent = 0)
    {
        // Every army is set to auto, and hpPercent stays 0 unless a value is given.
        return new BattleArmyInfo { id = id, posIndex = pos, auto = true, hpPercent = hpPercent };
    }

    Army StartBattle(float hpPercent = 0)
    {
        // The wait also needs the BattlePanel to be active, because later tests click its buttons
        // straight after this returns.
        h.Send(new SBattleStart
        {
            attackers = new List<BattleArmyInfo> { Info(1, 0), Info(2, 1, hpPercent) },
            defenders = new List<BattleArmyInfo> { Info(11, 0) },
        }, () => ArmyMgr.Instance.GetArmy(1) != null && Find<BattlePanel>() != null && Find<BattlePanel>().gameObject.activeInHierarchy);
        return ArmyMgr.Instance.GetArmy(1);
    }

    static void Play(params Marshal[] entries)
    {
        foreach (Marshal entry in entries) ArmyMgr.Instance.Play(entry);
    }

    static T Find<T>() where T : UnityEngine.Object
    {
        return UnityEngine.Object.FindObjectOfType<T>();
    }

    /// <summary>
    /// GetUninitializedObject builds the row without running any constructor, so every field starts
    /// at its default and the test sets only the fields it needs.
    /// </summary>
    static T Row<T>() { return (T)System.Runtime.CompilerServices.RuntimeHelpers.GetUninitializedObject(typeof(T)); }

    [Fact]
    public void BattleStartPlacesTheArmiesAndReportEntriesPlayOnThem()
    {
        Army army = StartBattle();
        Assert.Equal(Army.Side.Blue, ArmyMgr.Instance.GetArmy(2).side);
        Assert.Equal(Army.Side.Red, ArmyMgr.Instance.GetArmy(11).side);
        Assert.Equal(3, ArmyMgr.Instance.Armys.Count);
        // Nothing queued here is applied until a frame runs, which the hp check of 0 just below
        // shows.
        Play(new HpChanged { id = 1, hp = 70, realHpChange = -30 }, new ShiqiChanged { id = 1, value = -5 },
            new SpeedChanged { id = 1, speed = 2.5f }, new AttackRangeChanged { id = 1, range = 300 },
            new AddEffectStatus { id = 11, statusId = 7 }, new AddBackup { isAttacker = false, info = new Hero { id = 12, hp = 50 } },
            new HpChanged { id = 2, hp = 0, realHpChange = -100 });
        Assert.Equal(0, army.hp);
        Tick(1);
        // army.hp moves by realHpChange, from 0 to -30, and does not take the reported hp of 70.
        Assert.Equal(-30, army.hp);
        Assert.Equal(-5, army.shiqi);
        Assert.Equal(2.5f, army.speed);
        // A range of 300 is expected to read back as 3.
        Assert.Equal(3f, army.attackRange);
        Assert.True(StatusEffectMgr.Instance.Has(11, 7));
        // AddBackup with isAttacker false brings in hero 12 as a new army marked as backup, with
        // its hp of 50.
        Assert.True(ArmyMgr.Instance.GetArmy(12).backup);
        Assert.Equal(50, ArmyMgr.Instance.GetArmy(12).hp);
        // Army 2 was reported at hp 0, so it is expected to be gone from ArmyMgr.
        Assert.Null(ArmyMgr.Instance.GetArmy(2));
        Play(new RemoveEffectStatus { id = 11, statusId = 7 });
        Tick(1);
        Assert.False(StatusEffectMgr.Instance.Has(11, 7));
    }

    [Fact]
    public void PauseButtonHoldsTheReportUntilResumed()
    {
        Army army = StartBattle();
        // Notify sends OnClick straight to the button object, as a UI click would.
        GameHarness.Notify(GameObject.Find("btn_pause"), "OnClick", null);
        Play(new HpChanged { id = 1, hp = -10, realHpChange = -10 });
        // Three frames while paused leave the hp entry unplayed.
        Tick(3);
        Assert.Equal(0, army.hp);
        GameHarness.Notify(GameObject.Find("btn_resume"), "OnClick", null);
        Tick(1);
        Assert.Equal(-10, army.hp);
        // The reported hp of -10 is expected to remove army 1 once its entry plays.
        Assert.Null(ArmyMgr.Instance.GetArmy(1));
    }

    [Fact]
    public void FightEndSendsTheResultAndHoldsLaterEntriesASecond()
    {
        Army army = StartBattle();
        Play(new HpChanged { id = 11, hp = 0, realHpChange = -80 }, new FightEnd { attackerWin = true },
            new ShiqiChanged { id = 1, value = 3 });
        // Checked before Received, whose wait may run frames.
        Tick(6);
        // Six frames after FightEnd, the morale entry queued behind it is still waiting.
        Assert.Equal(0, army.shiqi);
        CBattleResult result = h.Received<CBattleResult>();
        Assert.True(result.attackerWin);
        // Defender 11 fell to hp 0 before FightEnd, so the result counts one defender death and no
        // attacker death.
        Assert.Equal(0, result.attackerDie);
        Assert.Equal(1, result.defenderDie);
        // Both living attackers are listed by id, and the dead defender leaves defenderHpInfo
        // empty.
        Assert.Equal(new[] { 1, 2 }, result.attackerHpInfo.Keys);
        Assert.Empty(result.defenderHpInfo);
        Tick(8);
        // After eight more frames, fourteen in all, the hold is over and the morale value of 3
        // lands.
        Assert.Equal(3, army.shiqi);
    }

    [Fact]
    public void ExitButtonSendsTheFieldAndDebugExitQuits()
    {
        StartBattle(60);
        Play(new HpChanged { id = 1, hp = 0, realHpChange = -5 }, new HpChanged { id = 2, hp = 50, realHpChange = -10 });
        Tick(2);
        GameHarness.Notify(GameObject.Find("btn_exit"), "OnClick", null);
        CExitBattle exit = h.Received<CExitBattle>();
        Assert.False(exit.attackerWin);
        // Army 1, reported at hp 0, counts as one attacker death and is left out of
        // attackerHpInfo. Army 2 is listed with its reported hp of 50.
        Assert.Equal(1, exit.attackerDie);
        Assert.Equal(new[] { 2 }, exit.attackerHpInfo.Keys);
        Assert.Equal(50, exit.attackerHpInfo[2]);
        Assert.Null(ArmyMgr.Instance.GetArmy(2));
        // A second battle is started to try the debug exit, which sends CQuitBattle instead.
        StartBattle();
        GameHarness.Notify(GameObject.Find("btn_debug_exit"), "OnClick", null);
        h.Received<CQuitBattle>();
        Assert.Null(ArmyMgr.Instance.GetArmy(1));
    }

    [Fact]
    public void OnlyALostBattleShowsTheFailDialogsAndClaimsTheirReward()
    {
        StartBattle();
        // SDisplayFail with failTime 2 comes first; the SBattleResult after it decides whether the
        // fail dialogs show.
        h.Send(new SDisplayFail { failTime = 2 }, () => true);
        h.Send(new SBattleResult { attackerWin = true }, () => ArmyMgr.Instance.GetArmy(1) == null);
        Tick(1);
        Assert.Null(Find<IntroductionPanel>());
        // Fail row 2 lists dialog 5, and its text row is loaded next, so a lost battle with
        // failTime 2 has a line to show.
        BattleFailCfg fail = Row<BattleFailCfg>();
        fail.id = 2;
        fail.dialogs = new List<int> { 5 };
        BattleFailCfg.Load(Misc.marsh_rows(new List<BattleFailCfg> { fail }));
        Strings text = Row<Strings>();
        text.id = 5;
        text.content = "lost";
        Strings.Load(Misc.marsh_rows(new List<Strings> { text }));
        StartBattle();
        h.Send(new SDisplayFail { failTime = 2 }, () => true);
        h.Send(new SBattleResult { attackerWin = false }, () => Find<IntroductionPanel>() != null);
        Tick(1);
        Assert.Null(ArmyMgr.Instance.GetArmy(1));
        // On a loss the battle panel is hidden and the IntroductionPanel is shown in its place.
        Assert.False(Find<BattlePanel>().gameObject.activeInHierarchy);
        Assert.True(Find<IntroductionPanel>().gameObject.activeInHierarchy);
        // Hiding the dialog is what sends CGetFailReward with the failTime given earlier.
        ViewManager.Ins.HideView<IntroductionPanel>();
        Assert.Equal(2, h.Received<CGetFailReward>().failTime);
    }

    [Fact]
    public void TowerSkillHitsItsArmiesAfterItsEmptyWait()
    {
        Army army = StartBattle();
        PerformTowerSkill tower = new PerformTowerSkill { skillId = 5 };
        // Army 99 is not in the battle, but the result still hits army 1 for -10.
        tower.list.Add(new PerformTowerResult { armyIds = new List<int> { 1, 99 }, changeHp = -10, addHp = -10 });
        Play(tower, new ShiqiChanged { id = 1, value = 1 });
        Tick(1);
        Assert.Equal(-10, army.hp);
        // The morale entry after the tower skill is still held one frame in, and it lands within
        // four more frames.
        Assert.Equal(0, army.shiqi);
        Tick(4);
        Assert.Equal(1, army.shiqi);
    }

    [Fact]
    public void SkillResultsLandAfterTheCutInAndHoldTheNextEntry()
    {
        StartBattle();
        MainHeroSkillCfg row = Row<MainHeroSkillCfg>();
        row.id = 9;
        // With an empty effectParams list, skill 9 carries no extra effects, so only its target
        // results play.
        row.effectParams = new List<SkillEffectParams>();
        MainHeroSkillCfg.Load(Misc.marsh_array(new List<MainHeroSkillCfg> { row }));
        PerformSkill skill = new PerformSkill { id = 1, skillId = 9 };
        skill.targets = new List<PerformResult> { new PerformResult { id = 11, hpChange = -40, realHpChange = -40 } };
        Play(skill, new ShiqiChanged { id = 11, value = 2 });
        Army target = ArmyMgr.Instance.GetArmy(11);
        // Waits up to 15 frames for the cut-in to end and for target 11 to take its -40.
        for (int i = 0; i < 15 && target.hp == 0; i++) Tick(1);
        Assert.Equal(-40, target.hp);
        Assert.Equal(0, target.shiqi);
        Tick(5);
        // The morale entry queued after the skill is held until five more frames pass.
        Assert.Equal(2, target.shiqi);
    }
}
