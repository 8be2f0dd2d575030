/*
 * Checks the formation panel and FormationMgr against a scripted server. Start signs in, sends
 * four heroes and a two-troop formation, then opens the panel. Tests click or drag cards with
 * Drop, then check the messages sent and the redraw after each reply. Card reads what a card
 * draws, and At reads the troop the manager stores, so the two can be compared. The last test
 * sorts with FormSetCompare alone, with no harness.
 */
using System.Collections.Generic;
using formation.msg;
using hero.msg;
using juntuan.msg;
using UnityEngine;
using Xunit;

public class FormationTests
{
    /// <summary>
    /// Singleton read by the tests to check stored state beside what is drawn.
    /// </summary>
    static FormationMgr Mgr { get { return FormationMgr.Instance; } }

    /// <summary>
    /// Signs in with heroes 11, 12, 13, 14 (Zhao Yun, who has the bond Five Tigers, Guan Yu, Zhang Fei, Zhuge
    /// Liang) and a formation of 11 (main) and 12 at
    /// positions 1 and 2, form 1 in use, and opens the formation panel from the main menu.
    /// </summary>
    static GameHarness Start()
    {
        var h = new GameHarness();
        h.Enter();
        var heroes = new List<Hero>();
        // Heroes 11 to 13 get types 101 to 103 and levels 1 to 3; hero 14 gets type 106 and level
        // 4, so txt_level shows these numbers.
        for (int i = 1; i <= 3; i++)
            heroes.Add(new Hero { heroId = 10 + i, typeId = 100 + i, level = i, activeLianXie = new HashSet<int>(), skills = new List<int>() });
        heroes.Add(new Hero { heroId = 14, typeId = 106, level = 4, activeLianXie = new HashSet<int>(), skills = new List<int>() });
        // Bond 301 is activated for hero 11, which the bonds test reads back from the panel.
        heroes[0].activeLianXie.Add(301);
        h.Send(new SAllHeroes { heroes = heroes }, () => HeroMgr.Instance.GetHeros().Count == 4);
        var f = new Formation
        {
            troops = new List<Troop> { new Troop { heroId = 11, position = 1, isMain = true }, new Troop { heroId = 12, position = 2 } },
            heroNum = 2, formId = 1,
            activeForms = new Dictionary<int, ActiveForm> { { 1, new ActiveForm { exp = 5, heroes = new List<long> { 11, 12 } } } },
        };
        // The current formation object is kept, so the wait ends only once the manager holds a
        // different one, that is, once this message has been applied.
        var old = Mgr.Formation;
        h.Send(new SFormation { formation = f }, () => Mgr.Formation != old);
        h.Click("UIMainMenu/btn_formation");
        // Waits for the first card to draw its hero before any test clicks.
        h.Until(() => Card(1, "txt_name") == "Zhao Yun");
        return h;
    }

    /// <summary>
    /// For example, Card(1, "txt_name") reads "FormationPanel/grp_wujiangwei_1/txt_name", and gives
    /// "" when that label is not shown.
    /// </summary>
    static string Card(int position, string label) { return GameHarness.Text("FormationPanel/grp_wujiangwei_" + position + "/" + label); }

    /// <summary>
    /// Null when no troop holds that position, since List.Find returns the default.
    /// </summary>
    static Troop At(int position) { return Mgr.Formation.troops.Find(t => t.position == position); }

    /// <summary>Drags one object onto another, as the example's "drop NAME ONTO".</summary>
    static void Drop(string path, string onto)
    {
        GameObject go = GameHarness.Find(path);
        // Press, drag, drop onto the target, then release; the drop carries the dragged object.
        GameHarness.Notify(go, "OnPress", true);
        GameHarness.Notify(go, "OnDrag", Vector2.zero);
        GameHarness.Notify(GameHarness.Find(onto), "OnDrop", go);
        GameHarness.Notify(go, "OnPress", false);
    }

    [Fact]
    public void ACardPicksItsHero()
    {
        using var h = Start();
        Assert.Equal("Main", Card(1, "m_Main"));
        Assert.Equal("Guan Yu", Card(2, "txt_name"));
        // The empty third card opens hero select.
        h.Click("FormationPanel/grp_wujiangwei_3");
        h.Click("HeroSelectPanel/m_headlist/m_cell/m_head3");
        h.Click("HeroSelectPanel/btn_ok");
        var c = h.Received<CSetHero>();
        // Position 3 with hero 13, the third head.
        Assert.Equal((3, 13L), (c.position, c.heroId));
        h.Send(new SSetHero { position = 3, heroId = 13 }, () => Card(3, "txt_name") == "Zhang Fei");
        Assert.Equal("3", Card(3, "txt_level"));
    }

