/*
 * Checks the hero roster, practice, skill, link, search, sell and package flows by signing in
 * through GameHarness, feeding server messages and clicking UI paths. Entered is the shared start:
 * heroes 1 to 6 of types 101 to 106, with hero 1 at level 3, so pickers and lists open in a known
 * order. Requests are read back with Received and matched field by field. Where a click must send
 * nothing, the next Received call proves it by finding the later request instead.
 */
using System.Collections.Generic;
using emperor.msg;
using hero.msg;
using packages.msg;
using practice.msg;
using searchhero.msg;
using Xunit;

public class HeroTests
{
    /// <summary>
    /// Every test hero starts with no active links and the single skill 7001.
    /// </summary>
    static Hero H(long id, int typeId, int level = 1) { return new Hero { heroId = id, typeId = typeId, level = level, activeLianXie = new HashSet<int>(), skills = new List<int> { 7001 } }; }

    /// <summary>Signs in to the main menu with heroes 1..6 of types 101..106.</summary>
    static GameHarness Entered()
    {
        GameHarness h = new GameHarness();
        h.Enter();
        List<Hero> heroes = new List<Hero>();
        for (int i = 1; i <= 6; i++)
            heroes.Add(H(i, 100 + i, i == 1 ? 3 : 1));
        // The wait is on all six heroes having been stored.
        h.Send(new SAllHeroes { heroes = heroes }, () => HeroMgr.Instance.GetHeros().Count == 6);
        return h;
    }

    /// <summary>The main menu button, then the hero picker's first head and ok.</summary>
    static void PickFirst(GameHarness h, string button)
    {
        h.Click("UIMainMenu/" + button);
        // The first head is hero 1 in these tests, so every flow through here works on hero 1.
        h.Click("HeroSelectPanel/m_headlist/m_cell/m_head1");
        h.Click("HeroSelectPanel/btn_ok");
    }

    [Fact]
    public void RosterArrivesAndIsKept()
    {
        using var h = new GameHarness();
        h.Send(new SAllHeroes { heroes = new List<Hero> { H(1, 101), H(2, 102) } }, () => HeroMgr.Instance.GetHeros().Count == 2);
        h.Send(new SAddHero { hero = H(3, 103) }, () => HeroMgr.Instance.GetHero(3) != null);
        h.Send(new SRemoveHero { heroId = 1 }, () => HeroMgr.Instance.GetHero(1) == null);
        h.Send(new SHeroExpChanged { heroId = 2, level = 5, exp = 40 }, () => HeroMgr.Instance.GetHero(2).level == 5);
        h.Send(new SReviewHero { heroes = new HashSet<int> { 102 } }, () => HeroMgr.Instance.IsReviewed(102));
        // SHeroExpChanged stores exp as well as level.
        Assert.Equal(40, HeroMgr.Instance.GetHero(2).exp);
        // SAllHeroes replaces the whole roster: hero 3, added earlier, is gone once the list holds
        // only hero 9.
        h.Send(new SAllHeroes { heroes = new List<Hero> { H(9, 109) } }, () => HeroMgr.Instance.GetHero(3) == null);
    }

    [Fact]
    public void PracticeWithTwoMaterials()
    {
        using var h = Entered();
        // Hero 7 has type 101, like hero 1.
        h.Send(new SAddHero { hero = H(7, 101) }, () => HeroMgr.Instance.GetHero(7) != null);
        PickFirst(h, "btn_practice");
        h.Until(() => GameHarness.Text("HeroPracticePanel/txt_cardName") == "Zhao Yun");
        h.Click("HeroPracticePanel/btn_shengji"); // no materials: nothing sent
        h.Click("HeroPracticePanel/m_head1");
        // The candidates leave out the target hero 1, so the first is hero 2 and the sixth is hero
        // 7.
        h.Click("m_cell/m_head1");
        h.Click("m_cell/m_head1#2"); // the sixth candidate, on the second row
        h.Click("HeroSelectPanel/btn_ok");
        Assert.Equal("Guan Yu Lv.1", GameHarness.Text("HeroPracticePanel/m_head1/txt_heroName"));
        h.Click("HeroPracticePanel/btn_shengji");
        CPractice c = h.Received<CPractice>();
        Assert.Equal(1L, c.targetHeroId);
        // The two picks, heroes 2 and 7, become the materials.
        Assert.Equal(new HashSet<long> { 2, 7 }, c.materialsHeroIds);
        // The level arrives before SPractice, so the result panel shows 4.
        h.Send(new SHeroExpChanged { heroId = 1, level = 4, exp = 20 }, () => true);
        h.Send(new SPractice { targetHeroId = 1 }, () => GameHarness.Text("HeroResultPanel/txt_cur_level") == "4");
        h.Click("HeroResultPanel/m_mask");
        h.Click("HeroPracticePanel/btn_back");
        h.Until(() => GameHarness.Find("HeroPracticePanel/btn_shengji") == null);
    }

