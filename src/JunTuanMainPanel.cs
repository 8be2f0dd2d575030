/*
 * Lists JunTuan to apply to, with search and create. onShow subscribes to the list, apply, cancel,
 * join, create and search events and asks for the list. A list reply replaces mList and recreates
 * every cell. Selection is kept by name in checkedName. Apply and cancel buttons find their row
 * through the parent cell's index in viewItems. Joining or creating hides this panel and opens
 * JunTuanPanel.
 */
using System;
using System.Collections.Generic;
using juntuan.msg;
using UnityEngine;

public class JunTuanMainPanel : View {

	// Constants
	private const int EMPTY_APPLY_JUNTUAN_TIP = 1219;	//尚未选择军团
	private const int EMPTY_CANCEL_APPLY_TIP = 1220;	// 未申请任何军团
	private const int EMPTY_INPUT_TIP = 1221;	// 搜索名称不能为空
	private const int NOT_FOUND_TIP = 1222;	// 找不到军团
	private const int EXCEED_APPLY_LIMIT_TIP = 1223;	// 最多申请军团个数
	private const int NO_MORE_JUNTUAN_FOUND = 1240; // 没有更多军团了

	// 军团列表
	private List<juntuan.msg.JunTuanInfo> mList;
	/// <summary>
	/// Selection is kept by name. A search result selects itself, and an empty or unknown name
	/// selects nothing.
	/// </summary>
	private string checkedName;

	// UIInput
	private UIInput mInput;

	// UI References
	private GameObject btn_back;
	private GameObject btn_create;
	private GameObject m_input;
	private GameObject txt_search;
	private GameObject btn_search;
	private GameObject scp_juntuan;	// 军团列表

	// Prefab
	private GApplyJunTuanCell m_cell;

	// GameObject Pool
	private UIScrollPanel2 scrollPanel;

	public JunTuanMainPanel ()
	{
	}

	protected override void onInit ()
	{
		mInput = m_input.GetComponent<UIInput>();
		scrollPanel = scp_juntuan.GetComponent<UIScrollPanel2>();
		scrollPanel.OnFillItem = FillCell;
		m_cell.gameObject.SetActive(false);
		Bind(btn_back, OnClickBack);
		Bind(btn_create, OnClickCreate);
		Bind(btn_search, OnClickSearch);
	}

	protected override void onDestroy ()
	{
	}

	protected override void onShow (object param = null, Type childView = null)
	{
		JunTuanEvent.showJunTuanList += OnShowJunTuanList;
		JunTuanEvent.OnSApplyJunTuan += OnSApplyJunTuan;
		JunTuanEvent.OnSCancelApply += OnSCancelApply;
		JunTuanEvent.OnJoinJunTuan += OnJoinJunTuan;
		JunTuanEvent.OnCreateJunTuan += OnCreateJunTuan;
		SSearchJunTuan.handler += OnSSearchJunTuan;
		// The first list arrives through showJunTuanList, which was subscribed just above.
		JunTuanMgr.Instance.GetJunTuanList();
	}

	protected override void onHide (Type childView = null)
	{
		JunTuanEvent.showJunTuanList -= OnShowJunTuanList;
		JunTuanEvent.OnSApplyJunTuan -= OnSApplyJunTuan;
		JunTuanEvent.OnSCancelApply -= OnSCancelApply;
		JunTuanEvent.OnJoinJunTuan -= OnJoinJunTuan;
		JunTuanEvent.OnCreateJunTuan -= OnCreateJunTuan;
		SSearchJunTuan.handler -= OnSSearchJunTuan;
	}

	private void OnClickBack (GameObject go)
	{
		Hide();
	}

	/* 加入军团 */
	private void OnJoinJunTuan()
	{
		Hide();
		ViewManager.Ins.ShowView<JunTuanPanel>();
	}

	/* 创建了军团: 同加入 */
	private void OnCreateJunTuan(string name)
	{
		// Creating a JunTuan is handled the same way as joining one.
		OnJoinJunTuan();
	}
												
	/* 填充军团列表 */
	private void FillCell(GameObject go, int index)
	{
		JunTuanInfo info = mList[index];
		GApplyJunTuanCell cell = go.GetComponent<GApplyJunTuanCell>();
		SetLabelText(cell.txt_name, info.name);
		SetLabelText(cell.txt_tuanZhangName, info.tuanZhangName);
		// Shows current over max, for example 12 of 30 as "12/30".
		SetLabelText(cell.txt_num, info.currentTuanYuan + "/" + info.maxTuanYuan);
		SetLabelText(cell.txt_rank, info.rank);
		SetLabelText(cell.txt_zhanli, info.zhanli.ToString());
		Bind(go, OnClickCell);
		Bind(cell.btn_apply, OnClickApply);
		Bind(cell.btn_cancel, OnClickCancel);
		UpdateCheck(go, index);
		UpdateApply(go, index);
	}
	
