/*
 * Shows one VIP level at a time, with left and right buttons to step it and a button to claim that
 * level's gift. The shown level starts at the show parameter or the player's level. OnDataChange
 * redraws the claimed mark, the claim button and the left button for it. Server handlers are added
 * in onShow and removed in onHide, so updates reach the panel only while it shows.
 */
using System;
using cfg;
using emperor.msg;
using monarch.msg;
using UnityEngine;

public class VipRightPanel : View
{
	private const int VIP_HINT = 722;

	private UIScrollPanel2 _vipRightScrollPanel;

	private UIScrollPanel2 _vipRewardScrollPanel;

	private bool mHiding;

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
		Bind(btn_close, OnClose);
		Bind(btn_obtain_reward, OnObtainReward);
		Bind(btn_left, OnShowLowerLevel);
		Bind(btn_right, OnShowHigherLevel);
	}

	private void OnObtainReward(GameObject go)
	{
		// Claims the level on screen, which may differ from the player's own level.
		OnlineMgr.Ins.Send(new CVipReward { vipLevel = _curShowVipLevel });
	}

	private void OnShowHigherLevel(GameObject go)
	{
		_curShowVipLevel++;
		OnDataChange();
	}

	private void OnShowLowerLevel(GameObject go)
	{
		_curShowVipLevel--;
		OnDataChange();
	}

	protected override void onDestroy()
	{
	}

	private void OnClose(GameObject go)
	{
		Hide();
	}

	/// <summary>
	/// param: the vip level to show.
	/// </summary>
	protected override void onShow(object param = null, Type childView = null)
	{
		SVipReward.handler += OnSVipReward;
		SEmperorUpdateVipLevel.handler += OnSEmperoUpdateVipLevel;
		SEmperorUpdateTotalPay.handler += OnSEmperorUpdateTotalPay;
		_curShowVipLevel = param != null ? (int)param : ShopMgr.Instance.VipLevel;
		SetBasicInfo();
		OnDataChange();
	}

	protected override void onHide(Type childView = null)
	{
		SVipReward.handler -= OnSVipReward;
		SEmperorUpdateVipLevel.handler -= OnSEmperoUpdateVipLevel;
		SEmperorUpdateTotalPay.handler -= OnSEmperorUpdateTotalPay;
	}

	private void OnSVipReward(SVipReward msg)
	{
		if (msg.vipLevel == _curShowVipLevel)
		{
			m_obtained.SetActive(true);
			btn_obtain_reward.SetActive(false);
		}
	}

	private void OnDataChange()
	{
		// The left button hides at level 0, so stepping down stops there.
		btn_left.SetActive(_curShowVipLevel > 0);
		m_obtained.SetActive(ShopMgr.Instance.ObtainedVipRewards.Contains(_curShowVipLevel));
		// The claim button shows only while the mark does not.
		btn_obtain_reward.SetActive(!m_obtained.activeSelf);
	}

	private void SetBasicInfo()
	{
		SetLabelText(txt_money, ShopMgr.Instance.TotalPay);
	}

	private void OnSEmperoUpdateVipLevel(SEmperorUpdateVipLevel msg)
	{
		// A level change from the server jumps the view to the new level, dropping whatever level
		// was being browsed.
		_curShowVipLevel = msg.vipLevel;
		OnDataChange();
	}

	private void OnSEmperorUpdateTotalPay(SEmperorUpdateTotalPay msg)
	{
		// Total pay redraws from the message itself rather than from ShopMgr.
		SetLabelText(txt_money, msg.totalPay);
	}

	protected override void Awake()
	{
	}


}
