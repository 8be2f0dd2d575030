/*
 * Declares this panel as a View subclass: two private text-id constants, references to its times,
 * cost, gain and log widgets, and handlers for exchange, close, filling the info, buying and
 * logging a purchase, and a change in the buy count.
 */
using UnityEngine;
using System;

///<summary>
///
/// 点金点
/// 
///</summary>
public class DianJinPanel : View
{
	
	
	private const int TXT_NO_BUY_CHANCE = 426;
	private const int TXT_NO_ENOUGH_BAOSHI = 308;

	GameObject txt_cur_times;
	GameObject btn_exchange;
	GameObject m_effect_dianjin;
	GameObject txt_cost;
	GameObject txt_can_get;
	GameObject scp_log;
	GDianjinLogCell m_cell;
	GameObject btn_close;
	
	/* ----- add to user by user ----- */
    protected override void onInit()
    {
    }

	protected override void onDestroy()
	{

	}

    /// <summary>
    /// param and childView default to null, so the panel can be shown with no arguments.
    /// </summary>
    protected override void onShow(object param = null, Type childView = null)
    {
    }

    protected override void onHide(Type childView = null)
    {
    }

	private void OnClickExchange(GameObject go)
	{
	}

	private void OnClickClose(GameObject go)
	{
	}

	private void fillInfo()
	{
	}

	private void OnBuyMoney(int money, int times)
	{
	}

	private void addCell(GDianjinLogCell gDianjinLogCell, int money, int times)
	{
	}

	private void OnBuyTimeChanged()
	{
	}



	protected override void Awake()
	{
	}
	
}
