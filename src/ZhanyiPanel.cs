using cfg;
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Campaign map panel with stages, ranked rewards, sweeps and chapter selection.
/// </summary>
public class ZhanyiPanel : View
{
	private const int TXT_NOT_OPEN_YET = 921;

	private const int TXT_LEVEL_LIMIT = 969;

	private const int TXT_DEPEND_CHAPTER = 971;

	private const int TXT_CHAPTER_OPEN = 985;

	private const int TXT_NO_FIGHT_CHANCE = 914;

	private const int TXT_NO_STAGE_SWEEP = 993;

	private const int TXT_NO_ENOUGH_FOOD = 915;

	private const int TXT_HERO_NUM_EXCEED = 803;

	private const int TXT_FIGHT_COUNT_LEFT = 984;

	private const int TXT_CHAPTER_FIGHT_COUNT_LEFT = 922;

	private const int TXT_CHAPTER_CLOSED = 923;

	private const int TXT_TIME_LEFT = 924;

	private const int TXT_EQUIP_NUM_EXCEED = 536;

	private const int TXT_NO_AVAILABLE_CHAPTER = 992;

	/// <summary>
	/// The sweep constants are public, so other classes can depend on these exact values. Changing
	/// one changes every caller that reads it.
	/// </summary>
	public const int SWEEP_NUM_1 = 1;

	public const int SWEEP_NUM_2 = 5;

	public const int SWEEP_NUM_3 = 10;

	/// <summary>
	/// This value is separate from the stage sweep counts of 1, 5 and 10.
	/// </summary>
	public const int SWEEP_CHAPTER = 100;

	private int mType;

	private bool mHidingRankReward;

	private bool mHidingStageInfo;

	private int mChapterId;

	/// <summary>
	/// The field is readonly, so the set reference never changes, but its contents can. Adding a
	/// stage icon object twice keeps only one entry.
	/// </summary>
	private readonly HashSet<GameObject> mSetStageIcon;

	/// <summary>
	/// There are two chapter map fields, one named mChapterMap and one named mChapterMapOther.
	/// </summary>
	private GChapterMap mChapterMap;

	private GChapterMap mChapterMapOther;

	/// <summary>
	/// A float, so chapter width can hold fractional UI units.
	/// </summary>
	private float mChapterWidth;

	private OpenStageContext mOpenStageContext;

	private int mCurStageId;

	private GameObject mMovingChapter;

	private int mMovingChapterId;

	private GameObject btn_back;

	private GameObject btn_chapter_normal_off;

	private GameObject btn_chapter_normal_on;

	private GameObject btn_chapter_advanced_on;

	private GameObject btn_chapter_advanced_off;

	private GameObject m_chapter_root;

	private GChapterMap m_chapter;

	private GameObject m_chapter_mask;

	private GameObject btn_left;

	private GameObject btn_right;

	private GameObject m_effect_current;

	private GameObject txt_chapter_name;

	private GameObject m_btnallselet;

	private GameObject btn_2rank_reward;

	private GameObject m_effect_rank_reward;

	private GameObject btn_3select_chapter;

	private GameObject btn_1sweep_chapter;

	private GameObject m_stage_info;

	/// <summary>
	/// Each of these array fields sits next to a GameObject field with the same base name plus
	/// "Obj".
	/// </summary>
	private GameObject[] m_bingzhong_poses;

	private GameObject m_bingzhong_posesObj;

	private GameObject txt_cost;

	private GameObject txt_suggest_zhanli;

	private GameObject txt_reward_exp;

	private GameObject txt_reward_money;

	private GameObject m_reward_title_first_fight;

	private GameObject m_reward_title_not_first_fight;

	private GameObject[] m_stage_rewards;

	private GameObject m_stage_rewardsObj;

	private GStageReward grp_reward_1;

	private GStageReward grp_reward_2;

	private GStageReward grp_reward_3;

	private GStageReward grp_reward_4;

	private Condition3 m_condition3;

	private Condition2 m_condition2;

	private Condition1 m_condition1;

	private GameObject m_stage_info_mask;

	private GameObject m_rank_reward;

