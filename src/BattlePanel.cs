/*
 * A battle screen view that holds references to the HUD widgets and the battle's UI state, and
 * passes player input to ArmyMgr.Instance. onInit binds the pause, resume, exit and debug-exit
 * buttons. Pause and resume both go through pause(), which keeps mPause, ArmyMgr's pause state and
 * the m_pause overlay in step. The two exit buttons differ only in whether
 * ArmyMgr.Instance.QuitBattle or ExitBattle runs before the panel hides. BannerDepthCompare orders
 * banner ids by the z position of each banner's parent, using a dictionary it shares with its
 * creator. SkillCoolBeginData records a single cooldown start.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Records one cooldown start: whether it began, when, and how long it lasts. BattlePanel stores
/// one per int key in mDicSkillCoolBegin, and each new instance starts as not begun with both times
/// at zero.
/// </summary>
public sealed class SkillCoolBeginData
{
    public bool begin = false;
    public float beginTime = 0;
    public float coolTime = 0;
}

/// <summary>
/// A comparer for sorting banner ids, for example with List&lt;int&gt;.Sort, that looks up each
/// id's GameObject in a banner dictionary.
/// </summary>
public sealed class BannerDepthCompare : IComparer<int>
{
    /// <summary>
    /// y is compared against x, so the order is descending: the banner whose parent has the larger
    /// z comes first. An id missing from mDicBanner throws KeyNotFoundException from the
    /// dictionary indexer, so every id being sorted must already be in that dictionary.
    /// </summary>
    public int Compare(int x, int y)
    {
        // Worked example: ids 1 and 2 have parents at z 5 and z 3. Compare(1, 2) returns
        // 3.CompareTo(5), which is -1, so id 1 sorts before id 2.
        return mDicBanner[y].transform.parent.localPosition.z.CompareTo(mDicBanner[x].transform.parent.localPosition.z);
    }

    /// <summary>
    /// This is the same dictionary instance the constructor received, not a copy. Ids added to it
    /// later can therefore be compared without building a new comparer.
    /// </summary>
    private readonly Dictionary<int, GameObject> mDicBanner;

    public BannerDepthCompare(Dictionary<int, GameObject> dicBanner)
    {
        mDicBanner = dicBanner;
    }
}
   
public class BattlePanel : View 
{
    #region fields
	
	private const float TICK_DURATION = 0.1f;
	private const int TXT_TIME_SPRITE_0 = 902;
	private const int DEPTH_INTERVAL = 1;
	private const float FOCUS_OFFSET = 8;
	private const float FOCUS_WAIT_TIME = 0.8f;
	private const float STATUS_PLAY_INTERVAL = 1.3f;
	private const float HEAD_TOP_EDGE = 70;
	private const float HEAD_BOTTOM_EDGE = 60;
	private const float HEAD_LEFT_RIGHT_EDGE = 40;	
	private const float BUFF_SOUND_DURATION = 0.2f;
	public const int TXT_ZHUGE_NAME = 972;
	public const int TXT_XUNYU_NAME = 973;
	public const int TXT_SIMAYI_NAME = 974;
	public const int TXT_ZHAOYUN_NAME = 975;
	public const int TXT_LIUBEI_NAME = 983;
	public const int TXT_CAOCAO_NAME = 976;
	public const int TXT_SPEED_UP_LIMIT_TIP = 991;
	private int mCountDownTimerId;
    private float mTimeLeft;
    /// <summary>
    /// readonly only fixes the reference, so this set and the collections below can still gain and
    /// lose entries. Adding a path that is already present keeps a single entry.
    /// </summary>
    private readonly HashSet<string> mSetModelPath = new HashSet<string>();
	/// <summary>
	/// Banner objects keyed by int id. Any id sorted with BannerDepthCompare must be present here,
	/// or the sort throws.
	/// </summary>
	private readonly Dictionary<int, GameObject> mDicBanner = new Dictionary<int, GameObject>();
	private bool mStartCountDown= false;
	private float mLastTickTime = 0;
	private bool mPause = false;
	private EmptyComponent mECLeftArmyAction = null;
	private EmptyComponent mECRightArmyAction = null;
	private readonly List<int> mListBannerSequence = new List<int>();
    private readonly List<int> mListTmpBannerSequence = new List<int>();// mListBannerSequence的copy
    private readonly List<GameObject> mListTempEffect = new List<GameObject>();
    private GameObject mCurTargetBanner = null;
    private bool mRetreating = false;
	private bool mBackuping = false;
	private bool mStrateging = false;
	private bool mSkilling = false;
	/// <summary>
	/// Because this field is static, every BattlePanel shares one value and it can be read without
	/// an instance. It starts as null.
	/// </summary>
	public static string DemoDraggingHeroName = null;
	private readonly Dictionary<int, List<int>> mDicStatusPlayList = new Dictionary<int, List<int>>();
	private readonly Dictionary<int, float> mDicStatusLastPlayTime = new Dictionary<int, float>();
	/// <summary>
	/// One SkillCoolBeginData per int key. mDicSkillCoolEnd below keeps a separate bool per int
	/// key.
	/// </summary>
	private readonly Dictionary<int, SkillCoolBeginData> mDicSkillCoolBegin = new Dictionary<int, SkillCoolBeginData>();
	private readonly Dictionary<int, bool> mDicSkillCoolEnd = new Dictionary<int, bool>();
	private readonly List<GameObject> mListUsedSkillGrid = new List<GameObject>();
	/// <summary>
	/// Grid components keyed by int. These are separate from the m_skill_grids array and the
	/// grp_unite_1 to grp_unite_4 fields, which hold direct references.
	/// </summary>
	private readonly Dictionary<int, GBattleSkillGrid> mDicBattleSkillGrid = new Dictionary<int, GBattleSkillGrid>();
	private bool mDebug = false;
	private GameObject mPromptSpritesRoot = null;
	private float mLastNegBuffTime = 0f;
	private float mLastPosBuffTime = 0f;
	private float mLastNegStatusTime = 0f;
	private bool mSkillPreEffectFinished = false;
	private bool mBigPause = false;
	private bool mPlayingScenario = false;
	private bool mPauseHiding = false;
	private bool mSkipAnim = false;
	private int mSpeedUpLevel = 1;
	private bool mZhugeSkill = false;
	private bool mZhaoyunSkill = false;
	private bool mLiubeiSkill = false;
	private bool mSimayiFirstSkill = false;
	private bool mCurrentPressBlueArmyStatus = false;
	private int mEmperorSkilId = 0;
	private bool mPerformedEmperorSkill = false;
	#endregion

    #region ccb fields
    private GameObject m_mask;
    private GameObject m_move_demo;
    private GameObject m_hand;
    private GameObject m_zhangfei_frame;
    private GameObject m_nanhua_frame;
    private GHole m_hole;
    private GameObject m_main_ui;
    private GBattleBanner m_banner;
    private GameObject btn_auto;
    private GameObject m_auto_set;
    private GameObject m_auto_cancel;
    private GameObject m_effect_tuoguan;
    private GameObject btn_kezhi;
    private GameObject m_kezhi;
    private GameObject m_speed_up;
    private GameObject m_effect_jiasu;
    private GameObject m_speed_1;
    private GameObject m_speed_2;
    private GameObject m_speed_3;
    private GameObject btn_pause;
    private GameObject m_time_num_3_0;
    private GameObject m_time_num_3_1;
    private GameObject m_time_num_3_2;
    private GameObject m_time_num_2_0;
    private GameObject m_time_num_2_1;
    private GameObject btn_debug_exit;
    private GameObject[] m_skill_grids;
    private GameObject m_skill_gridsObj;
    private GBattleSkillGrid grp_unite_1;
    private GBattleSkillGrid grp_unite_2;
    private GBattleSkillGrid grp_unite_3;
    private GBattleSkillGrid grp_unite_4;
    private GBattleEmperorSkillGrid grp_unite;
    private GBattleBackup m_backup_enemy;
    private GBattleBackup m_backup_self;
    private GameObject m_prompts;
    private GameObject m_pause_mask_Sprite;
    private GBattleSkill m_skill_enemy;
    private GBattleSkill m_skill_self;
    private GameObject m_pause;
    private GameObject btn_sound;
    private GameObject m_sound_off;
    private GameObject m_sound_on;
    private GameObject btn_resume;
    private GameObject btn_exit;
    private GameObject btn_music;
    private GameObject m_music_off;
    private GameObject m_music_on;
    private GameObject btn_skill;
    private GameObject m_skill_off;
    private GameObject m_skill_on;
    private GameObject m_battle_start_effect;
    #endregion
	
	#region Framework
    /// <summary>
    /// Only these four buttons are bound here. Each handler receives the GameObject that was
    /// clicked.
    /// </summary>
    protected override void onInit()
	{
		Bind(btn_pause, OnClickPause);
		Bind(btn_resume, OnClickResume);
		Bind(btn_exit, OnClickExit);
		Bind(btn_debug_exit, OnClickDebugExit);
	}
	
	protected override void onDestroy()
    {
	}
    
	protected override void onPrepare(object param = null)
	{
    }
    
	protected override void onShow(object param = null, Type childView = null)
    {
	}
    
	protected override void onHide(Type childView = null)
    {
	}
	#endregion

    #region gui
    private void fillMainUI()
    {
    }
    #endregion

    #region logic
    private void OnHeadScreenPositionChanged(int id, Vector3 pos)
	{
	}

	private void Update()
    {
    }
	
	
	private void OnZhugeSkillScenarioEnd()
	{
	}
	
	private void OnZhaoyunSkillScenarioEnd()
	{
	}
	
	private void OnLiubeiSkillScenarioEnd()
	{
	}

    private void updateTime(int time)
	{
	}
	
	private void fillBanner(int armyId, bool isBackup = false)
	{
	}
	
	private void OnPressBlueArmy(GameObject go, bool isPress)
	{
	}
	
	private void OnDragBlueArmy(GameObject go, Vector2 delta)
	{
	}
	
	private void OnDragOverRedArmyHead(GameObject go)
	{
	}
	
	
	private void OnDragOutRedArmyHead(GameObject go)
	{
	}
	
	
	private void fillBanners()
	{
	}
	
	private void fillSkillGrids()
	{
	}
	
	private void fillEmperorSkill()
	{
	}
	
	private void OnClickEmperorSkill(GameObject go)
	{
	}
	
	private void fillSkillGrid(GBattleSkillGrid gBattleSkillGrid, battle.msg.Hero hero)
	{
	}
	
	private void OnClickSkillGrid(GameObject go)
	{
	}
	
	private void OnSceneLoaded()
	{
	}
	
	private void OnPerformEmperorSkillUI()
	{
	}

   	private void OnPerformSkillUI(int armyId, int skillId)
	{
	}
	
	private void OnPerformSkillResult(int id, int act, int hpChanged, bool isSkill)
	{
	}
	
	private void OnSkillAnimEnd(int id)
	{
	}
	
	private void beginDemoMove()
	{
	}
	
	private void fillDemoMove()
	{
	}
	
	private void showHole(int holeId)
	{
	}
	
	private void OnAddEffectStatus(int id, int statusId)
	{
	}

	private void playStatus(int id, int statusId)
	{
	}
	
	private void OnArmyTargetDisplay(int id)
	{
	}

    private void OnArmyHpChanged(int id, int hpChange, int realHpChange)
	{
	}
	
	/// <summary>
	/// Unlike OnClickExit, this calls QuitBattle. Both handlers tell ArmyMgr first and hide the
	/// panel afterwards, so the battle manager is updated while the panel is still showing.
	/// </summary>
	private void OnClickDebugExit(GameObject go)
    {
		ArmyMgr.Instance.QuitBattle();
		Hide();
	}
	
	private void OnClickExit(GameObject go)
    {
		ArmyMgr.Instance.ExitBattle();
		Hide();
    }
	
	/// <summary>
	/// Pause and resume share pause(), so the flag, the army manager and the overlay are all set in
	/// one place.
	/// </summary>
	private void OnClickPause(GameObject go)
	{
		pause(true);
	}
	
	private void OnClickResume(GameObject go)
	{
		pause(false);
	}
	
	private void OnClickSound(GameObject go)
	{
	}
	
	private void OnClickSkillSetting(GameObject go)
	{
	}
	
	private void OnClickMusic(GameObject go)
	{
	}
	
	
	private void OnPressArmy(bool pressed)
	{
	}
	
	/// <summary>
	/// mPause is set and ArmyMgr.Instance is paused or resumed before the m_pause overlay is
	/// toggled. A second call with the same value repeats the same three steps. The parameter name
	/// shadows the method name, which C# allows.
	/// </summary>
	private void pause(bool pause)
	{		
		mPause = pause;
		ArmyMgr.Instance.Pause(pause);
		m_pause.SetActive(pause);
	}

	private void bigPause(bool pause)
	{
		
	}

	private void OnReceiveBattleResult()//收到结果之后
	{
	}
	
	private void OnCreateBackupArmy(int armyId)
	{
	}
	
	private void OnLiubeiRetreatScenarioEnd()
	{
	}
    
	private void adjustHeadPosition(int id, GameObject go)
	{
	}
	 
	private void sortBanners()
	{
	}
	
 	private void OnBattleFieldCameraPositionChanged()
	{
	}
	
	private void OnArmyRetreat(int id)
	{
	}
	
	
	private void retreat(int id)
	{
	}
	
	private void OnZhangjiaoScenarioEnd()
	{
	}
	
	private void OnClickSkip(GameObject go)
	{
	}
	
	private void OnSkillPreEffectFinishied()
	{
	}
	
	private void OnSkillCoolBegin(int armyId, float coolTime, float offsetTime)
	{
	}
	
	private void OnSkillCoolEnd(int armyId)
	{
	}
	
	private void OnClickAuto(GameObject go)
	{
	}
	
	private void SetShowMainUI(bool show)
	{
	}
	
	private void beforeBattle()
	{
	}
	
	
	private void afterBattle()
	{
	}
	
	private void OnScenarioEnd()
	{
	}
	
	private void OnClickSpeedUp(GameObject go)
	{
	}
	
	private void speedUp()
	{
	}
	
	private void fillSpeedUp()
	{


	}
	#endregion

    #region Unity
    protected override void Awake()
    {
	}

  


    #endregion

    #region role functions
	private void OnFirstObjectState(GameObject go, bool state)
	{	
	}

	private void OnSecondObjectState(GameObject go, bool state)
	{		
	}

	private void firstAction()
	{	
	}

	private void secondAction()
	{
	}
    #endregion

}
