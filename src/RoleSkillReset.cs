/*
 * Lets the player swap one skill for one of up to three candidates sent in an SSkillReset message,
 * passed as the show parameter. FillPanel names the current skill and fills one slot per
 * candidate. Clicking a slot shows its detail pane. Exchange sends CSkillChoose with the old and
 * the chosen skill ids and hides the panel. RoleInfoPanel2 redraws its skills when the choose
 * reply reaches MonarchMgr.
 */
using System;
using cfg;
using monarch.msg;
using UnityEngine;

public class RoleSkillReset : View
{
	private SSkillReset _skills;

	private int _selectedSkillId;

	private int _selectedSkillcategory;

	private GameObject _selectedSkill;

	private GameObject txt_desc;

	private GameObject[] m_skill;

	private GameObject m_skillObj;

	private GResetSkill grp_skill1;

	private GResetSkill grp_skill2;

	private GResetSkill grp_skill3;

	private GameObject btn_exchange;

	private GameObject btn_cancel;

	private GameObject grp_skill1_0;

	private GameObject m_skillIcon;

	private GameObject ckb_skill;

	private GameObject txt_level;

	private GameObject txt_name;

	private GameObject m_desc;

	private GameObject btn_done;

	private GameObject txt_miaoshu;

	private GameObject grp_skill1_1;

	private GameObject m_skillIcon_desc;

	private GameObject ckb_skill_0;

	private GameObject txt_level_desc;

	private GameObject txt_name_desc;

	private GameObject btn_back;

	public RoleSkillReset()
	{
	}

	protected override void onInit()
	{
		Bind(btn_exchange, OnExchange);
		Bind(btn_cancel, OnCancel);
		// Back and cancel both just hide the panel without sending anything.
		Bind(btn_back, OnCancel);
		Bind(btn_done, OnConfirm);
		foreach (GResetSkill slot in new[] { grp_skill1, grp_skill2, grp_skill3 })
			Bind(slot.gameObject, OnSelecteSkill);
	}

	protected override void onDestroy()
	{
	}

	protected override void onShow(object param = null, Type childView = null)
	{
		_skills = (SSkillReset)param;
		// Clears any choice left from an earlier showing.
		_selectedSkillId = 0;
		FillPanel();
	}

	protected override void onHide(Type childView = null)
	{
	}

	private void OnCancel(GameObject go)
	{
		Hide();
	}

	private void FillPanel()
	{
		MonarchSkillRow row = MonarchSkillRow.Get(_skills.skillCategory, _skills.skillId);
		SetLabelText(txt_name, row == null ? "" : row.name);
		SetLabelText(txt_level, row == null ? "" : "Lv." + row.level);
		GResetSkill[] slots = { grp_skill1, grp_skill2, grp_skill3 };
		for (int i = 0; i < slots.Length; i++)
		{
			// Slots past the candidate count are hidden; each shown slot carries its MonarchSkill
			// as the click parameter that OnSelecteSkill casts back.
			slots[i].gameObject.SetActive(i < _skills.skillIds.Count);
			if (i >= _skills.skillIds.Count)
				continue;
			UIEventListener.Get(slots[i].gameObject).parameter = _skills.skillIds[i];
			MonarchSkillRow choice = MonarchSkillRow.Get(_skills.skillIds[i].skillCategory, _skills.skillIds[i].skillId);
			SetLabelText(slots[i].txt_name, choice == null ? "" : choice.name);
			SetLabelText(slots[i].txt_level, choice == null ? "" : "Lv." + choice.level);
		}
		// The detail pane stays closed until a candidate is clicked.
		m_desc.SetActive(false);
	}

	private void OnSelecteSkill(GameObject go)
	{
		MonarchSkill skill = (MonarchSkill)UIEventListener.Get(go).parameter;
		_selectedSkill = go;
		_selectedSkillId = skill.skillId;
		// Category and id together pick the config row in ShowSkillDetail.
		_selectedSkillcategory = skill.skillCategory;
		ShowSkillDetail();
	}

	private void ShowSkillDetail()
	{
		m_desc.SetActive(true);
		MonarchSkillRow row = MonarchSkillRow.Get(_selectedSkillcategory, _selectedSkillId);
		SetLabelText(txt_name_desc, row == null ? "" : row.name);
		SetLabelText(txt_level_desc, row == null ? "" : "Lv." + row.level);
		SetLabelText(txt_miaoshu, row == null ? "" : row.desc);
	}

	private void OnExchange(GameObject go)
	{
		OnlineMgr.Ins.Send(new CSkillChoose { oldSkillId = _skills.skillId, skillId = _selectedSkillId });
		Hide();
	}

	private void OnConfirm(GameObject go)
	{
		// Closing the detail keeps the selection, so exchange still sends the last candidate
		// clicked.
		m_desc.SetActive(false);
	}

	protected override void Awake()
	{
	}
}
