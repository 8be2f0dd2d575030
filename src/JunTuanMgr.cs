using System.Collections.Generic;
using juntuan.msg;
using Net;

/// <summary>
/// Client-side cache of the player's guild state, filled from server messages and announced through
/// JunTuanEvent.
/// </summary>
public class JunTuanMgr : Singleton<JunTuanMgr>
{
	const int KICKED_TIP = 1238;
	const int QUIT_TIP = 1239;

	//有军团
	private bool isInJunTuan = false;
	//军团名
	private string junTuanName;
	private int job;

	//消息缓存
	private int mMemberSize;
	private int mZhanli;
	private List<JunTuanMember> junTuanMembers;
	/// <summary>
	/// Drives the pending-application badge; NotifyApplyHint raises RefreshApplyHint when it
	/// changes.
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
	private int _applyZhanli;
	private int _applyLevel;
	/// <summary>
	/// The auto fields are thresholds for accepting applicants without manual review; the non-auto
	/// ones only gate who may apply.
	/// </summary>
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
	/// Write-only setters; the values are read through other members of this class.
	/// </summary>
	public bool IsInJunTuan
	{
		set { }
	}

	public int Job
	{
		set { }
	}

	public string JunTuanName
	{
		set { }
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
	}

	void OnSDenyApply(SDenyApply msg)
	{
	}

	void OnSConfirmApply(SConfirmApply msg)
	{
	}

	void OnSJunTuanInfo(SJunTuanInfo msg)
	{
	}

	void OnSNewApplier(SNewApplier msg)
	{
	}

	void OnSSetAutoApply(SSetAutoApply msg)
	{
	}

	public string TuanzhangName
	{
		get { return _tuanzhangName; }
		protected set { }
	}

	void OnSCreateJunTuan(SCreateJunTuan msg)
	{
	}

	private void OnSReviewApplyInfo(SReviewApplyInfo msg)
	{
	}

	//有新的申请信息
	void NotifyApplyHint()
	{
	}

	void OnSGetJunTuanList(SGetJunTuanList msg)
	{
	}

	public void GetJunTuanList()
	{
	}

	void OnSKickOffMember(SKickOffMember msg)
	{
	}

	void OnSShiftTuanZhang(SShiftTuanZhang msg)
	{
	}

	void NotifyRefreshMember()
	{
	}

	void OnSChangeMemberJob(SChangeMemberJob msg)
	{
	}

	void OnSReviewJunTuanMember(SReviewJunTuanMember msg)
	{
	}

	public void ReviewMembers()
	{
	}

	void OnSApplyJunTuan(SApplyJunTuan msg)
	{
	}

	void OnSCancelApply(SCancelApply msg)
	{
	}

	/// <summary>
	/// Applications are keyed by guild name, so appliedJunTuanNames stores names rather than ids.
	/// </summary>
	public void ApplyJunTuan(string name)
	{
	}

	public void CancelApply(string name)
	{
	}

	public void GetFuli(int fuliId)
	{
	}

	void OnSGetFuli(SGetFuli msg)
	{
	}

	void OnSWuziChanged(SWuZiChanged msg)
	{
	}

	public void UpgradeKeji(int type, int itemNum)
	{
	}

	void OnSUpgradeKeji(SUpgradeKeji msg)
	{
	}

	public void Quit()
	{
	}

	void OnSQuitJunTuan(SQuitJunTuan msg)
	{
	}

	/// <summary>
	/// tip is a text id such as KICKED_TIP or QUIT_TIP, shown when the player leaves the guild.
	/// </summary>
	void HideJunTuanRelatePanel(int tip)
	{
	}

	/// <summary>
	/// Clears the cached guild state after a quit or kick so stale members and welfare data don't
	/// linger.
	/// </summary>
	void ResetJunTuanInfo()
	{
	}

	public void SetGonggao(string gonggao)
	{
	}

	public void OnSSetGonggao(SSetGongGao msg)
	{
	}

	public string Gonggao
	{
		get { return _gonggao; }
		protected set { }
	}

	void OnSJoinJunTuanMember(SJoinJunTuanMember msg)
	{
	}

	void OnSLeaveMember(SLeaveMember msg)
	{
	}

	public void GetFuliRecord()
	{
	}

	public void GetJiansheRecord()
	{
	}

	void OnSGetFuliRecord(SGetFuliRecord msg)
	{
	}

	void OnSGetJianSheRecord(SGetJianSheRecord msg)
	{
	}

	void OnSClearFuli(SClearFuli msg)
	{
	}
}
