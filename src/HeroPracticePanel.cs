using UnityEngine;
using System.Collections.Generic;
using Global;
using System;
using static Utils;
using hero.msg;
using practice.msg;

/// <summary>
/// Panel for training a hero by using other heroes as material.
/// </summary>
public class HeroPracticePanel : View
{

    #region 各种对象
    private long mMainHeroId;
    /// <summary>
    /// True while automatic training is running.
    /// </summary>
    private bool mRunning = false;
    private List<HeroInfo> mMaterialHeros = null;

    /// <summary>
    /// Readonly, so it can only be set in the constructor.
    /// </summary>
    private readonly HeroResult mHeroResult;

    #region 按钮
    private GameObject btn_auto;
    private GameObject btn_shengji;
    #endregion

    private GameObject btn_back;

    private GameObject m_mainCard;
    private GameObject m_wujiangshengji_003;

    private GameObject txt_cardLevel;

    private GameObject txt_bingli;
    private GameObject txt_wuli;
    private GameObject txt_zhili;

    #region 材料
    /// <summary>
    /// Twelve material slots, m_head1 to m_head12, in display order.
    /// </summary>
    private GameObject[] m_heads;
    private GameObject m_headsObj;

    private GSimpleHead m_head1;
    private GSimpleHead m_head2;
    private GSimpleHead m_head3;
    private GSimpleHead m_head4;
    private GSimpleHead m_head5;
    private GSimpleHead m_head6;
    private GSimpleHead m_head7;
    private GSimpleHead m_head8;
    private GSimpleHead m_head9;
    private GSimpleHead m_head10;
    private GSimpleHead m_head11;
    private GSimpleHead m_head12;
    #endregion

    private GameObject txt_heroNum;
    private GameObject txt_level;
    private GameObject txt_exp;
    private GameObject pgsb_exp;
    private GameObject txt_money;

    private GameObject txt_total;

    #endregion

    public HeroPracticePanel() {
    }

    protected override void onInit()
    {
    }

    protected override void onDestroy()
    {
    }

    protected override void onShow(object param = null, Type childView = null)
    {
        // Runs the same refresh as returning from a child panel, so a newly opened panel starts in
        // that state.
        OnPopBack(null);
    }

    private void HideEffect()
    {
    }

    protected override void onHide(Type childView = null)
    {
    }

    #region 点击事件
	private void OnClickBack(GameObject go) {
	}

	private void OnClickAuto(GameObject go) {
	}

	private void OnClickShengji(GameObject go) {
	}

	private void DoShengji() {
	}

	private void onClickHeadCell(GameObject go) {
	}
    #endregion

    #region 协议消息处理
    private void OnSelectMaterialCards()
    {
    }
    private void OnPracticeSuccess(SPractice msg)
    {
    }
    #endregion

    private void UpdatePracticePanel() 
    {
    }

    private void OnEvolveHide(Type type)
    {
    }

    private void OnXiuLianHide(Type type)
    {
    }

    private void FillMaterialCards()
    {
    }

    private void FillMainHero(long heroId)
    {
    }

    /// <summary>
    /// Static so other panels can fill a head cell the same way.
    /// </summary>
    public static void FillHeroHead(GSimpleHead cell, HeroInfo hero)
    {
    }

    private void UpdateMoney()
    {
    }

    private void UpdateMainCardProps()
    {
    }

    // 启动和停止标签栏滚动
    private static void StartLabelSwitch(GameObject go, string content)
    {
     }

    private static void StopLabelSwitch(GameObject go)
    {
    }

    private void fillHeroResult()
    {
    }

    private void PlayClick()
    {
    }

	protected override void Awake()
	{
	
	}
}
