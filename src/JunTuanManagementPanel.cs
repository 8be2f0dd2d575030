/*
 * Shows a menu of three management actions, kick, change job and shift tuanzhang. Each hides this
 * panel and then opens its dialog on LAYER_DIALOG. The mask only closes the menu.
 */
using System;
using juntuan.msg;
using UnityEngine;

public class JunTuanManagementPanel : View {

	// Constants
	private const int NOT_MANAGE_TIP = 1206;
    private const int NOT_TUANZHANG_TIP = 1213;

	private bool mHiding;

	// UI Contents
	private GameObject m_main;
	private GameObject btn_shift;
	private GameObject btn_kick;
	private GameObject btn_change;
	private GameObject m_mask;

	public JunTuanManagementPanel ()
	{
	}

	protected override void onInit ()
	{
		Bind(btn_shift, OnClickShift);
		Bind(btn_kick, OnClickKick);
		Bind(btn_change, OnClickChange);
		Bind(m_mask, OnClickClose);
	}

	protected override void onShow (object param = null, Type childView = null)
	{
	}

	protected override void onDestroy ()
	{
	}

	private void OnClickKick(GameObject go)
	{
		// This menu is hidden before the dialog opens, so only one of them is shown at a time.
		Hide();
		ViewManager.Ins.ShowView<JunTuanKickMemberPanel>(LAYER_DIALOG);
	}
	
	private void OnClickChange(GameObject go)
	{
		Hide();
		ViewManager.Ins.ShowView<JunTuanChangeJobPanel>(LAYER_DIALOG);
	}

	protected override void onHide (Type childView = null)
	{
	}

	private void OnClickClose (GameObject go)
	{
		Hide();
	}

	private void OnClickShift (GameObject go)
	{
		Hide();
		ViewManager.Ins.ShowView<JunTuanShiftTuanZhangPanel>(LAYER_DIALOG);
	}

	protected override void Awake ()
	{
	}

}
