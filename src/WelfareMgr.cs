/*
 * Tracks login and welfare reward state from server messages. Init installs the message handlers
 * and subscribes to session, day-change and login-finished events. On login-finished, ReqData asks
 * for welfare types 1 and 0. Each response records the next reward id, whether rewards have run
 * out, and when the next one can be claimed, then notifies WelfareEvent.OnRefreshLogin. A type-13
 * response also rebuilds activityRows from the config tables. Static helpers turn a drop id into
 * named reward entries.
 */
using System.Collections.Generic;
using UnityEngine;
using cfg;
using Net;
using welfare.msg;

public class WelfareEvent
{
    public static Utils.VoidDelegate OnRefreshLogin;
}

public enum EmModule { WelfareType0 = 0, WelfareType1 = 1, WelfareType7 = 7, WelfareType8 = 8, WelfareType10 = 10, WelfareType11 = 11, WelfareType12 = 12, WelfareType13 = 13 }

public class WelfareMgr : Singleton<WelfareMgr>
{
    // 奖励里银两, 粮食, 元宝的名字
    private static readonly Dictionary<int, int> DROP_NAME_TXT = new Dictionary<int, int> { { DropType.Money, 2652 }, { DropType.Food, 2653 }, { DropType.Yuanbao, 2654 } };

    /// <summary>
    /// Set true by every response and false by Init and by a session close.
    /// </summary>
    private bool m_firstDataRecv;

    private int m_curDay;
    private float m_startSyncTime;

    public bool rewardEnd { get; private set; }
    public int nextRewardId { get; private set; }
    public float canGetTime { get; private set; }
    // The rows of the type-13 welfare, kept for WelfareView.
    public readonly List<Welfare_1_x> activityRows = new List<Welfare_1_x>();

    public void Init()
    {
        m_firstDataRecv = false;

        // Assigning the handler replaces any earlier one, and each -= before += keeps Init from
        // subscribing twice if it runs again.
        SLoginGetAward.handler = OnLoginGetAwardRsp;
        SWelfare.handler = OnWelfareRsp;
        OnlineEvent.OnCloseSession -= OnCloseSession;
        OnlineEvent.OnCloseSession += OnCloseSession;
        OnlineEvent.OnDayChanged -= OnDayChanged;
        OnlineEvent.OnDayChanged += OnDayChanged;
        OnlineEvent.onLoginFinished -= ReqData;
        OnlineEvent.onLoginFinished += ReqData;
    }

    private void OnDayChanged()
    {
        m_curDay = System.DateTime.Today.DayOfYear;
    }

    private void OnCloseSession()
    {
        m_firstDataRecv = false;
    }

    private void OnLoginGetAwardRsp(SLoginGetAward msg)
    {
        SetNextReward(msg.nextAwardId, msg.remainTime);
        FireRefresh();
        if (IntroductionEvent.onGetLoginGift != null)
            IntroductionEvent.onGetLoginGift();
        // The alert-layer message box receives the content of string 2017 as its parameter.
        ViewManager.Ins.ShowModalView<UIMessageBox>(View.LAYER_ALERT, cfg.Strings.Get(2017).content);
    }

    // 下一个登录奖励及可领取时间
    private void SetNextReward(int nextAwardId, int remainTime)
    {
        m_firstDataRecv = true;
        m_startSyncTime = Time.time;
        nextRewardId = nextAwardId;
        // An id of 0 or below marks the rewards as finished.
        rewardEnd = nextAwardId <= 0;
        // remainTime is added directly to Time.time, so it is read as seconds: a sync at Time.time
        // 120.5 with remainTime 30 gives canGetTime 150.5.
        canGetTime = m_startSyncTime + remainTime;
    }

    private void FireRefresh()
    {
        if (WelfareEvent.OnRefreshLogin != null)
            WelfareEvent.OnRefreshLogin();
    }

    private void OnWelfareRsp(SWelfare msg)
    {
        SetNextReward(msg.nextAwardId, msg.remainTime);
        // Every listed type refreshes listeners. A welfare type missing from EmModule still
        // updates the reward state but fires no refresh.
        if (EmModule.WelfareType1 == (EmModule)msg.welfaretype)
        {
            FireRefresh();
        }
        else if (EmModule.WelfareType0 == (EmModule)msg.welfaretype)
        {
            FireRefresh();
        }
        else if(EmModule.WelfareType7 == (EmModule)msg.welfaretype)
        {
            FireRefresh();
        }
        else if (EmModule.WelfareType8 == (EmModule)msg.welfaretype)
        {
            FireRefresh();
        }
        else if (EmModule.WelfareType10 == (EmModule)msg.welfaretype)
        {
            FireRefresh();
        }
        else if (EmModule.WelfareType11 == (EmModule)msg.welfaretype)
        {
            FireRefresh();
        }
        else if (EmModule.WelfareType12 == (EmModule)msg.welfaretype)
        {
            FireRefresh();
        }
        else if (EmModule.WelfareType13 == (EmModule)msg.welfaretype)
        {
            // For each type-13 row, every Welfare_1_x row with para1 equal to its sumPara is kept,
            // in table order, for WelfareView's current button to show whenever the panel shows.
            activityRows.Clear();
            // Every Welfare_1_x row is checked for every type-13 Welfare_x row, so a row matching
            // two type-13 rows' sumPara is added twice.
            foreach (Welfare_x item in DataCache.getArrayByCls<Welfare_x>())
            {
                if (item.type == (uint)EmModule.WelfareType13)
                {
                    foreach (Welfare_1_x item1 in DataCache.getArrayByCls<Welfare_1_x>())
                    {
                        if (item.sumPara == item1.para1)
                            activityRows.Add(item1);
                    }
                }
            }
            FireRefresh();
        }
    }

    // 掉落表里的固定奖励: 名字和数量
    public static List<ItemMgr.ItemDescInfo> GetDropItems(int dropId)
    {
        List<ItemMgr.ItemDescInfo> list = new List<ItemMgr.ItemDescInfo>();
        // A null table or an unmatched id gives an empty list, not null.
        DropItemCfg drop = DataCache.getArrayByCls<DropItemCfg>()?.Find(d => d.id == dropId);
        if (drop == null)
            return list;
        foreach (FixDrop fix in drop.fixDrops)
            list.Add(new ItemMgr.ItemDescInfo { id = fix.id, type = fix.dropType, name = GetDropName(fix.dropType, fix.id), num = fix.value });
        return list;
    }

    // A reward's name: items, equipment and heroes from their tables, money, food and gems from the texts.
    public static string GetDropName(int dropType, int id)
    {
        int txt;
        if (dropType == DropType.Item) return ItemsCfg.Get(id).name;
        if (dropType == DropType.Equip) return EquipmentCfg.Get(id).name;
        if (dropType == DropType.Hero) return HeroCfg.Get(id).name;
        // Drop types other than item, equipment, hero, money, food and yuanbao get an empty name.
        return DROP_NAME_TXT.TryGetValue(dropType, out txt) ? Strings.Get(txt).content : "";
    }

    // Send
    public void ReqData()
    {
        // Type 1 is requested before type 0; each reply goes through OnWelfareRsp.
        OnlineMgr.Ins.Send(new CFetchWelfare { welfaretype = (int)EmModule.WelfareType1 });
        OnlineMgr.Ins.Send(new CFetchWelfare { welfaretype = (int)EmModule.WelfareType0 });
    }
}
