/*
 * Lists the unworn equipment five to a row with checkboxes, totals the break items of the checked
 * pieces and sends one break request for the whole selection. Each cell is named after its
 * equipment id, which is how checkbox clicks and refreshes map back to breakEquipIds. onShow
 * clears the selection and subscribes to the decompose event, which hides the panel once any break
 * reply is handled.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class BreakMultiEquipPanel : View
{
	private const int BREAK_SET_IS_EMPTY = 849;

	private const int CELL_NUM = 5;

	private const int BREAK_EQUIP_TIP = 862;

	private HashSet<int> breakEquipIds;

	private int itemNum;

	private List<Equip> mEquips;

	private GameObject btn_back;

	private GameObject btn_break;

	private GameObject m_frame;

	private GameObject m_pic;

	private GameObject txt_name;

	private GameObject txt_num;

	private GameObject txt_equipNum;

	private GameObject m_scroll;

	private GBreakEquipRow m_cell;

	protected override void onInit()
	{
		breakEquipIds = new HashSet<int>();
		m_cell.gameObject.SetActive(false);
		Bind(btn_back, OnClickBack);
		Bind(btn_break, OnClickBreak);
	}

	protected override void onDestroy()
	{
	}

	private void OnClickBack(GameObject go)
	{
		Hide();
	}

	protected override void onShow(object param = null, Type childView = null)
	{
		breakEquipIds.Clear();
		itemNum = 0;
		EquipmentEvent.OnEquipDecompose -= OnEquipDecompose;
		EquipmentEvent.OnEquipDecompose += OnEquipDecompose;
		FillList();
		FillBaseInfo();
	}

	protected override void onHide(Type childView = null)
	{
		EquipmentEvent.OnEquipDecompose -= OnEquipDecompose;
	}

	private void OnClickBreak(GameObject go)
	{
		// An empty selection only shows the empty-set message and sends nothing.
		if (breakEquipIds.Count == 0)
		{
			ViewManager.Ins.ShowView<UIMessageBox>(LAYER_ALERT, cfg.Strings.Get(BREAK_SET_IS_EMPTY).content);
			return;
		}
		BreakEquip();
	}

	private void BreakEquip()
	{
		// A copy is sent because the message keeps the set it is given and onShow later clears
		// breakEquipIds.
		EquipmentMgr.Instance.DecomposeEquipment(new HashSet<int>(breakEquipIds));
	}

	private void FillBaseInfo()
	{
		// 选中装备分解得到的道具总数
		itemNum = 0;
		foreach (int id in breakEquipIds)
		{
			Equip equip = EquipmentMgr.Instance.GetEquip(id);
			// Adds breakItem for each checked piece, indexed by its quality at its level; checking
			// two pieces that give 3 and 5 shows 8 items and 2 pieces.
			itemNum += cfg.EquipmentUpgradeCfg.Get(equip.level).breakItem[cfg.EquipmentCfg.Get(equip.typeId).quality];
		}
		// The item name comes from the first listed piece, or stays empty when the pack holds
		// none.
		SetLabelText(txt_name, mEquips.Count > 0 ? cfg.ItemsCfg.Get(cfg.EquipmentCfg.Get(mEquips[0].typeId).breakItemId).name : "");
		SetLabelText(txt_num, itemNum);
		SetLabelText(txt_equipNum, breakEquipIds.Count);
	}

	private void FillList()
	{
		// 背包里（未穿戴）的装备
		mEquips = EquipmentMgr.Instance.GetEquips().FindAll(equip => equip.heroId == 0);
		mEquips.Sort(new EquipCompare(EquipCompare.SortMethod.OnlyEquip));
		FillRows(m_scroll, m_cell.gameObject, mEquips.Count, CELL_NUM, FillCell);
	}

	private void FillCell(GameObject cell, int row)
	{
		GBreakEquipRow gRow = cell.GetComponent<GBreakEquipRow>();
		GBreakEquipCell[] cells = { gRow.grp_cell1, gRow.grp_cell2, gRow.grp_cell3, gRow.grp_cell4, gRow.grp_cell5 };
		for (int k = 0; k < cells.Length; k++)
		{
			// Flat index of the cell: row 2, column 3 is 2 * 5 + 3 = 13; cells past the end are
			// hidden.
			int i = row * CELL_NUM + k;
			cells[k].gameObject.SetActive(i < mEquips.Count);
			if (i >= mEquips.Count)
				continue;
			cells[k].name = mEquips[i].id.ToString();
			SetLabelText(cells[k].txt_name, cfg.EquipmentCfg.Get(mEquips[i].typeId).name);
			Bind(cells[k].ckb_select, OnClickCheckBox);
		}
		UpdateCell(cell, row);
	}

	private void UpdateCell(GameObject cell, int row)
	{
		// GetComponentsInChildren leaves out inactive objects, so the hidden cells are not parsed.
		foreach (GBreakEquipCell gCell in cell.GetComponentsInChildren<GBreakEquipCell>())
		{
			bool selected = breakEquipIds.Contains(int.Parse(gCell.name));
			SetCheckbox(gCell.ckb_select, selected);
			gCell.m_ck.SetActive(selected);
		}
	}

	private void OnClickCheckBox(GameObject go)
	{
		int id = int.Parse(go.transform.parent.name);
		// Remove returns false when the id was not checked, so one click toggles it.
		if (!breakEquipIds.Remove(id))
			breakEquipIds.Add(id);
		int row = 0;
		foreach (Transform child in m_scroll.transform)
			UpdateCell(child.gameObject, row++);
		FillBaseInfo();
	}

	private void OnEquipDecompose(int itemAmount)
	{
		Hide();
	}

	protected override void Awake()
	{
	}
}
