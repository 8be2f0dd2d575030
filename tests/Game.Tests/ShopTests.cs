/*
 * Drives the shop, exchange, welfare, online-reward and VIP screens end to end through
 * GameHarness. Each test enters the game and clicks controls by path. It uses Received to check
 * the client message a click produced and Send to answer with a server message. The second
 * argument to Send is the UI or manager state expected once that message is handled. Results are
 * read back as label text found by path, or directly from managers such as ShopMgr and WelfareMgr.
 */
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

    static void Click(View v, string path) { GameHarness.Notify(v.transform.Find(path).gameObject, "OnClick", null); }

    [Fact]
    public void ShopBuysAnItemAndAChargeComesBackUnpaid()
    {
        using var h = new GameHarness();
        h.Enter();
        h.Click("btn_shop");
        // Clicking item 1 sends CBuyItem with that id, and the reply turns the item's limit label
        // to 1/5.
        h.Click("scp_items/1");
        Assert.Equal(1, h.Received<CBuyItem>().id);
        h.Send(new SBuyItem { id = 1 }, () => GameHarness.Text("ShopPanel/scp_items/1/txt_limit") == "1/5");
        h.Click("scp_items/2");
        Assert.Equal(2, h.Received<CBuyItem>().id);
        // A charge goes to the platform's payment, which answers unpaid: nothing is credited.
        h.Send(new SBuyItem { id = 2, orderId = "o2" }, () => GameHarness.Text("UIMessageBox/txt_msg") != "");
        Assert.Equal(0, ShopMgr.Instance.GetTotalBuyTimes(2));
    }

    [Fact]
    public void DailyClearKeepsTheTotalAndTheHeldMonthCardCountsDown()
    {
        using var h = new GameHarness();
        h.Enter();
        ShopMgr shop = ShopMgr.Instance;
        // The daily count 1 and the all-time count 3 for item 1 arrive in one message.
        h.Send(new SBuyItemInfo { buyItemInfo = new Dictionary<int, int> { { 1, 1 } }, totalBuyItemInfo = new Dictionary<int, int> { { 1, 3 } } },
            () => shop.GetBuyTimes(1) == 1);
        // The daily clear zeroes only the daily count; the total stays at 3.
        h.Send(new SClearBuyItemInfo(), () => shop.GetBuyTimes(1) == 0);
        Assert.Equal(3, shop.GetTotalBuyTimes(1));
        // Month card 3 starts with 20 days left. The change message that follows carries no card
        // id, yet the shop opened afterwards shows 19 for card 3.
        h.Send(new SYuekaInfo { info = new Dictionary<int, YuekaInfo> { { 3, new YuekaInfo { dayLeft = 20 } } } }, () => shop.GetYuekaDayLeft(3) == 20);
        // The condition is just true, so the effect is checked later, once the shop panel is open.
        h.Send(new SYuekaDayLeftChanged { dayLeft = 19 }, () => true);
        h.Click("btn_shop");
        h.Until(() => GameHarness.Text("ShopPanel/scp_items/3/txt_dayleft") == "19");
    }

    [Fact]
    public void ExchangeShopListRefreshAndExchange()
    {
        using var h = new GameHarness();
        h.Enter();
        h.Click("btn_exchange");
        // Opening the shop marks it browsed.
        h.Received<CReviewItemInfo>();
        // Before any item list arrives, the hint already reads a refresh count of 0.
        Assert.Equal("Refreshes today: 0", GameHarness.Text("ExchangePanel/txt_hint"));
        // Two entries fill grids 1 and 2 only, so no grid 3 is made; the second entry, 2602, shows
        // as Exp Scroll priced 30.
        h.Send(new SItemInfo { isBrowsed = true, exchangeInfo = new List<ExchangeInfo> { new ExchangeInfo { itemId = 2601, num = 2 }, new ExchangeInfo { itemId = 2602, num = 5, price = 30 } } },
            () => GameHarness.Text("grp_exchange_grid2/txt_item_name") == "Exp Scroll");
        Assert.True(ExchangeMgr.Instance.IsBrowsed);
        Assert.Null(GameHarness.Find("grp_exchange_grid3"));
        Assert.Equal("30", GameHarness.Text("grp_exchange_grid2/txt_price"));
        h.Click("btn_refresh");
        h.Received<CRefreshItemInfo>();
        h.Send(new SRefreshNumChanged { refreshNum = 3 }, () => GameHarness.Text("ExchangePanel/txt_hint") == "Refreshes today: 3");
        h.Click("grp_exchange_grid2");
        // The confirm dialog shows the entry's num, 5, as the amount.
        Assert.Equal("5", GameHarness.Text("m_confirm/txt_item_amount"));
        h.Click("m_confirm/btn_ok");
        // The second grid sends index 1, so exchange indexes count from 0.
        Assert.Equal(1, h.Received<CExchange>().index);
        // The reply marks that entry sold out and closes the confirm dialog; clicking the entry
        // again only brings up a sold-out message.
        h.Send(new SExchange { index = 1 }, () => GameHarness.Find("grp_exchange_grid2/m_sold_out") != null);
        Assert.Null(GameHarness.Find("m_confirm"));
        h.Click("grp_exchange_grid2");
        h.Until(() => GameHarness.Text("UIMessageBox/txt_msg") == "This one is sold out");
    }

    [Fact]
    public void LoginRewardIsClaimedFromItsPanel()
    {
        using var h = new GameHarness();
        h.Enter();
        // Entering the game already asks for welfare type 1.
        Assert.Equal(1, h.Received<CFetchWelfare>().welfaretype);
        h.Send(new SWelfare { nextAwardId = 1, remainTime = 0, welfaretype = 1 }, () => WelfareMgr.Instance.nextRewardId == 1);
        h.Click("btn_login_reward");
        h.Until(() => GameHarness.Text("LoginRewardPanel/txt_cardName") == "Yuanbao x20, Silver x1000");
        h.Click("btn_receive");
        h.Received<CLoginGetAward>();
        // The claim reply moves on to reward 2 with remainTime 600. The panel counts down from
        // that, so the label soon reads 00:09:5x.
        h.Send(new SLoginGetAward { isAward = true, rewardId = 1, nextAwardId = 2, remainTime = 600 }, () => WelfareMgr.Instance.nextRewardId == 2);
        Assert.Equal("You got the login reward", GameHarness.Text("UIMessageBox/txt_msg"));
        // Once the reward is claimed, the receive button is gone.
        Assert.Null(GameHarness.Find("btn_receive"));
        // The countdown moves.
        h.Until(() => GameHarness.Text("LoginRewardPanel/txt_left_time").StartsWith("00:09:5"));
    }

    [Fact]
    public void OnlyListedWelfareTypesRaiseTheEventAndTheLastRewardEnds()
    {
        using var h = new GameHarness();
        h.Enter();
        int fired = 0;
        // Counts firings of the static login-refresh hook; it is set back to null at the end so
        // later tests don't inherit it.
        WelfareEvent.OnRefreshLogin = () => fired++;
        // Welfare type 2 updates the next reward id but does not fire the hook.
        h.Send(new SWelfare { nextAwardId = 6, welfaretype = 2 }, () => WelfareMgr.Instance.nextRewardId == 6);
        Assert.Equal(0, fired);
        // Type 13 comes before the welfare panel ever opened; opened later, the panel shows on its
        // current button the rows that type-13 rows sum.
        h.Send(new SWelfare { nextAwardId = 0, welfaretype = 13 }, () => fired == 1);
        // Type 13 with nextAwardId 0 fires the hook once and marks the rewards as ended.
        Assert.True(WelfareMgr.Instance.rewardEnd);
        h.Click("btn_welfare");
        h.Until(() => GameHarness.Text("WelfareView/m_curBtn/txt_desc") == "Pay 60 Yuanbao in total: 100 Food");
        WelfareEvent.OnRefreshLogin = null;
    }

    [Fact]
    public void OnlineRewardIsClaimedOnceItsTimeIsUp()
    {
        using var h = new GameHarness();
        h.Enter();
        // Award 2 shows in slot m_rewards_1 and award 1 later in m_rewards_0, one below the award
        // id; timeleft 1 is shown as 01:00.
        h.Send(new SOnlineReward { awardId = 2, timeleft = 1 }, () => OnlineRewardMgr.Instance.NextRewardId == 2);
        h.Click("btn_online_reward");
        h.Until(() => GameHarness.Text("OnlineRewardPanel/m_rewardsObj/m_rewards_1/txt_reward_desc") == "Food");
        Assert.Equal("01:00", GameHarness.Text("OnlineRewardPanel/txt_time"));
        // Before its time the claim is not sent.
        h.Click("btn_get");
        h.Send(new SOnlineReward { awardId = 1, timeleft = 0 }, () => GameHarness.Text("OnlineRewardPanel/m_rewardsObj/m_rewards_0/txt_reward_desc") == "Silver");
        h.Click("btn_get");
        // With timeleft 0 the same button now sends the claim for award 1, and then it disappears.
        Assert.Equal(1, h.Received<CGetOnlineAward>().awardId);
        h.Until(() => GameHarness.Find("btn_get") == null);
    }

    [Fact]
    public void VipLevelAndPaySentBeforeTheRightsPanelShows()
    {
        using var h = new GameHarness();
        h.Enter();
        // Login state is VIP 2, paid 50, with level 1's reward taken. The pay update to 100
        // arrives before the rights panel exists, yet the panel shows it.
        h.Send(new SEmperorInfo { info = new EmperorInfo { vipLevel = 2, totalPay = 50, obtainRewardVipLevels = new HashSet<int> { 1 } } }, () => true);
        h.Send(new SEmperorUpdateTotalPay { totalPay = 100 }, () => true);
        h.Click("btn_vip");
        h.Until(() => GameHarness.Text("VipRightPanel/txt_money") == "100");
        h.Click("btn_obtain_reward");
        Assert.Equal(2, h.Received<CVipReward>().vipLevel);
        // Claiming level 2 hides the button, and rising to level 3 brings it back for the new
        // level.
        h.Send(new SVipReward { vipLevel = 2 }, () => GameHarness.Find("btn_obtain_reward") == null);
        h.Send(new SEmperorUpdateVipLevel { vipLevel = 3 }, () => GameHarness.Find("btn_obtain_reward") != null);
        h.Click("btn_obtain_reward");
        Assert.Equal(3, h.Received<CVipReward>().vipLevel);
        h.Click("VipRightPanel/btn_left");
        h.Until(() => GameHarness.Find("btn_obtain_reward") == null); // level 2, taken in this session
        h.Click("VipRightPanel/btn_left");
        h.Until(() => GameHarness.Find("btn_obtain_reward") == null); // level 1, taken before the login
    }

    [Fact]
    public void VipGiftOfTheLevelReachesBothOpenPanelsAndTopUpOpensTheShop()
    {
        using var h = new GameHarness();
        h.Enter();
        h.Send(new SEmperorUpdateVipLevel { vipLevel = 1 }, () => true);
        h.Click("btn_vip");
        // The gift panel opens on the current level, 1.
        h.Click("btn_vip_libao");
        h.Until(() => GameHarness.Text("m_reward_1/txt_reward_desc") == "Yuanbao");
        h.Click("VipLibaoPanel/btn_obtain_reward");
        Assert.Equal(1, h.Received<CVipReward>().vipLevel);
        h.Send(new SVipReward { vipLevel = 1 }, () => GameHarness.Find("btn_obtain_reward") == null);
        // Choosing entry 2 in the gift list shows a reward amount of 200 with no server message.
        h.Click("scp_vipLibao/2");
        Assert.Equal("200", GameHarness.Text("m_reward_1/txt_reward_amount"));
        // The top-up button leads to the shop panel; the test waits until its item 2 row exists.
        h.Click("btn_chongzhi");
        h.Until(() => GameHarness.Find("ShopPanel/scp_items/2") != null);
    }
}
