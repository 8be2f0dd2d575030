using System;
using cfg;
using emperor.msg;
using monarch.msg;
using UnityEngine;

/// <summary>
/// Single-level membership view paged with the left and right buttons.
/// </summary>
public class VipRightPanel : View
{
	private const int VIP_HINT = 722;

	private UIScrollPanel2 _vipRightScrollPanel;

	private UIScrollPanel2 _vipRewardScrollPanel;

	/// <summary>
	/// Set while the panel is hiding.
	/// </summary>
	private bool mHiding;

	/// <summary>
	/// The level being shown can differ from the player's current level, because paging moves it
	/// either way.
	/// </summary>
	private int _curShowVipLevel;

	private GameObject m_main;

	private GameObject btn_close;

	private GameObject m_titleBackground;

	private GameObject m_vipSprite2;

	private GameObject m_background;

	private GameObject scp_rights;

	private GVipRight m_cell;

	private GameObject btn_obtain_reward;

	private GameObject txt_do_obtain;

	private GameObject m_titleBackground_0;

	private GameObject m_vipSprite1;

	private GameObject scp_rewards;

	private GVipReward m_cell_0;

	private GameObject m_obtained;

	private GameObject txt_hint;

	private GameObject m_curVipSprite;

	private GameObject pgsb_exp;

	private GameObject txt_money;

	private GameObject m_nextVipSprite;

	private GameObject m_mask;

	private GameObject btn_left;

	private GameObject btn_right;

	public VipRightPanel()
	{
	}

	protected override void onInit()
	{
	}

	private void OnObtainReward(GameObject go)
	{
	}

	private void OnShowHigherLevel(GameObject go)
	{
	}

	private void OnShowLowerLevel(GameObject go)
	{
	}

	protected override void onDestroy()
	{
	}

	private void OnClose(GameObject go)
	{
	}

	protected override void onShow(object param = null, Type childView = null)
	{
	}

	protected override void onHide(Type childView = null)
	{
	}

	private void OnSVipReward(SVipReward msg)
	{
	}

	private void OnDataChange()
	{
	}

	private void SetBasicInfo()
	{
	}

	private void OnSEmperoUpdateVipLevel(SEmperorUpdateVipLevel msg)
	{
	}

	private void OnSEmperorUpdateTotalPay(SEmperorUpdateTotalPay msg)
	{
	}

	protected override void Awake()
	{
	}


}
