/*
 * Shows up to eight shop entries from ExchangeMgr's list and lets the player confirm and request
 * an exchange. A tap on an unsold grid fills the confirm dialog and stores the entry's index on
 * the OK button. OK sends that index through ExchangeMgr, and the OnExchanged reply marks the
 * entry sold, redraws and closes the dialog. Item-info and refresh-count events redraw the grids
 * and the hint while the panel is shown, and a browse request goes out on opening if the last
 * snapshot was not marked browsed.
 */
using System;
using UnityEngine;
using activity.msg;
using cfg;

//兵贿商店界面
public class ExchangePanel : View
{
    private const int TXT_NO_ENOUGH_HUNLI = 821;
    private const int TXT_NO_ENOUGH_MONEY = 859;
    private const int TXT_NO_ENOUGH_YUANBAO = 860;
    private const int TXT_REFRESHED = 823;
    private const int TXT_SELL_OUT = 539;

    private bool mHidingComform;

    /********Unity控件********/
    private GameObject btn_back;
    private GExchangeComfirm m_confirm;
    private GameObject m_mask;

    // grid
    private GameObject[] m_exchange_grids;
    private GameObject m_exchange_gridsObj;
    private GExchangeGrid grp_exchange_grid1;
    private GExchangeGrid grp_exchange_grid2;
    private GExchangeGrid grp_exchange_grid3;
    private GExchangeGrid grp_exchange_grid4;
    private GExchangeGrid grp_exchange_grid5;
    private GExchangeGrid grp_exchange_grid6;
    private GExchangeGrid grp_exchange_grid7;
    private GExchangeGrid grp_exchange_grid8;

    // refresh
    private GameObject btn_refresh;
    private GameObject txt_hint;
    /********Unity控件********/

    /************初始化************/
    public ExchangePanel()
    {

    }

    // onInit
    protected override void onInit()
    {
        Bind(btn_back, OnClickBack);
        Bind(btn_refresh, OnClickRefresh);
        Bind(m_confirm.btn_ok, OnClickExchange);
        Bind(m_confirm.btn_cancel, OnClickCancel);
        // The AttachHandler carries the index of the entry being confirmed; fillComfirmInfo sets
        // it and OnClickExchange reads it.
        m_confirm.btn_ok.AddComponent<AttachHandler>();
    }

    // onDestroy
    protected override void onDestroy()
    {
    }

    // onShow
    protected override void onShow(object param = null, Type childView = null)
    {
        ExchangeEvent.OnItemInfoChanged += OnItemInfoChanged;
        ExchangeEvent.OnExchanged += OnExchanged;
        ExchangeEvent.OnRefreshNumChanged += OnRefreshNumChanged;
        m_confirm.gameObject.SetActive(false);
        m_mask.SetActive(false);
        // The browse request is sent only when the last snapshot did not mark the shop as browsed.
        if (!ExchangeMgr.Instance.IsBrowsed)
            ExchangeMgr.Instance.Browse();
        fillExchangeGrids();
        // Called directly to fill the refresh hint now, without waiting for the event.
        OnRefreshNumChanged();
    }

    // onHide
    protected override void onHide(Type childView = null)
    {
        ExchangeEvent.OnItemInfoChanged -= OnItemInfoChanged;
        ExchangeEvent.OnExchanged -= OnExchanged;
        ExchangeEvent.OnRefreshNumChanged -= OnRefreshNumChanged;
    }
    /************初始化************/

    /************Event回调************/
    //兵贿商店物品信息改变回调
    private void OnItemInfoChanged()
    {
        fillExchangeGrids();
    }

    //刷新次数改变回调
    private void OnRefreshNumChanged()
    {
        Strings text = Strings.Get(TXT_REFRESHED);
        // Falls back to the bare count when the string key has no entry.
        SetLabelText(txt_hint, text == null ? ExchangeMgr.Instance.RefreshedNum.ToString() : string.Format(text.content, ExchangeMgr.Instance.RefreshedNum));
    }

    private void OnHunliChanged(int hunli)
    {
    }

    private void OnYuanbaoChanged(int yuanbao)
    {
    }

    private void OnMoneyChanged(long money)
    {
    }

