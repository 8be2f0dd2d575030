/*
 * Lets the player choose material heroes and ask the server to activate one LianXie entry on a
 * hero. onShow takes the hero id and the LianXie id as a KeyValuePair and shows that entry's name
 * and description. OnClickZhuYing fills mMaterialHeros through HeroSelectPanel, and OnClickLianXie
 * sends CHeroLianXie with a copy of that list. The SHeroLianXie reply is routed here only while
 * the panel is shown; it records the LianXie on the hero, clears the materials and shows the tip.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using hero.msg;
using practice.msg;

public class HeroLianXiePanel : View
{
    private long mMainHeroId;
    private int selectedLianXieId = 0;
    // 进化材料
    private int materialHeroTypeId;
    /// <summary>
    /// Ids of the chosen material heroes. It is replaced as a whole each time a selection is
    /// confirmed, and cleared on show and on a server reply.
    /// </summary>
    private readonly List<long> mMaterialHeros = new List<long>();
    /// <summary>
    /// Id into cfg.Strings of the tip shown both after an activation and when the LianXie is
    /// already active.
    /// </summary>
    private readonly int ALREADY_ACTIVE_TIP_ID = 437;
    private readonly int NEED_EVOLVE_MORE_TIP_ID = 464;
    private GameObject btn_back;
    private GameObject btn_zhuying;
    private GameObject btn_lianxie;
    private GameObject txt_lianxie;

    public HeroLianXiePanel()
    {
    }

    protected override void onInit()
    {
        Bind(btn_back, OnClickBack);
        Bind(btn_zhuying, OnClickZhuYing);
        Bind(btn_lianxie, OnClickLianXie);
    }

    /// <summary>
    /// param: the hero id and the link to activate on it.
    /// </summary>
    protected override void onShow(object param = null, Type childView = null)
    {
        // The handler is set before the null check, so even a show without param listens for
        // replies; onHide clears it again.
        SHeroLianXie.handler = OnSHeroLianXie;
        if (param == null)
            return;
        // A param of any other type throws InvalidCastException here.
        KeyValuePair<long, int> arg = (KeyValuePair<long, int>) param;
        mMainHeroId = arg.Key;
        selectedLianXieId = arg.Value;
        mMaterialHeros.Clear();
        cfg.HeroLianXieCfg lianXie = cfg.HeroLianXieCfg.Get(selectedLianXieId);
        // A LianXie id missing from the table leaves the label empty.
        SetLabelText(txt_lianxie, lianXie != null ? lianXie.name + ": " + lianXie.desc : "");
    }

    private void ShowActiveTip()
    {
        ViewManager.Ins.ShowView<UIMessageBox>(LAYER_ALERT, cfg.Strings.Get(ALREADY_ACTIVE_TIP_ID).content);
    }

    private void OnSHeroLianXie(SHeroLianXie msg)
    {
        // Uses the ids from the reply rather than the panel's fields, so the local hero record
        // matches what the server changed.
        HeroMgr.Instance.GetHero(msg.targetHeroId).activeLianXie.Add(msg.lianXieId);
        mMaterialHeros.Clear();
        ShowActiveTip();
    }

    protected override void onHide(Type childView = null)
    {
        SHeroLianXie.handler = null;
    }

    protected override void onDestroy()
    {
    }
    #region On Click

    private void OnClickBack(GameObject go)
    {
        Hide();
    }

    private void OnClickZhuYing(GameObject go)
    {
        List<HeroInfo> heros = HeroMgr.Instance.GetHeros();
        // GetHeros' list is filtered in place: the main hero and locked heroes cannot be
        // materials.
        heros.RemoveAll(h => h.heroId == mMainHeroId || h.locked);
        List<HeroInfo> selected = new List<HeroInfo>();
        // selected starts empty each time, and maxNum lets every listed hero be picked. The onOk
        // delegate copies whatever selected holds only when the player confirms.
        ViewManager.Ins.ShowView<HeroSelectPanel>(LAYER_DIALOG, new HeroSelectArg { heros = heros, selected = selected,
            maxNum = heros.Count, onOk = delegate { mMaterialHeros.Clear(); mMaterialHeros.AddRange(selected.ConvertAll(h => h.heroId)); } });
    }

    private void OnClickLianXie(GameObject go)
    {
        // 0 means no LianXie was given on show.
        if (selectedLianXieId == 0)
            return;
        // A LianXie that is already on the hero shows the tip locally, and no request is sent.
        if (HeroMgr.Instance.GetHero(mMainHeroId).activeLianXie.Contains(selectedLianXieId))
        {
            ShowActiveTip();
            return;
        }
        // The list is copied, so later changes to mMaterialHeros do not alter the message being
        // sent.
        OnlineMgr.Ins.Send(new CHeroLianXie { lianXieId = selectedLianXieId, targetHeroId = mMainHeroId,
            materialHeroIds = new List<long>(mMaterialHeros) });
    }
    #endregion
}
