/*
 * Lets the player browse formation forms, choose the one in use and reorder heroes inside an
 * activated form. It works on the player's own formation or on one passed in as the show
 * parameter. fillFormGrids orders the form ids with FormSetCompare into up to eleven grids, and
 * selectForm with fillFormSet shows the selected form's text and its four position heads. For the
 * player's own formation, set and swap go to FormationMgr as requests and come back through
 * FormationEvent. Any other formation is changed directly on the object and then redrawn.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using formation.msg;
using hero.msg;
using cfg;

public sealed partial class FormSetCompare : IComparer<int>
{
    /// <summary>
    /// The comparison reads the form in use and the activated forms from this formation; it is
    /// fixed at construction.
    /// </summary>
    private readonly Formation mFormation;
    public FormSetCompare(Formation formation)
	{
        mFormation = formation;
    }

    // The form in use first, then the activated forms, then by id.
    public int Compare(int x, int y)
    {
        // Rank 0 is the form in use, 1 an activated form, 2 any other; e.g. with formId 3 and
        // active {1, 3, 5}, ids 1 to 5 sort as 3, 1, 5, 2, 4.
        int cx = x == mFormation.formId ? 0 : mFormation.activeForms.ContainsKey(x) ? 1 : 2;
        int cy = y == mFormation.formId ? 0 : mFormation.activeForms.ContainsKey(y) ? 1 : 2;
        // Equal ranks are ordered by ascending id.
        return cx != cy ? cx.CompareTo(cy) : x.CompareTo(y);
    }
}

//布阵系统界面
public class FormSetPanel : View
{
    const int TXT_FORM_NOT_ACTIVE = 988;
    const int TXT_FORM_ALREADY_SET = 989;
    const int TXT_FORM_ACTIVATE_IN_LEVEL = 990;
    const int TXT_FORM_IN_USE = 991;

    /// <summary>
    /// The form whose details and heads are shown; it may be inactive.
    /// </summary>
    private int mSelectFormId;
    /// <summary>
    /// The formation being edited: the show parameter or the player's own.
    /// </summary>
    private Formation mFormation;
    // 格子里依次摆的布阵id
    private readonly List<int> mFormIds = new List<int>();
    private GFormGrid[] mGrids;
    private GBattlePosition[] mPositions;
    // 拖动前头像的位置
    private Vector3 mPressPos;

    /********Unity组件********/
    //grid
    private GameObject[] m_form_grids;
    private GameObject m_form_gridsObj;
    private GFormGrid grp_form_1;
    private GFormGrid grp_form_2;
    private GFormGrid grp_form_3;
    private GFormGrid grp_form_4;
    private GFormGrid grp_form_5;
    private GFormGrid grp_form_6;
    private GFormGrid grp_form_7;
    private GFormGrid grp_form_8;
    private GFormGrid grp_form_9;
    private GFormGrid grp_form_10;
    private GFormGrid grp_form_11;

    //设置按钮
    private GameObject btn_set;

    //form info
    private GameObject txt_form_info_desc;
    private GameObject txt_form_info_level;

    //form set
    private GameObject txt_form_name_set;
    private GameObject txt_form_effect_desc;
    private GameObject txt_form_tip;

    //position
    private GameObject[] m_positions;
    private GameObject m_positionsObj;
    private GBattlePosition grp_position_1;
    private GBattlePosition grp_position_2;
    private GBattlePosition grp_position_3;
    private GBattlePosition grp_position_4;

    private GameObject btn_back;
    /********Unity组件********/


    //构造函数
	public FormSetPanel()
	{}

    //初始化
    protected override void onInit()
    {
        // The grid order matches mFormIds, so a grid's index finds its form id.
        mGrids = new GFormGrid[] { grp_form_1, grp_form_2, grp_form_3, grp_form_4, grp_form_5, grp_form_6, grp_form_7, grp_form_8, grp_form_9, grp_form_10, grp_form_11 };
        mPositions = new GBattlePosition[] { grp_position_1, grp_position_2, grp_position_3, grp_position_4 };
        Bind(btn_back, OnClickBack);
        Bind(btn_set, OnClickSet);
        foreach (GFormGrid grid in mGrids)
        {
            Bind(grid.gameObject, OnClickFormGrid);
            // The in-use marker text is set once here; fillFormGrid only toggles it.
            SetLabelText(grid.m_set, Strings.Get(TXT_FORM_IN_USE).content);
        }
        foreach (GBattlePosition position in mPositions)
        {
            // Press, drag and drop on each position head together make drag-to-swap.
            UIEventListener listener = UIEventListener.Get(position.gameObject);
            listener.onPress = OnPressPos;
            listener.onDrag = OnDragPos;
            listener.onDrop = OnDropPos;
        }
    }

    //销毁
    protected override void onDestroy()
    {
    }

    //界面打开时被调用
    // param: 布的阵（军团战的阵），无则是玩家自己的阵
    protected override void onShow(object param = null, System.Type childView = null)
    {
        // A parameter that is not a Formation falls back to the player's formation.
        mFormation = param as Formation ?? FormationMgr.Instance.Formation;
        FormationEvent.OnSetForm += OnSetForm;
        FormationEvent.OnActivateForm += OnActivateForm;
        FormationEvent.OnFormationChanged += fillFormSet;
        // Starts with the form in use selected; this also fills the grids.
        selectForm(mFormation.formId);
        base.onShow(param, childView);
    }

    //界面关闭时被调用
    protected override void onHide(System.Type childView = null)
    {
        FormationEvent.OnSetForm -= OnSetForm;
        FormationEvent.OnActivateForm -= OnActivateForm;
        FormationEvent.OnFormationChanged -= fillFormSet;
        base.onHide(childView);
    }

    //返回主界面
    private void OnClickBack(GameObject go)
    {
        PopView();
    }

    // 布阵激活
    private void OnActivateForm(int formId)
    {
        fillFormGrids();
        fillFormSet();
    }

    static void showTip(int textId)
    {
        ViewManager.Ins.ShowModalView<UIMessageBox>(LAYER_ALERT, Strings.Get(textId).content);
    }


   

    //点击设置普通布阵按钮回调
    private void OnClickSet(GameObject go)
    {
        // Only activated forms can be set, and choosing the form already in use shows a message.
        if (!mFormation.activeForms.ContainsKey(mSelectFormId))
        {
            showTip(TXT_FORM_NOT_ACTIVE);
            return;
        }
        if (mSelectFormId == mFormation.formId)
        {
            showTip(TXT_FORM_ALREADY_SET);
            return;
        }
        // For the player's own formation the server sets it, and its reply arrives through
        // OnSetForm.
        if (mFormation == FormationMgr.Instance.Formation)
            FormationMgr.Instance.SetFormId(mSelectFormId);
        else
        {
            // For another formation the id is changed here and OnSetForm is raised by hand, so its
            // listeners, this panel among them, redraw.
            int old = mFormation.formId;
            mFormation.formId = mSelectFormId;
            if (FormationEvent.OnSetForm != null)
                FormationEvent.OnSetForm(old, mSelectFormId);
        }
    }

    //填充布阵
    private void fillFormGrids()
    {
        mFormIds.Clear();
        // Activated forms come first, then every configured form not yet listed, with no
        // duplicates; the sort decides the final order.
        mFormIds.AddRange(mFormation.activeForms.Keys);
        foreach (FormationCfg form in FormationCfg.GetAll())
            if (!mFormIds.Contains(form.id))
                mFormIds.Add(form.id);
        mFormIds.Sort(new FormSetCompare(mFormation));
        for (int i = 0; i < mGrids.Length; i++)
        {
            // Forms past the eleventh are not shown; spare grids are hidden.
            mGrids[i].gameObject.SetActive(i < mFormIds.Count);
            if (i < mFormIds.Count)
                fillFormGrid(mGrids[i], mFormIds[i]);
        }
    }

    //填充单个布阵
    private void fillFormGrid(GFormGrid gFormGrid, int formId)
    {
        FormationCfg form = FormationCfg.Get(formId);
        SetLabelText(gFormGrid.txt_form_name, form == null ? formId.ToString() : form.name);
        // The level shows only for an activated form that has a config.
        SetLabelText(gFormGrid.txt_form_level, form == null || !mFormation.activeForms.ContainsKey(formId) ? "" : form.level.ToString());
        gFormGrid.m_set.SetActive(formId == mFormation.formId);
        gFormGrid.m_select.SetActive(formId == mSelectFormId);
    }

    //点击选择布阵回调
    private void OnClickFormGrid(GameObject go)
    {
        // The grid's index in mGrids indexes mFormIds, which was filled in the same order.
        selectForm(mFormIds[System.Array.IndexOf(mGrids, go.GetComponent<GFormGrid>())]);
    }

    //开始布阵
    private void selectForm(int formId)
    {
        mSelectFormId = formId;
        fillFormGrids();
        fillFormSet();
    }

    //填充布阵布置
    private void fillFormSet()
    {
        FormationCfg form = FormationCfg.Get(mSelectFormId);
        bool active = mFormation.activeForms.ContainsKey(mSelectFormId);
        SetLabelText(txt_form_name_set, form == null ? mSelectFormId.ToString() : form.name);
        SetLabelText(txt_form_info_desc, form == null ? "" : form.desc);
        SetLabelText(txt_form_effect_desc, form == null ? "" : form.effectsDesc);
        SetLabelText(txt_form_info_level, form == null || !active ? "" : form.level.ToString());
        fillFormPosHeads(mSelectFormId, active);
    }

    //填充布阵的武将头像
    private void fillFormPosHeads(int formId, bool active)
    {
        // An inactive form gets an empty list, so all four positions show no name and are locked.
        List<long> heroes = active ? mFormation.activeForms[formId].heroes : new List<long>();
        for (int i = 0; i < mPositions.Length; i++)
            fillFormPosHead(i + 1, i < heroes.Count ? heroes[i] : 0, active);
    }

    //填充布阵的武将头像
    private void fillFormPosHead(int battlePosition, long heroId, bool active)
    {
        GBattlePosition position = mPositions[battlePosition - 1];
        // 武将的类型在武将管理器中，也在布阵的兵中
        HeroInfo hero = HeroMgr.Instance.GetHero(heroId);
        Troop troop = mFormation.troops.Find(t => t.heroId == heroId);
        // The type comes from HeroMgr's hero if found, else from the troop; id 0 shows no name.
        HeroCfg heroCfg = heroId == 0 ? null : HeroCfg.Get(hero != null ? hero.typeId : troop != null ? troop.heroTypeId : 0);
        SetLabelText(position.m_info, heroCfg == null ? "" : heroCfg.name);
        position.m_lock.SetActive(!active);
    }

    // 交换布阵的阵列拖动响应
    private void OnDragPos(GameObject go, Vector2 delta)
    {
        // Moves the head with the pointer while it is dragged.
        go.transform.localPosition += new Vector3(delta.x, delta.y, 0);
    }

    // 交换布阵的阵列按下响应
    private void OnPressPos(GameObject go, bool isPress)
    {
        // The position is saved on press and restored on release, so the head snaps back whether
        // or not the drop swaps.
        if (isPress)
            mPressPos = go.transform.localPosition;
        else
            go.transform.localPosition = mPressPos;
    }

    // 交换布阵的阵列放到boss相响应
    private void OnDropPos(GameObject goDrop, GameObject goDrag)
    {
        // Indices are 0-based, both into mPositions and into the form's hero list.
        int pos1 = System.Array.IndexOf(mPositions, goDrag.GetComponent<GBattlePosition>());
        int pos2 = System.Array.IndexOf(mPositions, goDrop.GetComponent<GBattlePosition>());
        // Ignores drags that do not start on a position, drops on the same position, and inactive
        // forms.
        if (pos1 < 0 || pos1 == pos2 || !mFormation.activeForms.ContainsKey(mSelectFormId))
            return;
        List<long> heroes = mFormation.activeForms[mSelectFormId].heroes;
        // Both positions must exist in the hero list.
        if (pos1 >= heroes.Count || pos2 >= heroes.Count)
            return;
        // For the player's formation the server swaps, and OnFormationChanged triggers
        // fillFormSet; otherwise the swap happens here, followed by a redraw.
        if (mFormation == FormationMgr.Instance.Formation)
            FormationMgr.Instance.SwapPositionInForm(mSelectFormId, pos1, pos2);
        else
        {
            long heroId = heroes[pos1];
            heroes[pos1] = heroes[pos2];
            heroes[pos2] = heroId;
            fillFormSet();
        }
    }

    // 当前布阵改变
    private void OnSetForm(int oldFormId, int newFormId)
    {
        fillFormGrids();
    }

	//初始化Unity组件
	protected override void Awake()
	{
	 }
}
