using System;
using System.Collections.Generic;
using juntuan.msg;
using juntuan2.service;
using UnityEngine;

public class JunTuanShiftTuanZhangPanel : View {

	// Constant
	private const int NOT_TUANZHANG_TIP = 1213;
	/// <summary>
	/// This panel uses 1209 for its empty-member tip, not the 1212 used by the kick panel.
	/// </summary>
	private const int SHIFT_TIP = 1211;
	private const int EMPTY_MEMBER_TIP = 1209;

	// References
	private long memberId;

	// UIScrollPanel
	private UIScrollPanel2 uiScrollPanel2;

	// References
	private List<juntuan.msg.JunTuanMember> list;

	// Data Refs
	private GameObject btn_shift;
	private GameObject m_mask;
	private GameObject m_scroll;

	// Prefab
	private GShiftTuanZhang m_cell;



	public JunTuanShiftTuanZhangPanel ()
	{
	}

	protected override void onInit ()
	{
	}

	protected override void onDestroy ()
	{
	}

	protected override void onShow (object param = null, Type childView = null)
	{
	}

	protected override void onHide (Type childView = null)
	{
	}

	private void OnClickClose (GameObject go)
	{
    }

	private void OnClickShift (GameObject go)
	{
	}

	/* 转让团长 */
	private void ShiftTuanZhang()
	{
	}
	private void UpdateCell (GameObject go, int index)
	{
	}
	
	private void FillCell(GameObject go, int index){
	}

	private void OnClickCell (GameObject go)
	{
	}

	private void OnSShiftTuanZhang()
	{
	}
	
	protected override void Awake ()
	{
	}

}
