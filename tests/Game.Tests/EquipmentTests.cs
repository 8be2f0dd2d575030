using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using cfg;
using equipment.msg;
using Share;
using Xunit;

public class EquipmentTests
{
    static EquipmentMgr Mgr { get { return EquipmentMgr.Instance; } }

    static T Row<T>(Action<T> set)
    {
        T row = (T)RuntimeHelpers.GetUninitializedObject(typeof(T));
        set(row);
        return row;
    }

    static Equipment E(int id, int typeId, int level, long heroId)
    {
        return new Equipment { instanceId = id, equipmentId = typeId, level = level, heroId = heroId };
    }

    // Weapons 101 (green) and 102 (purple), book 201 (blue); equips 1 (101 lv2), 2 (102 lv1), 3 (201 lv1, on hero 7), 4 (101 lv5).
    static GameHarness Start()
    {
        GameHarness h = new GameHarness();
        EquipmentCfg.Load(Misc.marsh_array(new List<EquipmentCfg> {
            Row<EquipmentCfg>(c => { c.id = 101; c.type = EquipmentType.Weapon; c.quality = EquipmentQuality.Green; }),
            Row<EquipmentCfg>(c => { c.id = 102; c.type = EquipmentType.Weapon; c.quality = EquipmentQuality.Purple; }),
            Row<EquipmentCfg>(c => { c.id = 201; c.type = EquipmentType.Book; c.quality = EquipmentQuality.Blue; }) }));
        EquipmentUpgradeCfg.Load(Misc.marsh_array(new List<EquipmentUpgradeCfg> {
            Row<EquipmentUpgradeCfg>(c => { c.level = 1; c.breakItem = new List<int> { 1, 2, 3, 4, 5 }; }),
            Row<EquipmentUpgradeCfg>(c => { c.level = 2; c.breakItem = new List<int> { 10, 20, 30, 40, 50 }; }) }));
        int changed = 0;
        EquipmentEvent.OnEquipChanged = () => changed++;
        h.Send(new SEquipment { equipments = new List<Equipment> { E(1, 101, 2, 0), E(2, 102, 1, 0), E(3, 201, 1, 7) } },
            () => changed == 1);
        h.Send(new SAddEquipment { equipment = E(4, 101, 5, 0) }, () => changed == 2);
        return h;
    }

    [Fact]
    public void SyncAndAddFillTheManager()
    {
        List<int> added = new List<int>();
        EquipmentEvent.OnAddEquip = added.Add;
        using GameHarness h = Start();
        Assert.Equal(new[] { 1, 2, 3, 4 }, Mgr.GetEquips().Select(e => e.id));
        Assert.Equal(5, Mgr.GetEquip(4).level);
        Assert.Equal(new HashSet<int> { 3 }, Mgr.GetHeroEquips(7));
        Assert.True(Mgr.IsInPack(1) && !Mgr.IsInPack(3));
        Assert.Equal(new List<int> { 4 }, added);
        h.Send(new SEquipment { equipments = new List<Equipment> { E(9, 102, 1, 0) } }, () => Mgr.GetEquip(1) == null);
        Assert.Single(Mgr.GetEquips());
        Assert.Empty(Mgr.GetHeroEquips(7));
    }

    [Fact]
    public void UpgradeSendsAndTheReplyUpdatesTheEquip()
    {
        using GameHarness h = Start();
        Mgr.UpgradeEquipment(3, 6);
        CUpgradeEquipment c = h.Received<CUpgradeEquipment>();
        Assert.Equal(3, c.instanceId);
        Assert.Equal(6, c.itemNum);
        int upgraded = 0; long heroProp = 0;
        EquipmentEvent.OnEquipUpgrade = id => upgraded = id;
        EquipmentEvent.OnHeroEquipPropChanged = id => heroProp = id;
        h.Send(new SUpgradeEquipment { instanceId = 3, level = 4, exp = 30 }, () => upgraded == 3);
        Assert.Equal(4, Mgr.GetEquip(3).level);
        Assert.Equal(30, Mgr.GetEquip(3).exp);
        Assert.Equal(7, heroProp);
    }

    [Fact]
    public void BreakOneAndManyRemovesThemAndTellsTheItemAmount()
    {
        using GameHarness h = Start();
        Mgr.DecomposeEquipment(new HashSet<int> { 2 });
        Assert.Equal(new HashSet<int> { 2 }, h.Received<CBreakEquipment>().instanceIds);
        int amount = -1;
        EquipmentEvent.OnEquipDecompose = n => amount = n;
        h.Send(new SBreakEquipment { instanceIds = new HashSet<int> { 2 } }, () => amount >= 0);
        Assert.Equal(4, amount);
        Mgr.DecomposeEquipment(new HashSet<int> { 1, 3 });
        Assert.Equal(new HashSet<int> { 1, 3 }, h.Received<CBreakEquipment>().instanceIds);
        amount = -1;
        h.Send(new SBreakEquipment { instanceIds = new HashSet<int> { 1, 3 } }, () => amount >= 0);
        Assert.Equal(20 + 3, amount);
        Assert.Equal(new[] { 4 }, Mgr.GetEquips().Select(e => e.id));
        Assert.Empty(Mgr.GetHeroEquips(7));
        Assert.False(Mgr.IsInPack(1));
    }

