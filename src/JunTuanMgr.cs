/*
 * Holds the client's copy of the player's guild state and keeps it in step with the server. Init
 * must run first: it routes each guild message to a handler that updates the cached fields and
 * then raises the matching JunTuanEvent hook. The public methods only send requests, and state
 * changes when the replies arrive. The player's own role id from login tells self-directed kicks
 * and job changes apart from others. Being kicked or quitting closes the guild panels, shows a tip
 * and resets the cache. The applicant set drives an on/off hint that is announced only when it
 * changes.
 */
using System.Collections.Generic;
using juntuan.msg;
using Net;

public class JunTuanMgr : Singleton<JunTuanMgr>
{
	/// <summary>
	/// cfg.Strings ids for the tips shown when the player is kicked or quits.
	/// </summary>
	const int KICKED_TIP = 1238;
	const int QUIT_TIP = 1239;

	//有军团
	private bool isInJunTuan = false;
	//军团名
	private string junTuanName;
	private int job;
	/// <summary>
	/// The player's role id from SLoginRole; it stays 0 until login.
	/// </summary>
	private long mRoleId;

	//消息缓存
	private int mMemberSize;
	private int mZhanli;
	private List<JunTuanMember> junTuanMembers;
	/// <summary>
	/// Mirrors whether appliers is non-empty; only NotifyApplyHint changes it.
	/// </summary>
	private bool showApplyHint = false;
	//成员申请过的军团
	private HashSet<string> appliedJunTuanNames = new HashSet<string>();

	//军团科技
	private Dictionary<int, JunTuanKeJi> mDicJunTuanKeJi;
	//福利信息
	private Dictionary<int, FuliInfo> mDicFuliInfo;
	//申请者列表
	private HashSet<long> appliers = new HashSet<long>();
	//剩余福利次数
	private Dictionary<int, int> mDicFuliTypeNum;

	private int _wuziAmount;
	/// <summary>
	/// Join conditions as last reported by the server; the condition panel treats 0 or less as off.
	/// </summary>
	private int _applyZhanli;
	private int _applyLevel;
	private int _autoApplyZhanli;
	private int _autoApplyLevel;
	private List<JunTuanFuliRecord> _listFuliRecord;
	private List<JunTuanJianSheRecord> _listJiansheRecord;
	private int _rank;
	private string _tuanzhangName;
	private string _gonggao;

	public JunTuanMgr()
	{
	}

	public int WuziAmount
	{
		get { return _wuziAmount; }
		protected set { }
	}

	public int ApplyZhanli
	{
		get { return _applyZhanli; }
		protected set { }
	}

	public int ApplyLevel
	{
		get { return _applyLevel; }
		protected set { }
	}

	public int AutoApplyZhanli
	{
		get { return _autoApplyZhanli; }
		protected set { }
	}

	public int AutoApplyLevel
	{
		get { return _autoApplyLevel; }
		protected set { }
	}

	public bool ShowApplyHint
	{
		get { return showApplyHint; }
		protected set { }
	}

	/// <summary>
	/// The setters are empty; the values come from the server's guild messages.
	/// </summary>
	public bool IsInJunTuan
	{
		set { }
	}

	public int Job
	{
		get { return job; }
		set { }
	}

	public string JunTuanName
	{
		get { return junTuanName; }
		set { }
	}

	/// <summary>
	/// Null until SReviewJunTuanMember arrives and again after a reset; callers get the live list,
	/// not a copy.
	/// </summary>
	public List<JunTuanMember> Members { get { return junTuanMembers; } }

	public int MemberSize { get { return mMemberSize; } }

	public int Zhanli { get { return mZhanli; } }

	/// <summary>
	/// The set object is replaced by guild info and by a reset, so a reference held by a caller can
	/// stop tracking changes.
	/// </summary>
	public HashSet<string> AppliedJunTuanNames
	{
		get { return appliedJunTuanNames; }
	}

