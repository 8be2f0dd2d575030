using System;
using juntuan.msg;
using juntuan2.service;
using UnityEngine;

public class JunTuanManagementPanel : View {

	// Constants
	private const int NOT_MANAGE_TIP = 1206;
    /// <summary>
    /// 1213 is the same value as NOT_TUANZHANG_TIP in JunTuanShiftTuanZhangPanel.
    /// </summary>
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
	}

	protected override void onShow (object param = null, Type childView = null)
	{
	}

	protected override void onDestroy ()
	{
	}

	private void OnClickKick(GameObject go)
	{
	}
	
	private void OnClickChange(GameObject go)
	{
	}

	protected override void onHide (Type childView = null)
	{
	}

	private void OnClickClose (GameObject go)
	{
    }

	private void OnClickShift (GameObject go)
	{
	}

	protected override void Awake ()
	{
	}

}
