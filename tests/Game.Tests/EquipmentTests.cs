/*
 * Drives the equipment screens end to end through GameHarness. Each test builds a fresh harness
 * with Start, clicks panels by their drawn paths and reads labels with GameHarness.Text. It then
 * checks both the client messages sent (Received) and the redraw after the server replies
 * delivered with Send. Start logs in and feeds a fixed stock of items and equipment, so the
 * numbers in the assertions trace back to those rows. The last three tests read the EquipmentMgr
 * singleton directly, with no panel open.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using equipment.msg;
using packages.msg;
using UnityEngine;
using Xunit;

public class EquipmentTests
{
    /// <summary>
    /// Shared singleton; tests depend on Start's SEquipment and SAddEquipment to put it in a known
    /// state before reading it.
    /// </summary>
    static EquipmentMgr Mgr { get { return EquipmentMgr.Instance; } }

    /// <summary>
    /// Builds one equipment row; heroId 0 marks a piece in the pack, as
    /// RemovedHerosEquipsGoBackToThePack checks after a hero is removed.
    /// </summary>
    static Equipment E(int id, int typeId, int level, long heroId, int exp = 0)
    {
        return new Equipment { instanceId = id, equipmentId = typeId, level = level, heroId = heroId, exp = exp };
    }

    // The shipped rows: weapons 101 (green) and 102 (purple), book 201 (blue); equips 1 (101 lv2), 2 (102 lv1),
    // 3 (201 lv1, on hero 7), 4 (101 lv1); 25 Refining Stones, 12 fragments of 101, 3 of 102.
    static GameHarness Start()
    {
        // panels of an earlier harness left their handlers on the static events
        foreach (FieldInfo f in typeof(EquipmentEvent).GetFields(BindingFlags.Public | BindingFlags.Static))
            f.SetValue(null, null);
        // Cleared for the same reason as the EquipmentEvent fields above, since these tests also
        // change item counts.
        ItemEvent.itemChangedEvent = null;
        GameHarness h = new GameHarness();
        // Login must finish first: Enter waits until the main menu shows, and the tests start
        // their clicks from that menu.
        h.Enter();
        // The predicate can be just true because Send already waits until this very message has
        // been handled; the counts show up later in panel labels.
        h.Send(new SItems { items = new Dictionary<int, int> { { 3001, 25 }, { 3101, 12 }, { 3102, 3 } } }, () => true);
        // Waiting on a count of 3 puts the list in the manager before piece 4 is added on top of
        // it.
        h.Send(new SEquipment { equipments = new List<Equipment> { E(1, 101, 2, 0), E(2, 102, 1, 0), E(3, 201, 1, 7) } },
            () => Mgr.GetEquips().Count == 3);
        // Added on its own with 5 exp, so the upgrade test can read "5/30" from its exp bar.
        h.Send(new SAddEquipment { equipment = E(4, 101, 1, 0, 5) }, () => Mgr.GetEquip(4) != null);
        return h;
    }

    static string[] Grid()
    {
        // With the main panel closed this returns no names, so an Until on the length keeps
        // running frames until the panel is open.
        EquipMainPanel panel = Object.FindObjectOfType<EquipMainPanel>();
        // Cell names are the instance ids of pieces, or the item ids of fragments on the fragment
        // tab, in drawn order.
        return panel == null ? new string[0] : panel.GetComponentsInChildren<GEquipGrid>().Select(g => g.name).ToArray();
    }

    [Fact]
    public void TheMenuOpensTheSortedEquipmentAndTheClassButtonsFilterIt()
    {
        using GameHarness h = Start();
        h.Click("btn_equip");
        // The default view shows 3 of the 4 pieces; book 3 appears only under btn_all_off or the
        // book class button.
        h.Until(() => Grid().Length == 3);
        // Expected order: purple 102 first, then the two 101s, with level 2 before level 1.
        Assert.Equal(new[] { "2", "1", "4" }, Grid());
        Assert.Equal("Dragon Blade", GameHarness.Text("EquipMainPanel/txt_equip_name"));
        Assert.Equal("Equipment: 4", GameHarness.Text("EquipMainPanel/txt_equip_num"));
        h.Click("btn_all_off");
        Assert.Equal(new[] { "3", "2", "1", "4" }, Grid());
        h.Click("btn_shuji_off");
        Assert.Equal(new[] { "3" }, Grid());
        Assert.Equal("Wisdom", GameHarness.Text("EquipMainPanel/grp_attribute_2/txt_label"));
    }

    [Fact]
    public void UpgradeSendsTheStonesForTheNextLevelAndTheReplyShowsIt()
    {
        using GameHarness h = Start();
        h.Click("btn_equip");
        h.Click("m_cell/4");
        h.Click("btn_upgrade");
        // Piece 4 has 5 exp of the 30 the next level needs.
        h.Until(() => GameHarness.Text("EquipUpgradePanel/txt_exp") == "5/30");
        // Three stones are needed, of the 25 held.
        Assert.Equal("3/25", GameHarness.Text("EquipUpgradePanel/txt_item_cost_num"));
        // 299 money is one short of the 300 that three stones cost, so the click below shows a tip
        // and sends nothing.
        h.Send(new emperor.msg.SEmperorInfo { info = new emperor.msg.EmperorInfo { money = 299 } }, () => true);
        h.Click("EquipUpgradePanel/btn_upgrade"); // three stones cost 300: the tip, nothing sent
        h.Until(() => GameHarness.Text("UIMessageBox/txt_msg") == "Not enough money");
        // With only 2 stones held, the shown cost drops to 200, and the next click sends the 2
        // stones held rather than the 3 needed.
        h.Send(new SItemChanged { itemId = 3001, num = 2 }, () => GameHarness.Text("EquipUpgradePanel/txt_money_cost") == "200");
        h.Click("EquipUpgradePanel/btn_upgrade");
        CUpgradeEquipment c = h.Received<CUpgradeEquipment>();
        Assert.Equal(4, c.instanceId);
        Assert.Equal(2, c.itemNum);
        // The reply keeps exp at 5 while raising piece 4 to level 2.
        h.Send(new SUpgradeEquipment { instanceId = 4, level = 2, exp = 5 }, () => true);
        Assert.Equal("Lv 2/5", GameHarness.Text("EquipUpgradePanel/txt_upgrade_max"));
        // The main panel's attribute is redrawn for the new level.
        Assert.Equal("25", GameHarness.Text("EquipMainPanel/grp_attribute_2/txt_prop"));
        h.Send(new SItemChanged { itemId = 3001, num = 22 }, () => true);
        // Level 3 needs 6 stones of the 22 held.
        Assert.Equal("6/22", GameHarness.Text("EquipUpgradePanel/txt_item_cost_num"));
        // The money equals the cost of six stones exactly, so the check passes at its boundary.
        h.Send(new emperor.msg.SEmperorUpdateMoney { money = 1200 }, () => true);
        h.Click("EquipUpgradePanel/btn_upgrade"); // six stones cost 1200
        Assert.Equal(6, h.Received<CUpgradeEquipment>().itemNum);
    }

    [Fact]
    public void BreakOneSendsItAndTheReplyTellsTheStonesGained()
    {
        using GameHarness h = Start();
        h.Click("btn_equip");
        // the purple piece asks first; cancel breaks nothing
        h.Click("m_cell/2");
        h.Click("btn_decompose_single");
        h.Click("BreakEquipPanel/btn_break");
        // Breaking a purple piece asks first. If cancel had sent a CBreakEquipment for piece 2,
        // the Received below would pick it up instead of piece 4's.
        h.Until(() => GameHarness.Text("m_confirm/txt_msg") == "This piece is purple: break it anyway?");
        h.Click("m_confirm/btn_cancel");
        h.Click("BreakEquipPanel/btn_close");
        h.Click("m_cell/4");
        h.Click("btn_decompose_single");
        // Piece 4 yields 2 stones.
        h.Until(() => GameHarness.Text("BreakEquipPanel/txt_itemNum") == "2");
        h.Click("BreakEquipPanel/btn_break");
        Assert.Equal(new HashSet<int> { 4 }, h.Received<CBreakEquipment>().instanceIds);
        // Waits until the reply closes the break panel.
        h.Send(new SBreakEquipment { instanceIds = new HashSet<int> { 4 } }, () => GameHarness.Find("BreakEquipPanel/btn_break") == null);
        Assert.Equal("Broken: 2 Refining Stones gained", GameHarness.Text("UIMessageBox/txt_msg"));
        // The broken piece leaves the grid.
        Assert.Equal(new[] { "2", "1" }, Grid());
        h.Click("m_cell/2");
        h.Click("btn_decompose_single");
        h.Click("BreakEquipPanel/btn_break");
        // Confirming sends the purple piece.
        h.Click("m_confirm/btn_ok");
        Assert.Equal(new HashSet<int> { 2 }, h.Received<CBreakEquipment>().instanceIds);
    }

    [Fact]
    public void AWornPieceIsNotBroken()
    {
        using GameHarness h = Start();
        h.Click("btn_equip");
        // Only piece 3 is shown, and it is worn by hero 7.
        h.Click("btn_shuji_off");
        h.Click("btn_decompose_single");
        h.Until(() => GameHarness.Text("UIMessageBox/txt_msg") == "Take it off the hero before breaking it");
        // No break panel opens for a worn piece.
        Assert.Null(GameHarness.Find("BreakEquipPanel/btn_break"));
    }

    [Fact]
    public void BreakSeveralSendsThePickedOnesAndNoneShowsATip()
    {
        using GameHarness h = Start();
        h.Click("btn_equip");
        h.Click("btn_decompose_patch");
        h.Click("BreakMultiEquipPanel/btn_break");
        // Breaking with nothing picked shows a tip instead of sending.
        h.Until(() => GameHarness.Text("UIMessageBox/txt_msg") == "Pick the equipment to break");
        h.Click("2/ckb_select");
        h.Click("1/ckb_select");
        // Pieces 1 and 2 together yield 9 stones, and txt_equipNum counts the picked pieces.
        Assert.Equal("9", GameHarness.Text("BreakMultiEquipPanel/txt_num"));
        Assert.Equal("2", GameHarness.Text("BreakMultiEquipPanel/txt_equipNum"));
        h.Click("BreakMultiEquipPanel/btn_break");
        Assert.Equal(new HashSet<int> { 1, 2 }, h.Received<CBreakEquipment>().instanceIds);
        h.Send(new SBreakEquipment { instanceIds = new HashSet<int> { 1, 2 } }, () => GameHarness.Find("BreakMultiEquipPanel/btn_break") == null);
        Assert.Equal("Broken: 9 Refining Stones gained", GameHarness.Text("UIMessageBox/txt_msg"));
        // Only piece 4 is left.
        Assert.Equal(new[] { "4" }, Grid());
    }

    [Fact]
    public void ComposeFromFragmentsSendsTheTypeAndTheReplyShowsTheResult()
    {
        using GameHarness h = Start();
        h.Click("btn_equip");
        h.Click("btn_frag_off");
        // The fragment tab lists fragment item ids, not instance ids.
        Assert.Equal(new[] { "3101", "3102" }, Grid());
        // 3 of the 20 fragments needed for 102.
        Assert.Equal("3/20", GameHarness.Text("m_cell/3102/txt_frag_num"));
        h.Click("m_cell/3102");
        h.Click("btn_compose");
        h.Until(() => GameHarness.Text("UIMessageBox/txt_msg") == "Not enough fragments");
        h.Click("m_cell/3101");
        h.Click("btn_compose");
        // The first compose of 101 is sent; the reply below decides whether another is allowed.
        h.Received<CSynthesisEquipment>();
        // refused (nothing composed): the next compose is sent
        h.Send(new SSynthesisEquipment { mapEquipmentIds = new Dictionary<int, int>() }, () => true);
        h.Click("btn_compose");
        // The request maps type 101 to a count of 1.
        Assert.Equal(new Dictionary<int, int> { { 101, 1 } }, h.Received<CSynthesisEquipment>().mapEquipmentIds);
        h.Send(new SSynthesisEquipment { mapEquipmentIds = new Dictionary<int, int> { { 101, 1 } } },
            () => GameHarness.Text("ComposeResultPanel/txt_name") == "Bronze Sword");
        // The result panel shows its equipment caption for an equipment result.
        Assert.True(Object.FindObjectOfType<ComposeResultPanel>().transform.Find("m_caption_equip").gameObject.activeSelf);
        h.Click("ComposeResultPanel/btn_ok");
        Assert.Null(GameHarness.Find("ComposeResultPanel/btn_ok"));
    }

    [Fact]
    public void ThePackagesFragmentTabShowsTheEquipmentFragments()
    {
        using GameHarness h = Start();
        h.Click("UIMainMenu/btn_package");
        h.Click("PackagePanel/btn_frag");
        // The fragment tab drops stone 3001 from the list and keeps fragment 3102.
        h.Until(() => GameHarness.Find("scp_items/m_cell/3001") == null);
        Assert.Equal("Bronze Sword Fragment", GameHarness.Text("PackagePanel/txt_item_name"));
        Assert.NotNull(GameHarness.Find("scp_items/m_cell/3102"));
        h.Click("PackagePanel/btn_back");
    }

    [Fact]
    public void AFragmentsDropSourceListsItsStagesAndGoesToTheStagesMap()
    {
        using GameHarness h = Start();
        h.Click("btn_equip");
        h.Click("btn_frag_off");
        h.Click("m_cell/3102");
        h.Click("btn_drop_from");
        h.Until(() => GameHarness.Text("grp_drop_from_1/txt_drop_desc") == "Normal stage: Stage 1-2");
        // Only the prefix is checked for the exp stage.
        Assert.StartsWith("Exp stage: Exp Trial 1, Fights left: ", GameHarness.Text("grp_drop_from_2/txt_drop_desc"));
        // Fragment 3102 has no third source with a link.
        Assert.Null(GameHarness.Find("grp_drop_from_3/btn_link"));
        // Clicking the panel's main area closes it.
        h.Click("DropFromPanel/m_main");
        h.Click("m_cell/3101");
        h.Click("btn_drop_from");
        h.Until(() => GameHarness.Text("grp_drop_from_3/txt_drop_desc") == "Legend stage: Peach Garden");
        Assert.Equal("Elite stage: Elite 1-1, Fights left: 3", GameHarness.Text("grp_drop_from_2/txt_drop_desc"));
        h.Click("grp_drop_from_2/btn_link");
        // The elite link opens the stages map at its chapter and closes the drop panel.
        h.Until(() => GameHarness.Text("ZhanyiPanel/txt_chapter_name") == "Elite Chapter 1");
        Assert.Null(GameHarness.Find("DropFromPanel/m_main"));
        Assert.NotNull(GameHarness.Find("ZhanyiPanel/m_stage_info/txt_cost"));
        h.Click("ZhanyiPanel/btn_back");
    }

    [Fact]
    public void PutOnReplacesTheSlotsPieceAndTakeOffSendsTheRest()
    {
        using GameHarness h = Start();
        // the weapon slot of hero 7's card in the formation
        h.Send(new hero.msg.SAllHeroes { heroes = new List<hero.msg.Hero> { new hero.msg.Hero { heroId = 7, typeId = 101, activeLianXie = new HashSet<int>(), skills = new List<int>() } } }, () => true);
        // Hero 7 is main at position 1, so its card is grp_wujiangwei_1.
        h.Send(new formation.msg.SFormation { formation = new formation.msg.Formation { troops = new List<formation.msg.Troop> { new formation.msg.Troop { heroId = 7, position = 1, isMain = true } },
            heroNum = 1, formId = 1, activeForms = new Dictionary<int, formation.msg.ActiveForm>() } }, () => true);
        h.Click("UIMainMenu/btn_formation");
        h.Click("grp_wujiangwei_1/m_equip_0");
        h.Click("2/ckb_select");
        Assert.Equal("Dragon Blade", GameHarness.Text("ChooseEquipPanel/txt_name"));
        h.Click("ChooseEquipPanel/btn_equip");
        CPutOnEquipment c = h.Received<CPutOnEquipment>();
        Assert.Equal(7, c.heroId);
        // Putting on sends the hero's whole new set: piece 2 in the weapon slot plus book 3, which
        // is kept.
        Assert.Equal(new HashSet<int> { 2, 3 }, c.instanceIds);
        // Piece 2 leaves the choice list once it is worn.
        h.Send(new SPutOnEquipment { heroId = 7, instanceIds = new HashSet<int> { 2, 3 } }, () => GameHarness.Find("2/ckb_select") == null);
        Assert.Equal("Dragon Blade", GameHarness.Text("ChooseEquipPanel/txt_name"));
        h.Click("1/ckb_select");
        h.Click("ChooseEquipPanel/btn_equip");
        // Picking 1 for the same slot replaces 2 in the sent set.
        Assert.Equal(new HashSet<int> { 1, 3 }, h.Received<CPutOnEquipment>().instanceIds);
        h.Click("ChooseEquipPanel/btn_drop");
        // Taking off sends the set without the slot's piece.
        Assert.Equal(new HashSet<int> { 3 }, h.Received<CPutOnEquipment>().instanceIds);
        h.Send(new SPutOnEquipment { heroId = 7, instanceIds = new HashSet<int> { 3 } }, () => GameHarness.Find("2/ckb_select") != null);
        // After the reply, piece 2 is back in the list as not worn, the take-off button is gone,
        // the weapon slot label is empty and the book slot keeps its name.
        Assert.Equal("Not worn", GameHarness.Text("2/txt_heroName"));
        Assert.Null(GameHarness.Find("ChooseEquipPanel/btn_drop"));
        Assert.Equal("", GameHarness.Text("grp_wujiangwei_1/m_equip_0"));
        Assert.Equal("Art of War", GameHarness.Text("grp_wujiangwei_1/m_equip_1"));
    }

    [Fact]
    public void APieceAnotherHeroWearsMovesOver()
    {
        using GameHarness h = Start();
        // A put-on for hero 8 takes piece 3 away from hero 7 in the manager's records.
        h.Send(new SPutOnEquipment { heroId = 8, instanceIds = new HashSet<int> { 3 } }, () => Mgr.GetEquip(3).heroId == 8);
        Assert.Empty(Mgr.GetHeroEquips(7));
        Assert.Equal(new HashSet<int> { 3 }, Mgr.GetHeroEquips(8));
    }

    [Fact]
    public void RemovedHerosEquipsGoBackToThePack()
    {
        using GameHarness h = Start();
        // Removing hero 7 sends its piece 3 back to the pack.
        h.Send(new hero.msg.SRemoveHero { heroId = 7 }, () => Mgr.IsInPack(3));
        Assert.Equal(0, Mgr.GetEquip(3).heroId);
        Assert.Empty(Mgr.GetHeroEquips(7));
    }
}