	public List<JunTuanFuliRecord> ListFuliRecord
	{
		get { return _listFuliRecord; }
		protected set { }
	}

	public List<JunTuanJianSheRecord> ListJiansheRecord
	{
		get { return _listJiansheRecord; }
		protected set { }
	}

	public int Rank
	{
		get { return _rank; }
		protected set { }
	}

	public void Init()
	{
		// Each handler is set with =, replacing any earlier handler for that message; views that
		// need the messages too add theirs with +=.
		SDenyApply.handler = OnSDenyApply;
		SConfirmApply.handler = OnSConfirmApply;
		SJunTuanInfo.handler = OnSJunTuanInfo;
		SNewApplier.handler = OnSNewApplier;
		SSetAutoApply.handler = OnSSetAutoApply;
		SCreateJunTuan.handler = OnSCreateJunTuan;
		SReviewApplyInfo.handler = OnSReviewApplyInfo;
		SGetJunTuanList.handler = OnSGetJunTuanList;
		SKickOffMember.handler = OnSKickOffMember;
		SShiftTuanZhang.handler = OnSShiftTuanZhang;
		SChangeMemberJob.handler = OnSChangeMemberJob;
		SReviewJunTuanMember.handler = OnSReviewJunTuanMember;
		SApplyJunTuan.handler = OnSApplyJunTuan;
		SCancelApply.handler = OnSCancelApply;
		SGetFuli.handler = OnSGetFuli;
		SWuZiChanged.handler = OnSWuziChanged;
		SUpgradeKeji.handler = OnSUpgradeKeji;
		SQuitJunTuan.handler = OnSQuitJunTuan;
		SSetGongGao.handler = OnSSetGonggao;
		SJoinJunTuanMember.handler = OnSJoinJunTuanMember;
		SLeaveMember.handler = OnSLeaveMember;
		SGetFuliRecord.handler = OnSGetFuliRecord;
		SGetJianSheRecord.handler = OnSGetJianSheRecord;
		SClearFuli.handler = OnSClearFuli;
		SJoinJunTuan.handler = OnSJoinJunTuan;
		SMemberJobChanged.handler = OnSMemberJobChanged;
		// Uses +=, so each call of Init adds another login listener.
		online.msg.SLoginRole.handler += msg => mRoleId = msg.roleId;
	}

	void OnSDenyApply(SDenyApply msg)
	{
		// Removing a role id that is not in the set is harmless; the hint is then rechecked.
		appliers.Remove(msg.memberId);
		NotifyApplyHint();
	}

	void OnSConfirmApply(SConfirmApply msg)
	{
		appliers.Remove(msg.memberId);
		NotifyApplyHint();
	}

	/// <summary>
	/// Takes a full snapshot of the guild. Fee counts are recomputed before the hint check and the
	/// join event, so listeners see consistent state; the member list is not touched.
	/// </summary>
	void OnSJunTuanInfo(SJunTuanInfo msg)
	{
		isInJunTuan = true;
		junTuanName = msg.name;
		job = msg.job;
		_tuanzhangName = msg.tuanZhangName;
		mMemberSize = msg.memberSize;
		_gonggao = msg.gonggao;
		_wuziAmount = msg.wuzi;
		_rank = msg.rank;
		mZhanli = msg.zhanli;
		// The message's own set becomes appliers, so later adds and removes change that object.
		appliers = msg.applies;
		mDicJunTuanKeJi = msg.keji;
		appliedJunTuanNames = msg.appliedJunTuan;
		mDicFuliInfo = msg.fuliInfo;
		_autoApplyLevel = msg.autoApplyLevel;
		_autoApplyZhanli = msg.autoApplyZhanli;
		_applyLevel = msg.applyLevel;
		_applyZhanli = msg.applyZhanli;
		CountFuliTypeNum();
		NotifyApplyHint();
		if (JunTuanEvent.OnJoinJunTuan != null) JunTuanEvent.OnJoinJunTuan();
	}

