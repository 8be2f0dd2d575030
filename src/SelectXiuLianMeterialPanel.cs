/*
 * A View for choosing xiulian material, either from heroes or from items, with hero and jianghun
 * toggle buttons, a scroll list of GXiuLianMeterialCell rows, and ok and back buttons. The choice
 * is kept in the nested Selection type: a target hero id, a bool with a hero id, an item id and an
 * item count. The choice is passed through the static onSelectMaterial callback.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class SelectXiuLianMeterialPanel : View
{
    /// <summary>
    /// Static, so every instance shares it and it outlives a hide.
    /// </summary>
    private static Selection mSelection;
    private List<HeroInfo> heroes;
    private List<int> items;

    private readonly int COLUMN_NUM;
    /// <summary>
    /// A public static delegate: any caller may set or replace it, and one setting serves every
    /// instance.
    /// </summary>
    public static OnSelectMaterial onSelectMaterial;
    private GameObject btn_back;
    private GameObject txt_num;
    private GameObject txt_selectHero;
    private GameObject txt_selectItem;
    private GameObject btn_ok;
    private GameObject btn_jianghun_off;
    private GameObject btn_jianghun_on;
    private GameObject btn_wujiang_on;
    private GameObject btn_wujiang_off;
    private GameObject scp_list;
    private GXiuLianMeterialCell m_cell;

    public SelectXiuLianMeterialPanel()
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

    private void UpdateBasicInfo()
    {
    }

    private void UpdateBtn()
    {
    }

    private void FillCell(GameObject cell, int i)
    {
    }

    private void UpdateCell(GameObject cell, int i)
    {
    }

    private void FillMaterial()
    {
    }

    private void OnClickMinus(GameObject go)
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

    private void OnClickWuJiang(GameObject go)
    {
    }

    private void OnClickJiangHun(GameObject go)
    {
    }

    private void Reset(bool selectHero)
    {
    }

    private void UpdateAll()
    {
    }

    protected override void Awake()
    {
    }

    public delegate void OnSelectMaterial(Selection selection);

    public class Selection
    {
        public long targetHeroId;
        public bool selectedHero;
        public long selectedHeroId;
        public int selectedItem;
        public int itemNum;
    }
}
