/*
 * Lists the players applying to join the guild so a manager can accept or reject one. On show it
 * adds its own handlers for the review, deny and confirm replies, then requests the applicant
 * list. A click on a row selects that applicant by role id and updates every row's highlight. A
 * deny or confirm reply removes the selected applicant locally and redraws the list. The handlers
 * are removed again on hide.
 */
using System.Collections.Generic;
using Net;
using juntuan.msg;
using UnityEngine;

public class JunTuanApplyInfoPanel : View
{
	private const int NOT_MANAGER_TIP = 1206;
	private const int EMPTY_AGREE_MEMBER = 1207;
	private const int EMPTY_DENY_MEMBER = 1208;
	private const int MAX_TUANYUAN_TIP = 1241;

	/// <summary>
	/// Role id of the selected applicant; 0 means none is selected.
	/// </summary>
	long memberId;
	private List<JunTuanMember> list;
	private UIScrollPanel2 uiScrollPanel2;

	private bool mHiding;

	GameObject btn_close;
	GameObject m_main;
	GameObject btn_agree;
	GameObject btn_setApplyCond;
	GameObject btn_reject;
	GameObject m_scroll;
	GApplyInfo m_cell;
	GameObject txt_num;

	public JunTuanApplyInfoPanel()
    {
    }

    protected override void onInit()
	{
    	uiScrollPanel2 = m_scroll.GetComponent<UIScrollPanel2>();
    	uiScrollPanel2.OnFillItem = FillCell;
    	m_cell.gameObject.SetActive(false);
    	Bind(btn_close, OnClickClose);
    	Bind(btn_agree, OnClickAgree);
    	Bind(btn_reject, OnClickReject);
    	Bind(btn_setApplyCond, OnClickSetApplyCond);
    }

	protected override void onDestroy()
	{
	}

	protected override void onShow(object param = null, System.Type childView = null)
	{
		// Uses += so the manager's handlers for these messages keep running alongside the panel's.
		SReviewApplyInfo.handler += OnSReviewApplyInfo;
		SDenyApply.handler += OnSDenyApply;
		SConfirmApply.handler += OnSConfirmApply;
		JunTuanMgr.Instance.ReviewApplyInfo();
	}

	protected override void onHide(System.Type childView = null)
	{
		SReviewApplyInfo.handler -= OnSReviewApplyInfo;
		SDenyApply.handler -= OnSDenyApply;
		SConfirmApply.handler -= OnSConfirmApply;
	}

	void OnClickClose(GameObject go)
	{
		Hide();
	}

	void UpdateCell(GameObject go, int index)
	{
		// The highlight shows when the row's member is the selected role id.
		go.GetComponent<GApplyInfo>().m_selected.SetActive(list[index].roleId == memberId);
	}

	void FillCell(GameObject go, int index)
	{
		JunTuanMember m = list[index];
		GApplyInfo c = go.GetComponent<GApplyInfo>();
		SetLabelText(c.txt_name, m.name);
		SetLabelText(c.txt_level, m.level);
		SetLabelText(c.txt_zhanli, m.zhanli);
		Bind(go, OnClickCell);
		UpdateCell(go, index);
	}

	void OnClickCell(GameObject go)
	{
		// Assumes each view item's position in viewItems is its row's index in list.
		memberId = list[uiScrollPanel2.viewItems.IndexOf(go)].roleId;
		for (int i = 0; i < list.Count; i++)
			UpdateCell(uiScrollPanel2.viewItems[i], i);
	}

	void OnClickAgree(GameObject go)
	{
		// With no applicant selected, a tip is shown and no request is sent.
		if (memberId == 0) { JunTuanMgr.ShowTip(EMPTY_AGREE_MEMBER); return; }
		JunTuanMgr.Instance.ConfirmApply(memberId);
	}

	void OnClickReject(GameObject go)
	{
		if (memberId == 0) { JunTuanMgr.ShowTip(EMPTY_DENY_MEMBER); return; }
		JunTuanMgr.Instance.DenyApply(memberId);
	}

	void OnClickSetApplyCond(GameObject go)
	{
		ViewManager.Ins.ShowView<JunTuanApplyConditionPanel>(LAYER_DIALOG);
	}

	void OnSReviewApplyInfo(SReviewApplyInfo msg)
	{
		list = msg.members;
		// A new list clears the selection.
		memberId = 0;
		SetLabelText(txt_num, list.Count);
		JunTuanKickMemberPanel.FillMembers(uiScrollPanel2, m_cell.gameObject, list.Count);
	}

	void OnSDenyApply(SDenyApply msg)
	{
		RemoveApplyInfo();
	}

	void OnSConfirmApply(SConfirmApply msg)
	{
		RemoveApplyInfo();
	}

	void RemoveApplyInfo()
	{
		// Removes the applicant that is selected when the reply arrives.
		list.RemoveAll(m => m.roleId == memberId);
		memberId = 0;
		SetLabelText(txt_num, list.Count);
		JunTuanKickMemberPanel.FillMembers(uiScrollPanel2, m_cell.gameObject, list.Count);
	}

	protected override void Awake()
	{
	}
}