	// 申请通过, 加入军团
	void OnSJoinJunTuan(SJoinJunTuan msg)
	{
		// Sets only the flag and the name; the other fields keep their old values until a full
		// guild info message arrives.
		isInJunTuan = true;
		junTuanName = msg.name;
		if (JunTuanEvent.OnJoinJunTuan != null) JunTuanEvent.OnJoinJunTuan();
	}

	void OnSNewApplier(SNewApplier msg)
	{
		// A role id already in the set is not added twice, and the hint stays on.
		appliers.Add(msg.roleId);
		NotifyApplyHint();
	}

	void OnSSetAutoApply(SSetAutoApply msg)
	{
		_autoApplyLevel = msg.autoApplyLevel;
		_autoApplyZhanli = msg.autoApplyZhanli;
		_applyLevel = msg.applyLevel;
		_applyZhanli = msg.applyZhanli;
		if (JunTuanEvent.OnSetAutoApply != null) JunTuanEvent.OnSetAutoApply();
	}

	public string TuanzhangName
	{
		get { return _tuanzhangName; }
		protected set { }
	}

	void OnSCreateJunTuan(SCreateJunTuan msg)
	{
		isInJunTuan = true;
		junTuanName = msg.name;
		// Creating a guild makes the player its leader locally, without waiting for guild info.
		job = JunTuanMember.TUANZHANG;
		if (JunTuanEvent.OnCreateJunTuan != null) JunTuanEvent.OnCreateJunTuan(msg.name);
	}

	private void OnSReviewApplyInfo(SReviewApplyInfo msg)
	{
		// Rebuilds the applicant set from the full review list, dropping applicants no longer
		// listed.
		appliers = new HashSet<long>(msg.members.ConvertAll(m => m.roleId));
		NotifyApplyHint();
	}

	//有新的申请信息
	void NotifyApplyHint()
	{
		// == binds after >, so this compares the stored flag with whether any applicant exists.
		// For example, going from 1 to 2 applicants returns here, while going from 1 to 0 turns
		// the hint off and raises the event.
		if (showApplyHint == appliers.Count > 0) return;
		showApplyHint = appliers.Count > 0;
		if (JunTuanEvent.RefreshApplyHint != null) JunTuanEvent.RefreshApplyHint();
	}

	void OnSGetJunTuanList(SGetJunTuanList msg)
	{
		if (JunTuanEvent.showJunTuanList != null) JunTuanEvent.showJunTuanList(msg.juntuans, msg.total);
	}

	public void GetJunTuanList()
	{
		OnlineMgr.Ins.Send(new CGetJunTuanList());
	}

	public void SearchJunTuan(string name) { OnlineMgr.Ins.Send(new CSearchJunTuan { name = name }); }

	public void CreateJunTuan(string name) { OnlineMgr.Ins.Send(new CCreateJunTuan { name = name }); }

	public void ReviewApplyInfo() { OnlineMgr.Ins.Send(new CReviewApplyInfo()); }

	public void ConfirmApply(long memberId) { OnlineMgr.Ins.Send(new CConfirmApply { memberId = memberId }); }

	public void DenyApply(long memberId) { OnlineMgr.Ins.Send(new CDenyApply { memberId = memberId }); }

	public void SetAutoApply(int autoApplyLevel, int autoApplyZhanli, int applyLevel, int applyZhanli)
	{
		OnlineMgr.Ins.Send(new CSetAutoApply { autoApplyLevel = autoApplyLevel, autoApplyZhanli = autoApplyZhanli, applyLevel = applyLevel, applyZhanli = applyZhanli });
	}

	public void KickOffMember(long memberId) { OnlineMgr.Ins.Send(new CKickOffMember { memberId = memberId }); }

	public void ChangeMemberJob(long memberId, bool levelup) { OnlineMgr.Ins.Send(new CChangeMemberJob { memberId = memberId, levelup = levelup }); }

	public void ShiftTuanZhang(long memberId) { OnlineMgr.Ins.Send(new CShiftTuanZhang { memberId = memberId }); }

