using UnityEngine;
using System.Collections.Generic;
using activity.msg;

/// <summary>
/// 兵贿商店管理器
/// </summary>
public class ExchangeMgr : Singleton<ExchangeMgr>
{
    /// <summary>
    /// Unused scaling constant; keep it in step with server values if it is ever used.
    /// </summary>
    private const int Param = 10000;
    //实体
    private List<ExchangeInfo> mListExchangeInfo;

    private int mRefreshedNum;
    private bool mIsBrowsed;

    //刷新的次数：这个是由服务器刷新出来的，必须有服务器同步过来
    public int RefreshedNum
    {
        // Only the server changes the refresh count; the client never counts refreshes locally.
        get
        {
            return mRefreshedNum;
        }
        protected set
        {
            mRefreshedNum = value;
        }
    }

    //是否浏览：是否点击过两狼兑换按钮
    //兵魂商店商品, 按服务器下发的顺序
    public List<ExchangeInfo> ListExchangeInfo
    {
        get
        {
            return mListExchangeInfo;
        }
    }

    public bool IsBrowsed
    {
        get
        {
            return mIsBrowsed;
        }
        protected set
        {
            mIsBrowsed = value;
        }
    }

    /// <summary>
    /// 兵魂商店商品信息
    /// </summary>
    public void Init()
    {
        // The handlers must be registered before login traffic arrives or the first shop snapshot
        // is lost.
        //兵魂商店商品信息
        SItemInfo.handler = OnSItemInfo;
        SRefreshNumChanged.handler = OnSRefreshNumChanged;
        SExchange.handler = OnSExchange;
    }

    /// <summary>
    /// 服务器下发的商店信息
    /// </summary>
    /// <param name="msg"></param>
    private void OnSItemInfo(SItemInfo msg)
    {
        // The list is replaced as a whole on each snapshot.
        mListExchangeInfo = msg.exchangeInfo;
        IsBrowsed = msg.isBrowsed;
        if (null != ExchangeEvent.OnItemInfoChanged)
            ExchangeEvent.OnItemInfoChanged();
    }

    /// <summary>
    /// 服务器下发的刷新信息
    /// </summary>
    /// <param name="msg"></param>
    private void OnSRefreshNumChanged(SRefreshNumChanged msg)
    {
        RefreshedNum = msg.refreshNum;
        // The delegate is checked for null because no panel may be listening while the shop is
        // closed.
        if (null != ExchangeEvent.OnRefreshNumChanged)
            ExchangeEvent.OnRefreshNumChanged();
    }

    /// <summary>
    /// 刷新兵贿商店
    /// </summary>
    public void Refresh()
    {
        // The refresh is not applied locally; the new items come back through the server messages.
        OnlineMgr.Ins.Send(new CRefreshItemInfo());
    }

    /// <summary>
    /// 兑换
    /// </summary>
    /// <param name="index">在商店中的第几位</param>
    public void Exchange(int index)
    {
        // The index is the slot position in the shop, counted in the order the server sends.
        OnlineMgr.Ins.Send(new CExchange { index = index });
    }

    /// <summary>
    /// 兑换成功
    /// </summary>
    /// <param name="msg"></param>
    private void OnSExchange(SExchange msg)
    {
        if (null != ExchangeEvent.OnExchanged)
            ExchangeEvent.OnExchanged(msg.index);
    }

    /// <summary>
    /// 浏览
    /// </summary>
    public void Browse()
    {
        // Only the server records the browsed flag, and a later item snapshot returns it.
        OnlineMgr.Ins.Send(new CReviewItemInfo());
    }

}
