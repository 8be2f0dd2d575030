/*
 * A multi-pick hero chooser driven by a HeroSelectArg. On show it seeds a static working set from
 * the arg's selected list, copies the offered heroes into mHeros and builds rows from the m_cell
 * template. FillCell keeps mHeads in step with mHeros, so a head's place in mHeads is its hero's
 * index. Clicks toggle heroes in the working set up to maxNum and refresh the marks and the count
 * label. Ok rewrites the caller's selected list in offered order, hides the panel, then calls
 * onOk. Back hides without touching that list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class HeroSelectPanel : View
{
    //选择英雄									选择
    private const int TXT_MINE_EXPLOIT_HINT = 428;
    /// <summary>
    /// Holds the caller's HeroSelectArg.selected list itself, a reference rather than a copy, so
    /// OnClickOk edits that very list.
    /// </summary>
    private static List<HeroInfo> selectedHeros = null;

    private HeroSelectArg mSelectArg;
    private readonly BetterList<HeroInfo> mHeros = new BetterList<HeroInfo>();
    /// <summary>
    /// Working picks. They reach the caller only on ok, so Back leaves the selected list unchanged.
    /// </summary>
    private static readonly HashSet<HeroInfo> mSelected = new HashSet<HeroInfo>();
    private GameObject mLastSelected;
    /// <summary>
    /// The heads of the rows in the order of mHeros.
    /// </summary>
    private readonly List<GHeroSelectHead> mHeads = new List<GHeroSelectHead>();
    private GameObject btn_back;
    private GameObject txt_rebirth_hint;
    private GameObject m_headlist;
    private GHeroSelectHeadLine m_cell;
    private GameObject txt_num;
    private GameObject txt_selectHero;
    private GameObject txt_hint;
    private GameObject btn_ok;

    public HeroSelectPanel()
    {
    }

    protected override void onInit()
    {
        Bind(btn_ok, OnClickOk);
        Bind(btn_back, OnClickBack);
        m_cell.gameObject.SetActive(false);
    }

    protected override void onDestroy()
    {
    }

    protected override void onShow(object param = null, Type childView = null)
    {
        mSelectArg = (HeroSelectArg) param;
        selectedHeros = mSelectArg.selected;
        mSelected.Clear();
        // Reseeded from the caller's picks on every show, after clearing what an earlier show
        // left.
        mSelected.UnionWith(selectedHeros);
        FillHeros();
    }

    protected override void onHide(Type childView = null)
    {
    }

    /// <summary>
    /// Fills line i, a copy of m_cell.
    /// </summary>
    private void FillCell(GameObject cell, int i)
    {
        // The number of heads per row comes from the row itself. With 5 heads, row 2 covers hero
        // indexes 10 to 14.
        GHeroSelectHead[] heads = cell.GetComponentsInChildren<GHeroSelectHead>(true);
        for (int j = 0; j < heads.Length; j++)
        {
            int idx = i * heads.Length + j;
            // Heads past the last hero are hidden and skipped. Rows filled from 0 upward then keep
            // mHeads[k] beside mHeros[k], which UpdateSelected and OnClickHeroHead rely on.
            heads[j].gameObject.SetActive(idx < mHeros.size);
            if (idx >= mHeros.size)
                continue;
            mHeads.Add(heads[j]);
            Bind(heads[j].gameObject, OnClickHeroHead);
            SetLabelText(heads[j].txt_name, HeroPracticePanel.HeroName(mHeros[idx].typeId));
            SetLabelText(heads[j].txt_level, mHeros[idx].level);
        }
    }

    private void FillHeros()
    {
        mHeros.Clear();
        foreach (HeroInfo hero in mSelectArg.heros)
            mHeros.Add(hero);
        // Cleared before the rows are filled, so FillCell rebuilds it from scratch.
        mHeads.Clear();
        // Five heads a row, one row a copy of m_cell, as PackagePanel.fillItems does.
        int perRow = m_cell.GetComponentsInChildren<GHeroSelectHead>(true).Length;
        FillRows(m_headlist, m_cell.gameObject, mHeros.size, perRow, FillCell);
        UpdateSelected();
    }

    private void UpdateSelected()
    {
        for (int i = 0; i < mHeads.Count; i++)
            mHeads[i].m_select.SetActive(mSelected.Contains(mHeros[i]));
        // Shows picks over the cap, for example 3/5.
        SetLabelText(txt_num, mSelected.Count + "/" + mSelectArg.maxNum);
    }

    private void OnClickHeroHead(GameObject go)
    {
        // The clicked head's position in mHeads is the index of its hero.
        HeroInfo hero = mHeros[mHeads.IndexOf(go.GetComponent<GHeroSelectHead>())];
        // Remove succeeds for a picked hero, turning it off. Otherwise the hero is added only
        // while below maxNum, so at 5/5 a click on an unpicked hero changes nothing.
        if (!mSelected.Remove(hero) && mSelected.Count < mSelectArg.maxNum)
            mSelected.Add(hero);
        UpdateSelected();
    }

    private void OnClickOk(GameObject go)
    {
        // Cleared and refilled in place, so the caller keeps the same list object.
        selectedHeros.Clear();
        // Picks follow the order of the offered heroes. A seeded pick that is not among them is
        // left out.
        selectedHeros.AddRange(mHeros.Where(mSelected.Contains));
        // Hides first, then calls onOk only when one is set.
        Hide();
        if (mSelectArg.onOk != null)
            mSelectArg.onOk();
    }

    private void OnClickBack(GameObject go)
    {
        Hide();
    }

    protected override void Awake()
    {
    }
}

/// <summary>
/// What HeroSelectPanel offers (heros), the list it fills with the picks on ok, and the callback then.
/// </summary>
public class HeroSelectArg
{
    public List<HeroInfo> heros;
    public List<HeroInfo> selected;
    /// <summary>
    /// Cap on picks: once the set reaches it, further adds are refused.
    /// </summary>
    public int maxNum;
    public Utils.VoidDelegate onOk;
}