	void OnSKickOffMember(SKickOffMember msg)
	{
		// A kick of the player closes the guild panels and resets the cache, and returns before
		// the kick event and the member refresh.
		if (msg.memberId == mRoleId) { HideJunTuanRelatePanel(KICKED_TIP); ResetJunTuanInfo(); return; }
		RemoveMember(msg.memberId);
		if (JunTuanEvent.OnKickOffMember != null) JunTuanEvent.OnKickOffMember(msg.memberId);
		NotifyRefreshMember();
	}

	void OnSShiftTuanZhang(SShiftTuanZhang msg)
	{
		// A null member list is walked as an empty one, so only the player's own job and the
		// events are updated.
		foreach (JunTuanMember m in junTuanMembers ?? new List<JunTuanMember>())
			if (m.roleId == msg.fromRole || m.roleId == msg.toRole)
			{
				// The receiving role becomes leader and the giving role becomes an ordinary
				// member; the new leader's name is cached for TuanzhangName.
				m.job = m.roleId == msg.toRole ? JunTuanMember.TUANZHANG : JunTuanMember.TUANYUAN;
				if (m.roleId == msg.toRole) _tuanzhangName = m.name;
			}
		// Only the guild leader hands over, so a leader here is the fromRole.
		if (job == JunTuanMember.TUANZHANG) job = JunTuanMember.TUANYUAN;
		if (JunTuanEvent.OnSShiftTuanZhang != null) JunTuanEvent.OnSShiftTuanZhang();
		NotifyRefreshMember();
	}

	void RemoveMember(long roleId)
	{
		if (junTuanMembers != null) junTuanMembers.RemoveAll(m => m.roleId == roleId);
		// The count drops by one even when the list is not loaded or the role id is not in it.
		mMemberSize--;
	}

	void NotifyRefreshMember()
	{
		if (JunTuanEvent.RefreshMemberList != null) JunTuanEvent.RefreshMemberList();
	}

	/// <summary>
	/// This reply does not touch the player's own job; OnSMemberJobChanged does when the player is
	/// the member changed.
	/// </summary>
	void OnSChangeMemberJob(SChangeMemberJob msg)
	{
		JunTuanMember member = junTuanMembers == null ? null : junTuanMembers.Find(m => m.roleId == msg.memberId);
		if (member != null) member.job = msg.job;
		if (JunTuanEvent.OnSChangeMemberJob != null) JunTuanEvent.OnSChangeMemberJob(msg.memberId);
		NotifyRefreshMember();
	}

	// 成员职位变化的通知 (也可能是自己)
	void OnSMemberJobChanged(SMemberJobChanged msg)
	{
		JunTuanMember member = junTuanMembers == null ? null : junTuanMembers.Find(m => m.roleId == msg.memberId);
		if (member != null) member.job = msg.newJob;
		if (msg.memberId == mRoleId) job = msg.newJob;
		if (JunTuanEvent.OnSChangeMemberJob != null) JunTuanEvent.OnSChangeMemberJob(msg.memberId);
		NotifyRefreshMember();
	}

	void OnSReviewJunTuanMember(SReviewJunTuanMember msg)
	{
		junTuanMembers = msg.members;
		// The count is reset from the loaded list, replacing any adjustments made by joins and
		// leaves.
		mMemberSize = msg.members.Count;
		if (JunTuanEvent.OnReviewMember != null) JunTuanEvent.OnReviewMember();
	}

	public void ReviewMembers()
	{
		OnlineMgr.Ins.Send(new CReviewJunTuanMember());
	}

	void OnSApplyJunTuan(SApplyJunTuan msg)
	{
		appliedJunTuanNames.Add(msg.name);
		if (JunTuanEvent.OnSApplyJunTuan != null) JunTuanEvent.OnSApplyJunTuan(msg.name);
	}

	void OnSCancelApply(SCancelApply msg)
	{
		appliedJunTuanNames.Remove(msg.name);
		if (JunTuanEvent.OnSCancelApply != null) JunTuanEvent.OnSCancelApply(msg.name);
	}

