/*
 * Lists the members whose job value is below the player's own, lets one be selected, and asks
 * JunTuanMgr to raise or lower that member's job. onShow subscribes to OnSChangeMemberJob and
 * builds the list. Each server reply rebuilds the list from JunTuanMgr.Instance.Members and clears
 * the selection. Cells are created by JunTuanKickMemberPanel.FillMembers and filled by FillCell,
 * which is registered as the scroll panel's OnFillItem. For that reason list must be assigned
 * before FillMembers runs.
 */
using System;
using System.Collections.Generic;
using juntuan.msg;
using UnityEngine;

public class JunTuanChangeJobPanel : View {

	// Constant
	private const int NOT_MANAGER_TIP = 1206;
	private const int EMPTY_UPGRADE_MEMBER_TIP = 1214;
	private const int EMPTY_DOWNGRADE_MEMBER_TIP = 1215;
	private const int EXCEED_FU_TUANZHANG_NUM_TIP = 1216;
	private const int CAN_NOT_DOWNGRADE_TIP = 1217;
	private const int CAN_NOT_UPGRADE_TIP = 1218;

	// Referances
	private List<juntuan.msg.JunTuanMember> list;
	/// <summary>
	/// The selected member, compared by reference against list entries. Null means nothing is
	/// selected, and then both buttons only show a tip.
	/// </summary>
	private juntuan.msg.JunTuanMember mJunTuanMember;

	// UIScrollPanel
	private UIScrollPanel2 uiScrollPanel2;

	// Buttons
	private GameObject btn_downGrade;
	private GameObject btn_upgrade;
	private GameObject m_mask;
	private GameObject m_scroll;

	// Prefabs
	private GChangeJob m_cell;

	public JunTuanChangeJobPanel ()
	{
	}

	protected override void onInit ()
	{
		// OnFillItem is set here, before any list is built, so every later FillMembers call gets
		// its cells filled by FillCell.
		uiScrollPanel2 = m_scroll.GetComponent<UIScrollPanel2>();
		uiScrollPanel2.OnFillItem = FillCell;
		// The template cell stays hidden. FillMembers activates each copy it makes.
		m_cell.gameObject.SetActive(false);
		Bind(m_mask, OnClickClose);
		Bind(btn_upgrade, OnClickUpgrade);
		Bind(btn_downGrade, OnClickDownGrade);
	}

	protected override void onDestroy ()
	{
	}

	protected override void onShow (object param = null, Type childView = null)
	{
		// The handler is added on show and removed in onHide, so server replies only rebuild the
		// list while the panel is visible.
		JunTuanEvent.OnSChangeMemberJob += OnSChangeMemberJob;
		FillList();
	}

	protected override void onHide (Type childView = null)
	{
		JunTuanEvent.OnSChangeMemberJob -= OnSChangeMemberJob;
	}

	private void OnClickClose (GameObject go)
	{
		Hide();
	}
	
	private void UpdateCell (GameObject go, int index)
	{
		// The selection highlight is on only for the cell whose list entry is the same object as
		// mJunTuanMember.
		go.GetComponent<GChangeJob>().m_selected.SetActive(list[index] == mJunTuanMember);
	}

	private void FillCell(GameObject go, int index){
		JunTuanMember m = list[index];
		GChangeJob c = go.GetComponent<GChangeJob>();
		SetLabelText(c.txt_name, m.name);
		SetLabelText(c.txt_level, m.level);
		SetLabelText(c.txt_zhanli, m.zhanli);
		c.txt_tuanYuan.SetActive(m.job == JunTuanMember.TUANYUAN);
		c.txt_jingYing.SetActive(m.job == JunTuanMember.JINGYING);
		c.txt_fuTuanZhang.SetActive(m.job == JunTuanMember.FUTUANZHANG);
		// The whole cell is the click target. OnClickCell finds its row from the cell's position
		// in viewItems.
		Bind(go, OnClickCell);
		UpdateCell(go, index);
	}


	private void OnClickCell (GameObject go)
	{
		// The index of the clicked cell in viewItems equals its list index, because FillMembers
		// adds one cell per list entry in order.
		mJunTuanMember = list[uiScrollPanel2.viewItems.IndexOf(go)];
		// Every cell is refreshed, so the previous highlight is turned off and only the new one
		// shows.
		for (int i = 0; i < list.Count; i++)
			UpdateCell(uiScrollPanel2.viewItems[i], i);
	}

	private void FillList()
	{
		mJunTuanMember = null;
		// Only members with a strictly lower job value are kept. A member whose job equals the
		// player's Job never appears.
		list = JunTuanMgr.Instance.Members.FindAll(m => m.job < JunTuanMgr.Instance.Job);
		// Cell filling goes through FillCell, which reads list by index. The count passed here
		// therefore matches list.
		JunTuanKickMemberPanel.FillMembers(uiScrollPanel2, m_cell.gameObject, list.Count);
	}

	private void OnClickDownGrade (GameObject go)
	{
		if (mJunTuanMember == null) { JunTuanMgr.ShowTip(EMPTY_DOWNGRADE_MEMBER_TIP); return; }
		// The false flag asks for a downgrade. The panel changes nothing itself and waits for
		// OnSChangeMemberJob.
		JunTuanMgr.Instance.ChangeMemberJob(mJunTuanMember.roleId, false);
	}

	private void OnClickUpgrade (GameObject go)
	{
		if (mJunTuanMember == null) { JunTuanMgr.ShowTip(EMPTY_UPGRADE_MEMBER_TIP); return; }
		JunTuanMgr.Instance.ChangeMemberJob(mJunTuanMember.roleId, true);
	}

	private void OnSChangeMemberJob (long memberId)
	{
		// memberId is ignored. The whole list is rebuilt from the manager's current members and
		// the selection is cleared.
		FillList();
	}
	
	protected override void Awake ()
	{
	}
	
}
