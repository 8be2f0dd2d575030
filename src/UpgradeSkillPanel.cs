using System;
using System.Collections.Generic;
using Global;
using UnityEngine;
using static Utils;
using hero.msg;
using practice.msg;

/// <summary>
/// Panel for upgrading a hero skill with money and items.
/// </summary>
public class UpgradeSkillPanel : View {


	private long heroId;
	// 英雄数据
	private HeroInfo heroInfo;
	
	private int selectedSkillId;
	private int selectedSkillIndex;

	/// <summary>
	/// 0 means no hero is selected.
	/// </summary>
	private static readonly int HERO_NOT_SELECTED = 0;

	// 不能升级，钱不够
	private static readonly int NOT_ENOUGH_MONEY = 0;

	// 不能升级，物品不够
	private static readonly int NOT_ENOUGH_ITEM = 0;

	// 不能升级，技能已经最高等级
	private static readonly int SKILL_IS_MAX_LEVEL = 0;

	// 物品不足提示
	private static readonly string ITEM_NOT_ENOUGH_PREFIX;

	private GameObject btn_back;
	private GameObject btn_upgrade;
	private GameObject txt_skill;

	public UpgradeSkillPanel() {
	}

    /// <summary>
    /// The result codes above are all 0, so they cannot be told apart from one another.
    /// </summary>
    protected override void onInit()
    {
        Bind(btn_back, go => Hide());
        Bind(btn_upgrade, OnClickUpgrade);
    }
 
	protected override void onDestroy() {
	}

	/// <summary>
	/// param: the hero id and the skill to upgrade.
	/// </summary>
	protected override void onShow(object param = null, Type childView = null) {
		KeyValuePair<long, int> arg = (KeyValuePair<long, int>) param;
		heroId = arg.Key;
		selectedSkillId = arg.Value;
		heroInfo = HeroMgr.Instance.GetHero(heroId);
		selectedSkillIndex = heroInfo.skills.IndexOf(selectedSkillId);
		HeroEvent.onHeroChanged += OnHeroChanged;
		FillSkill();
	}

	/// <summary>
	/// The selected skill's name and level.
	/// </summary>
	private void FillSkill() {
		cfg.MainHeroSkillCfg skill = cfg.MainHeroSkillCfg.Get(selectedSkillId);
		SetLabelText(txt_skill, skill != null ? skill.name + " Lv." + skill.level : selectedSkillId.ToString());
	}

	protected override void onHide(Type childView = null) {
		HeroEvent.onHeroChanged -= OnHeroChanged;
	}

	private void OnClickUpgrade(GameObject go) {
		OnlineMgr.Ins.Send(new CUpgradeSkill { heroId = heroId, skillId = selectedSkillId });
	}

	/// <summary>
	/// After SUpgradeSkill the upgraded skill has a new id in the same place of the hero's skills.
	/// </summary>
	private void OnHeroChanged(HeroInfo hero) {
		if (hero.heroId != heroId)
			return;
		selectedSkillId = hero.skills[selectedSkillIndex];
		FillSkill();
	}
}
