using System.Collections.Generic;
using activity.msg;
using cfg;
using emperor.msg;
using online.msg;
using Share;
using shop.msg;
using UnityEngine;
using welfare.msg;
using Xunit;

public class ShopTests
{
    static T Row<T>() { return (T)System.Runtime.CompilerServices.RuntimeHelpers.GetUninitializedObject(typeof(T)); }

    static T Show<T>(GameHarness h, object param = null) where T : View
    {
        ViewManager.Ins.ShowView<T>(View.LAYER_DIALOG, param);
        h.Until(() => Object.FindObjectOfType<T>() != null && Object.FindObjectOfType<T>().gameObject.activeInHierarchy);
        return Object.FindObjectOfType<T>();
    }

    static void Click(View v, string path) { UICamera.Notify(v.transform.Find(path).gameObject, "OnClick", null); }

    [Fact]
    public void BuyCountsFollowTheServerAndTheMonthCard()
    {
        using var h = new GameHarness();
        ShopMgr shop = ShopMgr.Instance;
        h.Send(new SBuyItemInfo { buyItemInfo = new Dictionary<int, int> { { 5, 1 } }, totalBuyItemInfo = new Dictionary<int, int> { { 5, 3 } } },
            () => shop.GetBuyTimes(5) == 1);
        shop.Buy(5);
        Assert.Equal(5, h.Received<CBuyItem>().id);
        int bought = 0, cleared = 0;
        ShopEvent.onSBuyItem = id => bought = id;
        ShopEvent.onClearItemBuyTime = () => cleared++;
        h.Send(new SBuyItem { id = 5 }, () => bought == 5);
        Assert.Equal(2, shop.GetBuyTimes(5));
        Assert.Equal(4, shop.GetTotalBuyTimes(5));
        // The daily clear keeps the total.
        h.Send(new SClearBuyItemInfo(), () => cleared == 1);
        Assert.Equal(0, shop.GetBuyTimes(5));
        Assert.Equal(4, shop.GetTotalBuyTimes(5));
        h.Send(new SSetChargeEnable { enable = true }, () => shop.CanCharge);
        h.Send(new SYuekaInfo { info = new Dictionary<int, YuekaInfo> { { 1, new YuekaInfo { dayLeft = 20 } } } }, () => shop.GetYuekaDayLeft(1) == 20);
        ShopEvent.onSBuyItem = null;
        ShopEvent.onClearItemBuyTime = null;
    }

    [Fact]
    public void ChargePurchaseGoesToPaymentAndEndsUnpaid()
    {
        using var h = new GameHarness();
        ShopCfg row = Row<ShopCfg>();
        row.id = 9;
        row.name = "yuanbao";
        row.price = 6;
        ShopCfg.Load(Misc.marsh_rows(new List<ShopCfg> { row }));
        ShopMgr.Instance.Buy(9);
        Assert.Equal(9, h.Received<CBuyItem>().id);
        int bought = 0;
        ShopEvent.onSBuyItem = id => bought = id;
        h.Send(new SBuyItem { id = 9, orderId = "o1" }, () => bought == 9);
        h.Until(() => true);
        Assert.Equal(0, ShopMgr.Instance.GetBuyTimes(9));
        Assert.Equal(0, ShopMgr.Instance.GetTotalBuyTimes(9));
        ShopEvent.onSBuyItem = null;
    }

    [Fact]
    public void ExchangeShopListRefreshAndExchange()
    {
        using var h = new GameHarness();
        h.Enter();
        h.Click("btn_exchange");
        // Opening the shop marks it browsed.
        h.Received<CReviewItemInfo>();
        Assert.Equal("Refreshes today: 0", GameHarness.Text("ExchangePanel/txt_hint"));
        h.Send(new SItemInfo { isBrowsed = true, exchangeInfo = new List<ExchangeInfo> { new ExchangeInfo { itemId = 2601, num = 2 }, new ExchangeInfo { itemId = 2602, num = 5, price = 30 } } },
            () => GameHarness.Text("grp_exchange_grid2/txt_item_name") == "Exp Scroll");
        Assert.True(ExchangeMgr.Instance.IsBrowsed);
        Assert.Null(GameHarness.Find("grp_exchange_grid3"));
        Assert.Equal("30", GameHarness.Text("grp_exchange_grid2/txt_price"));
        h.Click("btn_refresh");
        h.Received<CRefreshItemInfo>();
        h.Send(new SRefreshNumChanged { refreshNum = 3 }, () => GameHarness.Text("ExchangePanel/txt_hint") == "Refreshes today: 3");
        h.Click("grp_exchange_grid2");
        Assert.Equal("5", GameHarness.Text("m_confirm/txt_item_amount"));
        h.Click("m_confirm/btn_ok");
        Assert.Equal(1, h.Received<CExchange>().index);
        h.Send(new SExchange { index = 1 }, () => GameHarness.Find("grp_exchange_grid2/m_sold_out") != null);
        Assert.Null(GameHarness.Find("m_confirm"));
        h.Click("grp_exchange_grid2");
        h.Until(() => GameHarness.Text("UIMessageBox/txt_msg") == "This one is sold out");
    }

