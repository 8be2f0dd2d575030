using System;
using System.Collections.Generic;
using juntuan.msg;
using juntuan2.service;
using UnityEngine;

public class JunTuanChangeJobPanel : View {

	// Constant
	private const int NOT_MANAGER_TIP = 1206;
	/// <summary>
	/// Tip ids 1214 to 1218 are a consecutive block used only by this panel. 1206 is the same value
	/// as NOT_MANAGER_TIP in JunTuanKickMemberPanel and NOT_MANAGE_TIP in JunTuanManagementPanel.
	/// </summary>
	private const int EMPTY_UPGRADE_MEMBER_TIP = 1214;
	private const int EMPTY_DOWNGRADE_MEMBER_TIP = 1215;
	private const int EXCEED_FU_TUANZHANG_NUM_TIP = 1216;
	private const int CAN_NOT_DOWNGRADE_TIP = 1217;
	private const int CAN_NOT_UPGRADE_TIP = 1218;

	// Referances
	private List<juntuan.msg.JunTuanMember> list;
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
	
	private void UpdateCell (GameObject go, int index)
	{
	}

	private void FillCell(GameObject go, int index){
	}


	private void OnClickCell (GameObject go)
	{
	}

	private void FillList()
	{
	}

	private void OnClickDownGrade (GameObject go)
	{
	}

	private void OnClickUpgrade (GameObject go)
	{
	}

	private void OnSChangeMemberJob (long memberId)
	{
	}
	
	protected override void Awake ()
	{
	}
	
}
