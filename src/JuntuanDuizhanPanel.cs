/*
 * Shows one group duel of JunTuanZhan, identified by mFenzuId. onShow subscribes to the server
 * messages and requests the group info. SGetJuntuanzhanInfo stores mInfo, and the later messages
 * patch mInfo in place and redraw through UpdateAllInfo or FillRecords. The selected role drives
 * the cell highlights, the attack request and the role-info request. A phase change or the close
 * button tells JunTuanZhanMgr to close the group UI and hides the panel.
 */
using System;
using System.Linq;
using juntuan.msg;
using UnityEngine;

public class JuntuanDuizhanPanel : View {

    // Constants
    private const int TXT_BUY_NO_REMAIN = 1247;
    private const int TXT_BUY_NO_ZHUANSHI = 1248;
    private const int TXT_HUIFU_NO_NEED = 1249;

    // Member Fields
    private static int mFenzuId = 0;
    /// <summary>
    /// Null until the first info reply. Most handlers return early while it is null.
    /// </summary>
    private SGetJuntuanzhanInfo mInfo;
    /// <summary>
    /// True when one of the shown JunTuan has the player's JunTuanName. The attack button is only
    /// shown then.
    /// </summary>
    private bool mIsSelf;
    /// <summary>
    /// 0 means no role is selected, and OnClickAttack then sends nothing.
    /// </summary>
    private long mSelectedRoleId;

    // UI Contents
	// Close Button
	private GameObject btn_close;
    private GBuyLiansheng m_buyLiansheng;

    // 城战战报
    private GameObject txt_chang;
    private GameObject m_effect_juntuanzhan;
    private GameObject txt_left_time;
    private GameObject txt_timeTip;
    private GameObject m_waitting;
    private GameObject scp_records;
    private GJuntuanZhanRecord m_cell;
    private GameObject btn_attack;
    // 已购买的连胜和恢复次数
    private GameObject txt_liansheng_num;
    private GameObject txt_huifu_num;

    private GDuizhanJuntuan m_juntuan1;
    private GDuizhanJuntuan m_juntuan2;

    public JuntuanDuizhanPanel ()
	{
	}

    /// <summary>
    /// These buy counts are counted only on the client, one per success reply. They start at 0 for
    /// each panel instance and are not reset on show.
    /// </summary>
    public int LianshengBuyNum { get; private set; }
    public int HuifuBuyNum { get; private set; }
	
	protected override void onInit ()
	{
		// The manager is told the group id before the panel hides.
		Bind(btn_close, go => { JunTuanZhanMgr.Instance.CloseJuntuanzhanUI(mFenzuId); Hide(); });
		Bind(btn_attack, OnClickAttack);
		Bind(m_buyLiansheng.btn_ok, OnClickBuyLiansheng);
		Bind(m_buyLiansheng.btn_cancel, OnClickCancelBuyLiansheng);
		foreach (GDuizhanJuntuan g in new[] { m_juntuan1, m_juntuan2 })
		{
			Bind(g.btn_liansheng, OnClickLiansheng);
			Bind(g.btn_huifu, OnClickHuifu);
			Bind(g.btn_buzhen, OnClickBuzhen);
			g.m_cell.gameObject.SetActive(false);
		}
		m_buyLiansheng.gameObject.SetActive(false);
		m_cell.gameObject.SetActive(false);
	}
	
	protected override void onDestroy ()
	{
    }
	
	protected override void onShow (object param = null, Type childView = null)
	{
		// mFenzuId is static, so a show without a param reuses the last group id. The info reply
		// later overwrites it with the server's id.
		if (param != null) mFenzuId = (int)param;
		SGetJuntuanzhanInfo.handler += OnSGetJuntuanzhanInfo;
		SJtzBuyLiansheng.handler += OnSJtzBuyLiansheng;
		SJtzBuyHuifu.handler += OnSJtzBuyHuifu;
		SJuntuanzhanRoleDie.handler += OnSJuntuanzhanRoleDie;
		SJuntuanzhanRecord.handler += OnSJuntuanzhanRecord;
		SJuntuanzhanRolePairs.handler += OnSJuntuanzhanRolePairs;
		SJuntuanzhanRound.handler += OnSJuntuanzhanRound;
		SJtzHeroHpChanged.handler += OnSJtzHeroHpChanged;
		SJtzRoleFormationChanged.handler += OnSJtzRoleFormationChanged;
		SGetJuntuanzhanRoleInfo.handler += OnSGetJuntuanzhanRoleInfo;
		JunTuanZhanEvent.OnPhaseChanged += OnPhaseChanged;
		// The buy counts are drawn before any info arrives, since they do not depend on mInfo.
		FillBuyNums();
		JunTuanZhanMgr.Instance.GetJuntuanzhanInfo(mFenzuId);
	}

