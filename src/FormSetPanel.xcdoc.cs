using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using formation.msg;
using hero.msg;
using cfg;

public sealed partial class FormSetCompare : IComparer<int>
{
    /// <summary>
    /// The comparison reads hero placement from this formation; it is fixed at construction.
    /// </summary>
    private readonly Formation mFormation;
    public FormSetCompare(Formation formation)
	{
        mFormation = formation;
    }

    // The form in use first, then the activated forms, then by id.
    public int Compare(int x, int y)
    {
        int cx = x == mFormation.formId ? 0 : mFormation.activeForms.ContainsKey(x) ? 1 : 2;
        int cy = y == mFormation.formId ? 0 : mFormation.activeForms.ContainsKey(y) ? 1 : 2;
        return cx != cy ? cx.CompareTo(cy) : x.CompareTo(y);
    }
}

//布阵系统界面
public class FormSetPanel : View
{
    /// <summary>
    /// Text keys for the rejected-form messages.
    /// </summary>
    const int TXT_FORM_NOT_ACTIVE = 988;
    const int TXT_FORM_ALREADY_SET = 989;
    const int TXT_FORM_ACTIVATE_IN_LEVEL = 990;

    /// <summary>
    /// Id of the form chosen in the grid; it may differ from the active form.
    /// </summary>
    private int mSelectFormId;
    private Formation mFormation;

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
    }

    //销毁
    protected override void onDestroy()
    {
    }

    //界面打开时被调用
    protected override void onShow(object param = null, System.Type childView = null)
    {
    }

    //界面关闭时被调用
    protected override void onHide(System.Type childView = null)
    {
    }

    //返回主界面
    private void OnClickBack(GameObject go)
    {

    }


   

    //点击设置普通布阵按钮回调
    private void OnClickSet(GameObject go)
    {
    }

    //填充布阵
    private void fillFormGrids()
    {
    }

    //填充单个布阵
    private void fillFormGrid(GFormGrid gFormGrid, int formId)
    {
    }

    //点击选择布阵回调
    private void OnClickFormGrid(GameObject go)
    {
    }

    //开始布阵
    private void selectForm(int formId)
    {
    }

    //填充布阵布置
    private void fillFormSet()
    {
    }

    //填充布阵的武将头像
    private void fillFormPosHeads(int formId, bool active)
    {
    }

    //填充布阵的武将头像
    private void fillFormPosHead(int battlePosition, long heroId, bool active)
    {
    }

    // 交换布阵的阵列拖动响应
    private void OnDragPos(GameObject go, Vector2 delta)
    {
    }

    // 交换布阵的阵列按下响应
    private void OnPressPos(GameObject go, bool isPress)
    {
    }

    // 交换布阵的阵列放到boss相响应
    private void OnDropPos(GameObject goDrop, GameObject goDrag)
    {
    }

    // 当前布阵改变
    private void OnSetForm(int oldFormId, int newFormId)
    {
    }

	//初始化Unity组件
	protected override void Awake()
	{
	 }
}