    [Fact]
    public void UpgradeSkill()
    {
        using var h = Entered();
        PickFirst(h, "btn_skill");
        h.Until(() => GameHarness.Text("UpgradeSkillPanel/txt_skill") == "Charge Lv.1");
        h.Click("UpgradeSkillPanel/btn_upgrade");
        CUpgradeSkill c = h.Received<CUpgradeSkill>();
        Assert.Equal((1L, 7001), (c.heroId, c.skillId));
        // The reply swaps 7001 for 7002, and the next upgrade asks for 7002, so the panel follows
        // the new skill id.
        h.Send(new SUpgradeSkill { heroId = 1, oldSkillId = 7001, newSkillId = 7002 }, () => GameHarness.Text("UpgradeSkillPanel/txt_skill") == "Charge Lv.2");
        h.Click("UpgradeSkillPanel/btn_upgrade");
        Assert.Equal(7002, h.Received<CUpgradeSkill>().skillId);
        h.Click("UpgradeSkillPanel/btn_back");
    }

    [Fact]
    public void LinkHeroThenTheTip()
    {
        using var h = Entered();
        PickFirst(h, "btn_lianxie");
        h.Until(() => GameHarness.Text("HeroLianXiePanel/txt_lianxie").StartsWith("Five Tigers: "));
        h.Click("HeroLianXiePanel/btn_zhuying");
        h.Click("m_cell/m_head1");
        h.Click("HeroSelectPanel/btn_ok");
        h.Click("HeroLianXiePanel/btn_lianxie");
        CHeroLianXie c = h.Received<CHeroLianXie>();
        // The request carries link 301, target hero 1 and the material hero 2 picked above.
        Assert.Equal((301, 1L, 2L), (c.lianXieId, c.targetHeroId, c.materialHeroIds[0]));
        h.Send(new SHeroLianXie { targetHeroId = 1, lianXieId = 301, materialHeroIds = new List<long> { 2 } },
            () => GameHarness.Text("UIMessageBox/txt_msg") == "This link is active");
        h.Click("UIMessageBox/btn_ok");
        h.Click("HeroLianXiePanel/btn_lianxie"); // already active: the tip again, nothing sent
        h.Until(() => GameHarness.Text("UIMessageBox/txt_msg") == "This link is active");
    }

