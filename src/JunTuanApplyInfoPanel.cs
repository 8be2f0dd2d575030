using System.Collections.Generic;
using Net;
using juntuan.msg;
using UnityEngine;

/// <summary>
/// Applicant review list; agree and reject act on memberId, the selected cell.
/// </summary>
public class JunTuanApplyInfoPanel : View
{
	private const int NOT_MANAGER_TIP = 1206;
	private const int EMPTY_AGREE_MEMBER = 1207;
	private const int EMPTY_DENY_MEMBER = 1208;
	/// <summary>
	/// Shown when accepting would exceed the member cap.
	/// </summary>
	private const int MAX_TUANYUAN_TIP = 1241;

	/// <summary>
	/// Stays 0 until a cell is selected; EMPTY_AGREE_MEMBER and EMPTY_DENY_MEMBER cover that case.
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
	}

	protected override void onDestroy()
	{
	}

	protected override void onShow(object param = null, System.Type childView = null)
	{
	}

	protected override void onHide(System.Type childView = null)
	{
	}

	void OnClickClose(GameObject go)
	{
	}

	void UpdateCell(GameObject go, int index)
	{
	}

	void FillCell(GameObject go, int index)
	{
	}

	void OnClickCell(GameObject go)
	{
	}

	void OnClickAgree(GameObject go)
	{
	}

	void OnClickReject(GameObject go)
	{
	}

	void OnClickSetApplyCond(GameObject go)
	{
	}

	void OnSReviewApplyInfo(SReviewApplyInfo msg)
	{
	}

	void OnSDenyApply(SDenyApply msg)
	{
	}

	void OnSConfirmApply(SConfirmApply msg)
	{
	}

	/// <summary>
	/// Drops the handled applicant from list after a confirm or deny reply.
	/// </summary>
	void RemoveApplyInfo()
	{
	}

	protected override void Awake()
	{
	}
}
