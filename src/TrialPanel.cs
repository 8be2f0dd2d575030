using UnityEngine;

/// <summary>
/// Panel for timed trial chapters. It keeps one chapter grid field, and each chapter slot has its
/// own active and inactive name objects.
/// </summary>
public class TrialPanel : View
{
	private const int TXT_DAY = 920;

	private const int TXT_HOUR = 919;

	private const int TXT_MINUTE = 918;

	private const int TXT_CLOSE_TIME = 917;

	private const int TXT_OPEN_TIME = 916;

	private const int TXT_NOT_OPEN_YET = 921;

	private const int TXT_LEVEL_LIMIT = 969;

	/// <summary>
	/// Holds an integer timer handle. It is an int, so zero is also the value it has before
	/// anything is assigned.
	/// </summary>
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
	}

	protected override void onDestroy()
	{
	}

	protected override void onShow(object param = null, System.Type childView = null)
	{
	}

	protected override void onHide(System.Type childView = null)
	{
	}

	private void fillChapter(GTrialChapterGrid gTrialChapterGrid, int chapterId)
	{
	}

	private void OnClickBack(GameObject go)
	{
	}

	private void OnClickTrialChapter(GameObject go)
	{
	}

	private void chapterTimer(object[] args)
	{
	}

	private void OnChapterOpen(int chapterId)
	{
	}

	private void updateActivityChapterStatus(GTrialChapterGrid gTrialChapterGrid, int chapterId)
	{
	}

	private void OnChapterClose(int chapterId)
	{
	}

	protected override void Awake()
	{
	}
}