	public void ApplyJunTuan(string name)
	{
		OnlineMgr.Ins.Send(new CApplyJunTuan { name = name });
	}

	public void CancelApply(string name)
	{
		OnlineMgr.Ins.Send(new CCancelApply { name = name });
	}

	public void GetFuli(int fuliId)
	{
		OnlineMgr.Ins.Send(new CGetFuli { id = fuliId });
	}

	/// <summary>
	/// Records one more claim of this welfare id, creating its entry on first use, then recomputes
	/// what is left per type.
	/// </summary>
	void OnSGetFuli(SGetFuli msg)
	{
		if (mDicFuliInfo == null) mDicFuliInfo = new Dictionary<int, FuliInfo>();
		if (!mDicFuliInfo.ContainsKey(msg.id)) mDicFuliInfo[msg.id] = new FuliInfo();
		mDicFuliInfo[msg.id].num++;
		CountFuliTypeNum();
		if (JunTuanEvent.OnGetFuli != null) JunTuanEvent.OnGetFuli(msg.id);
	}

	// 每类福利的剩余次数: 该类的次数上限减去该类各项已领的次数
	void CountFuliTypeNum()
	{
		// Each welfare type starts from the limit of its first config and subtracts the claims of
		// every config of that type. For example, two type-1 configs with limit 5 and claims 2 and
		// 1 give 5 - 2 = 3, then 3 - 1 = 2.
		mDicFuliTypeNum = new Dictionary<int, int>();
		foreach (cfg.JunTuanFuliCfg c in cfg.JunTuanFuliCfg.GetAll())
		{
			FuliInfo info;
			int used = mDicFuliInfo != null && mDicFuliInfo.TryGetValue(c.id, out info) ? info.num : 0;
			mDicFuliTypeNum[c.type] = (mDicFuliTypeNum.ContainsKey(c.type) ? mDicFuliTypeNum[c.type] : c.limit) - used;
		}
	}

	public int FuliTypeNum(int type)
	{
		int num;
		// Returns 0 for an unknown type or before any guild info has arrived.
		return mDicFuliTypeNum != null && mDicFuliTypeNum.TryGetValue(type, out num) ? num : 0;
	}

	public JunTuanKeJi GetKeji(int type)
	{
		JunTuanKeJi keji;
		// A missing level yields a new empty JunTuanKeJi, which is not stored.
		return mDicJunTuanKeJi != null && mDicJunTuanKeJi.TryGetValue(type, out keji) ? keji : new JunTuanKeJi();
	}

	void OnSWuziChanged(SWuZiChanged msg)
	{
		_wuziAmount = msg.num;
		if (JunTuanEvent.OnWuziChanged != null) JunTuanEvent.OnWuziChanged(msg.num);
	}

	public void UpgradeKeji(int type, int itemNum)
	{
		OnlineMgr.Ins.Send(new CUpgradeKeji { type = type, itemNum = itemNum });
	}

	void OnSUpgradeKeji(SUpgradeKeji msg)
	{
		if (mDicJunTuanKeJi == null) mDicJunTuanKeJi = new Dictionary<int, JunTuanKeJi>();
		// The server's entry for this type replaces the cached one.
		mDicJunTuanKeJi[msg.type] = msg.keji;
		if (JunTuanEvent.OnUpgradeKeji != null) JunTuanEvent.OnUpgradeKeji(msg.type);
	}

	public void Quit()
	{
		OnlineMgr.Ins.Send(new CQuitJunTuan());
	}

	void OnSQuitJunTuan(SQuitJunTuan msg)
	{
		// Panels are closed before the reset, so views being hidden do not read the cleared state.
		HideJunTuanRelatePanel(QUIT_TIP);
		ResetJunTuanInfo();
		if (JunTuanEvent.OnQuit != null) JunTuanEvent.OnQuit();
	}