	/* 刷新选中框 */
	private void UpdateCheck(GameObject go, int index)
	{
		go.GetComponent<GApplyJunTuanCell>().m_selected.SetActive(mList[index].name == checkedName);
	}
	
	private void UpdateApply(GameObject go, int index)
	{
		// The applied state comes from JunTuanMgr's AppliedJunTuanNames. An applied row shows the
		// cancel button and the m_applied mark instead of the apply button.
		bool applied = JunTuanMgr.Instance.AppliedJunTuanNames.Contains(mList[index].name);
		GApplyJunTuanCell cell = go.GetComponent<GApplyJunTuanCell>();
		cell.m_applied.SetActive(applied);
		cell.btn_apply.SetActive(!applied);
		cell.btn_cancel.SetActive(applied);
	}
	
	/* 点击军团cell */
	private void OnClickCell (GameObject go)
	{
		checkedName = mList[scrollPanel.viewItems.IndexOf(go)].name;
		// Every cell is refreshed, so only the row with checkedName stays highlighted.
		for (int i = 0; i < scrollPanel.viewItems.Count; i++)
			UpdateCheck(scrollPanel.viewItems[i], i);
	}
												
	/* 显示军团列表 */
	private void OnShowJunTuanList(List<juntuan.msg.JunTuanInfo> list, int total)
	{
		// total is not used. Only the received list is shown.
		mList = list;
		FillList();
	}

	private void ClearList()
	{
		foreach (GameObject go in scrollPanel.viewItems)
			Destroy(go);
		scrollPanel.viewItems.Clear();
	}

	/* 初始化军团列表滑动面板 */
	private void FillList()
	{
		ClearList();
		foreach (JunTuanInfo info in mList)
		{
			// Cells are parented to scp_juntuan, which carries scrollPanel. They are added in
			// mList order so index i maps to mList[i].
			GameObject go = NGUITools.AddChild(scp_juntuan, m_cell.gameObject);
			go.SetActive(true);
			scrollPanel.viewItems.Add(go);
		}
		scrollPanel.ResetOriginalPosition();
		scrollPanel.Commit();
	}
	
	private void UpdateApply()
	{
		for (int i = 0; i < scrollPanel.viewItems.Count; i++)
			UpdateApply(scrollPanel.viewItems[i], i);
	}
	
	private void OnClickCreate(GameObject go)
	{
		ViewManager.Ins.ShowView<JunTuanCreatePanel>(LAYER_DIALOG);
	}
	
	private void OnSApplyJunTuan(string name)
	{
		// The name is ignored, and every row's buttons are refreshed from AppliedJunTuanNames.
		UpdateApply();
	}
	
	private void OnSCancelApply(string name)
	{
		UpdateApply();
	}
	
	private void OnClickSearch(GameObject go)
	{
		if (mInput.value.Trim().Length == 0) { JunTuanMgr.ShowTip(EMPTY_INPUT_TIP); return; }
		// The trimmed text is sent, matching the emptiness check above.
		JunTuanMgr.Instance.SearchJunTuan(mInput.value.Trim());
	}
	
	private void OnClickApply(GameObject go)
	{
		// go is the apply button, so its parent must be the cell itself. Otherwise IndexOf gives
		// -1 and indexing mList throws.
		JunTuanMgr.Instance.ApplyJunTuan(mList[scrollPanel.viewItems.IndexOf(go.transform.parent.gameObject)].name);
	}
	
	private void OnClickCancel(GameObject go)
	{
		JunTuanMgr.Instance.CancelApply(mList[scrollPanel.viewItems.IndexOf(go.transform.parent.gameObject)].name);
	}
	
	private void OnSSearchJunTuan(SSearchJunTuan msg)
	{
		if (!msg.find) { JunTuanMgr.ShowTip(NOT_FOUND_TIP); return; }
		// A search hit replaces the whole list with that single entry.
		mList = new List<JunTuanInfo> { msg.info };
		checkedName = msg.info.name;
		FillList();
	}

	protected override void Awake ()
	{
	}
	
}
