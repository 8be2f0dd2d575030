/*
 * Shows one gift pack tab per VIP level, from 0 to the last VipCfg index, and the rewards of the
 * selected level four to a row, with a button to claim them. onShow reads the level count, current
 * level and total pay, picks the shown level, then builds the tabs. SVipReward replies hide the
 * claim button when they match the shown level. The claimed state comes from
 * ShopMgr.ObtainedVipRewards.
 */
using System;
using System.Collections.Generic;
using cfg;
using emperor.msg;
using monarch.msg;
using UnityEngine;

public class VipLibaoPanel : View
{
	private const int VIP_HINT = 722;

	private int _mTab;

	private int _vipMaxLevel;

	private int _curVipLevel;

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
		Bind(btn_chongzhi, OnClickchongzhi);
		m_cell_1.gameObject.SetActive(false);
		m_cell_2.gameObject.SetActive(false);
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
		SetBasicInfo();
		// ShowLibaoReward runs before ShowLibao so that _selectedLevelLibao is set when each tab
		// decides whether to show its selection mark. SetBasicInfo must come first to set
		// _curVipLevel. A param must be a boxed int.
		ShowLibaoReward(param != null ? (int)param : _curVipLevel);
		ShowLibao();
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
		ViewManager.Ins.ShowView<ShopPanel>(LAYER_DIALOG);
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

	// 每个 VIP 等级一个礼包页签
	private void ShowLibao()
	{
		foreach (Transform child in scp_vipLibao.transform)
			Destroy(child.gameObject);
		// Levels run from 0 to _vipMaxLevel inclusive, each tab 100 units below the last: level 3
		// sits at y -300.
		for (int i = 0; i <= _vipMaxLevel; i++)
		{
			GameObject go = NGUITools.AddChild(scp_vipLibao, m_cell_1.gameObject);
			go.SetActive(true);
			go.transform.localPosition = new Vector3(0, -i * 100, 0);
			FillLibaoTab(go, i);
		}
	}

	private void FillLibaoTab(GameObject go, int index)
	{
		// The level is stored as the object's name and parsed back in OnClickVipLibaoTab.
		go.name = index.ToString();
		GVipLibaotab tab = go.GetComponent<GVipLibaotab>();
		SetLabelText(tab.txt_vipdengji, index);
		tab.m_select.SetActive(index == _selectedLevelLibao);
		Bind(go, OnClickVipLibaoTab);
	}

	private void OnClickVipLibaoTab(GameObject go)
	{
		ShowLibaoReward(int.Parse(go.name));
		foreach (GVipLibaotab tab in scp_vipLibao.GetComponentsInChildren<GVipLibaotab>())
			tab.m_select.SetActive(tab.name == go.name);
	}

	private void ShowLibaoReward(int level)
	{
		_selectedLevelLibao = level;
		// The claimed mark and the button are exclusive: the button shows only while the level is
		// not in ObtainedVipRewards.
		m_obtained.SetActive(ShopMgr.Instance.ObtainedVipRewards.Contains(level));
		btn_obtain_reward.SetActive(!m_obtained.activeSelf);
		foreach (Transform child in scp_ViplibaoReward.transform)
			Destroy(child.gameObject);
		// The VipCfg row is found by an id equal to the level; no row, or no cache, gives an empty
		// reward list.
		VipCfg vip = DataCache.getArrayByCls<VipCfg>()?.Find(v => v.id == level);
		List<ItemMgr.ItemDescInfo> items = vip == null ? new List<ItemMgr.ItemDescInfo>() : WelfareMgr.GetDropItems(vip.dropId);
		// 一行四个奖励
		for (int i = 0; i < items.Count; i += 4)
		{
			GameObject go = NGUITools.AddChild(scp_ViplibaoReward, m_cell_2.gameObject);
			go.SetActive(true);
			// With -i / 4 * 100, i of 0, 4 and 8 puts the rows at y 0, -100 and -200.
			go.transform.localPosition = new Vector3(0, -i / 4 * 100, 0);
			GVipRewardRow row = go.GetComponent<GVipRewardRow>();
			GRewardGrid[] grids = { row.m_reward_1, row.m_reward_2, row.m_reward_3, row.m_reward_4 };
			for (int k = 0; k < grids.Length; k++)
			{
				// Grids past the item count are hidden: six items fill row one and the first two
				// grids of row two.
				grids[k].gameObject.SetActive(i + k < items.Count);
				if (i + k < items.Count)
				{
					SetLabelText(grids[k].txt_reward_desc, items[i + k].name);
					SetLabelText(grids[k].txt_reward_amount, items[i + k].num);
				}
			}
		}
	}

	private void OnClickRewardGrid(GameObject go)
	{
	}

	private void SetBasicInfo()
	{
		List<VipCfg> levels = DataCache.getArrayByCls<VipCfg>();
		// The level count minus one is the top level, so ten rows give levels 0 to 9; no rows give
		// 0.
		_vipMaxLevel = levels == null ? 0 : levels.Count - 1;
		_curVipLevel = ShopMgr.Instance.VipLevel;
		SetLabelText(txt_money, ShopMgr.Instance.TotalPay);
	}

	protected override void onHide(Type childView = null)
	{
		SVipReward.handler -= OnSVipReward;
	}

	protected override void Awake()
	{
	}
}
