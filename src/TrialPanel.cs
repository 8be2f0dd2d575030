/*
 * Shows one trial chapter with a countdown to its opening or closing, and enters it when it is
 * open. The chapter id rides on the trial button's AttachHandler, which the timer, the chapter
 * events and the click handler read back. A one-second loop timer lowers the chapter's timeLeft
 * and redraws. onHide stops the timer and drops the chapter event hook.
 */
using UnityEngine;

public class TrialPanel : View
{
	private const int TXT_DAY = 920;

	private const int TXT_HOUR = 919;

	private const int TXT_MINUTE = 918;

	private const int TXT_CLOSE_TIME = 917;

	private const int TXT_OPEN_TIME = 916;

	private const int TXT_NOT_OPEN_YET = 921;

	private const int TXT_LEVEL_LIMIT = 969;

	private int mTimerId;

	private GameObject btn_back;

	private GameObject m_chapter;

	private GameObject m_exp;

	private GameObject txt_name_unactive;

	private GameObject m_active;

	private GameObject txt_name_active;

	private GameObject m_money;

	private GameObject txt_name_unactive_0;

	private GameObject m_active_0;

	private GameObject txt_name_active_0;

	private GameObject m_legend;

	private GameObject txt_name_unactive_1;

	private GameObject m_active_1;

	private GameObject txt_name_active_1;

	private GameObject m_boss;

	private GameObject txt_name_unactive_2;

	private GameObject m_active_2;

	private GameObject txt_name_active_2;

	private GameObject m_wabao;

	private GameObject txt_name_unactive_3;

	private GameObject m_active_3;

	private GameObject txt_name_active_3;

	private GTrialChapterGrid m_trial;

	protected override void onInit()
	{
		Bind(btn_back, OnClickBack);
		Bind(m_trial.btn_trial, OnClickTrialChapter);
		// The handler is added once here; fillChapter and the other handlers only set or read its
		// attachObj.
		m_trial.btn_trial.AddComponent<AttachHandler>();
	}

	protected override void onDestroy()
	{
	}

	/// <summary>
	/// param: the id of the trial chapter to show.
	/// </summary>
	protected override void onShow(object param = null, System.Type childView = null)
	{
		// param must be a boxed int chapter id.
		fillChapter(m_trial, (int)param);
		ChapterEvent.onEvent += OnChapterEvent;
		// Cancelling first keeps a repeated show from running two timers.
		TimeUtil.CancelCall(mTimerId);
		mTimerId = TimeUtil.LoopCall(1, chapterTimer);
		base.onShow(param, childView);
	}

	protected override void onHide(System.Type childView = null)
	{
		ChapterEvent.onEvent -= OnChapterEvent;
		TimeUtil.CancelCall(mTimerId);
		base.onHide(childView);
	}

	private void OnChapterEvent(string name, object arg)
	{
		// arg is the chapter id boxed as an int for both event names.
		if (name == ChapterEvent.OPEN_CHAPTER)
		{
			OnChapterOpen((int)arg);
		}
		else if (name == ChapterEvent.CLOSE_CHAPTER)
		{
			OnChapterClose((int)arg);
		}
	}

	private void fillChapter(GTrialChapterGrid gTrialChapterGrid, int chapterId)
	{
		gTrialChapterGrid.btn_trial.GetComponent<AttachHandler>().attachObj = chapterId;
		SetLabelText(gTrialChapterGrid.txt_chapter_name, cfg.ChapterCfg.Get(chapterId).trialName);
		updateActivityChapterStatus(gTrialChapterGrid, chapterId);
	}

	private void OnClickBack(GameObject go)
	{
		PopView();
	}

	private void OnClickTrialChapter(GameObject go)
	{
		int chapterId = (int)go.GetComponent<AttachHandler>().attachObj;
		// A closed chapter ignores the click.
		if (ChapterMgr.Instance.GetChapter(chapterId).open)
		{
			// openFrom stays Normal, so ZhanyiPanel opens on the chapter's first stage without its
			// details.
			ViewManager.Ins.ShowView<ZhanyiPanel>(LAYER_DIALOG, new OpenStageContext { chapterId = chapterId, stageId = cfg.ChapterCfg.Get(chapterId).stageIds[0] });
		}
	}

	/// <summary>
	/// Each second the shown chapter has a second less left.
	/// </summary>
	private void chapterTimer(object[] args)
	{
		int chapterId = (int)m_trial.btn_trial.GetComponent<AttachHandler>().attachObj;
		Chapter chapter = ChapterMgr.Instance.GetChapter(chapterId);
		// This writes the shared Chapter object held by ChapterMgr and stops at zero: 1 becomes 0,
		// and 0 stays 0.
		chapter.timeLeft = Mathf.Max(0, chapter.timeLeft - 1);
		updateActivityChapterStatus(m_trial, chapterId);
	}

	private void OnChapterOpen(int chapterId)
	{
		// Events for other chapters are ignored.
		if ((int)m_trial.btn_trial.GetComponent<AttachHandler>().attachObj == chapterId)
		{
			updateActivityChapterStatus(m_trial, chapterId);
		}
	}

	/// <summary>
	/// An open chapter shows its time left to close, a closed one its time left to open.
	/// </summary>
	private void updateActivityChapterStatus(GTrialChapterGrid gTrialChapterGrid, int chapterId)
	{
		Chapter chapter = ChapterMgr.Instance.GetChapter(chapterId);
		// m_limit_enter and the open-time label show only while the chapter is closed; the
		// close-time label shows only while it is open.
		gTrialChapterGrid.m_limit_enter.SetActive(!chapter.open);
		gTrialChapterGrid.txt_close_time.SetActive(chapter.open);
		gTrialChapterGrid.txt_open_time.SetActive(!chapter.open);
		SetLabelText(chapter.open ? gTrialChapterGrid.txt_close_time : gTrialChapterGrid.txt_open_time,
			string.Format(cfg.Strings.Get(chapter.open ? TXT_CLOSE_TIME : TXT_OPEN_TIME).content, formatTime(chapter.timeLeft)));
	}

	/// <summary>
	/// Seconds as hh:mm:ss, after the days when there is one or more.
	/// </summary>
	private static string formatTime(int left)
	{
		// Hours wrap at 24 because whole days go before them: 90061 seconds gives 1 day, then
		// 01:01:01.
		string time = string.Format("{0:D2}:{1:D2}:{2:D2}", left / 3600 % 24, left / 60 % 60, left % 60);
		// Under 86400 seconds only hh:mm:ss is shown, so 3600 gives 01:00:00.
		return left >= 86400 ? string.Format(cfg.Strings.Get(TXT_DAY).content, left / 86400) + " " + time : time;
	}

	private void OnChapterClose(int chapterId)
	{
		if ((int)m_trial.btn_trial.GetComponent<AttachHandler>().attachObj == chapterId)
		{
			updateActivityChapterStatus(m_trial, chapterId);
		}
	}

	protected override void Awake()
	{
	}
}