    [Fact]
    public void SearchFreeThenPaidThenRefused()
    {
        using var h = Entered();
        // 300 yuanbao is enough for the paid gem search below; once it drops to 20, the gem
        // searches are refused.
        h.Send(new SEmperorUpdateYuanbao { yuanbao = 300 }, () => HeroSearchMgr.Instance.YuanBao == 300);
        // The free gem search is 2 away, which the countdown below shows starting with 00:00:0.
        h.Send(new SSearchInfo { freeSearchTimes = new Dictionary<int, int> { { 1, 2 } }, singleBaoshiSearchTimes = 4, freeBaoShiSearchTimeLeft = 2 }, () => true);
        h.Click("UIMainMenu/btn_hero_search");
        h.Until(() => GameHarness.Text("m_copper/txt_currency_num") == "1000");
        h.Click("HeroSearchPanel/m_silver");
        h.Click("btn_one_at_a_time");
        Assert.False(h.Received<CSearchHero>().isFreeBaoShiSearch); // only the gem search has the free time
        h.Click("HeroSearchPanel/m_gem");
        Assert.StartsWith("00:00:0", GameHarness.Text("m_gem/m_free_left_time/txt_next_free_left_time"));
        h.Until(() => GameHarness.Find("m_gem/m_free_left_time/txt_next_free_left_time") == null); // counted down
        h.Click("btn_one_at_a_time");
        CSearchHero c = h.Received<CSearchHero>();
        // Once the countdown has run out, the single gem search goes out free as search 3 with num
        // 1.
        Assert.Equal((3, 1, true), (c.searchId, c.num, c.isFreeBaoShiSearch));
        Assert.Null(GameHarness.Find("HeroSearchPanel/m_results/btn_result_yes"));
        h.Send(new SSearchHero { drops = new List<DropDetail> { new DropDetail { dropHeroes = new Dictionary<int, int> { { 106, 1 } } } } },
            () => GameHarness.Text("m_results/m_card1/txt_name") == "Zhuge Liang");
        // A time left of 3600 brings the countdown back, so the next gem search is paid.
        h.Send(new SSearchInfo { freeSearchTimes = new Dictionary<int, int> { { 1, 2 } }, freeBaoShiSearchTimeLeft = 3600 },
            () => GameHarness.Text("m_gem/m_free_left_time/txt_next_free_left_time") != "");
        h.Click("m_results/btn_result_again");
        Assert.False(h.Received<CSearchHero>().isFreeBaoShiSearch);
        h.Send(new SEmperorUpdateYuanbao { yuanbao = 20 }, () => HeroSearchMgr.Instance.YuanBao == 20);
        h.Click("m_results/btn_result_again");
        // With 20 yuanbao the gem search is refused with a tip and the shop opens.
        h.Until(() => GameHarness.Text("UIMessageBox/txt_msg") == "Not enough gems for this search");
        h.Click("ShopPanel/btn_close"); // the shop opened for the gems
        h.Click("m_results/btn_result_ten");
        h.Click("HeroSearchPanel/m_copper");
        h.Click("btn_one_at_a_time");
        Assert.Equal(1, h.Received<CSearchHero>().searchId); // the two gem searches were refused: not sent
        h.Click("HeroSearchPanel/btn_back");
    }

    [Fact]
    public void SellThreeHeroes()
    {
        using var h = Entered();
        h.Send(new SAddHero { hero = H(7, 101) }, () => HeroMgr.Instance.GetHero(7) != null);
        // With heroes 7 and 8 added, the sell list has eight heroes.
        h.Send(new SAddHero { hero = H(8, 101) }, () => HeroMgr.Instance.GetHero(8) != null);
        h.Click("UIMainMenu/btn_sell_hero");
        h.Click("SellHeroPanel/btn_sell"); // none picked: the tip, nothing sent
        h.Until(() => GameHarness.Text("UIMessageBox/txt_msg") == "Pick the heroes to sell first");
        h.Click("UIMessageBox/btn_ok");
        Assert.Equal("Guan Yu", GameHarness.Text("grp_cell2/txt_name"));
        // Cells 2 and 3 on the first row are heroes 2 and 3; with the click below, the picks are
        // 2, 3 and 8.
        h.Click("grp_cell2");
        h.Click("grp_cell3");
        h.Click("grp_cell1#2"); // the eighth hero, on the second row
        Assert.Equal("1500", GameHarness.Text("SellHeroPanel/txt_money"));
        h.Click("SellHeroPanel/btn_sell");
        Assert.Equal(new List<long> { 2, 3, 8 }, h.Received<CSellHeroes>().heroIds);
        foreach (long id in new long[] { 2, 3, 8 })
            h.Send(new SRemoveHero { heroId = id }, () => true);
        // The money label then takes the price from the reply, 900.
        h.Send(new SSellHeroes { price = 900 }, () => GameHarness.Text("SellHeroPanel/txt_money") == "900");
        // With heroes 2, 3 and 8 removed, the second cell shows the next hero left.
        Assert.Equal("Ma Chao", GameHarness.Text("grp_cell2/txt_name"));
    }

    /// <summary>Signs in with items in the package and opens it.</summary>
    static GameHarness InPackage()
    {
        GameHarness h = Entered();
        // The item events are static: a package an earlier test left open would still listen.
        ItemEvent.itemChangedEvent = null;
        ItemEvent.OnUseItem = null;
        // Items 2001 and 2002 once each and 10 of item 2003; the wait is on the last count.
        h.Send(new SItems { items = new Dictionary<int, int> { { 2001, 1 }, { 2002, 1 }, { 2003, 10 } } }, () => ItemMgr.Instance.GetItemNum(2003) == 10);
        h.Click("UIMainMenu/btn_package");
        return h;
    }

