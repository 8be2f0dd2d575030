/*
 * Shows two fuli kinds, Farm through m_kaiken and JingTie through m_duanzao, each with two options
 * taken from JunTuanFuliCfg. Every button goes through GetFuli(type, n), which checks JunTuanMgr's
 * remaining count for the kind before sending the option's config id. fillInfo fills both widgets
 * on show and again on each OnGetFuli while shown.
 */
using System;
using juntuan.msg;
using UnityEngine;

public class JunTuanFuliPanel : View {

	// Constants
	private const int TXT_NO_ENOUTH_MONEY = 1231;
	private const int TXT_NO_ENOUTH_WUZI = 1232;
	private const int TXT_NO_CHANCE_LEFT = 1233;
	private const int TXT_CD_NOT_UP = 1234;

	// Member Fields
	private int mType;
	private int mId1;
	private int mId2;
	private float mLastTime;
	private bool mHiding;
	
	// UI Contents
	private GameObject btn_close;
	
	// Dynamic
	private GameObject m_main;
	private GGetJunTuanFuli m_duanzao;
	private GGetJunTuanFuli m_kaiken;

	public JunTuanFuliPanel ()
	{
	}

	protected override void onInit ()
	{
		Bind(btn_close, OnClickClose);
		// The kaiken buttons map to the Farm type and the duanzao buttons map to JingTie. btn_do_1
		// is option 0 and btn_do_2 is option 1.
		Bind(m_kaiken.btn_do_1, OnClickKaiken1);
		Bind(m_kaiken.btn_do_2, OnClickKaiken2);
		Bind(m_duanzao.btn_do_1, OnClickDuanzao1);
		Bind(m_duanzao.btn_do_2, OnClickDuanzao2);
	}

	protected override void onDestroy ()
	{
	}

	protected override void onShow (object param = null, Type childView = null)
	{
        JunTuanEvent.OnGetFuli += OnGetFuli;
        fillInfo();
        // Guild data (with its fuli info) is re-requested every time the panel is shown, so the
        // panel does not rely on data cached from an earlier showing.
        JunTuanMgr.Instance.ReviewMembers();
	}

	protected override void onHide (Type childView = null)
	{
		JunTuanEvent.OnGetFuli -= OnGetFuli;
	}
												
	private void OnClickClose (GameObject go)
	{
		Hide();
	}
	
	private void OnClickKaiken1 (GameObject go)
	{
		GetFuli(cfg.JunTuanFuliType.Farm, 0);
	}

	private void OnClickKaiken2 (GameObject go)
	{
		GetFuli(cfg.JunTuanFuliType.Farm, 1);
	}

	private void OnClickDuanzao1 (GameObject go)
	{
		GetFuli(cfg.JunTuanFuliType.JingTie, 0);
	}

	private void OnClickDuanzao2 (GameObject go)
	{
		GetFuli(cfg.JunTuanFuliType.JingTie, 1);
	}

	// 该类福利今天没有次数了：提示，不发送
	private void GetFuli (int type, int n)
	{
		if (JunTuanMgr.Instance.FuliTypeNum(type) <= 0) { JunTuanMgr.ShowTip(TXT_NO_CHANCE_LEFT); return; }
		JunTuanMgr.Instance.GetFuli(Fuli(type, n).id);
	}
	
	private void fillInfo ()
	{
		// The same fill code serves both widgets. The type is chosen by reference equality with
		// m_kaiken.
		foreach (GGetJunTuanFuli g in new[] { m_kaiken, m_duanzao })
		{
			int type = g == m_kaiken ? cfg.JunTuanFuliType.Farm : cfg.JunTuanFuliType.JingTie;
			cfg.JunTuanFuliCfg c1 = Fuli(type, 0), c2 = Fuli(type, 1);
			// One label shows dropJunliang plus dropJingtie, so one widget works for either kind.
			// A row with dropJunliang 50 and dropJingtie 0 shows 50.
			SetLabelText(g.txt_main_get_1, c1.dropJunliang + c1.dropJingtie);
			SetLabelText(g.txt_main_get_2, c2.dropJunliang + c2.dropJingtie);
			SetLabelText(g.txt_money_cost_1, c1.consume.Count > 0 ? c1.consume[0].num : 0);
			SetLabelText(g.txt_wuzi_cost_1, c1.juntuanMaterial);
			SetLabelText(g.txt_rmb_cost_2, c2.consume.Count > 0 ? c2.consume[0].num : 0);
			SetLabelText(g.txt_wuzi_get_2, c2.juntuanMaterial);
		}
	}

    private void OnGetFuli(int fuliId)
    {
    	// fuliId is ignored, and both widgets are refilled.
    	fillInfo();
    }

	// The n-th welfare row of a type (JunTuanFuliType) is the panel's n-th option of it.
	static cfg.JunTuanFuliCfg Fuli(int type, int n)
	{
		// With fewer than n+1 rows of the type, the indexer throws ArgumentOutOfRangeException.
		return cfg.JunTuanFuliCfg.GetAll().FindAll(c => c.type == type)[n];
	}

	private void Update() 
	{
	}

	protected override void Awake ()
	{
	}

}
