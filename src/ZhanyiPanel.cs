/*
 * Shows one chapter as a map of stage icons, with star rewards, chapter navigation and per-stage
 * actions such as fight, sweep and reset. mChapterId, mType and mCurStageId are the shared state.
 * fillChapter redraws everything that depends on the chapter, and switchChapter moves to a
 * chapter's first stage before redrawing. Stage icons, chapter cells and reward cells are made
 * from hidden templates and named by id or index, so later fills find and reuse them instead of
 * making more. Requests go to ChapterMgr, and ChapterEvent events redraw the affected parts.
 */
using cfg;
using System;
using System.Collections.Generic;
using UnityEngine;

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

	public const int SWEEP_NUM_1 = 1;

	public const int SWEEP_NUM_2 = 5;

	public const int SWEEP_NUM_3 = 10;

	public const int SWEEP_CHAPTER = 100;

	/// <summary>
	/// The type of the shown chapter; it picks the type buttons and the chapters the arrows step
	/// through.
	/// </summary>
	private int mType;

	private bool mHidingRankReward;

	private bool mHidingStageInfo;

	private int mChapterId;

	/// <summary>
	/// Stage icons cloned onto the map, each carrying its stage id; those of other chapters are
	/// destroyed when a chapter is drawn.
	/// </summary>
	private readonly HashSet<GameObject> mSetStageIcon = new HashSet<GameObject>();

	private GChapterMap mChapterMap;

	private GChapterMap mChapterMapOther;

	private float mChapterWidth;

	private OpenStageContext mOpenStageContext;

	/// <summary>
	/// The stage that the details and the stage actions act on; switching chapter resets it to the
	/// first stage.
	/// </summary>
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

	private GameObject btn_reset_stage;

	protected override void onInit()
	{
		Bind(btn_back, OnClickBack);
		Bind(btn_chapter_normal_off, OnClickPutong);
		Bind(btn_chapter_advanced_off, OnClickJingying);
		Bind(btn_left, OnClickLeft);
		Bind(btn_right, OnClickRight);
		// The lambda reads mCurStageId at click time, so it resets whichever stage was last
		// opened.
		Bind(btn_reset_stage, delegate (GameObject go) { OnResetStage(mCurStageId); });
		Bind(btn_1sweep_chapter, OnClickSaodangChapter);
		Bind(btn_buy_chapter_fight_chance, OnClickBuyChapterFightChance);
		// OnClickSaodang reads the sweep count back from these child names, so they must stay as
		// named.
		foreach (string btn in new[] { "btn_skip_fight", "btn_skip_fight5", "btn_skip_fight10" })
		{
			Bind(m_condition3.transform.Find(btn).gameObject, OnClickSaodang);
		}
		Bind(m_condition3.transform.Find("btn_fight_not_first_time").gameObject, OnClickKaizhan);
		Bind(m_condition2.transform.Find("btn_fight_not_first_time").gameObject, OnClickKaizhan);
		// This button is named btn_skip_fight, so it sweeps once.
		Bind(m_condition2.transform.Find("btn_skip_fight").gameObject, OnClickSaodang);
		Bind(m_condition1.transform.Find("btn_fight_not_first_time").gameObject, OnClickKaizhan);
		// The two stage icons are templates for the stages of the map.
		m_chapter.m_stage_grid_boss.gameObject.SetActive(false);
		m_chapter.m_stage_grid_normal.gameObject.SetActive(false);
		Bind(btn_2rank_reward, OnClickRankReward);
		Bind(m_rank_reward_mask, OnClickCloseRankReward);
		Bind(m_stage_info_mask, OnClickCloseStageInfo);
		Bind(btn_3select_chapter, OnClickSelectChapter);
		Bind(btn_close_select_chapter, OnClickCloseSelectChapter);
		// The popups open on their buttons.
		m_stage_info.SetActive(false);
		m_rank_reward.SetActive(false);
		m_select_chapter.SetActive(false);
	}

	protected override void onDestroy()
	{
	}

	/// <summary>
	/// param: the OpenStageContext of the chapter and stage to show.
	/// </summary>
	protected override void onShow(object param = null, Type childView = null)
	{
		mOpenStageContext = (OpenStageContext)param;
		// param must be an OpenStageContext; its stage becomes the current stage even when the
		// details are not opened.
		mChapterId = mOpenStageContext.chapterId;
		mCurStageId = mOpenStageContext.stageId;
		ChapterEvent.onEvent += OnChapterEvent;
		fillChapter(mChapterId);
		// From a drop source, on its stage.
		if (mOpenStageContext.openFrom == OpenStageContext.OpenFrom.DropFrom)
		{
			fillStageInfo(mCurStageId);
		}
		MainPanelRedirectMgr.Instance.OnShowZhanyiPanel(mChapterId);
		base.onShow(param, childView);
	}

	private void OnChapterEvent(string name, object arg)
	{
		if (name == ChapterEvent.SHOW_SWEEP_PAIGE)
		{
			// After a sweep the result panel opens and the whole chapter is redrawn.
			OnSSweep(arg);
			fillChapter(mChapterId);
		}
		else if (name == ChapterEvent.GET_CHAPTER_REWARD)
		{
			fillRankRewards();
		}
		else if (name == BattleEvent.BATTLE_END || name == ChapterEvent.CLEAR_KILL)
		{
			fillChapter(mChapterId);
		}
		else if (name == ChapterEvent.FIGHT_COUNT_CHANGED)
		{
			// arg is a boxed int chapter id.
			OnChapterFightCountChanged((int)arg);
		}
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
		ChapterEvent.onEvent -= OnChapterEvent;
		base.onHide(childView);
	}

	private void OnResetStage(int stageId)
	{
		ChapterMgr.Instance.ResetStage(stageId);
	}

	private void OnClickBack(GameObject go)
	{
		PopView();
	}

	private void OnClickRankReward(GameObject go)
	{
		// The rewards are refilled on each opening so the received marks and buttons are current.
		m_rank_reward.SetActive(true);
		fillRankRewards();
	}

	private void OnClickCloseRankReward(GameObject go)
	{
		m_rank_reward.SetActive(false);
	}

	private void OnClickCloseSelectChapter(GameObject go)
	{
		m_select_chapter.SetActive(false);
	}

	private void OnClickCloseStageInfo(GameObject go)
	{
		m_stage_info.SetActive(false);
	}

	private void OnGetChapterRateReward(int chapterId, int idx)
	{
	}

	private void fillRateReward(int idx, int curRate)
	{
	}

	private void OnClickGetRateReward(GameObject go)
	{
		// attachObj holds the reward index set in fillRankReward.
		ChapterMgr.Instance.GetRateReward(mChapterId, (int)go.GetComponent<AttachHandler>().attachObj);
	}

	private void fillStageRankReward(GStageRankReward gStageRankReward, ItemMgr.ItemDescInfo itemDescInfo)
	{
	}

	private void OnClickRateReward(GameObject go)
	{
	}

	private void OnClickSelectChapter(GameObject go)
	{
		m_select_chapter.SetActive(true);
		// Cells are refilled on every opening, so the star counts are current.
		fillChapterCells();
	}

	/// <summary>
	/// One cell per chapter of the table; the template cell is the first.
	/// </summary>
	private void fillChapterCells()
	{
		Transform parent = m_cell_0.transform.parent;
		for (int i = 0; i < ChapterCfg.GetAll().Count; i++)
		{
			// Cells are named chapter_<index>; index 0 renames and uses the template itself, and
			// other indexes clone it once.
			Transform found = parent.Find("chapter_" + i);
			GameObject cell = found != null ? found.gameObject : i == 0 ? m_cell_0.gameObject : Instantiate(m_cell_0.gameObject);
			// Only a newly made cell is parented and bound, so reopening does not bind twice.
			if (found == null)
			{
				cell.name = "chapter_" + i;
				cell.transform.SetParent(parent, false);
				Bind(cell, OnClickChapter);
			}
			fillChapterCell(cell, i);
		}
	}

	private void fillChapterCell(GameObject cell, int index)
	{
		ChapterCfg chapterCfg = ChapterCfg.GetAll()[index];
		GChapterCell gChapterCell = cell.GetComponent<GChapterCell>();
		(cell.GetComponent<AttachHandler>() ?? cell.AddComponent<AttachHandler>()).attachObj = chapterCfg.id;
		SetLabelText(gChapterCell.txt_chapter_name, chapterCfg.name);
		// The total counts three stars per stage: five stages with 9 stars earned show 9/15.
		SetLabelText(gChapterCell.txt_chapter_rate_progress, stars(chapterCfg.id) + "/" + chapterCfg.stageIds.Count * 3);
	}

	private void OnClickChapter(GameObject go)
	{
		// The chooser closes before the switch redraws the chapter.
		m_select_chapter.SetActive(false);
		// attachObj holds the chapter config id set in fillChapterCell.
		switchChapter((int)go.GetComponent<AttachHandler>().attachObj);
	}

	private static int stars(int chapterId)
	{
		int count = 0;
		foreach (Stage stage in ChapterMgr.Instance.GetChapter(chapterId).stages.Values)
		{
			// Adds up the rate of every stage the chapter holds in ChapterMgr.
			count += stage.rate;
		}
		return count;
	}

	/// <summary>
	/// One reward cell per star reward of the chapter; the template cell is the first.
	/// </summary>
	private void fillRankRewards()
	{
		foreach (Transform cell in m_cell.transform.parent)
		{
			// All reward cells are hidden first so a chapter with fewer rewards than the last one
			// shown leaves no stale cells; fillRankReward shows the ones it fills.
			if (cell.name.StartsWith("rate_reward_"))
			{
				cell.gameObject.SetActive(false);
			}
		}
		for (int i = 0; i < ChapterCfg.Get(mChapterId).rewards.Count; i++)
		{
			// stars is recomputed for each reward, and every call gets the same total.
			fillRankReward(i, stars(mChapterId));
		}
	}

	private void fillRankReward(int idx, int curRate)
	{
		Transform parent = m_cell.transform.parent;
		Transform found = parent.Find("rate_reward_" + idx);
		GameObject cell = found != null ? found.gameObject : null;
		if (cell == null)
		{
			// Index 0 reuses the template itself; the button is tagged and bound only when the
			// cell is made.
			cell = idx == 0 ? m_cell.gameObject : Instantiate(m_cell.gameObject);
			cell.name = "rate_reward_" + idx;
			cell.transform.SetParent(parent, false);
			GameObject btn = cell.transform.Find("btn_get_reward").gameObject;
			(btn.GetComponent<AttachHandler>() ?? btn.AddComponent<AttachHandler>()).attachObj = idx;
			Bind(btn, OnClickGetRateReward);
		}
		cell.SetActive(true);
		ChapterReward reward = ChapterCfg.Get(mChapterId).rewards[idx];
		// An index in the chapter's rewarded set counts as received.
		bool received = ChapterMgr.Instance.GetChapter(mChapterId).rewarded.Contains(idx);
		SetLabelText(cell.transform.Find("txt_star_need").gameObject, curRate + "/" + reward.starCount);
		cell.transform.Find("m_reward_received").gameObject.SetActive(received);
		// The get button shows only for an unreceived reward whose star need is met: 9 stars
		// against 10 shows 9/10 and no button.
		cell.transform.Find("btn_get_reward").gameObject.SetActive(!received && curRate >= reward.starCount);
	}

	private void OnClickJingying(GameObject go)
	{
		// A -1 from GetCurrentChapterId is handled in switchChapter.
		switchChapter(ChapterMgr.Instance.GetCurrentChapterId(ChapterType.YingXiong));
	}

	private void OnClickPutong(GameObject go)
	{
		switchChapter(ChapterMgr.Instance.GetCurrentChapterId(ChapterType.PuTong));
	}

	/// <summary>
	/// Shows the chapter from its first stage; -1 (no chapter of that kind) tells so instead.
	/// </summary>
	private void switchChapter(int chapterId)
	{
		if (chapterId == -1)
		{
			ViewManager.Ins.ShowView<UIMessageBox>(LAYER_ALERT, Strings.Get(TXT_NO_AVAILABLE_CHAPTER).content);
			return;
		}
		mChapterId = chapterId;
		// Switching always starts from the chapter's first stage.
		mCurStageId = ChapterCfg.Get(mChapterId).stageIds[0];
		fillChapter(mChapterId);
		MainPanelRedirectMgr.Instance.OnShowZhanyiPanel(mChapterId);
	}

	private void setChapterTypeButtons(int type)
	{
		// Only the inactive type's off button is shown and bound, so clicking the shown type again
		// does nothing.
		btn_chapter_normal_on.SetActive(type == ChapterType.PuTong);
		btn_chapter_normal_off.SetActive(type != ChapterType.PuTong);
		btn_chapter_advanced_on.SetActive(type == ChapterType.YingXiong);
		btn_chapter_advanced_off.SetActive(type != ChapterType.YingXiong);
	}

	/// <summary>
	/// One icon per stage of the chapter, copied from the boss or the normal template.
	/// </summary>
	private void fillChapterMap(GChapterMap gChapterMap, int chapterId)
	{
		// Icons of other chapters go first, so only this chapter's icons are looked up by name.
		destroyStageIconExceptChapter(chapterId);
		List<int> stageIds = ChapterCfg.Get(chapterId).stageIds;
		for (int i = 0; i < stageIds.Count; i++)
		{
			Transform found = gChapterMap.transform.Find("stage_" + stageIds[i]);
			// Icons are named stage_<id>, so an icon already made for this chapter is reused and
			// only refilled.
			GStageIcon icon = found != null ? found.GetComponent<GStageIcon>()
				: Instantiate(StageCfg.Get(stageIds[i]).isBoss ? gChapterMap.m_stage_grid_boss : gChapterMap.m_stage_grid_normal);
			if (found == null)
			{
				icon.gameObject.name = "stage_" + stageIds[i];
				icon.transform.SetParent(gChapterMap.transform, false);
				icon.gameObject.SetActive(true);
				// OnClickStageIcon and destroyStageIconExceptChapter read the stage id stored on
				// the icon.
				icon.gameObject.AddComponent<AttachHandler>().attachObj = stageIds[i];
				Bind(icon.gameObject, OnClickStageIcon);
				mSetStageIcon.Add(icon.gameObject);
			}
			fillStage(icon, chapterId, i);
		}
	}

	private void fillStage(GStageIcon gStageIcon, int chapterId, int index)
	{
		int stageId = ChapterCfg.Get(chapterId).stageIds[index];
		int rate = ChapterMgr.Instance.GetChapter(chapterId).stages[stageId].rate;
		SetLabelText(gStageIcon.txt_stage_name, StageCfg.Get(stageId).name);
		// Stars light by rate: rate 2 shows the first two.
		gStageIcon.m_star_1.SetActive(rate >= 1);
		gStageIcon.m_star_2.SetActive(rate >= 2);
		gStageIcon.m_star_3.SetActive(rate >= 3);
		fillStageFightCount(gStageIcon, stageId);
	}

	/// <summary>
	/// Only a stage with a fight count shows the fights it has left.
	/// </summary>
	private void fillStageFightCount(GStageIcon gStageIcon, int stageId)
	{
		StageCfg stageCfg = StageCfg.Get(stageId);
		gStageIcon.m_left_fight_count.SetActive(stageCfg.fightCount > 0);
		// The label is filled for every stage but shown only when the stage has a fight count.
		SetLabelText(gStageIcon.txt_left_fight_count, string.Format(Strings.Get(TXT_FIGHT_COUNT_LEFT).content, ChapterMgr.Instance.GetStageFightCountLeft(stageId)));
	}

	private void updateFightEffectStatus(int chapterId)
	{
	}

	private void fillChapter(int chapterId)
	{
		// mType is set first because the type buttons, the arrows and OnClickLeft/Right use it.
		mType = ChapterCfg.Get(chapterId).type;
		SetLabelText(txt_chapter_name, ChapterCfg.Get(chapterId).name);
		setChapterTypeButtons(mType);
		updateNavButtons(mType, chapterId);
		fillChapterMap(m_chapter, chapterId);
		fillRankRewards();
		fillChapterFightCount();
	}

	private void OnClickStageIcon(GameObject go)
	{
		// attachObj holds the stage id set in fillChapterMap.
		mCurStageId = (int)go.GetComponent<AttachHandler>().attachObj;
		fillStageInfo(mCurStageId);
	}

	private void fillStageInfo(int stageId)
	{
		StageCfg stageCfg = StageCfg.Get(stageId);
		m_stage_info.SetActive(true);
		// Opening the details does not change mCurStageId; callers set it first.
		SetLabelText(txt_cost, stageCfg.cost);
		SetLabelText(txt_suggest_zhanli, stageCfg.suggestZhanli);
		// Reset is offered only for stages with a fight count.
		btn_reset_stage.SetActive(stageCfg.fightCount > 0);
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
		// btn_skip_fight10 sweeps 10 times, btn_skip_fight5 five times, and any other name once.
		int num = go.name == "btn_skip_fight10" ? SWEEP_NUM_3 : go.name == "btn_skip_fight5" ? SWEEP_NUM_2 : SWEEP_NUM_1;
		ChapterMgr.Instance.SweepStage(mCurStageId, num);
	}

	private void OnClickSaodangChapter(GameObject go)
	{
		// Sweeps the whole shown chapter rather than one stage.
		ChapterMgr.Instance.SweepChapter(mChapterId);
	}

	private void OnClickKaizhan(GameObject go)
	{
		// The stage id is the param of SelectFriendAmryPanel.
		ViewManager.Ins.ShowView<SelectFriendAmryPanel>(LAYER_DIALOG, mCurStageId);
	}

	private void destroyStageIconExceptChapter(int chapterId)
	{
		mSetStageIcon.RemoveWhere(delegate (GameObject go)
		{
			// Icons are matched to chapters through the stage config, using the stage id stored on
			// each icon.
			bool other = StageCfg.Get((int)go.GetComponent<AttachHandler>().attachObj).chapterId != chapterId;
			if (other)
			{
				// Removing from the set and destroying happen in the same pass, so the set holds
				// only the icons of the drawn chapter.
				Destroy(go);
			}
			return other;
		});
	}

	private void OnClickLeft(GameObject go)
	{
		// A -1 at either end only shows a message, though the arrow is hidden there.
		switchChapter(nextChapterId(mType, mChapterId, -1));
	}

	private void OnClickRight(GameObject go)
	{
		switchChapter(nextChapterId(mType, mChapterId, 1));
	}

	private void updateNavButtons(int type, int chapterId)
	{
		// An arrow hides when there is no chapter of this type in that direction.
		btn_left.SetActive(nextChapterId(type, chapterId, -1) != -1);
		btn_right.SetActive(nextChapterId(type, chapterId, 1) != -1);
	}

	/// <summary>
	/// The chapter of that type step chapters on in config order, or -1.
	/// </summary>
	private static int nextChapterId(int type, int chapterId, int step)
	{
		List<ChapterCfg> chapters = ChapterCfg.GetAll().FindAll(c => c.type == type);
		// Chapters of one type are kept in config order: with [101, 102, 103], 102 and step -1
		// gives 101, and 101 and step -1 gives -1. An id not in the list gives index -1 before the
		// step, so step 1 returns the first chapter.
		int index = chapters.FindIndex(c => c.id == chapterId) + step;
		return index >= 0 && index < chapters.Count ? chapters[index].id : -1;
	}

	private void OnTweenChapterPositionFinished()
	{
	}

	private void OnSSweepChapter(object obj)
	{
	}

	private void OnSSweep(object obj)
	{
		// The sweep event's arg is handed on unchanged as the result panel's param.
		ViewManager.Ins.ShowView<SaodangPanel>(LAYER_DIALOG, obj);
	}

	private void fillStageFoodNeed(int stageId)
	{
	}

	private void OnChapterFightCountChanged(int chapterId)
	{
		// Changes for other chapters are ignored.
		if (chapterId == mChapterId)
		{
			fillChapterFightCount();
		}
	}

	private void OnStageFightCountChanged(int stageId)
	{
	}

	/// <summary>
	/// Only a chapter with a fight count shows the fights left (with those bought) and sells more.
	/// </summary>
	private void fillChapterFightCount()
	{
		ChapterCfg chapterCfg = ChapterCfg.Get(mChapterId);
		// The label is filled even when hidden; the counter shows only for chapters with a fight
		// count.
		m_chapter_left_fight_count.SetActive(chapterCfg.fightCount > 0);
		SetLabelText(txt_chapter_left_fight_count, string.Format(Strings.Get(TXT_CHAPTER_FIGHT_COUNT_LEFT).content, ChapterMgr.Instance.GetChapterFightCountLeft(mChapterId)));
	}

	private void OnFoodChanged(int food)
	{
	}

	private void OnClickBuyChapterFightChance(GameObject go)
	{
		ChapterMgr.Instance.BuyChapterFightChance(mChapterId);
	}

	protected override void Awake()
	{
	}
}
