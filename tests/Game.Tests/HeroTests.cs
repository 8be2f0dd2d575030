using System.Collections.Generic;
using hero.msg;
using packages.msg;
using practice.msg;
using searchhero.msg;
using UnityEngine;
using Xunit;

public class HeroTests
{
    static Hero H(long id, int level = 1) { return new Hero { heroId = id, typeId = 100 + (int)id, level = level, activeLianXie = new HashSet<int>(), skills = new List<int> { 7, 8 } }; }

    static void Click(GameObject go) { UICamera.Notify(go, "OnClick", null); }

    static T Shown<T>(GameHarness h, object param) where T : View
    {
        ViewManager.Ins.ShowView<T>(View.LAYER_DIALOG, param);
        T view = null;
        h.Until(() => (view = Object.FindObjectOfType<T>()) != null && view.gameObject.activeSelf);
        return view;
    }

    static GameHarness WithHeroes(params Hero[] heroes)
    {
        GameHarness h = new GameHarness();
        h.Send(new SAllHeroes { heroes = new List<Hero>(heroes) }, () => HeroMgr.Instance.GetHeros().Count == heroes.Length);
        return h;
    }

    [Fact]
    public void RosterArrivesAndIsKept()
    {
        using var h = WithHeroes(H(1), H(2));
        h.Send(new SAddHero { hero = H(3) }, () => HeroMgr.Instance.GetHero(3) != null);
        h.Send(new SRemoveHero { heroId = 1 }, () => HeroMgr.Instance.GetHero(1) == null);
        h.Send(new SHeroExpChanged { heroId = 2, level = 5, exp = 40 }, () => HeroMgr.Instance.GetHero(2).level == 5);
        h.Send(new SReviewHero { heroes = new HashSet<int> { 102 } }, () => HeroMgr.Instance.IsReviewed(102));
        Assert.Equal(40, HeroMgr.Instance.GetHero(2).exp);
        h.Send(new SAllHeroes { heroes = new List<Hero> { H(9) } }, () => HeroMgr.Instance.GetHero(3) == null);
    }

    [Fact]
    public void PracticeWithMaterials()
    {
        using var h = WithHeroes(H(1, 3), H(2), H(3));
        HeroPracticePanel panel = Shown<HeroPracticePanel>(h, 1L);
        Click(panel.transform.Find("btn_shengji").gameObject); // no materials: nothing sent
        Click(panel.transform.Find("m_head1").gameObject);
        HeroSelectPanel select = null;
        h.Until(() => (select = Object.FindObjectOfType<HeroSelectPanel>()) != null && select.gameObject.activeSelf);
        GHeroSelectHead[] heads = select.GetComponentsInChildren<GHeroSelectHead>(true);
        Click(heads[0].gameObject);
        Click(heads[1].gameObject);
        Click(select.transform.Find("btn_ok").gameObject);
        Click(panel.transform.Find("btn_shengji").gameObject);
        CPractice c = h.Received<CPractice>();
        Assert.Equal(1L, c.targetHeroId);
        Assert.Equal(new HashSet<long> { 2, 3 }, c.materialsHeroIds);

        HeroResultPanel result = null;
        h.Send(new SPractice { targetHeroId = 1 }, () => (result = Object.FindObjectOfType<HeroResultPanel>()) != null && result.gameObject.activeSelf);
        Assert.Equal("3", result.transform.Find("txt_cur_level").GetComponent<UILabel>().text);
    }

    [Fact]
    public void RecruitFreeAndPaidWithCounters()
    {
        using var h = new GameHarness();
        h.Send(new SSearchInfo { freeSearchTimes = new Dictionary<int, int> { { 1, 2 } }, singleBaoshiSearchTimes = 4, singleVipSearchTimes = 1 },
            () => HeroSearchMgr.Instance.GetFreeTime(1) == 2);
        HeroSearchPanel panel = Shown<HeroSearchPanel>(h, null);
        GSearchLabel copper = panel.transform.Find("m_copper").GetComponent<GSearchLabel>();
        Assert.True(copper.m_Free.activeSelf);
        Click(panel.transform.Find("m_gem").gameObject);
        Click(panel.transform.Find("m_confirm/btn_one_at_a_time").gameObject);
        CSearchHero c = h.Received<CSearchHero>();
        Assert.Equal((3, 1, true), (c.searchId, c.num, c.isFreeBaoShiSearch));
        Click(panel.transform.Find("m_confirm/btn_ten_at_a_time").gameObject);
        c = h.Received<CSearchHero>();
        Assert.Equal((7, 10, false), (c.searchId, c.num, c.isFreeBaoShiSearch));

        h.Send(new SFreeSearchTimesChanged { searchId = 1, value = 0 }, () => !copper.m_Free.activeSelf);
        h.Send(new SSearchTimeChanged { baoShiSearchTime = 5, vipSearchTime = 2 }, () => HeroSearchMgr.Instance.YuanBaoSearchTimes == 5);
        Assert.Equal("5", panel.transform.Find("m_gem/txt_times").GetComponent<UILabel>().text);
        h.Send(new SSearchHero { drops = new List<DropDetail> { new DropDetail { dropHeroes = new Dictionary<int, int> { { 101, 1 } } } } },
            () => panel.transform.Find("m_results").gameObject.activeSelf);
        Assert.Equal("101", panel.transform.Find("m_card1/txt_name").GetComponent<UILabel>().text);
    }

