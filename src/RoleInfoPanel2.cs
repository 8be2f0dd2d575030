using System;
using cfg;
using monarch.msg;
using UnityEngine;

/// <summary>
/// Profile screen for the ruler: head and frame, rank, the paired stat labels and up to five skill
/// slots with a detail pane for use, upgrade and reset.
/// </summary>
public class RoleInfoPanel2 : View
{
	/// <summary>
	/// Holds a slot index together with its MonarchSkill, so one object carries both values.
	/// </summary>
	private class Attach
	{
		public int SelectedIdx;

		public MonarchSkill MonarchSkill;
	}

	/// <summary>
	/// _selectedIdx, _selectedSkillId and _selectedSkillcategory describe one selection, so update
	/// all three together.
	/// </summary>
	private int _selectedIdx;

	private int _selectedSkillId;

	private int _selectedSkillcategory;

	private GameObject _selectedSkill;

	private int _skillid;

	private GameObject txt_cur_exp;

	private GameObject btn_back;

	private GameObject txt_level;

	private GameObject btn_preview_rank;

	private GameObject txt_zhiwei;

	private GameObject txt_gongji;

	private GameObject m_head;

	private GameObject m_head_frame;

	private GameObject btn_chang_head;

	private GameObject txt_name;

	private GameObject btn_system_setting;

	private GameObject txt_bingli_2;

	private GameObject txt_wuli_2;

	private GameObject txt_zhili_2;

	private GameObject txt_bingli_1;

	private GameObject txt_wuli_1;

	private GameObject txt_zhili_1;

	private GameObject m_vip_icon;

	private GameObject m_vip_level;

	/// <summary>
	/// m_skills and the five grp_skill fields each hold skill slots; if the slot count changes,
	/// both need to change together.
	/// </summary>
	private GameObject[] m_skills;

	private GameObject m_skillsObj;

	private GMainHeroSkill grp_skill1;

	private GMainHeroSkill grp_skill2;

	private GMainHeroSkill grp_skill3;

	private GMainHeroSkill grp_skill4;

	private GMainHeroSkill grp_skill5;

	private GameObject m_detail;

	private GameObject grp_cur_skill;

	private GameObject ckb_skill;

	private GameObject m_skillIcon;

	private GameObject txt_skilllevel;

	private GameObject txt_skillName;

	private GameObject txt_cold_label;

	private GameObject txt_cold_time;

	private GameObject txt_skillDesc;

	private GameObject btn_reset;

	private GameObject txt_cost_baoshi;

	private GameObject btn_use_skill;

	private GameObject btn_upgrade;

	private GameObject txt_cost_exp;

	private GameObject txt_skillDesc_next;

	private GameObject m_noskilltip;

	private GameObject btn_help;

	private GameObject m_help;

	private GameObject txt_content;

	private GameObject btn_help_close;

	public RoleInfoPanel2()
	{
	}

	protected override void onInit()
	{
	}

	protected override void onDestroy()
	{
	}

	protected override void onShow(object param = null, Type childView = null)
	{
	}

	protected override void onHide(Type childView = null)
	{
	}

	private void OnShowHelp(GameObject go)
	{
	}

	private void OnCloseHelp(GameObject go)
	{
	}

	private void OnSkillResetNumChanged()
	{
	}

	private void OnSkillExpChanged()
	{
	}

	private void OnMilitaryRankChanged()
	{
	}

	private void OnSConfirmAvatar(SConfirmAvatar msg)
	{
	}

	private void PlayClick()
	{
	}

	private void OnClickChangeHead(GameObject go)
	{
	}

	private void OnPreviewrank(GameObject go)
	{
	}

	private void OnSystemSetting(GameObject go)
	{
	}

	private void GetSalary(GameObject go)
	{
	}

	private void OnClickBack(GameObject go)
	{
	}

	private void OnSGetSalaryMilitary(SGetSalaryMilitary msg)
	{
	}

	private void FillRoleInfo()
	{
	}

	private void FillRoleSkill()
	{
	}

	private void SelecteSkill(GameObject go)
	{
	}

	private void ShowSkillDetail()
	{
	}

	private void OnUseSkill(GameObject go)
	{
	}

	private void OnSSkillUse(SSkillUse msg)
	{
	}

	private void OnSSkillUpgrade(SSkillUpgrade msg)
	{
	}

	private void OnSSkillChoose(SSkillChoose msg)
	{
	}

	private void OnSkillUpgrade(GameObject go)
	{
	}

	private void OnReset(GameObject go)
	{
	}

	private void FillRoleRank()
	{
	}

	private void FillRoleHead()
	{
	}

	protected override void Awake()
	{
	}


}
