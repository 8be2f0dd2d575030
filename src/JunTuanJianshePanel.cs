using System;
using juntuan.msg;
using UnityEngine;

public class JunTuanJianshePanel : View {

	// Constants
	private const int TXT_NO_ENOUGH_JIANCAI = 1235;
	/// <summary>
	/// 1235 and 1236 continue the welfare tip block directly after JunTuanFuliPanel's 1231 to 1234.
	/// </summary>
	private const int TXT_ALREADY_MAX_LEVEL = 1236;

	// Member Fields
	private int mType;
	private int mTxt_costNum;
	private bool mHiding;
	
	// UI Contents
	private GameObject btn_close;
    private GameObject m_main;
	private GameObject txt_effect_desc_cur;
	private GameObject txt_desc;
	private GameObject txt_effect_desc_next;
	private GameObject btn_do;
	
	// Dynamic
	private GameObject m_caption;
	private GameObject txt_level;
    private GameObject txt_exp;
    private GameObject pgsb_exp;
	private GameObject txt_cost;
	private GameObject m_icon;

	public JunTuanJianshePanel ()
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

	private void OnClickDo (GameObject go)
	{
	}
	
	private void fillInfo ()
	{
	}
    private void fillJianzhuExp()
    {
    }

    private void OnUpgradeKeji(int type)
	{
	}
	
	protected override void Awake ()
	{
	}
	
}
