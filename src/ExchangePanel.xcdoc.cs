using System;
using UnityEngine;
using activity.msg;
using cfg;

//兵贿商店界面
public class ExchangePanel : View
{
    /// <summary>
    /// Text keys for the error messages shown when a currency runs short.
    /// </summary>
    private const int TXT_NO_ENOUGH_HUNLI = 821;
    private const int TXT_NO_ENOUGH_MONEY = 859;
    private const int TXT_NO_ENOUGH_YUANBAO = 860;
    private const int TXT_REFRESHED = 823;
    private const int TXT_SELL_OUT = 539;

    /// <summary>
    /// Stops the confirm dialog's hide animation from being started twice.
    /// </summary>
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
    }

    // onDestroy
    protected override void onDestroy()
    {
    }

    // onShow
    protected override void onShow(object param = null, Type childView = null)
    {
    }

    // onHide
    protected override void onHide(Type childView = null)
    {
    }
    /************初始化************/

    /************Event回调************/
    //兵贿商店物品信息改变回调
    private void OnItemInfoChanged()
    {
    }

    /// <summary>
    /// The currency listeners re-check affordability so the grid colours stay current.
    /// </summary>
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
    }
    /************Event回调************/

    //填充grid
    private void fillExchangeGrid(GExchangeGrid gHeroFragExchangeGrid, int index)
    {
    }


    //填充grids
    private void fillExchangeGrids()
    {
    }

    //点击兵贿商品按钮回调
    private void OnClickGrid(GameObject go)
    {
    }

    //点击空的兵贿商品按钮回调
    private void OnClickSoldGrid(GameObject go)
    {
    }

    //填充确认界面
    private void fillComfirmInfo(int index)
    {
    }

    //点击兑换按钮回调
    private void OnClickExchange(GameObject go)
    {
    }

    //点击取消按钮回调
    private void OnClickCancel(GameObject go)
    {
    }

    //点击返回按钮回调
    private void OnClickBack(GameObject go)
    {
    }

    //点击刷新按钮回调
    private void OnClickRefresh(GameObject go)
    {
    }

	//初始化Unity组件
	protected override void Awake()
	{
	 }
}