    [Fact]
    public void LoginRewardIsClaimedFromItsPanel()
    {
        using var h = new GameHarness();
        Strings text = Row<Strings>();
        text.id = 2017;
        text.content = "got it";
        Strings.Load(Misc.marsh_rows(new List<Strings> { text }));
        h.Send(new SWelfare { nextAwardId = 4, remainTime = 0, welfaretype = 1 }, () => WelfareMgr.Instance.nextRewardId == 4);
        LoginRewardPanel p = Show<LoginRewardPanel>(h);
        Assert.True(p.transform.Find("btn_receive").gameObject.activeSelf);
        Click(p, "btn_receive");
        h.Received<CLoginGetAward>();
        h.Send(new SLoginGetAward { isAward = true, rewardId = 4, nextAwardId = 5, remainTime = 600 }, () => WelfareMgr.Instance.nextRewardId == 5);
        h.Until(() => Object.FindObjectOfType<UIMessageBox>() != null);
        Assert.False(p.transform.Find("btn_receive").gameObject.activeSelf);
        Assert.Equal("00:10:00", p.transform.Find("txt_left_time").GetComponent<UILabel>().text);
    }

    [Fact]
    public void OnlyListedWelfareTypesRaiseTheEventAndTheLastRewardEnds()
    {
        using var h = new GameHarness();
        int fired = 0;
        WelfareEvent.OnRefreshLogin = () => fired++;
        h.Send(new SWelfare { nextAwardId = 6, welfaretype = 2 }, () => WelfareMgr.Instance.nextRewardId == 6);
        Assert.Equal(0, fired);
        // Type 13 puts on the welfare panel's current button the rows that type-13 rows sum.
        Welfare_x.Load(Misc.marsh_array(new List<Welfare_x> { new Welfare_x { type = 12, sumPara = 1 }, new Welfare_x { id = 1, type = 13, sumPara = 2 } }));
        Welfare_1_x.Load(Misc.marsh_array(new List<Welfare_1_x> { new Welfare_1_x { para1 = 2, desc = "b" }, new Welfare_1_x { id = 1, para1 = 1, desc = "a" } }));
        WelfareView p = Show<WelfareView>(h);
        h.Send(new SWelfare { nextAwardId = 0, welfaretype = 13 }, () => fired == 1);
        Assert.True(WelfareMgr.Instance.rewardEnd);
        Assert.Equal("b", p.transform.Find("m_curBtn/txt_desc").GetComponent<UILabel>().text);
        Welfare_x.Load(Misc.marsh_array(new List<Welfare_x>()));
        WelfareEvent.OnRefreshLogin = null;
    }

    [Fact]
    public void OnlineRewardIsClaimedOnceItsTimeIsUp()
    {
        using var h = new GameHarness();
        h.Send(new SOnlineReward { awardId = 3, timeleft = 1 }, () => OnlineRewardMgr.Instance.NextRewardId == 3);
        OnlineRewardPanel p = Show<OnlineRewardPanel>(h);
        Assert.Equal("01:00", p.transform.Find("txt_time").GetComponent<UILabel>().text);
        // Before its time the claim is not sent.
        Click(p, "btn_get");
        h.Send(new SOnlineReward { awardId = 4, timeleft = 0 }, () => OnlineRewardMgr.Instance.NextRewardId == 4);
        Click(p, "btn_get");
        Assert.Equal(4, h.Received<CGetOnlineAward>().awardId);
        h.Until(() => !p.gameObject.activeSelf);
    }

    [Fact]
    public void VipRewardAndLevelOnTheRightsPanel()
    {
        using var h = new GameHarness();
        VipRightPanel p = Show<VipRightPanel>(h, 2);
        Click(p, "btn_obtain_reward");
        Assert.Equal(2, h.Received<CVipReward>().vipLevel);
        h.Send(new SVipReward { vipLevel = 2 }, () => p.transform.Find("m_obtained").gameObject.activeSelf);
        Assert.False(p.transform.Find("btn_obtain_reward").gameObject.activeSelf);
        h.Send(new SEmperorUpdateTotalPay { totalPay = 100 }, () => p.transform.Find("txt_money").GetComponent<UILabel>().text == "100");
        h.Send(new SEmperorUpdateVipLevel { vipLevel = 3 }, () => p.transform.Find("btn_obtain_reward").gameObject.activeSelf);
        Click(p, "btn_obtain_reward");
        Assert.Equal(3, h.Received<CVipReward>().vipLevel);
    }

    [Fact]
    public void VipRewardOnThePackPanelReachesBothOpenPanels()
    {
        using var h = new GameHarness();
        VipRightPanel r = Show<VipRightPanel>(h, 2);
        VipLibaoPanel p = Show<VipLibaoPanel>(h, 2);
        Click(p, "btn_obtain_reward");
        Assert.Equal(2, h.Received<CVipReward>().vipLevel);
        h.Send(new SVipReward { vipLevel = 2 }, () => p.transform.Find("m_obtained").gameObject.activeSelf && r.transform.Find("m_obtained").gameObject.activeSelf);
        Assert.False(p.transform.Find("btn_obtain_reward").gameObject.activeSelf);
    }

    [Fact]
    public void SignInFestSaleAndGiftRequestsReachTheServer()
    {
        using var h = new GameHarness();
        OnlineMgr.Ins.Send(new CSignIn());
        h.Received<CSignIn>();
        OnlineMgr.Ins.Send(new CSignInBuqian());
        h.Received<CSignInBuqian>();
        OnlineMgr.Ins.Send(new CGetFestAward());
        h.Received<CGetFestAward>();
        OnlineMgr.Ins.Send(new CGetEverydaySale { id = 4 });
        Assert.Equal(4, h.Received<CGetEverydaySale>().id);
        OnlineMgr.Ins.Send(new gift.msg.CGetGift { code = "abc" });
        Assert.Equal("abc", h.Received<gift.msg.CGetGift>().code);
    }
}
