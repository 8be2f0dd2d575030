using System;
using System.Collections.Generic;
using juntuan.msg;
using juntuan2.service;
using UnityEngine;

public class JunTuanKickMemberPanel : View {

	// Constant
	private const int NOT_MANAGER_TIP = 1206;
	/// <summary>
	/// 1212 is shared in meaning with the shift panel's member tip, but it is a different id from
	/// that panel's 1209.
	/// </summary>
	private const int EMPTY_MEMBER_TIP = 1212;	// 没有要转让的成员
	private const int KICK_TIP = 1210;

	// UIScrollPanel
	private UIScrollPanel2 uiScrollPanel2;

	// References
	private List<juntuan.msg.JunTuanMember> list;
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
	}

	protected override void onDestroy ()
	{
	}

	protected override void onShow (object param = null, Type childView = null)
	{
		
	}

	private void UpdateCell (GameObject go, int index)
	{
	}
	
	private void FillCell(GameObject go, int index){
	}

	protected override void onHide (Type childView = null)
	{
	}

	private void OnClickClose (GameObject go)
	{
	}

	private void OnClickCell (GameObject go)
	{
	}

	private void OnClickKick (GameObject go)
	{
	}

	private void KickOff()
	{
	}

	private void OnKickOffMember (long roleId)
	{
	}
	
	protected override void Awake ()
	{
	}
	
}
