using UnityEngine;
using Net;
using welfare.msg;

public class WelfareEvent
{
    public static Utils.VoidDelegate OnRefreshLogin;
}

public class WelfareMgr : Singleton<WelfareMgr>
{
    private bool m_firstDataRecv;

    private int m_curDay;
    private float m_startSyncTime;

    public bool rewardEnd { get; private set; }
    public int nextRewardId { get; private set; }
    public float canGetTime { get; private set; }

    public void Init()
    {
        m_firstDataRecv = false;

        // Both handlers are registered on every Init call.
        NetLayer.AddRspHandler<SLoginGetAward>(OnLoginGetAwardRsp);
        NetLayer.AddRspHandler<SWelfare>(OnWelfareRsp);
    }

    private void OnDayChanged()
    {
        m_curDay = UIUtility.Utils.Today();
    }

    private void OnCloseSession()
    {
        m_firstDataRecv = false;
    }

    private void OnLoginGetAwardRsp(SLoginGetAward msg)
    {
        MessageBox.Ins.show(Utils.LabelManager.GetLabel(2017));
    }

    /// <summary>
    /// Every listed welfare type fires the same update event, and unlisted types fire nothing.
    /// </summary>
    private void OnWelfareRsp(SWelfare msg)
    {
        if (EmModule.WelfareType1 == (EmModule)msg.welfaretype)
        {

            EventMgr.Ins.FireEvent(EventType.ET_WELFARE_DATAUPDATE);
        }
        else if (EmModule.WelfareType0 == (EmModule)msg.welfaretype)
        {

            EventMgr.Ins.FireEvent(EventType.ET_WELFARE_DATAUPDATE);
        }
        else if(EmModule.WelfareType7 == (EmModule)msg.welfaretype)
        {

            EventMgr.Ins.FireEvent(EventType.ET_WELFARE_DATAUPDATE);
        }
        else if (EmModule.WelfareType8 == (EmModule)msg.welfaretype)
        {

            EventMgr.Ins.FireEvent(EventType.ET_WELFARE_DATAUPDATE);
        }
        else if (EmModule.WelfareType10 == (EmModule)msg.welfaretype)
        {

            EventMgr.Ins.FireEvent(EventType.ET_WELFARE_DATAUPDATE);
        }
        else if (EmModule.WelfareType11 == (EmModule)msg.welfaretype)
        {

            EventMgr.Ins.FireEvent(EventType.ET_WELFARE_DATAUPDATE);
        }
        else if (EmModule.WelfareType12 == (EmModule)msg.welfaretype)
        {

            EventMgr.Ins.FireEvent(EventType.ET_WELFARE_DATAUPDATE);
        }
        else if (EmModule.WelfareType13 == (EmModule)msg.welfaretype)
        {
            // For each type-13 row, every Welfare_1_x row with para1 equal to its sumPara updates
            // the Activity_List on WelfareView's current button, in table order. This assumes
            // WelfareView is available and m_curBtn holds that component.
            foreach (Welfare_x item in DataCache.getArrayByCls<Welfare_x>())
            {
                if (item.type == (uint)EmModule.WelfareType13)
                {
                    foreach (Welfare_1_x item1 in DataCache.getArrayByCls<Welfare_1_x>())
                    {
                        if (item.sumPara == item1.para1)
                        {
                            WelfareView reV = ViewManager.Ins.GetView<WelfareView>();
                            Activity_List curActive = reV.m_curBtn.GetComponent<Activity_List>();
                            curActive.UpdateUi(item1);
                        }
                    }
                }
            }
            EventMgr.Ins.FireEvent(EventType.ET_WELFARE_DATAUPDATE);
        }
    }

    // Send
    public void ReqData()
    {
        // Only types 1 and 0 are requested, each in its own message.
        CFetchWelfare req = NetLayer.CreateUninitializedMessage<CFetchWelfare>();
        req.welfaretype = (int)EmModule.WelfareType1;
        NetLayer.Send(req);
        CFetchWelfare req0 = NetLayer.CreateUninitializedMessage<CFetchWelfare>();
        req0.welfaretype = (int)EmModule.WelfareType0;
        NetLayer.Send(req0);
    }
}