    [Fact]
    public void SellSelectedHeroes()
    {
        using var h = WithHeroes(H(1), H(2));
        SellHeroPanel panel = Shown<SellHeroPanel>(h, null);
        Click(panel.transform.Find("btn_sell").gameObject); // nothing selected: nothing sent
        Click(panel.GetComponentsInChildren<GSellHeroCell>(true)[1].gameObject);
        Click(panel.transform.Find("btn_sell").gameObject);
        Assert.Equal(new List<long> { 2 }, h.Received<CSellHeroes>().heroIds);
        h.Send(new SRemoveHero { heroId = 2 }, () => HeroMgr.Instance.GetHero(2) == null);
        h.Send(new SSellHeroes { price = 300 }, () => panel.transform.Find("txt_money").GetComponent<UILabel>().text == "300");
        Assert.False(panel.GetComponentsInChildren<GSellHeroCell>(true)[1].gameObject.activeSelf);
    }

    [Fact]
    public void LinkWithMaterialHero()
    {
        using var h = WithHeroes(H(1), H(2));
        HeroLianXiePanel panel = Shown<HeroLianXiePanel>(h, new KeyValuePair<long, int>(1, 55));
        Click(panel.transform.Find("btn_zhuying").gameObject);
        HeroSelectPanel select = null;
        h.Until(() => (select = Object.FindObjectOfType<HeroSelectPanel>()) != null && select.gameObject.activeSelf);
        Click(select.GetComponentsInChildren<GHeroSelectHead>(true)[0].gameObject);
        Click(select.transform.Find("btn_ok").gameObject);
        Click(panel.transform.Find("btn_lianxie").gameObject);
        CHeroLianXie c = h.Received<CHeroLianXie>();
        Assert.Equal((55, 1L, 2L), (c.lianXieId, c.targetHeroId, c.materialHeroIds[0]));
        h.Send(new SHeroLianXie { targetHeroId = 1, lianXieId = 55, materialHeroIds = new List<long> { 2 } },
            () => HeroMgr.Instance.GetHero(1).activeLianXie.Contains(55));
    }

    [Fact]
    public void UpgradeSkillTwice()
    {
        using var h = WithHeroes(H(1));
        UpgradeSkillPanel panel = Shown<UpgradeSkillPanel>(h, new KeyValuePair<long, int>(1, 8));
        Click(panel.transform.Find("btn_upgrade").gameObject);
        CUpgradeSkill c = h.Received<CUpgradeSkill>();
        Assert.Equal((1L, 8), (c.heroId, c.skillId));
        h.Send(new SUpgradeSkill { heroId = 1, oldSkillId = 8, newSkillId = 9 }, () => HeroMgr.Instance.GetHero(1).skills[1] == 9);
        Click(panel.transform.Find("btn_upgrade").gameObject);
        Assert.Equal(9, h.Received<CUpgradeSkill>().skillId);
    }

    [Fact]
    public void PointHero()
    {
        using var h = new GameHarness();
        DianJiangPanel panel = Shown<DianJiangPanel>(h, new KeyValuePair<int, List<int>>(900, new List<int> { 101, 102 }));
        Click(panel.transform.Find("btn_ok").gameObject); // no hero picked: nothing sent
        Click(panel.GetComponentsInChildren<GHeroSelectHead>(true)[1].gameObject);
        Click(panel.transform.Find("btn_ok").gameObject);
        CPointHero c = h.Received<CPointHero>();
        Assert.Equal((900, 102), (c.itemId, c.heroTypeId));
        h.Send(new SPointHero { itemId = 900, heroTypeId = 102 }, () => panel.transform.Find("m_results").gameObject.activeSelf);
    }

    [Fact]
    public void ComposeHeroFromFragments()
    {
        using var h = new GameHarness();
        int composed = 0;
        HeroEvent.onSynthesisHero = id => composed = id;
        HeroMgr.Instance.SynthesisHero(103);
        Assert.Equal(103, h.Received<CSynthesisHero>().heroTypeId);
        h.Send(new SSynthesisHero { heroTypeId = 103 }, () => composed == 103);
        HeroEvent.onSynthesisHero = null;
    }
}