    [Fact]
    public void UseAnItem()
    {
        using var h = InPackage();
        h.Until(() => GameHarness.Text("PackagePanel/txt_item_name") == "Gift Box");
        h.Click("PackagePanel/btn_use");
        Assert.Equal(2001, h.Received<CUseItem>().itemId);
        // A count of 0 removes the item's cell.
        h.Send(new SItemChanged { itemId = 2001, num = 0 }, () => GameHarness.Find("scp_items/m_cell/2001") == null);
        // The gift box's money, equipment and hero show by name.
        DropDetail drop = new DropDetail { dropItems = new Dictionary<int, int> { { 2003, 5 } }, dropProps = new Dictionary<int, int> { { cfg.DropType.Money, 100 } },
            dropEquips = new Dictionary<int, int> { { 101, 1 } }, dropHeroes = new Dictionary<int, int> { { 102, 1 } } };
        // Reward tips follow the order items, props, equipment, heroes, one numbered tip each.
        h.Send(new SUseItem { itemId = 2001, dropDetail = drop },
            () => GameHarness.Text("RewardTip/grp_reward_tip_1/txt_tip") == "Ma Chao Fragment x5");
        Assert.Equal("Silver x100", GameHarness.Text("RewardTip/grp_reward_tip_2/txt_tip"));
        Assert.Equal("Bronze Sword x1", GameHarness.Text("RewardTip/grp_reward_tip_3/txt_tip"));
        Assert.Equal("Guan Yu x1", GameHarness.Text("RewardTip/grp_reward_tip_4/txt_tip"));
        h.Click("PackagePanel/btn_back");
    }

    [Fact]
    public void ComposeHeroFromFragments()
    {
        using var h = InPackage();
        // The btn_jianghun view leaves out item 2001 and selects the fragment item instead.
        h.Click("PackagePanel/btn_jianghun");
        h.Until(() => GameHarness.Find("scp_items/m_cell/2001") == null);
        Assert.Equal("Ma Chao Fragment", GameHarness.Text("PackagePanel/txt_item_name"));
        h.Click("PackagePanel/btn_use");
        // Using an item there sends CSynthesisHero for hero type 104 instead of CUseItem.
        Assert.Equal(104, h.Received<CSynthesisHero>().heroTypeId);
        h.Send(new SSynthesisHero { heroTypeId = 104 }, () => GameHarness.Text("ComposeResultPanel/txt_name") == "Ma Chao");
        h.Click("ComposeResultPanel/btn_ok");
        h.Until(() => GameHarness.Find("ComposeResultPanel/btn_ok") == null);
        h.Click("PackagePanel/btn_back");
    }

    [Fact]
    public void PointHeroFromAnItem()
    {
        using var h = InPackage();
        h.Click("scp_items/m_cell/2002");
        h.Click("PackagePanel/btn_use");
        Assert.Equal(2002, h.Received<CUseItem>().itemId);
        // The six heroes in the drop fill the picker; the wait is on the sixth, on the second row.
        h.Send(new SUseItem { itemId = 2002, dropDetail = new DropDetail { dropHeroes = new Dictionary<int, int> {
            { 101, 1 }, { 102, 1 }, { 103, 1 }, { 104, 1 }, { 105, 1 }, { 106, 1 } } } },
            () => GameHarness.Text("m_headlist/m_cell/m_head1/txt_name#2") == "Zhuge Liang");
        // The results show no yes button until a hero has been pointed.
        Assert.Null(GameHarness.Find("DianJiangPanel/m_results/btn_result_yes"));
        h.Click("DianJiangPanel/btn_ok"); // no hero picked: nothing sent
        h.Click("m_headlist/m_cell/m_head1#2"); // the sixth hero, on the second row
        h.Click("DianJiangPanel/btn_ok");
        CPointHero c = h.Received<CPointHero>();
        Assert.Equal((2002, 106), (c.itemId, c.heroTypeId));
        // The reply shows the chosen hero in the results.
        h.Send(new SPointHero { itemId = 2002, heroTypeId = 106 }, () => GameHarness.Text("DianJiangPanel/m_results/txt_name") == "Zhuge Liang");
        h.Click("DianJiangPanel/m_results/btn_result_yes");
        h.Click("PackagePanel/btn_back");
    }
}
