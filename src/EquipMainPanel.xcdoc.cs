using System;
using UnityEngine;
using System.Collections.Generic;
using cfg;
using activity.msg;

//装备主界面
public class EquipMainPanel : View
{
    /// <summary>
    /// These are keys into the localized text table, not counts; the same keys appear in the
    /// upgrade and info panels and must stay in step with them.
    /// </summary>
    private const int TXT_BINGLI_LABEL = 97;
    private const int TXT_WULI_LABEL = 98;
    private const int TXT_ZHILI_LABEL = 99;
    private const int TXT_EQUIP_NUM_EXCEED = 536;
    private const int TXT_NO_ENOUGH_FRAG = 545;
    private const int TXT_EQUIP_NUM = 546;
    private const int TXT_UNEQUIPED = 547;
    /// <summary>
    /// Each scroll cell holds this many equipment grids, so a list of 7 ids fills 3 cells, the last
    /// one partly.
    /// </summary>
    private const int GRID_NUM_IN_CELL = 3;
    private const int TXT_CANNOT_DECOMPOSE_WHEN_PUT_ON = 555;

    /// <summary>
    /// Selects which equipment category the grid lists; it is changed only through the classify
    /// buttons.
    /// </summary>
    private int mEquipType;                 //装备类型：武器、书籍、兵符、坐骑
    private Function mFunction;             //装备界面分页标志位

    /// <summary>
    /// Both lists are created once in the constructor and cleared, never replaced, so they can stay
    /// readonly.
    /// </summary>
    private readonly List<int> mListEquipIds;
    private readonly List<int> mListFragIds;
    /// <summary>
    /// Zero means nothing is selected; the back handler resets it to zero.
    /// </summary>
    private int mSelectId;                  //选中的装备id

    /// <summary>
    /// Marks a compose request in flight; leaving the panel clears it so a late reply does not
    /// animate a closed view.
    /// </summary>
    private bool mComposing;                //合成状态
    private int mComposeEquipTypeId;        //合成装备类型
    private int mUpgradeEquipId;            //强化装备id
    /// <summary>
    /// Item whose count changed most recently, used to refresh only the affected grid.
    /// </summary>
    private int mChangedNumItemId;

    /********Unity组件Start********/
    //left
    private GameObject btn_back;

    //right
    //equip info
    private GameObject m_equip_info;
    private GameObject m_default_mask;
    private GameObject txt_equip_name;
    private GameObject m_equip_icon;
    private GameObject m_equip_frame;
    private GameObject m_equip_rank;
    private GameObject[] m_equip_props;
    private GameObject m_equip_propsObj;
    private GEquipProp grp_attribute_1;
    private GEquipProp grp_attribute_2;
    private GameObject txt_add_prop_desc;
    //function
    private GameObject m_equip_function;
    private GameObject btn_decompose_single;
    private GameObject btn_decompose_patch;
    private GameObject btn_upgrade;

    //equip grids
    private GameObject scp_equip;
    private GEquipCell m_cell;
    //equip type buttons
    private GameObject btn_all_on;
    private GameObject btn_wuqi_on;
    private GameObject btn_shuji_on;
    private GameObject btn_bingfu_on;
    private GameObject btn_zuoji_on;

    private GameObject btn_all_off;
    private GameObject btn_wuqi_off;
    private GameObject btn_shuji_off;
    private GameObject btn_bingfu_off;
    private GameObject btn_zuoji_off;

    //equip count
    private GameObject m_equip_num;
    private GameObject txt_equip_num;
    //function button
    private GameObject btn_frag_on;
    private GameObject btn_frag_off;
    private GameObject btn_equip_off;
    private GameObject btn_equip_on;
    //合成红点灯提示
    private GameObject m_new_hint;

    //frag function
    private GameObject m_frag_function;
    private GameObject btn_compose;
    private GameObject m_effect_can_compose;
    private GameObject btn_drop_from;
    /********Unity组件End********/

    //构造函数
    public EquipMainPanel()
    {
        mListEquipIds = new List<int>();
        mListFragIds = new List<int>();
    }

    //初始化
    protected override void onInit()
    {
    }

    //销毁
    protected override void onDestroy()
    {
    }

    //界面打开时调用
    protected override void onShow(object param = null, Type childView = null)
    {
    }

    //装备信息改变回调
    private void OnDataChange()
    {
    }

    //界面关闭时调用
    protected override void onHide(Type childView = null)
    {
    }

    //点击左边头像按钮回调
    private void OnClickClassifyBtn(GameObject go)
    {
    }

    //刷新装备类型
    private void setClassifyButtons(int equipType)
    {
    }

    private void filter()
    {
    }

    //点击装备按钮回调
    private void OnClickEquipBtn(GameObject go)
    {
    }

    //点击碎片按钮回调
    private void OnClickFragBtn(GameObject go)
    {
    }

    //填充grid信息
    private void fillEquipGrid(GEquipGrid gEquipGrid, int id)
    {
    }

    //填充grids
    private void fillEquipGrids()
    {
    }

    //Fill cell's info by index
    private void fillEquipCell(GameObject cell, int index)
    {
    }

    //根据功能填写按钮
    private void setFunctionButtons(Function function)
    {
    }

    //填充装备信息，包括属性
    private void fillInfo()
    {
    }

    private void OnClickEquipGrid(GameObject go)
    {
    }

    private void updateSelect()
    {
    }

    private void fillEquipCellSelect(GameObject cell, int index)
    {
    }

    /// <summary>
    /// Resets the panel to its default state before popping it, so the next open starts empty on
    /// the equipment page.
    /// </summary>
    private void OnClickBack(GameObject go)
    {
        //Audio
        BattleSoundMgr.Instance.PlaySoundEffect("Audio/GUI/UI_click");

        // The lists are cleared before OnDataChange so the refresh draws no stale grids.
        mListEquipIds.Clear();
        mListFragIds.Clear();
        mSelectId = 0;

        //stop composing
        mComposing = false;

        // The panel always reopens on the equipment page, not the fragment page.
        mFunction = Function.equip;

        // The refresh has to run before PopView, while the view is still active.
        OnDataChange();

        //界面返回
        PopView();
    }

    private void OnClickUpgrade(GameObject go)
    {
    }

    //打开批量分解界面
    private void OnClickDecomposePatch(GameObject go)
    {
    }

    private void OnBreakMultiEquiPanelHide(Type viewType)
    {
    }

    private void OnClickCompose(GameObject go)
    {
    }

    private void DoCompose(int equipId)
    {
    }

    private void OnClickDecomposeSingle(GameObject go)
    {
    }

    private void OnClickDropFrom(GameObject go)
    {
    }

    private void fillEquipNum()
    {
    }

    private void OnEquipCompose(int equipTypeId)
    {
    }

    private void fillEquipCellComposeAnim(GameObject cell, int index)
    {
    }

    private void updateComposeHint()
    {
    }

    private void OnEquipDecompose(int itemAmount)
    {
    }

    // 装备强化回调
    private void OnEquipUpgrade(int equipId)
    {
    }

    private void fillEquipCellUpgrade(GameObject cell, int index)
    {
    }

    private void OnItemChanged(int itemId, int num)
    {
    }

    private void fillEquipGridFragNumChanged(GameObject cell, int index)
    {
    }

    //初始化Unity组件
    protected override void Awake()
    {
    }

    //装备界面分页
    public enum Function
    {
        /// <summary>
        /// The numeric values are kept explicit because the page flag is compared and stored as an
        /// int.
        /// </summary>
        equip = 0,
        frag = 1,
    }
}