	void HideJunTuanRelatePanel(int tip)
	{
		// Hiding the views runs their onHide; the apply-info and condition panels drop their
		// subscriptions there.
		foreach (System.Type t in new[] { typeof(JunTuanPanel), typeof(JunTuanManagementPanel), typeof(JunTuanKickMemberPanel), typeof(JunTuanChangeJobPanel),
			typeof(JunTuanShiftTuanZhangPanel), typeof(JunTuanApplyInfoPanel), typeof(JunTuanApplyConditionPanel), typeof(JunTuanFuliPanel),
			typeof(JunTuanJianshePanel), typeof(JunTuanFarmPanel), typeof(JuntuanLogPanel) })
			ViewManager.Ins.HideView(t);
		ShowTip(tip);
	}

	// 军团的提示 (cfg.Strings) 显示在消息框中
	public static void ShowTip(int textId)
	{
		// Shows the cfg.Strings text for the given id as a modal box on the alert layer.
		ViewManager.Ins.ShowModalView<UIMessageBox>(View.LAYER_ALERT, cfg.Strings.Get(textId).content);
	}

	void ResetJunTuanInfo()
	{
		isInJunTuan = false;
		junTuanName = null;
		job = 0;
		mMemberSize = 0;
		mZhanli = 0;
		junTuanMembers = null;
		// Sets are replaced with empty ones rather than null, so AppliedJunTuanNames and the
		// applicant checks keep working after leaving. The join conditions and the role id are not
		// reset.
		appliedJunTuanNames = new HashSet<string>();
		mDicJunTuanKeJi = null;
		mDicFuliInfo = null;
		mDicFuliTypeNum = null;
		appliers = new HashSet<long>();
		_wuziAmount = 0;
		_rank = 0;
		_tuanzhangName = null;
		_gonggao = null;
		_listFuliRecord = null;
		_listJiansheRecord = null;
		// Turns the apply hint off, and raises its event, if it was on.
		NotifyApplyHint();
	}

	public void SetGonggao(string gonggao)
	{
		OnlineMgr.Ins.Send(new CSetGongGao { text = gonggao });
	}

	public void OnSSetGonggao(SSetGongGao msg)
	{
		_gonggao = msg.text;
		if (JunTuanEvent.OnSetGonggao != null) JunTuanEvent.OnSetGonggao();
	}

	public string Gonggao
	{
		get { return _gonggao; }
		protected set { }
	}

	void OnSJoinJunTuanMember(SJoinJunTuanMember msg)
	{
		// The member is appended only when the list is loaded, but the count always goes up by
		// one.
		if (junTuanMembers != null) junTuanMembers.Add(msg.member);
		mMemberSize++;
		NotifyRefreshMember();
	}

	void OnSLeaveMember(SLeaveMember msg)
	{
		RemoveMember(msg.memberId);
		NotifyRefreshMember();
	}

	public void GetFuliRecord()
	{
		OnlineMgr.Ins.Send(new CGetFuliRecord());
	}

	public void GetJiansheRecord()
	{
		OnlineMgr.Ins.Send(new CGetJianSheRecord());
	}

	void OnSGetFuliRecord(SGetFuliRecord msg)
	{
		_listFuliRecord = msg.records;
		if (JunTuanEvent.OnGetFuliRecord != null) JunTuanEvent.OnGetFuliRecord();
	}

	void OnSGetJianSheRecord(SGetJianSheRecord msg)
	{
		_listJiansheRecord = msg.records;
		if (JunTuanEvent.OnGetJiansheRecord != null) JunTuanEvent.OnGetJiansheRecord();
	}

	void OnSClearFuli(SClearFuli msg)
	{
		// Zeroes every claim count, so the recount gives each type its full limit again.
		if (mDicFuliInfo != null)
			foreach (FuliInfo info in mDicFuliInfo.Values) info.num = 0;
		CountFuliTypeNum();
		if (JunTuanEvent.OnClearFuli != null) JunTuanEvent.OnClearFuli();
	}
}
