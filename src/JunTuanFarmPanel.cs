/*
 * Shows the yields and costs of the first two Farm rows of JunTuanFuliCfg and sends GetFuli with
 * the id of the option clicked. Labels are filled once per show from config only. Farm(n)
 * re-filters the config on every call.
 */
using System;
using juntuan.msg;
using UnityEngine;

public class JunTuanFarmPanel : View {

	// UI
	private GameObject btn_close;
    private GameObject btn_do_1;
	private GameObject btn_do_2;
	
	private GameObject txt_food_get_2;
	private GameObject txt_wuzi_get_2;
	private GameObject txt_rmb_cost_2;
	
	private GameObject txt_food_get_1;
	private GameObject txt_money_cost_1;
	private GameObject txt_wuzi_cost_1;

	public JunTuanFarmPanel ()
	{
	}

	protected override void onInit ()
	{
		Bind(btn_close, OnClickClose);
		Bind(btn_do_1, OnClickFarm1);
		Bind(btn_do_2, OnClickFarm2);
	}

	protected override void onDestroy ()
	{
	}

	protected override void onShow (object param = null, Type childView = null)
	{
		cfg.JunTuanFuliCfg c1 = Farm(0), c2 = Farm(1);
		SetLabelText(txt_food_get_1, c1.dropJunliang);
		// Only the first consume entry is shown as the money cost. An empty consume list shows 0.
		SetLabelText(txt_money_cost_1, c1.consume.Count > 0 ? c1.consume[0].num : 0);
		SetLabelText(txt_wuzi_cost_1, c1.juntuanMaterial);
		SetLabelText(txt_food_get_2, c2.dropJunliang);
		SetLabelText(txt_rmb_cost_2, c2.consume.Count > 0 ? c2.consume[0].num : 0);
		SetLabelText(txt_wuzi_get_2, c2.juntuanMaterial);
	}

	protected override void onHide (Type childView = null)
	{
	}

	private void OnClickClose(GameObject go) {
		Hide();
	}

	private void OnClickFarm1(GameObject go) {
		JunTuanMgr.Instance.GetFuli(Farm(0).id);
	}

	private void OnClickFarm2(GameObject go) {
		JunTuanMgr.Instance.GetFuli(Farm(1).id);
	}

	// 第n项农场福利
	static cfg.JunTuanFuliCfg Farm(int n)
	{
		// FindAll keeps config order, so n picks the n-th Farm row. With fewer than n+1 such rows
		// the indexer throws ArgumentOutOfRangeException.
		return cfg.JunTuanFuliCfg.GetAll().FindAll(c => c.type == cfg.JunTuanFuliType.Farm)[n];
	}

	protected override void Awake ()
	{
	}
	
}