    //兑换成功回调
    private void OnExchanged(int index)
    {
        // The local copy is marked sold at once, so the redraw shows the sold mark and binds the
        // sold handler.
        ExchangeMgr.Instance.ListExchangeInfo[index].isSold = true;
        fillExchangeGrids();
        // Closes the confirm dialog and its mask.
        OnClickCancel(null);
    }
    /************Event回调************/

    //填充grid
    private void fillExchangeGrid(GExchangeGrid gExchangeGrid, int index)
    {
        ExchangeInfo info = ExchangeMgr.Instance.ListExchangeInfo[index];
        SetLabelText(gExchangeGrid.txt_item_name, ItemName(info.itemId));
        SetLabelText(gExchangeGrid.txt_item_amount, info.num);
        SetLabelText(gExchangeGrid.txt_price, info.price);
        // The free label shows only for a price of 0.
        gExchangeGrid.txt_free.SetActive(info.price == 0);
        gExchangeGrid.m_discount.SetActive(info.discount > 0);
        gExchangeGrid.m_sold_out.SetActive(info.isSold);
        // The cast gives both branches one delegate type for the conditional operator; a sold
        // entry only shows a message.
        Bind(gExchangeGrid.gameObject, info.isSold ? (UIEventListener.VoidDelegate)OnClickSoldGrid : OnClickGrid);
    }


    //填充grids
    private void fillExchangeGrids()
    {
        GExchangeGrid[] grids = { grp_exchange_grid1, grp_exchange_grid2, grp_exchange_grid3, grp_exchange_grid4, grp_exchange_grid5, grp_exchange_grid6, grp_exchange_grid7, grp_exchange_grid8 };
        // A null list (no snapshot yet) counts as empty and hides every grid.
        int count = ExchangeMgr.Instance.ListExchangeInfo == null ? 0 : ExchangeMgr.Instance.ListExchangeInfo.Count;
        for (int i = 0; i < grids.Length; i++)
        {
            // Only the first eight entries are shown; grids past the count are hidden.
            grids[i].gameObject.SetActive(i < count);
            if (i < count)
                fillExchangeGrid(grids[i], i);
        }
    }

    //点击兵贿商品按钮回调
    private void OnClickGrid(GameObject go)
    {
        // The grid's object name ends in its 1-based number: grp_exchange_grid3 gives 3, which is
        // index 2.
        fillComfirmInfo(int.Parse(go.name.Substring("grp_exchange_grid".Length)) - 1);
        m_confirm.gameObject.SetActive(true);
        m_mask.SetActive(true);
    }

    //点击空的兵贿商品按钮回调
    private void OnClickSoldGrid(GameObject go)
    {
        Strings text = Strings.Get(TXT_SELL_OUT);
        ViewManager.Ins.ShowView<UIMessageBox>(LAYER_ALERT, text == null ? TXT_SELL_OUT.ToString() : text.content);
    }

    //物品名称, 没有配置时为空
    private static string ItemName(int itemId)
    {
        ItemsCfg item = ItemsCfg.Get(itemId);
        return item == null ? "" : item.name;
    }

    //填充确认界面
    private void fillComfirmInfo(int index)
    {
        ExchangeInfo info = ExchangeMgr.Instance.ListExchangeInfo[index];
        // Stores the index for OnClickExchange.
        m_confirm.btn_ok.GetComponent<AttachHandler>().attachObj = index;
        SetLabelText(m_confirm.txt_item_name, ItemName(info.itemId));
        SetLabelText(m_confirm.txt_item_amount, info.num);
        SetLabelText(m_confirm.txt_price, info.price);
        SetLabelText(m_confirm.txt_own_amount, ItemMgr.Instance.GetItemNum(info.itemId));
    }

    //点击兑换按钮回调
    private void OnClickExchange(GameObject go)
    {
        // Sends the stored index; the server's reply reaches OnExchanged.
        ExchangeMgr.Instance.Exchange((int)go.GetComponent<AttachHandler>().attachObj);
    }

    //点击取消按钮回调
    private void OnClickCancel(GameObject go)
    {
        m_confirm.gameObject.SetActive(false);
        m_mask.SetActive(false);
    }

    //点击返回按钮回调
    private void OnClickBack(GameObject go)
    {
        PopView();
    }

    //点击刷新按钮回调
    private void OnClickRefresh(GameObject go)
    {
        ExchangeMgr.Instance.Refresh();
    }

	//初始化Unity组件
	protected override void Awake()
	{
	 }
}
