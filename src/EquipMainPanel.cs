/*
 * Shows the player's equipment, or the fragments that compose it, as a scrolling grid filtered by
 * equipment type. Beside the grid it shows the selected entry's details and the upgrade,
 * decompose, compose and drop-source actions. Two fields drive the view: mFunction picks the
 * equipment or fragment page, and mEquipType picks the type filter. Both setters end in
 * OnDataChange, which rebuilds the id lists, re-picks the selection, redraws the grid and
 * refreshes the info area, the count and the compose hint. mSelectId holds an equipment id on the
 * equipment page and a fragment item id on the fragment page, with 0 meaning nothing is selected.
 * Manager events added in onShow and removed in onHide feed the same refresh path, and compose
 * replies are matched against the request recorded in mComposing.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using cfg;
using activity.msg;

//装备主界面
public class EquipMainPanel : View
{
    private const int TXT_BINGLI_LABEL = 97;
    private const int TXT_WULI_LABEL = 98;
    private const int TXT_ZHILI_LABEL = 99;
    private const int TXT_EQUIP_NUM_EXCEED = 536;
    private const int TXT_NO_ENOUGH_FRAG = 545;
    private const int TXT_EQUIP_NUM = 546;
    private const int TXT_UNEQUIPED = 547;
    /// <summary>
    /// Each row prefab carries three grids, so the row count is the id count divided by this,
    /// rounded up.
    /// </summary>
    private const int GRID_NUM_IN_CELL = 3;
    private const int TXT_CANNOT_DECOMPOSE_WHEN_PUT_ON = 555;
    private const int TXT_DECOMPOSE_ITEM_GOT = 862;
    /// <summary>
    /// Sentinel for no type filter; filter tests it before comparing config types, and
    /// setClassifyButtons lights the "all" button for it.
    /// </summary>
    private const int EQUIP_TYPE_ALL = -1;          //全部类型

    /// <summary>
    /// Kept across hide and show, because onShow reapplies it.
    /// </summary>
    private int mEquipType;                 //装备类型：武器、书籍、兵符、坐骑
    /// <summary>
    /// Defaults to equip (0); set it through setFunctionButtons so the buttons and the list are
    /// redrawn with it.
    /// </summary>
    private Function mFunction;             //装备界面分页标志位

    /// <summary>
    /// Equipment ids for the equipment page, in the manager's sorted order after type filtering.
    /// </summary>
    private readonly List<int> mListEquipIds;
    /// <summary>
    /// Fragment item ids for the fragment page; only fragments the player holds at least one of are
    /// listed.
    /// </summary>
    private readonly List<int> mListFragIds;
    /// <summary>
    /// 0 means no selection; otherwise the value is an equipment id or a fragment item id,
    /// depending on mFunction.
    /// </summary>
    private int mSelectId;                  //选中的装备id

    /// <summary>
    /// Set when a compose request goes out and cleared by the next compose event, so further taps
    /// are ignored until the reply.
    /// </summary>
    private bool mComposing;                //合成状态
    /// <summary>
    /// The result panel opens only when the compose reply carries this same type id.
    /// </summary>
    private int mComposeEquipTypeId;        //合成装备类型
    /// <summary>
    /// Handed to EquipUpgradePanel as its show parameter.
    /// </summary>
    private int mUpgradeEquipId;            //强化装备id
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
    /// <summary>
    /// Row template; it stays inactive and is cloned once per row of grids.
    /// </summary>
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
        // Hiding the template means only its clones appear in the scroll view.
        m_cell.gameObject.SetActive(false);
        Bind(btn_back, OnClickBack);
        // Only the off-state buttons take clicks; the on-state buttons just show the current
        // choice.
        foreach (GameObject go in new GameObject[] { btn_all_off, btn_wuqi_off, btn_shuji_off, btn_bingfu_off, btn_zuoji_off })
            Bind(go, OnClickClassifyBtn);
        Bind(btn_equip_off, OnClickEquipBtn);
        Bind(btn_frag_off, OnClickFragBtn);
        Bind(btn_upgrade, OnClickUpgrade);
        Bind(btn_decompose_single, OnClickDecomposeSingle);
        Bind(btn_decompose_patch, OnClickDecomposePatch);
        Bind(btn_compose, OnClickCompose);
        Bind(btn_drop_from, OnClickDropFrom);
    }

    //销毁
    protected override void onDestroy()
    {
    }

    //界面打开时调用
    protected override void onShow(object param = null, Type childView = null)
    {
        // Removing each handler before adding it keeps one subscription even if onShow runs twice
        // without onHide.
        EquipmentEvent.OnEquipChanged -= OnDataChange;
        EquipmentEvent.OnEquipChanged += OnDataChange;
        EquipmentEvent.OnEquipUpgrade -= OnEquipUpgrade;
        EquipmentEvent.OnEquipUpgrade += OnEquipUpgrade;
        EquipmentEvent.OnEquipCompose -= OnEquipCompose;
        EquipmentEvent.OnEquipCompose += OnEquipCompose;
        EquipmentEvent.OnEquipDecompose -= OnEquipDecompose;
        EquipmentEvent.OnEquipDecompose += OnEquipDecompose;
        ItemEvent.itemChangedEvent -= OnItemChanged;
        ItemEvent.itemChangedEvent += OnItemChanged;
        // setFunctionButtons ends in OnDataChange, so these two calls fill the whole panel.
        setClassifyButtons(mEquipType);
        setFunctionButtons(mFunction);
    }

    //装备信息改变回调
    private void OnDataChange()
    {
        // Both lists are rebuilt before anything below reads them.
        filter();
        List<int> ids = mFunction == Function.equip ? mListEquipIds : mListFragIds;
        // If the selection has left the list (decomposed, fragments used up, filter changed), fall
        // back to the first entry or to 0; e.g. list [12, 40] with selection 7 picks 12.
        if (!ids.Contains(mSelectId))
            mSelectId = ids.Count > 0 ? ids[0] : 0;
        // Grids are rebuilt before updateSelect, which finds the highlight by grid name.
        fillEquipGrids();
        updateSelect();
        fillInfo();
        fillEquipNum();
        updateComposeHint();
    }

    //界面关闭时调用
    protected override void onHide(Type childView = null)
    {
        EquipmentEvent.OnEquipChanged -= OnDataChange;
        EquipmentEvent.OnEquipUpgrade -= OnEquipUpgrade;
        EquipmentEvent.OnEquipCompose -= OnEquipCompose;
        EquipmentEvent.OnEquipDecompose -= OnEquipDecompose;
        ItemEvent.itemChangedEvent -= OnItemChanged;
    }

    //点击左边头像按钮回调
    private void OnClickClassifyBtn(GameObject go)
    {
        // Any button other than the first four maps to Ride.
        if (go == btn_all_off)
            setClassifyButtons(EQUIP_TYPE_ALL);
        else if (go == btn_wuqi_off)
            setClassifyButtons(EquipmentType.Weapon);
        else if (go == btn_shuji_off)
            setClassifyButtons(EquipmentType.Book);
        else if (go == btn_bingfu_off)
            setClassifyButtons(EquipmentType.BingFu);
        else
            setClassifyButtons(EquipmentType.Ride);
        OnDataChange();
    }

    //刷新装备类型
    private void setClassifyButtons(int equipType)
    {
        mEquipType = equipType;
        // Exactly one button of each on/off pair shows; e.g. Weapon shows btn_wuqi_on and the off
        // buttons of all other types.
        btn_all_on.SetActive(equipType == EQUIP_TYPE_ALL);
        btn_all_off.SetActive(equipType != EQUIP_TYPE_ALL);
        btn_wuqi_on.SetActive(equipType == EquipmentType.Weapon);
        btn_wuqi_off.SetActive(equipType != EquipmentType.Weapon);
        btn_shuji_on.SetActive(equipType == EquipmentType.Book);
        btn_shuji_off.SetActive(equipType != EquipmentType.Book);
        btn_bingfu_on.SetActive(equipType == EquipmentType.BingFu);
        btn_bingfu_off.SetActive(equipType != EquipmentType.BingFu);
        btn_zuoji_on.SetActive(equipType == EquipmentType.Ride);
        btn_zuoji_off.SetActive(equipType != EquipmentType.Ride);
    }

    /// <summary>
    /// Refills only the list of the current page; the other list stays empty after the clears.
    /// </summary>
    private void filter()
    {
        mListEquipIds.Clear();
        mListFragIds.Clear();
        if (mFunction == Function.equip)
        {
            // Sorts the manager's equipment in place with the WithHero method before reading it,
            // so the grid follows that order.
            EquipmentMgr.Instance.Sort(EquipCompare.SortMethod.WithHero);
            foreach (Equip equip in EquipmentMgr.Instance.GetEquips())
                if (mEquipType == EQUIP_TYPE_ALL || EquipmentCfg.Get(equip.typeId).type == mEquipType)
                    mListEquipIds.Add(equip.id);
            return;
        }
        // The fragment page walks every equipment config and keeps its fragment item when at least
        // one is held and the type matches; a config with 0 fragments held never appears.
        foreach (EquipmentCfg cfg in EquipmentCfg.GetAll())
            if (ItemMgr.Instance.GetItemNum(cfg.synthesisItemId) > 0 && (mEquipType == EQUIP_TYPE_ALL || cfg.type == mEquipType))
                mListFragIds.Add(cfg.synthesisItemId);
        mListFragIds.Sort(new EquipFragComposeCompare());
    }

    //点击装备按钮回调
    private void OnClickEquipBtn(GameObject go)
    {
        setFunctionButtons(Function.equip);
    }

    //点击碎片按钮回调
    private void OnClickFragBtn(GameObject go)
    {
        setFunctionButtons(Function.frag);
    }

    //填充grid信息
    private void fillEquipGrid(GEquipGrid gEquipGrid, int id)
    {
        // The grid's name carries the id as text; OnClickEquipGrid parses it back and updateSelect
        // compares it with mSelectId.
        gEquipGrid.name = id.ToString();
        // The grids are fresh clones, so the click handler is bound on every fill.
        Bind(gEquipGrid.gameObject, OnClickEquipGrid);
        bool frag = mFunction == Function.frag;
        gEquipGrid.m_equip_frag.SetActive(frag);
        gEquipGrid.m_frag_num.SetActive(frag);
        gEquipGrid.m_effect_composing.SetActive(false);
        // On the fragment page the id is a fragment item id, mapped back to its equipment config;
        // the label shows held/needed, e.g. 7/10.
        if (frag)
        {
            EquipmentCfg cfg = EquipmentCfg.Get(EquipmentMgr.Instance.GetEquipTypeIdByFrag(id));
            SetLabelText(gEquipGrid.txt_equip_name, cfg.name);
            SetLabelText(gEquipGrid.txt_frag_num, ItemMgr.Instance.GetItemNum(id) + "/" + cfg.synthesisItemNum);
            SetLabelText(gEquipGrid.txt_info, "");
            return;
        }
        Equip equip = EquipmentMgr.Instance.GetEquip(id);
        SetLabelText(gEquipGrid.txt_equip_name, EquipmentCfg.Get(equip.typeId).name);
        SetLabelText(gEquipGrid.txt_frag_num, "");
        // heroId 0 means not worn; otherwise the owning hero's name is shown.
        SetLabelText(gEquipGrid.txt_info, equip.heroId != 0 ? EquipmentMgr.GetHeroName(equip.heroId) : Strings.Get(TXT_UNEQUIPED).content);
    }

    //填充grids
    private void fillEquipGrids()
    {
        // Old rows are destroyed before the rebuild so no stale rows remain.
        foreach (Transform child in scp_equip.transform)
            Destroy(child.gameObject);
        int count = mFunction == Function.equip ? mListEquipIds.Count : mListFragIds.Count;
        // One row per three ids, rounded up: 7 ids give rows 0, 1 and 2 (0, 3 and 6 are below 7),
        // and the last row shows one grid.
        for (int i = 0; i * GRID_NUM_IN_CELL < count; i++)
        {
            GameObject cell = NGUITools.AddChild(scp_equip, m_cell.gameObject);
            cell.SetActive(true);
            fillEquipCell(cell, i);
        }
    }

    //Fill cell's info by index
    private void fillEquipCell(GameObject cell, int index)
    {
        List<int> ids = mFunction == Function.equip ? mListEquipIds : mListFragIds;
        GEquipCell gEquipCell = cell.GetComponent<GEquipCell>();
        GEquipGrid[] grids = { gEquipCell.grp_grid_1, gEquipCell.grp_grid_2, gEquipCell.grp_grid_3 };
        for (int k = 0; k < grids.Length; k++)
        {
            // Flat index of grid k in this row; e.g. row 2, grid 1 gives 7. Grids past the end of
            // the list are hidden.
            int i = index * GRID_NUM_IN_CELL + k;
            grids[k].gameObject.SetActive(i < ids.Count);
            if (i < ids.Count)
                fillEquipGrid(grids[k], ids[i]);
        }
    }

    //根据功能填写按钮
    private void setFunctionButtons(Function function)
    {
        // The equipment page shows the upgrade and decompose actions and the count; the fragment
        // page shows compose and drop source. The list is then redrawn for the page.
        mFunction = function;
        bool equip = function == Function.equip;
        btn_equip_on.SetActive(equip);
        btn_equip_off.SetActive(!equip);
        btn_frag_on.SetActive(!equip);
        btn_frag_off.SetActive(equip);
        m_equip_function.SetActive(equip);
        m_frag_function.SetActive(!equip);
        foreach (GameObject go in new GameObject[] { btn_upgrade, btn_decompose_single, btn_decompose_patch, m_equip_num, txt_equip_num })
            go.SetActive(equip);
        btn_compose.SetActive(!equip);
        btn_drop_from.SetActive(!equip);
        OnDataChange();
    }

    //填充装备信息，包括属性
    private void fillInfo()
    {
        // With id 0, the default mask shows and the text and rows are cleared without any lookup.
        m_default_mask.SetActive(mSelectId == 0);
        m_equip_info.SetActive(mSelectId != 0);
        GEquipProp[] rows = { grp_attribute_1, grp_attribute_2 };
        if (mSelectId == 0)
        {
            SetLabelText(txt_equip_name, "");
            SetLabelText(txt_add_prop_desc, "");
            foreach (GEquipProp row in rows)
                row.gameObject.SetActive(false);
            return;
        }
        EquipmentCfg cfg;
        int level;
        // Equipment shows its own level; a fragment has no instance, so its config's initial level
        // is shown.
        if (mFunction == Function.equip)
        {
            Equip equip = EquipmentMgr.Instance.GetEquip(mSelectId);
            cfg = EquipmentCfg.Get(equip.typeId);
            level = equip.level;
        }
        else
        {
            cfg = EquipmentCfg.Get(EquipmentMgr.Instance.GetEquipTypeIdByFrag(mSelectId));
            level = cfg.initLevel;
        }
        SetLabelText(txt_equip_name, cfg.name);
        SetLabelText(txt_add_prop_desc, cfg.extraAttributeDesc);
        // The shared static fill puts the non-zero props into the two rows.
        EquipmentInfoPanel.fillProps(rows, cfg, level);
    }

    private void OnClickEquipGrid(GameObject go)
    {
        // The name holds the id set in fillEquipGrid.
        mSelectId = int.Parse(go.name);
        updateSelect();
        fillInfo();
        updateComposeHint();
    }

    private void updateSelect()
    {
        // The highlight goes to the grid whose name equals the selected id as text.
        foreach (GEquipGrid grid in scp_equip.GetComponentsInChildren<GEquipGrid>())
            grid.m_select.SetActive(grid.name == mSelectId.ToString());
    }

    private void fillEquipCellSelect(GameObject cell, int index)
    {
    }

    private void OnClickBack(GameObject go)
    {
        //Audio
        BattleSoundMgr.Instance.PlaySoundEffect("Audio/GUI/UI_click");

        // The lists are cleared before OnDataChange so the refresh draws no stale grids.
        mListEquipIds.Clear();
        mListFragIds.Clear();
        // With the selection cleared, OnDataChange picks the first entry of the rebuilt list.
        mSelectId = 0;

        //stop composing
        mComposing = false;

        // The next opening starts on the equipment page, because onShow reapplies mFunction; the
        // type filter is not reset.
        mFunction = Function.equip;

        // The refresh runs before PopView, so the panel is in its reset state when it is hidden.
        OnDataChange();

        //界面返回
        PopView();
    }

    private void OnClickUpgrade(GameObject go)
    {
        // With nothing selected there is nothing to upgrade.
        if (mSelectId == 0)
            return;
        mUpgradeEquipId = mSelectId;
        // EquipUpgradePanel casts its parameter to int, so the id must be passed as an int.
        ViewManager.Ins.ShowView<EquipUpgradePanel>(LAYER_UP_DIALOG, mUpgradeEquipId);
    }

    //打开批量分解界面
    private void OnClickDecomposePatch(GameObject go)
    {
        ViewManager.Ins.ShowView<BreakMultiEquipPanel>(LAYER_UP_DIALOG);
    }

    private void OnBreakMultiEquiPanelHide(Type viewType)
    {
    }

    private void OnClickCompose(GameObject go)
    {
        // Also blocks a second request while one is outstanding.
        if (mSelectId == 0 || mComposing)
            return;
        int equipTypeId = EquipmentMgr.Instance.GetEquipTypeIdByFrag(mSelectId);
        // Holding fewer fragments than the config's synthesisItemNum shows a message instead of
        // sending; e.g. 7 held of 10 needed.
        if (ItemMgr.Instance.GetItemNum(mSelectId) < EquipmentCfg.Get(equipTypeId).synthesisItemNum)
        {
            ViewManager.Ins.ShowView<UIMessageBox>(LAYER_ALERT, Strings.Get(TXT_NO_ENOUGH_FRAG).content);
            return;
        }
        DoCompose(equipTypeId);
    }

    private void DoCompose(int equipTypeId)
    {
        // The flag and type are set before the request, so a reply that arrives at once is still
        // matched.
        mComposing = true;
        mComposeEquipTypeId = equipTypeId;
        // Requests one piece of this equipment type.
        EquipmentMgr.Instance.ComposeEquipment(new Dictionary<int, int> { { equipTypeId, 1 } });
    }

    private void OnClickDecomposeSingle(GameObject go)
    {
        if (mSelectId == 0)
            return;
        // Worn equipment (heroId not 0) is refused here with a message.
        if (EquipmentMgr.Instance.GetEquip(mSelectId).heroId != 0)
        {
            ViewManager.Ins.ShowView<UIMessageBox>(LAYER_ALERT, Strings.Get(TXT_CANNOT_DECOMPOSE_WHEN_PUT_ON).content);
            return;
        }
        ViewManager.Ins.ShowView<BreakEquipPanel>(LAYER_UP_DIALOG, mSelectId);
    }

    private void OnClickDropFrom(GameObject go)
    {
        // On the fragment page the selection is an item id, so the drop-source lookup uses the
        // Item id type.
        if (mSelectId != 0)
            ViewManager.Ins.ShowView<DropFromPanel>(LAYER_UP_DIALOG, new DropFromContext { id = mSelectId, IdType = DropFromContext.IDType.Item });
    }

    private void fillEquipNum()
    {
        // Counts all owned equipment, not just the filtered list.
        SetLabelText(txt_equip_num, string.Format(Strings.Get(TXT_EQUIP_NUM).content, EquipmentMgr.Instance.GetEquips().Count));
    }

    private void OnEquipCompose(int equipTypeId)
    {
        // Compose events not triggered from this panel are ignored.
        if (!mComposing)
            return;
        // The flag is cleared on any reply, so a reply for another type also unlocks composing.
        mComposing = false;
        if (equipTypeId == mComposeEquipTypeId)
            ViewManager.Ins.ShowView<ComposeResultPanel>(LAYER_TOP_DIALOG, new ComposeContext { type = ComposeContext.ComposeType.Equip, id = equipTypeId });
    }

    private void fillEquipCellComposeAnim(GameObject cell, int index)
    {
    }

    private void updateComposeHint()
    {
        bool canCompose = false;
        // The red dot is on if any config's fragments meet its requirement, whatever the page or
        // filter.
        foreach (EquipmentCfg cfg in EquipmentCfg.GetAll())
            if (ItemMgr.Instance.GetItemNum(cfg.synthesisItemId) >= cfg.synthesisItemNum)
                canCompose = true;
        m_new_hint.SetActive(canCompose);
        // The compose effect shows only on the fragment page, for a selected fragment with enough
        // pieces.
        m_effect_can_compose.SetActive(mFunction == Function.frag && mSelectId != 0
            && ItemMgr.Instance.GetItemNum(mSelectId) >= EquipmentCfg.Get(EquipmentMgr.Instance.GetEquipTypeIdByFrag(mSelectId)).synthesisItemNum);
    }

    private void OnEquipDecompose(int itemAmount)
    {
        // The message text is formatted with the amount of items received.
        ViewManager.Ins.ShowView<UIMessageBox>(LAYER_ALERT, string.Format(Strings.Get(TXT_DECOMPOSE_ITEM_GOT).content, itemAmount));
    }

    // 装备强化回调
    private void OnEquipUpgrade(int equipId)
    {
        // Only the info area is refreshed, because the grid shows no level.
        if (mFunction == Function.equip && equipId == mSelectId)
            fillInfo();
    }

    private void fillEquipCellUpgrade(GameObject cell, int index)
    {
    }

    private void OnItemChanged(int itemId, int num)
    {
        // Item changes alter fragment counts, so the fragment page rebuilds fully; the equipment
        // page only needs the red dot.
        if (mFunction == Function.frag)
            OnDataChange();
        else
            updateComposeHint();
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
        equip = 0,
        frag = 1,
    }
}
