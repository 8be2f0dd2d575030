using System.Collections.Generic;
using formation.msg;
using Xunit;

public class FormationTests
{
    static FormationMgr Mgr { get { return FormationMgr.Instance; } }

    /// <summary>Boots the client and gives it a formation: heroes 11 (main) and 12 at positions 1 and 2, form 1 in use.</summary>
    static GameHarness Start()
    {
        var h = new GameHarness();
        var f = new Formation
        {
            troops = new List<Troop> { new Troop { heroId = 11, position = 1, isMain = true }, new Troop { heroId = 12, position = 2 } },
            heroNum = 2, formId = 1,
            activeForms = new Dictionary<int, ActiveForm> { { 1, new ActiveForm { exp = 5, heroes = new List<long> { 11, 12 } } } },
        };
        var old = Mgr.Formation;
        h.Send(new SFormation { formation = f }, () => Mgr.Formation != old);
        return h;
    }

    static Troop At(int position) { return Mgr.Formation.troops.Find(t => t.position == position); }

    [Fact]
    public void SFormationFillsTheFormations()
    {
        using var h = Start();
        Assert.Equal(1, Mgr.CurFormId);
        Assert.Equal(new List<int> { 1 }, Mgr.CurFormList);
        Assert.Equal(new List<long> { 11, 12 }, Mgr.Formation.activeForms[1].heroes);
        Assert.True(At(1).isMain);
    }

    [Fact]
    public void SetHeroPutsTheHeroInThePositionAndInTheForms()
    {
        using var h = Start();
        Mgr.SetHero(2, 13);
        var c = h.Received<CSetHero>();
        Assert.Equal(2, c.position);
        Assert.Equal(13, c.heroId);
        h.Send(new SSetHero { position = 2, heroId = 13 }, () => At(2).heroId == 13);
        Assert.Equal(new List<long> { 11, 13 }, Mgr.Formation.activeForms[1].heroes);
        h.Send(new SSetHero { position = 3, heroId = 14 }, () => At(3) != null);
        Assert.Equal(14, At(3).heroId);
    }

    [Fact]
    public void SetMainHeroMovesTheMainMark()
    {
        using var h = Start();
        long changed = 0;
        FormationEvent.OnMainHeroChanged = id => changed = id;
        Mgr.SetMainHero(2);
        Assert.Equal(2, h.Received<CSetMainHero>().position);
        h.Send(new SSetMainHero { position = 2 }, () => At(2).isMain);
        Assert.False(At(1).isMain);
        h.Send(new SMainHeroChanged { heroId = 11 }, () => changed == 11);
        Assert.True(At(1).isMain);
        Assert.False(At(2).isMain);
    }

    [Fact]
    public void SwapPositionSwapsTheTroops()
    {
        using var h = Start();
        Mgr.SwapPosition(1, 2);
        var c = h.Received<CSwapPosition>();
        Assert.Equal((1, 2), (c.pos1, c.pos2));
        h.Send(new SSwapPosition { pos1 = 1, pos2 = 2 }, () => At(1).heroId == 12);
        Assert.Equal(11, At(2).heroId);
        h.Send(new SSwapPosition { pos1 = 2, pos2 = 4 }, () => At(4) != null);
        Assert.Equal(11, At(4).heroId);
        Assert.Null(At(2));
    }

    [Fact]
    public void ActivateAndPickAFormation()
    {
        using var h = Start();
        int activated = 0, oldForm = 0, newForm = 0;
        FormationEvent.OnActivateForm = id => activated = id;
        FormationEvent.OnSetForm = (o, n) => { oldForm = o; newForm = n; };
        h.Send(new SActivateForm { formIds = new HashSet<int> { 2 } }, () => activated == 2);
        Assert.Equal(new List<int> { 1, 2 }, Mgr.CurFormList);
        Assert.Equal(new List<long> { 11, 12 }, Mgr.Formation.activeForms[2].heroes);
        Mgr.SetFormId(2);
        Assert.Equal(2, h.Received<CSetFormId>().formId);
        h.Send(new SSetFormId { formId = 2 }, () => newForm == 2);
        Assert.Equal(1, oldForm);
        Assert.Equal(2, Mgr.CurFormId);
    }

    [Fact]
    public void SwapPositionInFormSwapsOnlyThatForm()
    {
        using var h = Start();
        Mgr.SwapPositionInForm(1, 0, 1);
        var c = h.Received<CSwapPositionInForm>();
        Assert.Equal((1, 0, 1), (c.formId, c.pos1, c.pos2));
        h.Send(new SSwapPositionInForm { formId = 1, pos1 = 0, pos2 = 1 }, () => Mgr.Formation.activeForms[1].heroes[0] == 12);
        Assert.Equal(11, Mgr.Formation.activeForms[1].heroes[1]);
        Assert.Equal(11, At(1).heroId);
    }

    [Fact]
    public void UpgradeFormSetsItsExp()
    {
        using var h = Start();
        int upForm = 0, upExp = 0;
        FormationEvent.OnUpgradeForm = (id, exp) => { upForm = id; upExp = exp; };
        Mgr.UpgradeForm(1, 3);
        var c = h.Received<CUpgradeForm>();
        Assert.Equal((1, 3), (c.formId, c.itemNum));
        h.Send(new SUpgradeForm { formId = 1, exp = 40 }, () => upExp == 40);
        Assert.Equal(1, upForm);
        Assert.Equal(40, Mgr.Formation.activeForms[1].exp);
    }

    [Fact]
    public void HeroNumChangedTellsWhetherItGrew()
    {
        using var h = Start();
        h.Send(new SHeroNumChanged { heroNum = 3 }, () => Mgr.Formation.heroNum == 3);
        Assert.True(Mgr.IsHeroNumIncreased);
        h.Send(new SHeroNumChanged { heroNum = 2 }, () => Mgr.Formation.heroNum == 2);
        Assert.False(Mgr.IsHeroNumIncreased);
    }

    [Fact]
    public void FormSetCompareOrdersFormInUseThenActiveThenId()
    {
        var f = new Formation { formId = 5, activeForms = new Dictionary<int, ActiveForm> { { 5, null }, { 3, null } } };
        var ids = new List<int> { 1, 3, 5, 2 };
        ids.Sort(new FormSetCompare(f));
        Assert.Equal(new List<int> { 5, 3, 1, 2 }, ids);
    }
}
