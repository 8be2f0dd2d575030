/*
 * Shows the wanted panel as a View: each onShow first subscribes OnGetReward to
 * WantedEvent.onGetReward, then calls fillWanteds, fillTimeLeft, fillProgress and fillRewards in
 * that order, and onHide removes the subscription.
 */
using System;
using UnityEngine;

///<summary>
///
/// 通缉令
/// 
///</summary>
public class WantedPanel : View
{

	private const int TXT_IS_ALREADY_OVER = 421;

	#region 成员变量

	private float mLastTime;

	private GameObject btn_close;
	private GameObject scp_wanted;
	private GWantedCell m_cell;
	private GameObject txt_left_time;

	private GameObject[] m_rewards;
	private GameObject m_rewardsObj;
	private GameObject txt_reward_amount_1;
	private GameObject txt_reward_amount_2;
	private GameObject txt_reward_amount_3;
	private GameObject txt_reward_amount_4;
	private GameObject txt_reward_amount_5;
	private GameObject txt_reward_amount_6;
	private GameObject txt_reward_amount_7;
	private GameObject txt_reward_amount_8;
	private GameObject pgsb_progress;

	#endregion

	#region 生命周期

	protected override void onInit()
	{
	}

	protected override void onDestroy()
	{
	}

	protected override void onShow(object param = null, System.Type childView = null)
	{
		// Delegate subscription is additive: if onShow runs twice without an onHide between,
		// OnGetReward is attached twice and then runs twice per event. Subscribing before the
		// fills means an event raised synchronously during them already reaches this panel.
		WantedEvent.onGetReward += OnGetReward;

		fillWanteds();
		fillTimeLeft();
		fillProgress();
		fillRewards();

	}

	/// <summary>
	/// This must remove exactly the handler that onShow added, or the hidden panel
	/// keeps receiving reward events.
	/// </summary>
	protected override void onHide(Type childView = null)
	{
		WantedEvent.onGetReward -= OnGetReward;
	}

	#endregion

	#region 回调method


	private void OnClickClose(GameObject go)
	{
	}

	private void fillWanteds()
	{
	}

	private void fillWanted(GWantedCell gWantedCell, int wantedId)
	{
	}

	private void OnClickGetReward(GameObject go)
	{
	}

	private void OnGetReward(int id)
	{
	}
	#endregion

	#region 功能method
	private void fillTimeLeft()
	{
	}

	/// <summary>
	/// Unity calls Update every frame while this component is enabled, even though the method is
	/// private.
	/// </summary>
	private void Update()
	{
	}

	private void fillProgress()
	{
	}

	private void fillRewards()
	{
	}

	#endregion

	protected override void Awake()
	{
	}
}
