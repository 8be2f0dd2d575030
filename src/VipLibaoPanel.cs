using System;
using cfg;
using emperor.msg;
using monarch.msg;
using UnityEngine;

/// <summary>
/// Membership screen with two tabs, perks and reward packs, plus the top-up progress header.
/// </summary>
public class VipLibaoPanel : View
{
	/// <summary>
	/// Also declared in VipRightPanel, so a change to one copy must be made in the other.
	/// </summary>
	private const int VIP_HINT = 722;

	private int _mTab;

	/// <summary>
	/// _vipMaxLevel bounds the levels the tabs can select.
	/// </summary>
	private int _vipMaxLevel;

	private int _curVipLevel;

	/// <summary>
	/// The selected level is tracked separately for the perk tab and the pack tab, so switching
	/// tabs does not carry the choice across.
	/// </summary>
	private int _selectedLevelDesc;

	private int _selectedLevelLibao;

	private GameObject m_vipmiaoshu;

	private GameObject scp_viptequanTab;

	private Gvipdesctab m_cell;

	private GameObject scp_rights;

	private GVipdesc m_cell_0;

	private GameObject btn_close;

	private GameObject[] m_tabs;

	private GameObject m_tabsObj;

	private GameObject rdb_libao;

	private GameObject rdb_tequan;

	private GameObject m_vipLIbao;

	private GameObject scp_vipLibao;

	private GVipLibaotab m_cell_1;

	private GameObject btn_obtain_reward;

	private GameObject m_obtained;

	private GameObject scp_ViplibaoReward;

	private GVipRewardRow m_cell_2;

	private GameObject m_main;

	private GameObject btn_chongzhi;

	private GameObject txt_hint;

	private GameObject pgsb_exp;

	private GameObject txt_money;

	private GameObject m_vip_icon;

	private GameObject m_curVipSprite;

	public VipLibaoPanel()
	{
	}

	protected override void onInit()
	{
		Bind(btn_close, OnClickBack);
		Bind(btn_obtain_reward, OnObtainReward);
	}

	protected override void onDestroy()
	{
	}

	/// <summary>
	/// param: the vip level whose pack is shown.
	/// </summary>
	protected override void onShow(object param = null, Type childView = null)
	{
		SVipReward.handler += OnSVipReward;
		if (param != null)
			ShowLibaoReward((int)param);
	}

	private void OnSVipReward(SVipReward msg)
	{
		if (msg.vipLevel == _selectedLevelLibao)
		{
			m_obtained.SetActive(true);
			btn_obtain_reward.SetActive(false);
		}
	}

	private void OnClickchongzhi(GameObject go)
	{
	}

	private void ShowVipLibao()
	{
	}

	private void OnObtainReward(GameObject go)
	{
		OnlineMgr.Ins.Send(new CVipReward { vipLevel = _selectedLevelLibao });
	}

	private void OnClickShowLibao(GameObject go)
	{
	}

	private void OnClickShowVipTequanDesc(GameObject go)
	{
	}

	private void OnClickBack(GameObject go)
	{
		Hide();
	}

	private void ShowVipTequanDesc()
	{
	}

	private void FillDescTab(GameObject go, int index)
	{
	}

	private void OnClickVipdescTab(GameObject go)
	{
	}

	private void Showdesc(int level)
	{
	}

	private void ShowLibao()
	{
	}

	private void FillLibaoTab(GameObject go, int index)
	{
	}

	private void OnClickVipLibaoTab(GameObject go)
	{
	}

	private void ShowLibaoReward(int level)
	{
		_selectedLevelLibao = level;
		m_obtained.SetActive(false);
		btn_obtain_reward.SetActive(true);
	}

	private void OnClickRewardGrid(GameObject go)
	{
	}

	private void SetBasicInfo()
	{
	}

	protected override void onHide(Type childView = null)
	{
		SVipReward.handler -= OnSVipReward;
	}

	protected override void Awake()
	{
	}
}
