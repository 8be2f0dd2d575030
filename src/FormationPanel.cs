/*
 * Shows the four battle-position cards of a formation and lets the player fill positions, pick the
 * main hero, swap cards by dragging, change worn equipment and view active bonds. CurFormation is
 * the legion battle formation when an SJtzStartSetFormation is the show parameter, and the
 * player's formation otherwise. Edits to the player's formation go to FormationMgr as requests and
 * return through FormationEvent, which calls OnSelectedHeroFinished to redraw the cards. The
 * legion formation is edited in place, redrawn at once and handed to JunTuanZhanMgr when leaving.
 * mOperation switches card taps between choosing a hero and setting the main one.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using cfg;
using formation.msg;
using juntuan.msg;

//布阵系统界面
public partial class FormationPanel : View
{
    private const int HINT_MAIN = 303;
    private const int HAVE_SAME_HERO = 305;
    private const int AT_LEAST_ONE_HERO = 307;
    private const int TXT_NO_JIBAN_ACTIVATED = 101;
    private const int TXT_NO_MAJOR_SKILL = 136;
    // 卡上的装备槽 m_equip_N, N 为装备类型 (EquipmentType)
    private const int EQUIP_SLOT_NUM = 4;
    private const int TXT_ALREADY_MAX_ZHANLI = 818;
    private const int TXT_MAIN = 304;
    //点击界面后上阵的战将
    private GFormationCard mSelectCard;

    //布阵信息
    private readonly Dictionary<int, Troop> mDicCardInfoPos; //key = pos
    private readonly Dictionary<long, Troop> mDicCardInfoId; //key = id
    private readonly HashSet<Troop> mSetTroop;

    //当然选中的主将的战位
    private int mCurMainPosIndex;
    //主将是否改变过
    private bool mMainChanged;

    // 激活情缘信息：
    private readonly Dictionary<long, HashSet<int>> mDicJibanActivated = new Dictionary<long, HashSet<int>>(); //key = HeroId
    // 情缘信息
    private readonly Dictionary<long, List<int>> mDicJiban = new Dictionary<long, List<int>>(); //key = HeroId
    
    // 来自出征界面的切换阵型的标志： true为从出征界面而来
    private bool mIsFromYuanjun;

    // 军团战布阵：为空时布的是玩家自己的阵
    private SJtzStartSetFormation mJtz;
    // 卡牌按战位排列：grp_wujiangwei_N 为第 N 位
    private GFormationCard[] mCards;
    // 各卡的装备槽，按装备类型
    private GameObject[][] mEquipSlots;
    // 拖动前卡牌的位置
    private Vector3 mPressPos;

    //控件的功能变换
    enum Operation
    {
        SelectHero = 0,
        SetMain=1,

    }
    /// <summary>
    /// The main button sets SetMain; the next card tap uses it and resets it.
    /// </summary>
    private Operation mOperation;

    #region 组件ID

    // ------主界面------
    private GameObject btn_auto_formation;          //一键排兵按钮
    private GameObject txt_zhanli; //战力

    // 卡牌信息
    private GameObject[] m_Cards;
    private GameObject m_CardsObj;
    private GFormationCard grp_wujiangwei_1;
    private GFormationCard grp_wujiangwei_2;
    private GFormationCard grp_wujiangwei_3;
    private GFormationCard grp_wujiangwei_4;

    // 解锁
    private GameObject[] m_locks;
    private GameObject m_locksObj;
    private GameObject m_lock_mask;
    private GHeroPosUnlock grp_lock2;
    private GHeroPosUnlock grp_lock1;
    private GameObject m_Cards_mask;  //遮罩

    //页面切换按钮
    private GameObject btn_main;
    private GameObject btn_formation;
    private GameObject btn_relationship;

    //拒绝
    private GameObject m_heromask;
    //返回
    private GameObject btn_back;

    //武将阵列选择界面
    private GameObject txt_herohint; 

    //专属武将技能
    private GameObject m_major_skill;
    private GameObject txt_major_skill_desc;
    private GameObject txt_cur_form_name;

    //情缘界面：
    private GameObject m_relationship; 
    private GameObject m_jiban_mask;
    private GameObject m_main;
    //关闭按钮
    private GameObject btn_close_jiban;
    //布阵人物情缘滚动条
    private GameObject scp_relationship;
    private GActivatedJibanCell m_cell; 

    #endregion

    #region 函数

    // 布的阵：军团战的阵，或玩家自己的阵
    private Formation CurFormation
    {
        // A null mJtz means the player's own formation.
        get { return mJtz != null ? mJtz.formation : FormationMgr.Instance.Formation; }
    }

    //初始化
    protected override void onInit()
    {
        // Card order is position order: index + 1 is the battle position.
        mCards = new GFormationCard[] { grp_wujiangwei_1, grp_wujiangwei_2, grp_wujiangwei_3, grp_wujiangwei_4 };
        Bind(btn_back, OnClickBack);
        Bind(btn_main, OnMain);
        Bind(btn_formation, OnClickFormation);
        Bind(btn_relationship, OnClickJiban);
        Bind(btn_close_jiban, OnClickCloseJiban);
        // Each card gets one slot array, indexed by equipment type.
        mEquipSlots = System.Array.ConvertAll(mCards, card => new GameObject[EQUIP_SLOT_NUM]);
        foreach (GFormationCard card in mCards)
        {
            Bind(card.gameObject, OnClickCard);
            UIEventListener listener = UIEventListener.Get(card.gameObject);
            listener.onPress = OnPressCard;
            listener.onDrag = OnDragCard;
            listener.onDrop = OnDropCard;
            SetLabelText(card.m_Main, Strings.Get(TXT_MAIN).content);
            GameObject[] slots = mEquipSlots[System.Array.IndexOf(mCards, card)];
            for (int type = 0; type < EQUIP_SLOT_NUM; type++)
            {
                // Each slot is found by its child name m_equip_<type>; OnClickEquipSlot parses the
                // type back from it.
                slots[type] = card.transform.Find("m_equip_" + type).gameObject;
                Bind(slots[type], OnClickEquipSlot);
            }
        }
        m_relationship.SetActive(false);
        m_cell.gameObject.SetActive(false);
    }

    //销毁
    protected override void onDestroy()
    {
    }

    //界面打开时被调用
    protected override void onShow(object param = null, System.Type childView = null)
    {
        // param: 出征的关卡id，军团战的布阵，或无
        mIsFromYuanjun = param is int;
        // An int parameter only sets the flag; any parameter that is not an SJtzStartSetFormation
        // leaves mJtz null.
        mJtz = param as SJtzStartSetFormation;
        // Each showing starts in hero-select mode.
        mOperation = Operation.SelectHero;
        SetLabelText(txt_herohint, "");
        FormationEvent.OnFormationChanged += OnSelectedHeroFinished;
        FormationEvent.OnMainHeroChanged += OnMainHeroChanged;
        FormationEvent.OnSetForm += OnSetForm;
        EquipmentEvent.OnHeroEquipChanged += OnHeroEquipChanged;
        // First draw of the cards.
        OnSelectedHeroFinished();
        base.onShow(param, childView);
    }

    //界面关闭时被调用
    protected override void onHide(System.Type childView = null)
    {
        FormationEvent.OnFormationChanged -= OnSelectedHeroFinished;
        FormationEvent.OnMainHeroChanged -= OnMainHeroChanged;
        FormationEvent.OnSetForm -= OnSetForm;
        EquipmentEvent.OnHeroEquipChanged -= OnHeroEquipChanged;
        base.onHide(childView);
    }

    //返回主界面：军团战的阵在此保存
    private void OnClickBack(GameObject go)
    {
        // Edits to a legion formation stay local until here, then go to JunTuanZhanMgr with its
        // group id.
        if (mJtz != null)
            JunTuanZhanMgr.Instance.SetFormation(mJtz.fenzuId, mJtz.formation);
        PopView();
    }


    // 点击主界面
    private void OnClickMainPanel(GameObject go)
    {
    }

    //开启专属武将上阵界面
    private void OnMain(GameObject go)
    {
        mOperation = Operation.SetMain;
        SetLabelText(txt_herohint, Strings.Get(HINT_MAIN).content);
    }


    private void OnClickFormation(GameObject go)
    {
        // FormSetPanel receives the same formation object, so its edits apply to it.
        ViewManager.Ins.ShowView<FormSetPanel>(LAYER_DIALOG, CurFormation);
    }

    //点击界面 关闭上阵武将选择界面
    private void OnClickHeroMask(GameObject go)
    {
    }

    /// <summary>
    /// 点击英雄头像
    /// </summary>
    /// <param name="go"></param>
    private void OnClickCard(GameObject go)
    {
        // 1-based position of the tapped card.
        int position = System.Array.IndexOf(mCards, go.GetComponent<GFormationCard>()) + 1;
        if (mOperation == Operation.SetMain)
        {
            setMain(position);
            return;
        }
        mSelectCard = mCards[position - 1];
        List<HeroInfo> heros = HeroMgr.Instance.GetHeros();
        // In a legion battle, dead heroes are removed from the choices.
        if (mJtz != null && mJtz.deadHeros != null)
            heros.RemoveAll(hero => mJtz.deadHeros.Contains(hero.heroId));
        List<HeroInfo> selected = new List<HeroInfo>();
        // HeroSelectPanel fills selected, at most one hero, before onOk runs.
        ViewManager.Ins.ShowView<HeroSelectPanel>(LAYER_DIALOG, new HeroSelectArg { heros = heros, selected = selected, maxNum = 1,
            onOk = delegate
            {
                if (selected.Count == 0 || CurFormation == null)
                    return;
                long heroId = selected[0].heroId;
                // A hero already on any position is refused.
                if (CurFormation.troops.Exists(t => t.heroId == heroId))
                {
                    ViewManager.Ins.ShowModalView<UIMessageBox>(LAYER_ALERT, Strings.Get(HAVE_SAME_HERO).content);
                    return;
                }
                // The player's formation goes through the server; the legion formation is set here
                // and redrawn.
                if (mJtz == null)
                    FormationMgr.Instance.SetHero(position, heroId);
                else
                {
                    FormationMgr.Instance.SetHeroByPosition(CurFormation, position, heroId);
                    OnSelectedHeroFinished();
                }
            } });
    }

    /// <summary>
    /// 设置主将
    /// </summary>
    /// <param name="iPosIndex"></param>
    private void setMain(int iPosIndex)
    {
        // The mode is reset before the checks, so a tap on an empty card still ends main
        // selection.
        mOperation = Operation.SelectHero;
        SetLabelText(txt_herohint, "");
        Troop troop = CurFormation == null ? null : CurFormation.troops.Find(t => t.position == iPosIndex);
        // An empty position cannot become main.
        if (troop == null || troop.heroId == 0)
            return;
        if (mJtz == null)
            FormationMgr.Instance.SetMainHero(iPosIndex);
        else
        {
            FormationMgr.Instance.SetMainHeroByPosition(CurFormation, iPosIndex);
            OnSelectedHeroFinished();
        }
    }

    /// <summary>
    /// 更新专属技能描述
    /// </summary>
    private void updateMainSkillInfo()
    {
    }

    /// <summary>
    /// 上阵的战将改变 更新
    /// </summary>
    private void OnSelectedHeroFinished()
    {
        for (int i = 0; i < mCards.Length; i++)
        {
            // Card i shows the troop at position i+1; no troop gives id 0, which blanks the card.
            Troop troop = CurFormation == null ? null : CurFormation.troops.Find(t => t.position == i + 1);
            fillCard(i + 1, troop == null ? 0 : troop.heroId);
        }
        FormationCfg form = CurFormation == null ? null : FormationCfg.Get(CurFormation.formId);
        SetLabelText(txt_cur_form_name, form == null ? "" : form.name);
    }

    /// <summary>
    /// 填充战将卡牌
    /// </summary>
    /// <param name="position"></param>
    /// <param name="heroId"></param>
    private void fillCard(int position, long heroId)
    {
        GFormationCard card = mCards[position - 1];
        Troop troop = heroId == 0 ? null : CurFormation.troops.Find(t => t.position == position);
        // 武将的等级在武将管理器中，布阵只带着上阵时的
        HeroInfo hero = HeroMgr.Instance.GetHero(heroId);
        HeroCfg heroCfg = troop == null ? null : HeroCfg.Get(heroTypeOf(troop));
        SetLabelText(card.txt_name, heroCfg == null ? "" : heroCfg.name);
        // The level comes from HeroMgr when the hero is known, else from the troop itself.
        SetLabelText(card.txt_level, troop == null ? "" : (hero != null ? hero.level : troop.level).ToString());
        card.m_Main.SetActive(troop != null && troop.isMain);
        // Each slot shows the name of the worn equipment of that type, or is blank.
        for (int type = 0; type < EQUIP_SLOT_NUM; type++)
        {
            Equip equip = troop == null ? null : wornEquip(troop.heroId, type);
            SetLabelText(mEquipSlots[position - 1][type], equip == null ? "" : EquipmentCfg.Get(equip.typeId).name);
        }
    }

    /// <summary>
    /// 点击卡上的装备槽：选装备穿上或卸下
    /// </summary>
    private void OnClickEquipSlot(GameObject go)
    {
        // The slot's parent card gives the position.
        Troop troop = CurFormation == null ? null : CurFormation.troops.Find(t => t.position == System.Array.IndexOf(mCards, go.transform.parent.GetComponent<GFormationCard>()) + 1);
        if (troop == null || troop.heroId == 0)
            return;
        // The type is parsed from the slot name.
        int type = int.Parse(go.name.Substring("m_equip_".Length));
        // The chooser gets the currently worn equipment, or null.
        ViewManager.Ins.ShowView<ChooseEquipPanel>(LAYER_UP_DIALOG, new ChooseEquipPanel.ShowArg { equipType = type, heroId = troop.heroId, equip = wornEquip(troop.heroId, type) });
    }

    private static Equip wornEquip(long heroId, int type)
    {
        // Returns the first piece worn by the hero whose config type matches.
        foreach (int id in EquipmentMgr.Instance.GetHeroEquips(heroId))
            if (EquipmentCfg.Get(EquipmentMgr.Instance.GetEquip(id).typeId).type == type)
                return EquipmentMgr.Instance.GetEquip(id);
        return null;
    }

    private void OnHeroEquipChanged(long heroId)
    {
        // Redraws all cards, which refreshes the equipment slot names.
        OnSelectedHeroFinished();
    }
    
    /// <summary>
    /// 同步统计提示的数量
    /// </summary>
    private void syncHint()
    {
    }

    /// <summary>
    /// 从布阵中删除英雄
    /// </summary>
    /// <param name="iPosIndex"></param>
    private void removeCard(int iPosIndex, bool bRemoveDicCardInfoId)
    {
    }

    /// <summary>
    /// 设置显示的战力
    /// </summary>
    private void SetZhanliLabel()
    {
    }


    //一键排兵布阵
    private void OnClickAutoFormation(GameObject go)
    {
    }

    //播放 点击声音
    private void PlayClick()
    {   
    }

    //关闭情缘界面
    private void OnClickCloseJiban(GameObject go)
    {
        m_relationship.SetActive(false);
    }

    //点击情缘按钮
    private void OnClickJiban(GameObject go)
    {
        // Bonds are recomputed each time the view opens, so they follow the current formation.
        getJiban();
        fillJiban();
        m_relationship.SetActive(true);
    }

    /// <summary>
    /// 获取布阵中情缘技能
    /// </summary>
    private void getJiban()
    {
        mDicJiban.Clear();
        mDicJibanActivated.Clear();
        if (CurFormation == null)
            return;
        // 随阵的情缘：其武将都在阵中；常驻的情缘：武将已激活
        HashSet<int> heroTypes = new HashSet<int>();
        // Collects the hero types of all troops in the formation.
        foreach (Troop troop in CurFormation.troops)
            heroTypes.Add(heroTypeOf(troop));
        foreach (Troop troop in CurFormation.troops)
        {
            HeroInfo hero = HeroMgr.Instance.GetHero(troop.heroId);
            HeroCfg heroCfg = troop.heroId == 0 ? null : HeroCfg.Get(heroTypeOf(troop));
            if (heroCfg == null)
                continue;
            // Records every bond of the hero, active or not.
            mDicJiban[troop.heroId] = heroCfg.lianXieIds;
            HashSet<int> activated = new HashSet<int>();
            foreach (int jibanId in heroCfg.lianXieIds)
            {
                HeroLianXieCfg jiban = HeroLianXieCfg.Get(jibanId);
                // A bond is active when the hero activated it permanently, or when every hero type
                // it lists is in the formation; e.g. a bond listing types 5 and 8 with both on
                // cards is active.
                if (hero != null && hero.activeLianXie.Contains(jibanId) || jiban != null && jiban.heroTypeIds.TrueForAll(heroTypes.Contains))
                    activated.Add(jibanId);
            }
            mDicJibanActivated[troop.heroId] = activated;
        }
    }

    // 武将类型：武将管理器中的，或布阵带来的
    private static int heroTypeOf(Troop troop)
    {
        HeroInfo hero = HeroMgr.Instance.GetHero(troop.heroId);
        return hero != null ? hero.typeId : troop.heroTypeId;
    }

    /// <summary>
    /// 填充情缘组
    /// </summary>
    private void fillJiban()
    {
        // Counting down means destroying a child never shifts the index of one not yet visited;
        // the template is kept.
        for (int i = scp_relationship.transform.childCount - 1; i >= 0; i--)
            if (scp_relationship.transform.GetChild(i) != m_cell.transform)
                NGUITools.Destroy(scp_relationship.transform.GetChild(i).gameObject);
        foreach (Troop troop in CurFormation.troops)
        {
            HashSet<int> activated;
            // Troops without a config are not in the dictionary and are skipped.
            if (!mDicJibanActivated.TryGetValue(troop.heroId, out activated))
                continue;
            HeroInfo hero = HeroMgr.Instance.GetHero(troop.heroId);
            foreach (int jibanId in activated)
            {
                HeroLianXieCfg jiban = HeroLianXieCfg.Get(jibanId);
                GameObject cell = NGUITools.AddChild(scp_relationship, m_cell.gameObject);
                cell.SetActive(true);
                GHeroActivatedJiban heroJiban = cell.GetComponent<GActivatedJibanCell>().m_hero_jiban;
                SetLabelText(heroJiban.txt_hero_name, HeroCfg.Get(heroTypeOf(troop)).name);
                SetLabelText(heroJiban.m_jiban.txt_name_1, jiban == null ? "" : jiban.name);
                SetLabelText(heroJiban.m_jiban.txt_jiban_desc, jiban == null ? "" : jiban.desc);
                // The permanent mark shows when the hero activated the bond; otherwise the bond
                // comes from the formation.
                bool forever = hero != null && hero.activeLianXie.Contains(jibanId);
                heroJiban.m_jiban.m_activated_forever.SetActive(forever);
                heroJiban.m_jiban.m_activated_formation.SetActive(!forever);
            }
        }
    }

    /// <summary>
    /// 切换主角
    /// </summary>
    /// <param name="mainHeroId"></param>
    private void OnMainHeroChanged(long mainHeroId)
    {
        OnSelectedHeroFinished();
    }

    // 当前布阵改变
    private void OnSetForm(int oldFormId, int newFormId)
    {
        OnSelectedHeroFinished();
    }

    /// <summary>
    /// 拖动卡牌
    /// </summary>
    /// <param name="go"></param>
    /// <param name="delta"></param>
    private void OnDragCard(GameObject go, Vector2 delta)
    {
        go.transform.localPosition += new Vector3(delta.x, delta.y, 0);
    }

    /// <summary>
    /// 按下
    /// </summary>
    /// <param name="go"></param>
    /// <param name="isPress"></param>
    private void OnPressCard(GameObject go, bool isPress)
    {
        // The position is saved on press and restored on release, so the card snaps back.
        if (isPress)
            mPressPos = go.transform.localPosition;
        else
            go.transform.localPosition = mPressPos;
    }

    /// <summary>
    /// 放开
    /// </summary>
    /// <param name="goDrop"></param>
    /// <param name="goDrag"></param>
    private void OnDropCard(GameObject goDrop, GameObject goDrag)
    {
        // 1-based positions; 0 means the dragged object is not a card.
        int pos1 = System.Array.IndexOf(mCards, goDrag.GetComponent<GFormationCard>()) + 1;
        int pos2 = System.Array.IndexOf(mCards, goDrop.GetComponent<GFormationCard>()) + 1;
        if (pos1 == 0 || pos1 == pos2 || CurFormation == null)
            return;
        // The player's formation is swapped by the server and redrawn through OnFormationChanged.
        if (mJtz == null)
            FormationMgr.Instance.SwapPosition(pos1, pos2);
        else
        {
            foreach (Troop troop in CurFormation.troops)
                troop.position = troop.position == pos1 ? pos2 : troop.position == pos2 ? pos1 : troop.position;
            OnSelectedHeroFinished();
        }
    }

	//初始化Unity组件
	protected override void Awake()
	{
	 }

    #endregion

    #region 排序比较

    /************排序比较************/
    private sealed partial class HeroZhanliDecreaseCmp : IComparer<HeroInfo>
    {//按照战力的从大到小 排序
        public HeroZhanliDecreaseCmp()
        { }

        // The hero record carries no power value; its level stands for it.
        public int Compare(HeroInfo x, HeroInfo y)
        {
            // Descending order: level 20 comes before level 10.
            return y.level.CompareTo(x.level);
        }

    }

    #endregion
}