    protected override void onHide(Type childView = null)
    {
    	SGetJuntuanzhanInfo.handler -= OnSGetJuntuanzhanInfo;
    	SJtzBuyLiansheng.handler -= OnSJtzBuyLiansheng;
    	SJtzBuyHuifu.handler -= OnSJtzBuyHuifu;
    	SJuntuanzhanRoleDie.handler -= OnSJuntuanzhanRoleDie;
    	SJuntuanzhanRecord.handler -= OnSJuntuanzhanRecord;
    	SJuntuanzhanRolePairs.handler -= OnSJuntuanzhanRolePairs;
    	SJuntuanzhanRound.handler -= OnSJuntuanzhanRound;
    	SJtzHeroHpChanged.handler -= OnSJtzHeroHpChanged;
    	SJtzRoleFormationChanged.handler -= OnSJtzRoleFormationChanged;
    	SGetJuntuanzhanRoleInfo.handler -= OnSGetJuntuanzhanRoleInfo;
    	JunTuanZhanEvent.OnPhaseChanged -= OnPhaseChanged;
    }

	// Called when a player dies
	private void OnSJuntuanzhanRoleDie(SJuntuanzhanRoleDie msg)
	{
		if (mInfo == null || msg.fenzuId != mFenzuId) return;
		// Messages for another group are dropped above. Here every matching member on both sides
		// is marked dead.
		foreach (JtzJuntuanInfo j in mInfo.juntuans)
			foreach (JtzMember m in j.roles)
				if (m.roleId == msg.loseRoleId) m.dead = true;
		UpdateAllInfo();
	}

    // Called when records are updated
    private void OnSJuntuanzhanRecord(SJuntuanzhanRecord msg)
    {
    	if (mInfo == null || msg.fenzuId != mFenzuId) return;
    	// The new record is appended, and then the whole record list is redrawn.
    	mInfo.records.Add(msg.record);
    	FillRecords();
    }

    private void OnSJuntuanzhanRolePairs(SJuntuanzhanRolePairs msg)
    {
    	if (mInfo == null || msg.fenzuId != mFenzuId) return;
    	mInfo.rolePairs = msg.rolePairs;
    	UpdateAllInfo();
    }

    private void OnSJuntuanzhanRound(SJuntuanzhanRound msg)
    {
    	// Unlike the other handlers, the round message is not checked against mFenzuId.
    	if (mInfo == null) return;
    	mInfo.round = msg.round;
    	mInfo.prepare = msg.prepare;
    	mInfo.remainTime = msg.remainTime;
    	FillCenterInfo();
    }

    private void OnSGetJuntuanzhanInfo(SGetJuntuanzhanInfo msg)
    {
    	mFenzuId = msg.fenzuId;
    	mInfo = msg;
    	// A JunTuan is matched to the player by name only.
    	mIsSelf = msg.juntuans.Exists(j => j.juntuanName == JunTuanMgr.Instance.JunTuanName);
    	UpdateAllInfo();
    	FillRecords();
    }

    // Roles still alive come first
    private void SortMembers()
    {
    	// OrderBy on a bool puts false before true and is stable. For example, A dead, B alive, C
    	// alive becomes B, C, A.
    	foreach (JtzJuntuanInfo j in mInfo.juntuans) j.roles = j.roles.OrderBy(m => m.dead).ToList();
    }

    private JtzRoleInfo ShowRole(long roleId)
    {
    	// Returns null when there is no info yet or the role has no entry in showRoleInfos.
    	return mInfo == null ? null : mInfo.showRoleInfos.Find(r => r.roleId == roleId);
    }
	
	private void OnSJtzBuyLiansheng(SJtzBuyLiansheng msg)
	{
		// Any failure other than NO_REMAIN gets the not-enough-zhuanshi tip.
		if (msg.resultCode == SJtzBuyLiansheng.SUCCESS) LianshengBuyNum++;
		else JunTuanMgr.ShowTip(msg.resultCode == SJtzBuyLiansheng.NO_REMAIN ? TXT_BUY_NO_REMAIN : TXT_BUY_NO_ZHUANSHI);
		FillBuyNums();
	}

