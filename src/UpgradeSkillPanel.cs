using System;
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

	public UpgradeSkillPanel() {
	}

    /// <summary>
    /// The result codes below are all 0, so they cannot be told apart from one another.
    /// </summary>
    protected override void onInit()
    {
    }
 
	protected override void onDestroy() {
	}

	protected override void onShow(object param = null, Type childView = null) {
	}

	protected override void onHide(Type childView = null) {
	}
}
