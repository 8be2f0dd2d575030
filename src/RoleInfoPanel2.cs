/*
 * Shows the player's role screen: name and head, military rank and its exp, skill exp, up to five
 * skills with a detail pane for the selected one, and a help popup. Server handlers and MonarchMgr
 * events are hooked in onInit. The MonarchMgr and SMonarchInfo ones are unhooked only in
 * onDestroy, so they keep the panel current while it is hidden. The skill buttons send use,
 * upgrade and reset requests for _selectedSkillId. Replies come back through MonarchMgr events and
 * redraw the detail or the whole skill list.
 */
using System;
using System.Collections.Generic;
using cfg;
using monarch.msg;
using packages.msg;
using UnityEngine;

public class RoleInfoPanel2 : View
{
	/// <summary>
	/// Data stored as each skill slot's UIEventListener parameter, so a click on the slot tells
	/// SelecteSkill which index and skill it was.
	/// </summary>
	private class Attach
	{
		public int SelectedIdx;

		public MonarchSkill MonarchSkill;
	}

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
		Bind(btn_back, OnClickBack);
		Bind(btn_chang_head, OnClickChangeHead);
		Bind(btn_preview_rank, OnPreviewrank);
		Bind(btn_system_setting, OnSystemSetting);
		// The rank title claims the rank's salary.
		Bind(txt_zhiwei, GetSalary);
		Bind(btn_use_skill, OnUseSkill);
		Bind(btn_upgrade, OnSkillUpgrade);
		Bind(btn_reset, OnReset);
		Bind(btn_help, OnShowHelp);
		Bind(btn_help_close, OnCloseHelp);
		foreach (GMainHeroSkill slot in new[] { grp_skill1, grp_skill2, grp_skill3, grp_skill4, grp_skill5 })
			Bind(slot.gameObject, SelecteSkill);
		// The SConfirmAvatar and SGetSalaryMilitary handlers are assigned, replacing any earlier
		// one, while the SMonarchInfo handler is added alongside others.
		SConfirmAvatar.handler = OnSConfirmAvatar;
		SMonarchInfo.handler += OnSMonarchInfo;
		SGetSalaryMilitary.handler = OnSGetSalaryMilitary;
		MonarchMgr.Instance.onSkillExpChanged += OnSkillExpChanged;
		MonarchMgr.Instance.onMilitaryRankChanged += OnMilitaryRankChanged;
		MonarchMgr.Instance.onSkillUse += OnSSkillUse;
		MonarchMgr.Instance.onSkillUpgrade += OnSSkillUpgrade;
		MonarchMgr.Instance.onSkillChoose += OnSSkillChoose;
	}

	protected override void onDestroy()
	{
		SMonarchInfo.handler -= OnSMonarchInfo;
		MonarchMgr.Instance.onSkillExpChanged -= OnSkillExpChanged;
		MonarchMgr.Instance.onMilitaryRankChanged -= OnMilitaryRankChanged;
		MonarchMgr.Instance.onSkillUse -= OnSSkillUse;
		MonarchMgr.Instance.onSkillUpgrade -= OnSSkillUpgrade;
		MonarchMgr.Instance.onSkillChoose -= OnSSkillChoose;
	}

	protected override void onShow(object param = null, Type childView = null)
	{
		FillRoleInfo();
	}

	protected override void onHide(Type childView = null)
	{
	}

	private void OnShowHelp(GameObject go)
	{
		m_help.SetActive(true);
	}

	private void OnCloseHelp(GameObject go)
	{
		m_help.SetActive(false);
	}

	private void OnSkillResetNumChanged()
	{
	}

	private void OnSkillExpChanged()
	{
		SetLabelText(txt_cur_exp, MonarchMgr.Instance.Info.skillExp);
	}

	private void OnMilitaryRankChanged()
	{
		FillRoleRank();
	}

	private void OnSConfirmAvatar(SConfirmAvatar msg)
	{
		// The new avatar id is written into the shared Info before redrawing, so other readers of
		// MonarchMgr see it too.
		MonarchMgr.Instance.Info.avatarId = msg.avatarId;
		FillRoleHead();
	}

	private void OnSMonarchInfo(SMonarchInfo msg)
	{
		FillRoleHead();
	}

	private void PlayClick()
	{
	}

	private void OnClickChangeHead(GameObject go)
	{
		OnlineMgr.Ins.Send(new CChangeAvatar());
	}

	private void OnPreviewrank(GameObject go)
	{
	}

	private void OnSystemSetting(GameObject go)
	{
	}

	private void GetSalary(GameObject go)
	{
		OnlineMgr.Ins.Send(new CGetSalaryMilitary());
	}

	private void OnClickBack(GameObject go)
	{
		Hide();
	}

	private void OnSGetSalaryMilitary(SGetSalaryMilitary msg)
	{
		// The award flag is cleared as soon as the reply arrives, whatever the config lookup then
		// finds.
		MonarchMgr.Instance.Info.militaryRankAward = false;
		// The salary is the drop of the rank.
		MilitaryCfg rank = MilitaryCfg.Get(msg.militaryId);
		DropItemCfg salary = rank == null ? null : DropItemCfg.Get(rank.dropId);
		if (salary == null)
			return;
		// Item drops go into dropItems by item id. Every other drop goes into dropProps keyed by
		// its drop type, so two drops of one type keep the later value.
		DropDetail detail = new DropDetail { dropProps = new Dictionary<int, int>(), dropItems = new Dictionary<int, int>() };
		foreach (FixDrop drop in salary.fixDrops)
		{
			if (drop.dropType == DropType.Item)
				detail.dropItems[drop.id] = drop.value;
			else
				detail.dropProps[drop.dropType] = drop.value;
		}
		// RewardTip receives the built detail as its show parameter.
		ViewManager.Ins.ShowView<RewardTip>(LAYER_ALERT, detail);
	}

	private void FillRoleInfo()
	{
		FillRoleHead();
		FillRoleRank();
		// Called directly to draw the current skill exp on show.
		OnSkillExpChanged();
		FillRoleSkill();
	}

	private void FillRoleSkill()
	{
		GMainHeroSkill[] slots = { grp_skill1, grp_skill2, grp_skill3, grp_skill4, grp_skill5 };
		List<MonarchSkill> skills = MonarchMgr.Instance.Info.skills;
		for (int i = 0; i < slots.Length; i++)
		{
			// Slots past the skill count are hidden; skills past the fifth get no slot.
			slots[i].gameObject.SetActive(i < skills.Count);
			if (i >= skills.Count)
				continue;
			// Set before SelecteSkill runs below, since it casts this parameter.
			UIEventListener.Get(slots[i].gameObject).parameter = new Attach { SelectedIdx = i, MonarchSkill = skills[i] };
		}
		m_noskilltip.SetActive(skills.Count == 0);
		m_detail.SetActive(skills.Count > 0);
		if (skills.Count > 0)
			SelecteSkill(slots[Mathf.Min(_selectedIdx, skills.Count - 1)].gameObject);
	}

	private void SelecteSkill(GameObject go)
	{
		// The slot must carry an Attach, as set in FillRoleSkill.
		Attach a = (Attach)UIEventListener.Get(go).parameter;
		_selectedSkill = go;
		_selectedIdx = a.SelectedIdx;
		_selectedSkillId = a.MonarchSkill.skillId;
		_selectedSkillcategory = a.MonarchSkill.skillCategory;
		ShowSkillDetail();
	}

	private void ShowSkillDetail()
	{
		// The cooldown comes from the live MonarchSkill and reads 0 when MonarchMgr has none for
		// the id. The texts come from the config row and blank out when no row matches.
		MonarchSkill skill = MonarchMgr.Instance.GetSkill(_selectedSkillId);
		SetLabelText(txt_cold_time, skill == null ? 0 : skill.CD_remainTime);
		MonarchSkillRow row = MonarchSkillRow.Get(_selectedSkillcategory, _selectedSkillId);
		SetLabelText(txt_skillName, row == null ? "" : row.name);
		SetLabelText(txt_skilllevel, row == null ? "" : "Lv." + row.level);
		SetLabelText(txt_skillDesc, row == null ? "" : row.desc);
		SetLabelText(txt_cost_exp, row == null ? "" : row.needExp.ToString());
	}

	private void OnUseSkill(GameObject go)
	{
		// Use, upgrade and reset all act on the skill selected last; their replies refresh the
		// panel through MonarchMgr events.
		OnlineMgr.Ins.Send(new CSkillUse { skillId = _selectedSkillId });
	}

	private void OnSSkillUse(SSkillUse msg)
	{
		ShowSkillDetail();
	}

	private void OnSSkillUpgrade(SSkillUpgrade msg)
	{
		FillRoleSkill();
	}

	private void OnSSkillChoose(SSkillChoose msg)
	{
		FillRoleSkill();
	}

	private void OnSkillUpgrade(GameObject go)
	{
		OnlineMgr.Ins.Send(new CSkillUpgrade { skillId = _selectedSkillId });
	}

	private void OnReset(GameObject go)
	{
		OnlineMgr.Ins.Send(new CSkillReset { skillId = _selectedSkillId });
	}

	private void FillRoleRank()
	{
		MilitaryCfg rank = MilitaryCfg.Get(MonarchMgr.Instance.Info.militaryRankId);
		SetLabelText(txt_zhiwei, rank == null ? "" : rank.name);
		// The rank exp shows even when the rank id has no config row.
		SetLabelText(txt_gongji, MonarchMgr.Instance.Info.militaryRankExp);
	}

	private void FillRoleHead()
	{
		SetLabelText(txt_name, MonarchMgr.Instance.RoleName);
		// The head is the head sprite of the avatar's hero model.
		AvatarCfg avatar = AvatarCfg.Get(MonarchMgr.Instance.Info.avatarId);
		HeroCfg hero = avatar == null ? null : HeroCfg.Get(avatar.heroTypeId);
		HeroModelCfg model = hero == null ? null : HeroModelCfg.Get(hero.modelId);
		// If any link of the avatar, hero and model lookup is missing, the head keeps whatever
		// sprite it showed before.
		if (model != null)
			SetUISpriteName(m_head, model.headAtlas, model.headSprite);
	}

	protected override void Awake()
	{
	}


}