	private void OnSJtzBuyHuifu(SJtzBuyHuifu msg)
	{
		// Failures map to three tips: NO_REMAIN, NO_ZHUANSHI, and any other code as no need.
		if (msg.resultCode == SJtzBuyHuifu.SUCCESS) HuifuBuyNum++;
		else JunTuanMgr.ShowTip(msg.resultCode == SJtzBuyHuifu.NO_REMAIN ? TXT_BUY_NO_REMAIN
			: msg.resultCode == SJtzBuyHuifu.NO_ZHUANSHI ? TXT_BUY_NO_ZHUANSHI : TXT_HUIFU_NO_NEED);
		FillBuyNums();
	}

	private void FillBuyNums()
	{
		SetLabelText(txt_liansheng_num, LianshengBuyNum);
		SetLabelText(txt_huifu_num, HuifuBuyNum);
	}

    private void OnSJtzHeroHpChanged(SJtzHeroHpChanged msg)
    {
    	JtzRoleInfo role = ShowRole(msg.roleId);
    	if (role == null) return;
    	// Only heroes whose id is in heroHps change. The others keep their last hp.
    	foreach (JtzHeroInfo h in role.heros)
    		if (msg.heroHps.ContainsKey(h.id)) h.hpPercent = msg.heroHps[h.id];
    	UpdateAllInfo();
    }

    private void OnSJtzRoleFormationChanged(SJtzRoleFormationChanged msg)
    {
    	JtzRoleInfo role = ShowRole(msg.roleId);
    	if (role == null) return;
    	role.heros = msg.heros;
    	UpdateAllInfo();
    }

    private void UpdateAllInfo()
    {
    	SortMembers();
    	GDuizhanJuntuan[] sides = { m_juntuan1, m_juntuan2 };
    	for (int i = 0; i < sides.Length; i++)
    	{
    		// A side with no JunTuan shows m_lunkong and is skipped. With one JunTuan only, side
    		// two is empty.
    		sides[i].m_lunkong.SetActive(i >= mInfo.juntuans.Count);
    		if (i >= mInfo.juntuans.Count) continue;
    		FillJuntuanMemberInfo(sides[i], mInfo.juntuans[i]);
    		// The side shows its role sent last
    		JtzJuntuanInfo side = mInfo.juntuans[i];
    		// OnSGetJuntuanzhanRoleInfo removes a role's entry and appends it again, so FindLast
    		// finds the most recently received role of this side.
    		JtzRoleInfo role = mInfo.showRoleInfos.FindLast(r => side.roles.Exists(m => m.roleId == r.roleId));
    		// FillRoleInfo writes the role name over the JunTuan name set just above. With no role
    		// found, the JunTuan name stays.
    		if (role != null) FillRoleInfo(sides[i], role);
    	}
    	FillCenterInfo();
    }

    // A group belongs to one phase: when the phase moves on, its duel is over
    private void OnPhaseChanged()
    {
    	JunTuanZhanMgr.Instance.CloseJuntuanzhanUI(mFenzuId);
    	Hide();
    }

	private void OnSGetJuntuanzhanRoleInfo(SGetJuntuanzhanRoleInfo msg)
	{
		if (mInfo == null) return;
		foreach (JtzRoleInfo r in msg.roleInfos)
		{
			// Removing before adding leaves one entry per role and moves it to the end of the
			// list.
			mInfo.showRoleInfos.RemoveAll(s => s.roleId == r.roleId);
			mInfo.showRoleInfos.Add(r);
		}
		UpdateAllInfo();
    }

    private void FillJuntuanMemberInfo(GDuizhanJuntuan gJuntuan, JtzJuntuanInfo membersInfo)
    {
    	SetLabelText(gJuntuan.txt_name, membersInfo.juntuanName);
    	bool self = membersInfo.juntuanName == JunTuanMgr.Instance.JunTuanName;
    	// The formation, huifu and liansheng buttons only show on the player's own side.
    	gJuntuan.btn_buzhen.SetActive(self);
    	gJuntuan.btn_huifu.SetActive(self);
    	gJuntuan.btn_liansheng.SetActive(self);
    	// Member cells are destroyed and recreated on every UpdateAllInfo.
    	foreach (Transform t in gJuntuan.scp_members.transform) Destroy(t.gameObject);
    	foreach (JtzMember m in membersInfo.roles)
    	{
    		GameObject go = NGUITools.AddChild(gJuntuan.scp_members, gJuntuan.m_cell.gameObject);
    		// The cell is named after its roleId.
    		go.name = m.roleId.ToString();
    		go.SetActive(true);
    		go.GetComponent<GJuntuanZhanCell>().m_dead.SetActive(m.dead);
    		long pair;
    		// && binds tighter than ||, so the cell lights up if it is the selected role or that
    		// role's paired opponent. With 7 selected and pairs {7: 12}, cells 7 and 12 are both
    		// lit.
    		go.GetComponent<GJuntuanZhanCell>().m_select.SetActive(m.roleId == mSelectedRoleId
    			|| mInfo.rolePairs.TryGetValue(mSelectedRoleId, out pair) && pair == m.roleId);
    		// The id is copied into a local that the click lambda captures.
    		long roleId = m.roleId;
    		// A click selects the role, redraws at once, and requests its info. The reply then
    		// adds it to showRoleInfos.
    		Bind(go, c => { mSelectedRoleId = roleId; UpdateAllInfo(); JunTuanZhanMgr.Instance.GetJuntuanzhanRoleInfo(mFenzuId, roleId); });
    	}
    }