    [Fact]
    public void DroppingACardOnAnotherSwapsThem()
    {
        using var h = Start();
        Drop("FormationPanel/grp_wujiangwei_1", "FormationPanel/grp_wujiangwei_2");
        var c = h.Received<CSwapPosition>();
        Assert.Equal((1, 2), (c.pos1, c.pos2));
        h.Send(new SSwapPosition { pos1 = 1, pos2 = 2 }, () => Card(1, "txt_name") == "Guan Yu");
        Assert.Equal("Zhao Yun", Card(2, "txt_name"));
        // The main marker moves with the hero.
        Assert.Equal("Main", Card(2, "m_Main"));
    }

    [Fact]
    public void TheMainButtonThenACardSetsTheMainHero()
    {
        using var h = Start();
        // btn_main arms a mode in which the next card clicked names the main hero.
        h.Click("FormationPanel/btn_main");
        h.Click("FormationPanel/grp_wujiangwei_2");
        Assert.Equal(2, h.Received<CSetMainHero>().position);
        h.Send(new SSetMainHero { position = 2 }, () => Card(2, "m_Main") == "Main");
        // The old main card loses its marker.
        Assert.Equal("", Card(1, "m_Main"));
        // SMainHeroChanged, given by hero id, moves the marker back to hero 11 at position 1.
        h.Send(new SMainHeroChanged { heroId = 11 }, () => Card(1, "m_Main") == "Main");
    }

    [Fact]
    public void AnActivatedFormIsSetAndSwappedInTheFormPanel()
    {
        using var h = Start();
        h.Click("FormationPanel/btn_formation");
        // Activated form 2 appears at level 1.
        h.Send(new SActivateForm { formIds = new HashSet<int> { 2 } }, () => GameHarness.Text("FormSetPanel/grp_form_2/txt_form_level") == "1");
        h.Click("FormSetPanel/grp_form_2");
        h.Click("FormSetPanel/btn_set");
        Assert.Equal(2, h.Received<CSetFormId>().formId);
        h.Send(new SSetFormId { formId = 2 }, () => GameHarness.Text("FormationPanel/txt_cur_form_name") == "Wedge");
        Drop("FormSetPanel/grp_position_1", "FormSetPanel/grp_position_2");
        var c = h.Received<CSwapPositionInForm>();
        // Form positions are 0-based in the message, while the panel groups count from 1.
        Assert.Equal((2, 0, 1), (c.formId, c.pos1, c.pos2));
        h.Send(new SSwapPositionInForm { formId = 2, pos1 = 0, pos2 = 1 }, () => GameHarness.Text("FormSetPanel/grp_position_1/m_info") == "Guan Yu");
        Assert.Equal("Zhao Yun", GameHarness.Text("FormSetPanel/grp_position_2/m_info"));
        // A swap inside a form leaves the troops' positions unchanged.
        Assert.Equal(11, At(1).heroId);
    }

    [Fact]
    public void TheBondsShowTheHeroesActivatedOnesAndTheFormations()
    {
        using var h = Start();
        h.Send(new SSetHero { position = 3, heroId = 14 }, () => Card(3, "txt_name") == "Zhuge Liang");
        h.Click("FormationPanel/btn_relationship");
        const string cell = "FormationPanel/m_relationship/scp_relationship/m_cell/m_hero_jiban/";
        Assert.Equal("Zhao Yun", GameHarness.Text(cell + "txt_hero_name"));
        Assert.Equal("Five Tigers", GameHarness.Text(cell + "m_jiban/txt_name_1"));
        Assert.Equal("Zhuge Liang", GameHarness.Text(cell + "txt_hero_name#2"));
        Assert.Equal("Sleeping Dragon", GameHarness.Text(cell + "m_jiban/txt_name_1#2"));
        h.Click("FormationPanel/m_relationship/btn_close_jiban");
        // Closing the bonds view removes its cells.
        Assert.Null(GameHarness.Find(cell + "txt_hero_name"));
    }

    [Fact]
    public void BackClosesThePanelFromTheMenuAndBeforeAStage()
    {
        using var h = Start();
        h.Click("FormationPanel/btn_back");
        h.Until(() => GameHarness.Find("FormationPanel/btn_back") == null);
        // Opens the stage-entry panel directly.
        ViewManager.Ins.ShowView<SelectFriendAmryPanel>(View.LAYER_DIALOG, 101);
        h.Click("SelectFriendAmryPanel/btn_formation");
        h.Until(() => GameHarness.Find("FormationPanel/btn_back") != null);
        h.Click("FormationPanel/btn_back");
        h.Until(() => GameHarness.Find("FormationPanel/btn_back") == null);
        // Back returns to the stage-entry panel instead of closing it too.
        Assert.NotNull(GameHarness.Find("SelectFriendAmryPanel/btn_formation"));
    }

