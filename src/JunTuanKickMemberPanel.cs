/*
 * Lists members whose job value is below the player's, lets one be selected by roleId, and sends
 * KickOffMember for it. The same OnKickOffMember path builds the list on show and rebuilds it
 * after each kick reply, clearing the selection. The static FillMembers is also used by the other
 * list panels to recreate scroll cells.
 */
using System;
using System.Collections.Generic;
using juntuan.msg;
using UnityEngine;

public class JunTuanKickMemberPanel : View {

	// Constant
	private const int NOT_MANAGER_TIP = 1206;
	private const int EMPTY_MEMBER_TIP = 1212;	// 没有要转让的成员
	private const int KICK_TIP = 1210;

	// UIScrollPanel
	private UIScrollPanel2 uiScrollPanel2;

	// References
	private List<juntuan.msg.JunTuanMember> list;
	/// <summary>
	/// 0 means no member is selected.
	/// </summary>
	private long memberId;

	// Scroll Panel Refereces
	private GameObject m_mask;
	private GameObject m_scroll;

	// Prefabs
	private GKickMember m_cell;

	// Buttons
	private GameObject btn_kick;

	public JunTuanKickMemberPanel ()
	{
	}

	protected override void onInit ()
	{
		uiScrollPanel2 = m_scroll.GetComponent<UIScrollPanel2>();
		uiScrollPanel2.OnFillItem = FillCell;
		m_cell.gameObject.SetActive(false);
		Bind(m_mask, OnClickClose);
		Bind(btn_kick, OnClickKick);
	}

	protected override void onDestroy ()
	{
	}

	protected override void onShow (object param = null, Type childView = null)
	{
		JunTuanEvent.OnKickOffMember += OnKickOffMember;
		// The kick reply handler is reused with a dummy id of 0 to build the first list.
		OnKickOffMember(0);
	}

	private void UpdateCell (GameObject go, int index)
	{
		// Selection is matched by roleId rather than by object reference.
		go.GetComponent<GKickMember>().m_selected.SetActive(list[index].roleId == memberId);
	}
	
	private void FillCell(GameObject go, int index){
		JunTuanMember m = list[index];
		GKickMember c = go.GetComponent<GKickMember>();
		SetLabelText(c.txt_name, m.name);
		SetLabelText(c.txt_level, m.level);
		SetLabelText(c.txt_zhanli, m.zhanli);
		c.txt_tuanYuan.SetActive(m.job == JunTuanMember.TUANYUAN);
		c.txt_jingYing.SetActive(m.job == JunTuanMember.JINGYING);
		c.txt_fuTuan.SetActive(m.job == JunTuanMember.FUTUANZHANG);
		Bind(go, OnClickCell);
		UpdateCell(go, index);
	}

	protected override void onHide (Type childView = null)
	{
		JunTuanEvent.OnKickOffMember -= OnKickOffMember;
	}

	private void OnClickClose (GameObject go)
	{
		Hide();
	}

	private void OnClickCell (GameObject go)
	{
		memberId = list[uiScrollPanel2.viewItems.IndexOf(go)].roleId;
		for (int i = 0; i < list.Count; i++)
			UpdateCell(uiScrollPanel2.viewItems[i], i);
	}

	private void OnClickKick (GameObject go)
	{
		// With nothing selected only the tip is shown.
		if (memberId == 0) { JunTuanMgr.ShowTip(EMPTY_MEMBER_TIP); return; }
		KickOff();
	}

	private void KickOff()
	{
		JunTuanMgr.Instance.KickOffMember(memberId);
	}

	private void OnKickOffMember (long roleId)
	{
		// The selection is cleared so a kicked member's id is not sent again.
		memberId = 0;
		// A member with the same job value as the player is left out.
		list = JunTuanMgr.Instance.Members.FindAll(m => m.job < JunTuanMgr.Instance.Job);
		FillMembers(uiScrollPanel2, m_cell.gameObject, list.Count);
	}
	
	// Rebuilds the scroll's cells as count copies of cell and fills them.
	internal static void FillMembers(UIScrollPanel2 scroll, GameObject cell, int count)
	{
		// Old cells are destroyed and then dropped from viewItems, so viewItems only ever holds
		// the new copies.
		foreach (GameObject go in scroll.viewItems)
			Destroy(go);
		scroll.viewItems.Clear();
		for (int i = 0; i < count; i++)
		{
			// Each copy becomes a child of the scroll's own GameObject. Its contents are not set
			// here; the owning panel's OnFillItem callback reads its own data list by index.
			GameObject go = NGUITools.AddChild(scroll.gameObject, cell);
			go.SetActive(true);
			scroll.viewItems.Add(go);
		}
		// Commit runs after all count cells are in viewItems, so callers must set their data list
		// before calling.
		scroll.Commit();
	}

	protected override void Awake ()
	{
	}
	
}
