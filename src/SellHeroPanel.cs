using System;
using System.Collections.Generic;
using hero.msg;
using UnityEngine;

public class SellHeroPanel : View
{
    /// <summary>
    /// Fixed number of cells the list is built with.
    /// </summary>
    private const int CELL_NUM = 7;
    private const int SELECT_HERO_TIP = 854;
    private const int SELL_HERO_TIP_ID = 868;
    /// <summary>
    /// A set of ids, so selecting one hero twice counts it once toward the total and the price.
    /// </summary>
    private readonly HashSet<long> heroIds = new HashSet<long>();
    private int mMoney;
    private List<HeroInfo> mHeros;
    private GameObject btn_back;
    private GameObject btn_sell;
    private GameObject txt_num;
    private GameObject txt_money;
    private GameObject m_scroll;
    private GSellHeroRow m_cell;

    public SellHeroPanel()
    {
    }

    protected override void onInit()
    {
    }

    protected override void onDestroy()
    {
    }

    protected override void onShow(object param = null, Type childView = null)
    {
    }

    protected override void onHide(Type childView = null)
    {
    }

    private void OnClickBack(GameObject go)
    {
    }

    private void OnClickSell(GameObject go)
    {
    }

    private void SellHero()
    {
    }

    /// <summary>
    /// Handles the server's reply to the sell request. Local state should change only here, not
    /// when the request is sent.
    /// </summary>
    private void OnSSellHeroes(SSellHeroes msg)
    {
    }


    private void FillAll()
    {
    }

    private void FillInfo()
    {
    }

    private void FillHeroList()
    {
    }

    private void FillCell(GameObject cell, int i)
    {
    }

    private void UpdateCell(GameObject cell, int i)
    {
    }


    private void OnClickHeroHead(GameObject go)
    {
    }

    protected override void Awake()
    {
    }
}