    [Fact]
    public void TheGuildWarFormationOpensOnItsReplyAndIsSentOnBack()
    {
        using var h = Start();
        h.Click("FormationPanel/btn_back");
        var war = new Formation
        {
            troops = new List<Troop> { new Troop { heroId = 12, position = 1, isMain = true } },
            heroNum = 2, formId = 1, activeForms = new Dictionary<int, ActiveForm> { { 2, new ActiveForm { heroes = new List<long>() } } },
        };
        // The reply alone opens the panel on the war formation, with hero 12 first and hero 11
        // listed as dead.
        h.Send(new SJtzStartSetFormation { fenzuId = 4, deadHeros = new HashSet<long> { 11 }, formation = war }, () => Card(1, "txt_name") == "Guan Yu");
        h.Click("FormationPanel/btn_formation");
        h.Click("FormSetPanel/grp_form_2");
        h.Click("FormSetPanel/btn_set");
        h.Until(() => GameHarness.Text("FormationPanel/txt_cur_form_name") == "Wedge");
        h.Click("FormSetPanel/btn_back");
        h.Click("FormationPanel/grp_wujiangwei_2");
        h.Click("HeroSelectPanel/m_headlist/m_cell/m_head2");
        h.Click("HeroSelectPanel/btn_ok");
        h.Until(() => Card(2, "txt_name") == "Zhang Fei");
        Drop("FormationPanel/grp_wujiangwei_1", "FormationPanel/grp_wujiangwei_2");
        h.Until(() => Card(1, "txt_name") == "Zhang Fei");
        h.Click("FormationPanel/btn_back");
        var c = h.Received<CJtzSetFormation>();
        // Back sends the war formation with group 4 and the form 2 chosen.
        Assert.Equal((4, 2), (c.fenzuId, c.formation.formId));
        // After the swap, hero 13 is at position 1 and the main flag has moved with hero 12 to
        // position 2.
        Assert.Equal(13, c.formation.troops.Find(t => t.position == 1).heroId);
        Assert.True(c.formation.troops.Find(t => t.position == 2).isMain);
        // The main formation still has 12 at position 2, as Start sent it.
        Assert.Equal(12, At(2).heroId);
    }

    [Fact]
    public void ANewFormTakesTheTroopsInPositionOrder()
    {
        using var h = Start();
        // After the swap, position 1 holds hero 12.
        h.Send(new SSwapPosition { pos1 = 1, pos2 = 2 }, () => At(1).heroId == 12);
        h.Send(new SActivateForm { formIds = new HashSet<int> { 2 } }, () => Mgr.CurFormList.Contains(2));
        // New form 2 takes the heroes in position order, so 12 comes before 11.
        Assert.Equal(new List<long> { 12, 11 }, Mgr.Formation.activeForms[2].heroes);
    }

    [Fact]
    public void LogoutEndsTheFormationsSession()
    {
        using var h = Start();
        Mgr.UpdateLastShowedZhanli(100);
        OnlineMgr.Ins.DoLogout();
        // Logout resets LastShowedZhanli to 0.
        Assert.Equal(0, Mgr.LastShowedZhanli);
    }

    [Fact]
    public void UpgradeFormSetsItsExp()
    {
        using var h = Start();
        int upForm = 0, upExp = 0;
        // Assigning replaces any earlier handler, so this lambda alone gets the callback.
        FormationEvent.OnUpgradeForm = (id, exp) => { upForm = id; upExp = exp; };
        Mgr.UpgradeForm(1, 3);
        var c = h.Received<CUpgradeForm>();
        // UpgradeForm sends form 1 with 3 items.
        Assert.Equal((1, 3), (c.formId, c.itemNum));
        h.Send(new SUpgradeForm { formId = 1, exp = 40 }, () => upExp == 40);
        Assert.Equal(1, upForm);
        // The reply's exp replaces the 5 that Start stored for form 1.
        Assert.Equal(40, Mgr.Formation.activeForms[1].exp);
    }

    [Fact]
    public void HeroNumChangedTellsWhetherItGrew()
    {
        using var h = Start();
        h.Send(new SHeroNumChanged { heroNum = 3 }, () => Mgr.Formation.heroNum == 3);
        // Going from 2 to 3 counts as growth.
        Assert.True(Mgr.IsHeroNumIncreased);
        h.Send(new SHeroNumChanged { heroNum = 2 }, () => Mgr.Formation.heroNum == 2);
        // Going down to 2 does not.
        Assert.False(Mgr.IsHeroNumIncreased);
    }

    [Fact]
    public void FormSetCompareOrdersFormInUseThenActiveThenId()
    {
        // Form 5 is in use, forms 5 and 3 are active, and 1 and 2 are not; the values are null
        // because the test sorts by the keys.
        var f = new Formation { formId = 5, activeForms = new Dictionary<int, ActiveForm> { { 5, null }, { 3, null } } };
        var ids = new List<int> { 1, 3, 5, 2 };
        ids.Sort(new FormSetCompare(f));
        // The form in use (5) comes first, then active form 3, then the rest by id.
        Assert.Equal(new List<int> { 5, 3, 1, 2 }, ids);
    }
}
