/*
 * Practice panel where the player picks up to twelve material heroes for a main hero and sends
 * CPractice. onShow takes the main hero id and subscribes to HeroPracticeEvent.OnPracticeSuccess,
 * and onHide unsubscribes. Each head cell opens HeroSelectPanel with mMaterialHeros as its
 * selected list, and UpdatePracticePanel redraws the main hero's labels and the cells from that
 * list. A success reply for this hero copies the hero into mHeroResult, clears the materials,
 * redraws the panel and opens HeroResultPanel.
 */
using UnityEngine;
using System.Collections.Generic;
using Global;
using System;
using static Utils;
using hero.msg;
using practice.msg;

public class HeroPracticePanel : View
{

    #region 各种对象
    private long mMainHeroId;
    private bool mRunning = false;
    /// <summary>
    /// Chosen materials. The same list object is passed to HeroSelectPanel as
    /// HeroSelectArg.selected.
    /// </summary>
    private List<HeroInfo> mMaterialHeros = null;

    /// <summary>
    /// Reused for every result; fillHeroResult fills it just before HeroResultPanel opens.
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
    private GameObject txt_cardName;

    private GameObject txt_bingli;
    private GameObject txt_wuli;
    private GameObject txt_zhili;

    #region 材料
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
        mHeroResult = new HeroResult();
    }

    protected override void onInit()
    {
        // The twelve heads in display order. A head's index is the index into mMaterialHeros that
        // FillMaterialCards draws in it.
        m_heads = new GameObject[] { m_head1.gameObject, m_head2.gameObject, m_head3.gameObject, m_head4.gameObject,
            m_head5.gameObject, m_head6.gameObject, m_head7.gameObject, m_head8.gameObject, m_head9.gameObject,
            m_head10.gameObject, m_head11.gameObject, m_head12.gameObject };
        foreach (GameObject head in m_heads)
            Bind(head, onClickHeadCell);
        Bind(btn_shengji, OnClickShengji);
        Bind(btn_back, OnClickBack);
    }

    protected override void onDestroy()
    {
    }

    protected override void onShow(object param = null, Type childView = null)
    {
        // Without param, the previous hero and materials are kept, so a re-show redraws the same
        // state.
        if (param != null)
        {
            mMainHeroId = (long) param;
            mMaterialHeros = new List<HeroInfo>();
        }
        // The += here pairs with the -= in onHide, so the panel listens only while it is shown.
        HeroPracticeEvent.OnPracticeSuccess += OnPracticeSuccess;
        OnPopBack(null);
    }

    private void OnPopBack(Type type)
    {
        UpdatePracticePanel();
    }

    private void HideEffect()
    {
    }

    protected override void onHide(Type childView = null)
    {
        HeroPracticeEvent.OnPracticeSuccess -= OnPracticeSuccess;
    }

    #region 点击事件
	private void OnClickBack(GameObject go) {
		Hide();
	}

	private void OnClickAuto(GameObject go) {
	}

	private void OnClickShengji(GameObject go) {
		// Nothing is sent when no material is chosen.
		if (mMaterialHeros.Count > 0)
			DoShengji();
	}

	private void DoShengji() {
		// The HashSet sends a hero id only once, even if the list holds it twice.
		HashSet<long> ids = new HashSet<long>();
		foreach (HeroInfo hero in mMaterialHeros)
			ids.Add(hero.heroId);
		OnlineMgr.Ins.Send(new CPractice { targetHeroId = mMainHeroId, materialsHeroIds = ids });
	}

	private void onClickHeadCell(GameObject go) {
		List<HeroInfo> heros = HeroMgr.Instance.GetHeros();
		// The main hero and locked heroes are left out of the choices.
		heros.RemoveAll(h => h.heroId == mMainHeroId || h.locked);
		// maxNum is m_heads.Length, which is 12, so the choice is capped at the number of cells;
		// onOk just redraws the panel.
		ViewManager.Ins.ShowView<HeroSelectPanel>(LAYER_DIALOG, new HeroSelectArg { heros = heros,
			selected = mMaterialHeros, maxNum = m_heads.Length, onOk = OnSelectMaterialCards });
	}
    #endregion

    #region 协议消息处理
    private void OnSelectMaterialCards()
    {
        UpdatePracticePanel();
    }
    private void OnPracticeSuccess(SPractice msg)
    {
        // The event fires for every SPractice, so replies for other heroes are ignored.
        if (msg.targetHeroId != mMainHeroId)
            return;
        // This must run before mMaterialHeros is replaced, because the result keeps the old list
        // as its materials.
        fillHeroResult();
        mMaterialHeros = new List<HeroInfo>();
        UpdatePracticePanel();
        ViewManager.Ins.ShowView<HeroResultPanel>(LAYER_DIALOG, mHeroResult);
    }
    #endregion

    private void UpdatePracticePanel() 
    {
        FillMainHero(mMainHeroId);
        FillMaterialCards();
    }

    private void OnEvolveHide(Type type)
    {
    }

    private void OnXiuLianHide(Type type)
    {
    }

    private void FillMaterialCards()
    {
        // Example: with 3 materials, cells 0 to 2 show heroes, while cells 3 to 11 get null and
        // show the empty frame.
        for (int i = 0; i < m_heads.Length; i++)
            FillHeroHead(m_heads[i].GetComponent<GSimpleHead>(), i < mMaterialHeros.Count ? mMaterialHeros[i] : null);
        SetLabelText(txt_total, mMaterialHeros.Count);
    }

    private void FillMainHero(long heroId)
    {
        HeroInfo hero = HeroMgr.Instance.GetHero(heroId);
        SetLabelText(txt_cardName, HeroName(hero.typeId));
        SetLabelText(txt_cardLevel, hero.level);
        SetLabelText(txt_level, hero.level);
        SetLabelText(txt_exp, hero.exp);
    }

    public static void FillHeroHead(GSimpleHead cell, HeroInfo hero)
    {
        // A null hero hides the head and shows the default frame in its place.
        cell.m_herohead.SetActive(hero != null);
        cell.m_defaultFrame.SetActive(hero == null);
        // Example: a level 5 hero shows its type name followed by " Lv.5"; an empty cell shows an
        // empty label.
        SetLabelText(cell.txt_heroName, hero != null ? HeroName(hero.typeId) + " Lv." + hero.level : "");
    }

    /// <summary>
    /// The name of the hero's type, empty for a type the hero table lacks.
    /// </summary>
    public static string HeroName(int heroTypeId)
    {
        cfg.HeroCfg heroCfg = cfg.HeroCfg.Get(heroTypeId);
        return heroCfg != null ? heroCfg.name : "";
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
        HeroInfo hero = HeroMgr.Instance.GetHero(mMainHeroId);
        // Every value is read from HeroMgr at the moment the reply is handled.
        mHeroResult.type = HeroResult.Type.Upgrade;
        mHeroResult.materials = mMaterialHeros;
        mHeroResult.heroId = hero.heroId;
        mHeroResult.heroTypeId = hero.typeId;
        mHeroResult.level = hero.level;
        mHeroResult.exp = hero.exp;
        mHeroResult.evolve = hero.evolveLevel;
        mHeroResult.xiuLianLevel = hero.xiuLianLevel;
        mHeroResult.addOn = hero.addOn;
    }

    private void PlayClick()
    {
    }

	protected override void Awake()
	{
	
	}
}