    [Fact]
    public void ComposeSendsTheTypesAndTheReplyTellsThem()
    {
        using GameHarness h = Start();
        Mgr.ComposeEquipment(new Dictionary<int, int> { { 102, 2 } });
        Assert.Equal(new Dictionary<int, int> { { 102, 2 } }, h.Received<CSynthesisEquipment>().mapEquipmentIds);
        int composed = 0;
        EquipmentEvent.OnEquipCompose = id => composed = id;
        h.Send(new SSynthesisEquipment { mapEquipmentIds = new Dictionary<int, int> { { 102, 2 } } }, () => composed == 102);
    }

    [Fact]
    public void PutOnSendsTheHerosWholeSetAndTheReplyMovesTheEquips()
    {
        using GameHarness h = Start();
        Mgr.PutOnEquipment(7, new HashSet<int> { 1, 3 });
        CPutOnEquipment c = h.Received<CPutOnEquipment>();
        Assert.Equal(7, c.heroId);
        Assert.Equal(new HashSet<int> { 1, 3 }, c.instanceIds);
        List<int> outOfPack = new List<int>(); List<long> heroes = new List<long>();
        EquipmentEvent.OnEquipInPackRemoved = outOfPack.Add;
        EquipmentEvent.OnHeroEquipChanged = heroes.Add;
        h.Send(new SPutOnEquipment { heroId = 7, instanceIds = new HashSet<int> { 1, 3 } }, () => Mgr.GetEquip(1).heroId == 7);
        Assert.Equal(new HashSet<int> { 1, 3 }, Mgr.GetHeroEquips(7));
        Assert.False(Mgr.IsInPack(1));
        Assert.Equal(new List<int> { 1 }, outOfPack);
        Assert.Equal(new List<long> { 7 }, heroes);
        // one weapon replaces the other weapon; the book stays
        Mgr.PutOnEquipment(7, 2);
        Assert.Equal(new HashSet<int> { 2, 3 }, h.Received<CPutOnEquipment>().instanceIds);
        // an equip another hero wears moves over
        h.Send(new SPutOnEquipment { heroId = 8, instanceIds = new HashSet<int> { 1 } }, () => Mgr.GetEquip(1).heroId == 8);
        Assert.Equal(new HashSet<int> { 3 }, Mgr.GetHeroEquips(7));
        Assert.Equal(new List<long> { 7, 7, 8 }, heroes);
    }

    [Fact]
    public void TakeOffSendsTheSetWithoutItAndTheReplyPutsItBackInThePack()
    {
        using GameHarness h = Start();
        h.Send(new SPutOnEquipment { heroId = 7, instanceIds = new HashSet<int> { 1, 3 } }, () => Mgr.GetEquip(1).heroId == 7);
        Mgr.TakeOffEquipment(7, 3);
        CPutOnEquipment c = h.Received<CPutOnEquipment>();
        Assert.Equal(7, c.heroId);
        Assert.Equal(new HashSet<int> { 1 }, c.instanceIds);
        Mgr.TakeOffAllEquipment(7);
        Assert.Empty(h.Received<CPutOnEquipment>().instanceIds);
        List<int> inPack = new List<int>();
        EquipmentEvent.OnEquipInPackAdded = inPack.Add;
        h.Send(new SPutOnEquipment { heroId = 7, instanceIds = new HashSet<int>() }, () => Mgr.GetEquip(3).heroId == 0);
        Assert.True(Mgr.IsInPack(1) && Mgr.IsInPack(3));
        Assert.Empty(Mgr.GetHeroEquips(7));
        Assert.Equal(new[] { 1, 3 }, inPack.OrderBy(i => i));
    }

    [Fact]
    public void RemovedHerosEquipsGoBackToThePack()
    {
        using GameHarness h = Start();
        h.Send(new hero.msg.SRemoveHero { heroId = 7 }, () => Mgr.IsInPack(3));
        Assert.Equal(0, Mgr.GetEquip(3).heroId);
        Assert.Empty(Mgr.GetHeroEquips(7));
    }

    [Fact]
    public void SortOrdersByQualityLevelAndWithHeroPutsWornFirst()
    {
        using GameHarness h = Start();
        Mgr.Sort(EquipCompare.SortMethod.OnlyEquip);
        Assert.Equal(new[] { 2, 3, 4, 1 }, Mgr.GetEquips().Select(e => e.id));
        h.Send(new SPutOnEquipment { heroId = 7, instanceIds = new HashSet<int> { 1, 3 } }, () => Mgr.GetEquip(1).heroId == 7);
        Mgr.Sort(EquipCompare.SortMethod.WithHero);
        Assert.Equal(new[] { 3, 1, 2, 4 }, Mgr.GetEquips().Select(e => e.id));
        List<int> ids = new List<int> { 4, 1, 2, 3 };
        ids.Sort(new EquipIdCompare(EquipIdCompare.SortMethod.OnlyEquip));
        Assert.Equal(new[] { 2, 3, 4, 1 }, ids);
    }
}
