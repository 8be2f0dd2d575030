/*
 * Lists members whose job value is below the player's, lets one be selected by roleId, and sends
 * ShiftTuanZhang for it. The list is built once per show through
 * JunTuanKickMemberPanel.FillMembers, with FillCell as the scroll's OnFillItem. The panel hides
 * itself when OnSShiftTuanZhang arrives.
 */
using System;
using System.Collections.Generic;
using juntuan.msg;
using UnityEngine;

public class JunTuanShiftTuanZhangPanel : View {

	// Constant
	private const int NOT_TUANZHANG_TIP = 1213;
	private const int SHIFT_TIP = 1211;
	private const int EMPTY_MEMBER_TIP = 1209;

	// References
	private long memberId;

	// UIScrollPanel2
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
		uiScrollPanel2 = m_scroll.GetComponent<UIScrollPanel2>();
		uiScrollPanel2.OnFillItem = FillCell;
		m_cell.gameObject.SetActive(false);
		Bind(m_mask, OnClickClose);
		Bind(btn_shift, OnClickShift);
	}

	protected override void onDestroy ()
	{
	}

	protected override void onShow (object param = null, Type childView = null)
	{
		JunTuanEvent.OnSShiftTuanZhang += OnSShiftTuanZhang;
		// The selection is cleared on every show. 0 means nobody is selected.
		memberId = 0;
		// list is set before FillMembers because FillCell reads it by index.
		list = JunTuanMgr.Instance.Members.FindAll(m => m.job < JunTuanMgr.Instance.Job);
		JunTuanKickMemberPanel.FillMembers(uiScrollPanel2, m_cell.gameObject, list.Count);
	}

	protected override void onHide (Type childView = null)
	{
		JunTuanEvent.OnSShiftTuanZhang -= OnSShiftTuanZhang;
	}

	private void OnClickClose (GameObject go)
	{
		Hide();
	}

	private void OnClickShift (GameObject go)
	{
		// With no member selected only the tip is shown.
		if (memberId == 0) { JunTuanMgr.ShowTip(EMPTY_MEMBER_TIP); return; }
		ShiftTuanZhang();
	}

	/* 转让团长 */
	private void ShiftTuanZhang()
	{
		JunTuanMgr.Instance.ShiftTuanZhang(memberId);
	}
	private void UpdateCell (GameObject go, int index)
	{
		// The highlight is matched by roleId, so it is on for at most one cell.
		go.GetComponent<GShiftTuanZhang>().m_selected.SetActive(list[index].roleId == memberId);
	}
	
	private void FillCell(GameObject go, int index){
		JunTuanMember m = list[index];
		GShiftTuanZhang c = go.GetComponent<GShiftTuanZhang>();
		SetLabelText(c.txt_name, m.name);
		SetLabelText(c.txt_level, m.level);
		SetLabelText(c.txt_zhanli, m.zhanli);
		Bind(go, OnClickCell);
		UpdateCell(go, index);
	}

	private void OnClickCell (GameObject go)
	{
		memberId = list[uiScrollPanel2.viewItems.IndexOf(go)].roleId;
		for (int i = 0; i < list.Count; i++)
			UpdateCell(uiScrollPanel2.viewItems[i], i);
	}

	private void OnSShiftTuanZhang()
	{
		// The reply closes the panel without rebuilding the list.
		Hide();
	}
	
	protected override void Awake ()
	{
	}

}