	private GameObject pgsb_chapter_rate;

	private GameObject scp_reward;

	private GChapterRateRewardCell m_cell;

	private GameObject txt_chapter_rate_reward;

	private GameObject m_rank_reward_mask;

	private GameObject m_select_chapter;

	private GameObject btn_close_select_chapter;

	private GameObject scp_chapter;

	private GChapterCell m_cell_0;

	private GameObject m_chapter_left_fight_count;

	private GameObject txt_chapter_left_fight_count;

	private GameObject btn_buy_chapter_fight_chance;

	protected override void onInit()
	{
	}

	protected override void onDestroy()
	{
	}

	protected override void onShow(object param = null, Type childView = null)
	{
	}

	private void VisualChapterButton()
	{
	}

	private void DisplayIntroduction()
	{
	}

	private void updateRankRewardEffectStatus(int chapterId)
	{
	}

	protected override void onHide(Type childView = null)
	{
	}

	private void OnResetStage(int stageId)
	{
	}

	private void OnClickBack(GameObject go)
	{
	}

	private void OnClickRankReward(GameObject go)
	{
	}

	private void OnClickCloseRankReward(GameObject go)
	{
	}

	private void OnClickCloseSelectChapter(GameObject go)
	{
	}

	private void OnClickCloseStageInfo(GameObject go)
	{
	}

	private void OnGetChapterRateReward(int chapterId, int idx)
	{
	}

	private void fillRateReward(int idx, int curRate)
	{
	}

	private void OnClickGetRateReward(GameObject go)
	{
	}

	private void fillStageRankReward(GStageRankReward gStageRankReward, ItemMgr.ItemDescInfo itemDescInfo)
	{
	}

	private void OnClickRateReward(GameObject go)
	{
	}

	private void OnClickSelectChapter(GameObject go)
	{
	}

	private void fillChapterCells()
	{
	}

	private void fillChapterCell(GameObject cell, int index)
	{
	}

	private void OnClickChapter(GameObject go)
	{
	}

	private void fillRankRewards()
	{
	}

	private void fillRankReward(int idx, int curRate)
	{
	}

	private void OnClickJingying(GameObject go)
	{
	}

	private void OnClickPutong(GameObject go)
	{
	}

	private void setChapterTypeButtons(int type)
	{
	}

	private void fillChapterMap(GChapterMap gChapterMap, int chapterId)
	{
	}

	private void fillStage(GStageIcon gStageIcon, int chapterId, int index)
	{
	}

	private void fillStageFightCount(GStageIcon gStageIcon, int stageId)
	{
	}

	private void updateFightEffectStatus(int chapterId)
	{
	}

	private void fillChapter(int chapterId)
	{
	}

	private void OnClickStageIcon(GameObject go)
	{
	}

	private void fillStageInfo(int stageId)
	{
	}

	private void fillStageInfo_showButton(StageCfg stageCfg)
	{
	}

	private void fillStageRewards(int stageId)
	{
	}

	private void OnClickStageReward(GameObject go)
	{
	}

	private void OnClickSaodang(GameObject go)
	{
	}

	private void OnClickSaodangChapter(GameObject go)
	{
	}

	private void OnClickKaizhan(GameObject go)
	{
	}

	private void destroyStageIconExceptChapter(int chapterId)
	{
	}

	private void OnClickLeft(GameObject go)
	{
	}

	private void OnClickRight(GameObject go)
	{
	}

	private void updateNavButtons(int type, int chapterId)
	{
	}

	private void OnTweenChapterPositionFinished()
	{
	}

	private void OnSSweepChapter(object obj)
	{
	}

	private void OnSSweep(object obj)
	{
	}

	private void fillStageFoodNeed(int stageId)
	{
	}

	private void OnChapterFightCountChanged(int chapterId)
	{
	}

	private void OnStageFightCountChanged(int stageId)
	{
	}

	private void fillChapterFightCount()
	{
	}

	private void OnFoodChanged(int food)
	{
	}

	private void OnClickBuyChapterFightChance(GameObject go)
	{
	}

	protected override void Awake()
	{
	}
}
