using UnityEngine;
using System;
using System.Collections.Generic;
using hero.msg;
using practice.msg;

/// <summary>
/// Panel that activates hero links, using other heroes as material.
/// </summary>
public class HeroLianXiePanel : View
{
    private long mMainHeroId;
    /// <summary>
    /// 0 means no link is selected.
    /// </summary>
    private int selectedLianXieId = 0;
    // 进化材料
    private int materialHeroTypeId;
    /// <summary>
    /// Ids of the heroes chosen as material.
    /// </summary>
    private readonly List<long> mMaterialHeros = new List<long>();
    /// <summary>
    /// Text table ids for tips shown when a link is already active or needs more evolving.
    /// </summary>
    private readonly int ALREADY_ACTIVE_TIP_ID = 437;
    private readonly int NEED_EVOLVE_MORE_TIP_ID = 464;

    public HeroLianXiePanel()
    {
    }

    protected override void onInit()
    {
    }

    protected override void onShow(object param = null, Type childView = null)
    {
    }

    private void OnSHeroLianXie(SHeroLianXie msg)
    {
    }

    protected override void onHide(Type childView = null)
    {
    }

    protected override void onDestroy()
    {
    }
    #region On Click

    private void OnClickBack(GameObject go)
    {
    }

    private void OnClickZhuYing(GameObject go)
    {
    }

    private void OnClickLianXie(GameObject go)
    {
    }
    #endregion
}
