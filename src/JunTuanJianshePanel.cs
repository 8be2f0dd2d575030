/*
 * Shows one keji type, passed as the show param: its level, its exp, and the cost, which is the
 * whole WuziAmount. OnClickDo sends UpgradeKeji with that whole amount. The panel refreshes on
 * OnUpgradeKeji for its own type and on every OnWuziChanged.
 */
using System;
using juntuan.msg;
using UnityEngine;

public class JunTuanJianshePanel : View {

	// Constants
	private const int TXT_NO_ENOUGH_JIANCAI = 1235;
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
		Bind(btn_close, OnClickClose);
		Bind(btn_do, OnClickDo);
	}

	protected override void onDestroy ()
	{
	}

	protected override void onShow (object param = null, Type childView = null)
	{
		// param must be a boxed int such as JunTuanPanel passes from JianzhuType. A null or other
		// type makes this cast throw.
		mType = (int)param;
		JunTuanEvent.OnUpgradeKeji += OnUpgradeKeji;
		JunTuanEvent.OnWuziChanged += OnWuziChanged;
		fillInfo();
	}

	protected override void onHide (Type childView = null)
	{
		JunTuanEvent.OnUpgradeKeji -= OnUpgradeKeji;
		JunTuanEvent.OnWuziChanged -= OnWuziChanged;
	}
												
	private void OnClickClose (GameObject go)
	{
		Hide();
    }

	private void OnClickDo (GameObject go)
	{
		// With no wuzi the tip is shown and nothing is sent.
		if (mTxt_costNum == 0) { JunTuanMgr.ShowTip(TXT_NO_ENOUGH_JIANCAI); return; }
		JunTuanMgr.Instance.UpgradeKeji(mType, mTxt_costNum);
	}
	
	// 建设投入军团的全部物资
	private void fillInfo ()
	{
		SetLabelText(txt_level, JunTuanMgr.Instance.GetKeji(mType).level);
		// The amount is cached so the click sends exactly the number shown in txt_cost.
		mTxt_costNum = JunTuanMgr.Instance.WuziAmount;
		SetLabelText(txt_cost, mTxt_costNum);
		fillJianzhuExp();
	}
    private void fillJianzhuExp()
    {
    	SetLabelText(txt_exp, JunTuanMgr.Instance.GetKeji(mType).exp);
    }

    private void OnUpgradeKeji(int type)
	{
		// Upgrades of other keji types are ignored.
		if (type == mType) fillInfo();
	}

	private void OnWuziChanged(int wuzi)
	{
		// The new amount argument is ignored. fillInfo reads WuziAmount from the manager again.
		fillInfo();
	}
	
	protected override void Awake ()
	{
	}
	
}
