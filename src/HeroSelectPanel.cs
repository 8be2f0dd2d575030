using System;
using System.Collections.Generic;
using UnityEngine;

public class HeroSelectPanel : View
{
    //选择英雄									选择
    private const int TXT_MINE_EXPLOIT_HINT = 428;
    /// <summary>
    /// Both static fields are shared by every HeroSelectPanel instance. They keep their contents
    /// after the panel hides unless something clears them.
    /// </summary>
    private static List<HeroInfo> selectedHeros = null;

    private HeroSelectArg mSelectArg;
    private readonly BetterList<HeroInfo> mHeros;
    /// <summary>
    /// A HashSet, so tapping the same hero twice never adds it twice.
    /// </summary>
    private static readonly HashSet<HeroInfo> mSelected;
    private GameObject mLastSelected;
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

    private void FillCell(GameObject cell, int i)
    {
    }

    private void FillHeros()
    {
    }

    private void OnClickHeroHead(GameObject go)
    {
    }

    private void OnClickOk(GameObject go)
    {
    }

    private void OnClickBack(GameObject go)
    {
    }

    protected override void Awake()
    {
    }
}
