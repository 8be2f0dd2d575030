using System;
using System.Collections.Generic;
using juntuan.msg;
using juntuan2.service;
using UnityEngine;

public class JunTuanMainPanel : View {

	// Constants
	private const int EMPTY_APPLY_JUNTUAN_TIP = 1219;	//尚未选择军团
	/// <summary>
	/// Tip ids 1219 to 1223 are consecutive, while 1240 sits apart from them. Keep each one
	/// matching its own comment.
	/// </summary>
	private const int EMPTY_CANCEL_APPLY_TIP = 1220;	// 未申请任何军团
	private const int EMPTY_INPUT_TIP = 1221;	// 搜索名称不能为空
	private const int NOT_FOUND_TIP = 1222;	// 找不到军团
	private const int EXCEED_APPLY_LIMIT_TIP = 1223;	// 最多申请军团个数
	private const int NO_MORE_JUNTUAN_FOUND = 1240; // 没有更多军团了

	// 军团列表
	private List<juntuan.msg.JunTuanInfo> mList;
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

	private void OnClickBack (GameObject go)
	{
	}

	/* 加入军团 */
	private void OnJoinJunTuan()
	{
	}
												
	/* 填充军团列表 */
	private void FillCell(GameObject go, int index)
	{
	}
	
	/* 刷新选中框 */
	private void UpdateCheck(GameObject go, int index)
	{
	}
	
	private void UpdateApply(GameObject go, int index)
	{
	}
	
	/* 点击军团cell */
	private void OnClickCell (GameObject go)
	{
	}
												
	/* 显示军团列表 */
	private void OnShowJunTuanList(List<juntuan.msg.JunTuanInfo> list, int total)
	{
	}

	private void ClearList()
	{
	}

	/* 初始化军团列表滑动面板 */
	private void FillList()
	{
	}
	
	private void UpdateApply()
	{
	}
	
	private void OnClickCreate(GameObject go)
	{
	}
	
	private void OnSApplyJunTuan(string name)
	{
	}
	
	private void OnSCancelApply(string name)
	{
	}
	
	private void OnClickSearch(GameObject go)
	{
	}
	
	private void OnClickApply(GameObject go)
	{
	}
	
	private void OnClickCancel(GameObject go)
	{
	}
	
	private void OnSSearchJunTuan(SSearchJunTuan msg)
	{
	}

	protected override void Awake ()
	{
	}
	
}