    private void UpdateJuntuanMemberDead(GDuizhanJuntuan gJuntuan, JtzJuntuanInfo membersInfo)
    {
    }

    private void UpdateJuntuanMemberSelect()
    {
    }

    private void UpdateJuntuanMemberSelect(GDuizhanJuntuan gJuntuan, JtzJuntuanInfo membersInfo)
    {
    }

    private void FillRoleInfo(GDuizhanJuntuan gJuntuan, JtzRoleInfo roleInfo)
    {
    	SetLabelText(gJuntuan.txt_name, roleInfo.name);
    	SetLabelText(gJuntuan.txt_zhanli, roleInfo.zhanli);
    	SetLabelText(gJuntuan.txt_liansheng, roleInfo.winNum);
    	// The lose mark shows if this role is dead on either side.
    	gJuntuan.m_lose.SetActive(mInfo.juntuans.Exists(j => j.roles.Exists(m => m.roleId == roleInfo.roleId && m.dead)));
    	// At most four heroes are shown. Heads beyond the role's hero count are hidden.
    	GJuntuanDuizhanHeroHead[] heads = { gJuntuan.m_head1, gJuntuan.m_head2, gJuntuan.m_head3, gJuntuan.m_head4 };
    	for (int i = 0; i < heads.Length; i++)
    	{
    		heads[i].gameObject.SetActive(i < roleInfo.heros.Count);
    		if (i >= roleInfo.heros.Count) continue;
    		SetLabelText(heads[i].txt_hero_level, roleInfo.heros[i].level);
    		SetProgressBar(heads[i].pgsb_hp, roleInfo.heros[i].hpPercent);
    	}
    }

    private void FillCenterInfo()
    {
    	SetLabelText(txt_chang, mInfo.round);
    	SetLabelText(txt_left_time, mInfo.remainTime);
    	m_waitting.SetActive(mInfo.prepare);
    	// Attack is offered only when the player's JunTuan is in this duel and the round is not in
    	// prepare.
    	btn_attack.SetActive(mIsSelf && !mInfo.prepare);
    }

    private void FillRecords()
    {
    	foreach (Transform t in scp_records.transform) Destroy(t.gameObject);
    	foreach (JtzRecord r in mInfo.records)
    	{
    		GameObject go = NGUITools.AddChild(scp_records, m_cell.gameObject);
    		go.SetActive(true);
    		// Each record's text is the cfg string for strId, formatted with the record's args.
    		SetLabelText(go.GetComponent<GJuntuanZhanRecord>().txt_content, string.Format(cfg.Strings.Get(r.strId).content, r.args.ToArray()));
    	}
    }

    private void OnClickAttack(GameObject go)
    {
    	// With no selection the click does nothing.
    	if (mSelectedRoleId != 0) JunTuanZhanMgr.Instance.AttackRole(mFenzuId, mSelectedRoleId);
    }

    private void OnClickLiansheng(GameObject go)
    {
    	m_buyLiansheng.gameObject.SetActive(true);
    }

    private void OnClickCancelBuyLiansheng(GameObject go)
    {
    	m_buyLiansheng.gameObject.SetActive(false);
    }

    private void OnClickBuyLiansheng(GameObject go)
    {
    	// The buy dialog closes before the request. LianshengBuyNum only grows when a success
    	// reply arrives.
    	m_buyLiansheng.gameObject.SetActive(false);
    	JunTuanZhanMgr.Instance.BuyLiansheng(mFenzuId);
    }

    private void OnClickBuzhen(GameObject go)
    {
    	JunTuanZhanMgr.Instance.StartSetFormation(mFenzuId);
    }

    private void OnClickHuifu(GameObject go)
    {
    	JunTuanZhanMgr.Instance.BuyHuifu(mFenzuId);
    }

	protected override void Awake ()
	{
    }
}
