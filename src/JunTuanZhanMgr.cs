using System.Collections.Generic;
using juntuan.msg;
using Net;

/// <summary>
/// Tracks guild-war phase and round from server messages and raises OnPhaseChanged.
/// </summary>
public class JunTuanZhanMgr : Singleton<JunTuanZhanMgr>
{
	private int mEndTime;

	private int m_phase;
	/// <summary>
	/// Time stamp in the same integer units as mEndTime.
	/// </summary>
	private int m_phaseBegin; // 军团战当前阶段开始时间
	private int m_round;
	private bool m_prepare;
	private SJuntuanzhanBuyNums mBuyNums;
	/// <summary>
	/// Hero ids of the player's heroes that died in the war; they are excluded from later rounds.
	/// </summary>
	private HashSet<long> m_deadHeros; // 主角死掉的宠物列表

	public JunTuanZhanMgr() { }

	public void Init()
	{
	}

	// 当前阶段
	public int Phase { get { return m_phase; } private set { } }
	// 当前阶段开始时间
	public int PhaseBegin { get { return m_phaseBegin; } private set { } }
	// 当前回合
	public int Round { get { return m_round; } private set { } }
	// 是否准备阶段 (只在报名阶段为true)
	public bool Prepare { get { return m_prepare; } private set { } }
	/// <summary>
	/// Write-only outside this class; read back when the battle ends so the matchup panel reopens
	/// under its parent.
	/// </summary>
	public System.Type DuizhanParent { set; private get; } // 进入战斗结束后打开对战面板的父节点panel

	public SJuntuanzhanBuyNums BuyNums { get { return mBuyNums; } set { } } // 军团战购买次数

	// 主角死掉的宠物列表
	public HashSet<long> DeadHeros { get { return m_deadHeros; } private set { } }

	// 重新打开对战界面
	public void ReShowDuizhanPanel() { }

	private void OnSJuntuanzhanPhase(SJuntuanzhanPhase msg) { }

	private void OnSJtzStartSetFormation(SJtzStartSetFormation msg) { }

	private void OnSJuntuanzhanRound(SJuntuanzhanRound msg) { }

	private void OnSGetJuntuanzhanInfo(SGetJuntuanzhanInfo msg) { }

	private void OnSJuntuanzhanBuyNums(SJuntuanzhanBuyNums msg) { }
}
