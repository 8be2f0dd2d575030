using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Panel for breaking down several pieces of equipment at once. A HashSet of ids keeps each piece
/// from being selected twice.
/// </summary>
public class BreakMultiEquipPanel : View
{
	private const int BREAK_SET_IS_EMPTY = 849;

	private const int CELL_NUM = 5;

	private const int BREAK_EQUIP_TIP = 862;

	/// <summary>
	/// A set, so selecting the same equipment id again does not add a duplicate.
	/// </summary>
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
	}

	protected override void onDestroy()
	{
	}

	private void OnClickBack(GameObject go)
	{
	}

	protected override void onShow(object param = null, Type childView = null)
	{
	}

	protected override void onHide(Type childView = null)
	{
	}

	private void OnClickBreak(GameObject go)
	{
	}

	private void BreakEquip()
	{
	}

	private void FillBaseInfo()
	{
	}

	private void FillList()
	{
	}

	private void FillCell(GameObject cell, int row)
	{
	}

	private void UpdateCell(GameObject cell, int row)
	{
	}

	private void OnClickCheckBox(GameObject go)
	{
	}

	private void OnEquipDecompose(int itemAmount)
	{
	}

	protected override void Awake()
	{
	}
}
