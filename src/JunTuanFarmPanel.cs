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

	private void OnClickClose(GameObject go) {
	}

	private void OnClickFarm1(GameObject go) {
	}

	private void OnClickFarm2(GameObject go) {
	}

	protected override void Awake ()
	{
	}
	
}
