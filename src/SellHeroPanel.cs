/*
 * Lists the player's unlocked heroes in rows of seven and lets taps pick which ones to sell. Each
 * tap toggles the hero's id and recomputes the shown money from HeroCfg prices. Sell sends the
 * picked ids in one CSellHeroes message, or shows a tip when nothing is picked. The SSellHeroes
 * handler is set on show and cleared on hide. Its reply sets the money to the reply's price and
 * rebuilds everything, so the picks are cleared.
 */
using System;
using System.Collections.Generic;
using hero.msg;
using UnityEngine;

public class SellHeroPanel : View
{
    /// <summary>
    /// Cells in a row, grp_cell1 through grp_cell7 of m_cell.
    /// </summary>
    private const int CELL_NUM = 7;
    private const int SELECT_HERO_TIP = 854;
    private const int SELL_HERO_TIP_ID = 868;
    /// <summary>
    /// Picked hero ids. The set holds each id at most once, and a tap toggles it with Remove or
    /// Add.
    /// </summary>
    private readonly HashSet<long> heroIds = new HashSet<long>();
    /// <summary>
    /// The sum of the picked prices before a sale, and the reply's price after one.
    /// </summary>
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
        Bind(btn_back, OnClickBack);
        Bind(btn_sell, OnClickSell);
        m_cell.gameObject.SetActive(false);
    }

    protected override void onDestroy()
    {
    }

    protected override void onShow(object param = null, Type childView = null)
    {
        // The reply handler is installed for as long as the panel is shown and set to null in
        // onHide.
        SSellHeroes.handler = OnSSellHeroes;
        FillAll();
    }

    protected override void onHide(Type childView = null)
    {
        SSellHeroes.handler = null;
    }

    private void OnClickBack(GameObject go)
    {
        Hide();
    }

    private void OnClickSell(GameObject go)
    {
        // With no picks, the SELECT_HERO_TIP string appears in an alert and nothing is sent.
        if (heroIds.Count > 0)
            SellHero();
        else
            ViewManager.Ins.ShowView<UIMessageBox>(LAYER_ALERT, cfg.Strings.Get(SELECT_HERO_TIP).content);
    }

    private void SellHero()
    {
        // Sends a copy of the set, in the set's enumeration order.
        OnlineMgr.Ins.Send(new CSellHeroes { heroIds = new List<long>(heroIds) });
    }

    private void OnSSellHeroes(SSellHeroes msg)
    {
        // The money shows the reply's price, while FillAll clears the picks, so the screen reads 0
        // picked next to that price.
        mMoney = msg.price;
        FillAll();
    }


    private void FillAll()
    {
        // Picks are cleared before the list is rebuilt, because hero indexes can change.
        heroIds.Clear();
        FillHeroList();
        FillInfo();
    }

    private void FillInfo()
    {
        SetLabelText(txt_num, heroIds.Count);
        SetLabelText(txt_money, mMoney);
    }

    /// <summary>
    /// The sold heroes are gone from HeroMgr by the reply (SRemoveHero comes first).
    /// </summary>
    private void FillHeroList()
    {
        mHeros = HeroMgr.Instance.GetHeros();
        // Locked heroes are never offered for sale.
        mHeros.RemoveAll(h => h.locked);
        FillRows(m_scroll, m_cell.gameObject, mHeros.Count, CELL_NUM, FillCell);
    }

    private void FillCell(GameObject cell, int i)
    {
        GSellHeroCell[] cells = cell.GetComponentsInChildren<GSellHeroCell>(true);
        for (int j = 0; j < cells.Length; j++)
        {
            // Row i holds heroes i*7 to i*7+6. With 16 heroes, row 2 shows cells 0 and 1 (heroes
            // 14 and 15) and hides the rest.
            cells[j].gameObject.SetActive(i * CELL_NUM + j < mHeros.Count);
            Bind(cells[j].gameObject, OnClickHeroHead);
            if (i * CELL_NUM + j < mHeros.Count)
                UpdateCell(cells[j].gameObject, i * CELL_NUM + j);
        }
    }

    private void UpdateCell(GameObject cell, int i)
    {
        GSellHeroCell g = cell.GetComponent<GSellHeroCell>();
        SetLabelText(g.txt_name, HeroPracticePanel.HeroName(mHeros[i].typeId));
        SetLabelText(g.txt_level, mHeros[i].level);
        g.m_ck.SetActive(heroIds.Contains(mHeros[i].heroId));
    }


    private void OnClickHeroHead(GameObject go)
    {
        Transform row = go.transform.parent;
        // The hero index is the row's sibling position times 7 plus the cell's place in the row,
        // so row 2, cell 3 gives 17. This holds only while the rows are the scroll's children in
        // order.
        int i = row.GetSiblingIndex() * CELL_NUM + Array.IndexOf(row.GetComponentsInChildren<GSellHeroCell>(true), go.GetComponent<GSellHeroCell>());
        if (!heroIds.Remove(mHeros[i].heroId))
            heroIds.Add(mHeros[i].heroId);
        // The price of the picked heroes, till the reply tells what they sold for.
        mMoney = 0;
        // Recomputed from scratch on each tap: picks priced 100 and 250 give 350.
        foreach (HeroInfo hero in mHeros)
            if (heroIds.Contains(hero.heroId))
                mMoney += cfg.HeroCfg.Get(hero.typeId).price;
        // Only the tapped cell and the labels are refreshed, not the whole list.
        UpdateCell(go, i);
        FillInfo();
    }

    protected override void Awake()
    {
    }
}
