/*
 * Keeps the client's view of the guild battle from server messages: the current phase and when it
 * began, the round, whether it is the sign-up stage, the bought counts and the heroes that have
 * died. Init routes each message to its handler; handlers store fields, raise JunTuanZhanEvent
 * hooks or open the battle views. The other public methods only send requests.
 */
using System.Collections.Generic;
using juntuan.msg;
using Net;

public class JunTuanZhanMgr : Singleton<JunTuanZhanMgr>
{
	private int mEndTime;

	private int m_phase;
	private int m_phaseBegin; // 军团战当前阶段开始时间
	private int m_round;
	private bool m_prepare;
	private SJuntuanzhanBuyNums mBuyNums;
	private HashSet<long> m_deadHeros; // 主角死掉的宠物列表

	public JunTuanZhanMgr() { }

	public void Init()
	{
		SJuntuanzhanPhase.handler = OnSJuntuanzhanPhase;
		SJtzStartSetFormation.handler = OnSJtzStartSetFormation;
		SJuntuanzhanRound.handler = OnSJuntuanzhanRound;
		SGetJuntuanzhanInfo.handler = OnSGetJuntuanzhanInfo;
		SJuntuanzhanBuyNums.handler = OnSJuntuanzhanBuyNums;
		SJuntuanzhanFenzuResult.handler = OnSJuntuanzhanFenzuResult;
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
	/// Write-only from outside. It must be set before ReShowDuizhanPanel, which opens the battle
	/// view as a child of this view type.
	/// </summary>
	public System.Type DuizhanParent { set; private get; } // 进入战斗结束后打开对战面板的父节点panel

	/// <summary>
	/// Holds the whole last bought-counts message; the setter discards values, so only the server
	/// message changes it.
	/// </summary>
	public SJuntuanzhanBuyNums BuyNums { get { return mBuyNums; } set { } } // 军团战购买次数

	// 主角死掉的宠物列表
	public HashSet<long> DeadHeros { get { return m_deadHeros; } private set { } }

	// 重新打开对战界面
	public void ReShowDuizhanPanel() { ViewManager.Ins.ShowChildView<JuntuanDuizhanPanel>(DuizhanParent); }

	private void OnSJuntuanzhanPhase(SJuntuanzhanPhase msg)
	{
		// Both fields are stored before OnPhaseChanged is raised, so listeners read the new phase
		// and start time.
		m_phase = msg.phase;
		m_phaseBegin = msg.phaseBegin;
		if (JunTuanZhanEvent.OnPhaseChanged != null) JunTuanZhanEvent.OnPhaseChanged();
	}

	// 开始布阵：打开军团战的布阵界面，返回时保存
	private void OnSJtzStartSetFormation(SJtzStartSetFormation msg)
	{
		// The set is replaced on each start; DeadHeros stays null until the first start.
		m_deadHeros = msg.deadHeros;
		// The message itself is handed to FormationPanel as its show param.
		ViewManager.Ins.ShowView<FormationPanel>(View.LAYER_DIALOG, msg);
	}

	private void OnSJuntuanzhanRound(SJuntuanzhanRound msg)
	{
		m_round = msg.round;
		m_prepare = msg.prepare;
	}

	private void OnSGetJuntuanzhanInfo(SGetJuntuanzhanInfo msg)
	{
		m_round = msg.round;
		m_prepare = msg.prepare;
		// 开始: 自己所在分组的对战界面
		JuntuanDuizhanPanel panel = ViewManager.Ins.GetView<JuntuanDuizhanPanel>();
		// Opens the battle view for the player's group only when it does not exist or is inactive,
		// so an open view is not shown a second time.
		if (panel == null || !panel.gameObject.activeSelf) ViewManager.Ins.ShowView<JuntuanDuizhanPanel>(View.LAYER_DIALOG, msg.fenzuId);
	}

	private void OnSJuntuanzhanFenzuResult(SJuntuanzhanFenzuResult msg)
	{
		if (JunTuanZhanEvent.OnFenzuResult != null) JunTuanZhanEvent.OnFenzuResult(msg);
	}

	/// <summary>
	/// Keeps only the latest message; earlier counts are dropped.
	/// </summary>
	private void OnSJuntuanzhanBuyNums(SJuntuanzhanBuyNums msg) { mBuyNums = msg; }

	public void Baoming(string juntuan) { OnlineMgr.Ins.Send(new CJuntuanzhanBaoming { juntuan = juntuan }); }

	public void GetJuntuanzhanFenzu(int phase) { OnlineMgr.Ins.Send(new CGetJuntuanzhanFenzu { phase = phase }); }

	public void GetJuntuanzhanGongfang(string juntuan) { OnlineMgr.Ins.Send(new CGetJuntuanzhanGongfang { juntuan = juntuan }); }

	public void SetJuntuanzhanGongfang(string juntuan, long roleId, int gongfang)
	{
		OnlineMgr.Ins.Send(new CSetJuntuanzhanGongfang { juntuan = juntuan, roleId = roleId, gongfang = gongfang });
	}

	public void AttackRole(int fenzuId, long targetRoleId) { OnlineMgr.Ins.Send(new CJuntuanzhanAttackRole { fenzuId = fenzuId, targetRoleId = targetRoleId }); }

	public void BuyLiansheng(int fenzuId) { OnlineMgr.Ins.Send(new CJtzBuyLiansheng { fenzuId = fenzuId }); }

	public void BuyHuifu(int fenzuId) { OnlineMgr.Ins.Send(new CJtzBuyHuifu { fenzuId = fenzuId }); }

	public void StartSetFormation(int fenzuId) { OnlineMgr.Ins.Send(new CJtzStartSetFormation { fenzuId = fenzuId }); }

	public void SetFormation(int fenzuId, formation.msg.Formation formation) { OnlineMgr.Ins.Send(new CJtzSetFormation { fenzuId = fenzuId, formation = formation }); }

	public void GetJuntuanzhanInfo(int fenzuId) { OnlineMgr.Ins.Send(new CGetJuntuanzhanInfo { fenzuId = fenzuId }); }

	public void GetJuntuanzhanRoleInfo(int fenzuId, long showRoleId) { OnlineMgr.Ins.Send(new CGetJuntuanzhanRoleInfo { fenzuId = fenzuId, showRoleId = showRoleId }); }

	public void GetSelfJuntuanzhanInfo() { OnlineMgr.Ins.Send(new CGetSelfJuntuanzhanInfo()); }

	public void CloseJuntuanzhanUI(int fenzuId) { OnlineMgr.Ins.Send(new CCloseJuntuanzhanUI { fenzuId = fenzuId }); }
}
