/*
 * Assigns each member of the player's own JunTuan to gong or fang. It needs both mGongFang, from
 * SGetJuntuanzhanGongfang, and JunTuanMgr.Members, from ReviewMembers. Either reply triggers
 * FillList, which does nothing until both are present. A toggle click sends
 * SetJuntuanzhanGongfang. A success reply moves the roleId into the chosen set and redraws, while
 * a failure shows a tip chosen by resultCode.
 */
using System;
using juntuan.msg;
using UnityEngine;

public class JuntuanGongFangPanel : View {

    // UIScrollPanel2
    UIScrollPanel2 mScrollPanel;
    SGetJuntuanzhanGongfang mGongFang;

    // Buttons
    private GameObject btn_close;
	// Member Prefab
	private GJuntuanGongfangCell m_cell;
	// Component Referances
	private GameObject txt_heroNum;
	private GameObject scp_memberList;

	// 被拒的提示, 按 SSetJuntuanzhanGongfang 的 resultCode (1 到 4, 4 为出错)
	private const int TXT_GONGFANG_REFUSED = 1253;
																					
	public JuntuanGongFangPanel()
	{
	}
	
	protected override void onInit ()
	{
		Bind(btn_close, go => Hide());
		mScrollPanel = scp_memberList.GetComponent<UIScrollPanel2>();
		mScrollPanel.OnFillItem = FillCell;
		m_cell.gameObject.SetActive(false);
	}
	
	protected override void onDestroy ()
	{
	}

	protected override void onShow (object param = null, Type childView = null)
	{
		SGetJuntuanzhanGongfang.handler += OnSGetJuntuanzhanGongfang;
		SSetJuntuanzhanGongfang.handler += OnSSetJuntuanzhanGongfang;
		JunTuanEvent.OnReviewMember += FillList;
		// The members are asked for as the guild home does; the list fills once both replies are in.
		JunTuanMgr.Instance.ReviewMembers();
		// The member list of the player's own guild is requested on every show.
		JunTuanZhanMgr.Instance.GetJuntuanzhanGongfang (JunTuanMgr.Instance.JunTuanName);
	}

    protected override void onHide(Type childView = null)
    {
    	SGetJuntuanzhanGongfang.handler -= OnSGetJuntuanzhanGongfang;
    	SSetJuntuanzhanGongfang.handler -= OnSSetJuntuanzhanGongfang;
    	JunTuanEvent.OnReviewMember -= FillList;
    }

    // Called when the member list is returned
    private void OnSGetJuntuanzhanGongfang(SGetJuntuanzhanGongfang msg)
    {
    	// A failed fetch shows the tip at the ERROR offset of the set message's codes and leaves
    	// mGongFang unchanged.
    	if (msg.resultCode != SGetJuntuanzhanGongfang.SUCCESS) { JunTuanMgr.ShowTip(TXT_GONGFANG_REFUSED + SSetJuntuanzhanGongfang.ERROR); return; }
    	mGongFang = msg;
    	FillList();
    }

    private void OnSSetJuntuanzhanGongfang(SSetJuntuanzhanGongfang msg)
    {
    	if (msg.resultCode != SSetJuntuanzhanGongfang.SUCCESS) { JunTuanMgr.ShowTip(TXT_GONGFANG_REFUSED + msg.resultCode); return; }
    	// The role is removed from both sets first, so it ends in at most one of them.
    	mGongFang.gongRoles.Remove(msg.roleId);
    	mGongFang.fangRoles.Remove(msg.roleId);
    	// A gongfang value other than Gong or Fang leaves the role in neither set.
    	if (msg.gongfang == CSetJuntuanzhanGongfang.Gong) mGongFang.gongRoles.Add(msg.roleId);
    	if (msg.gongfang == CSetJuntuanzhanGongfang.Fang) mGongFang.fangRoles.Add(msg.roleId);
    	FillList();
    }

    private void FillList()
    {
        if (mGongFang == null || JunTuanMgr.Instance.Members == null) return;
        // Shows the gong count over the fang count, for example "3/5".
        SetLabelText(txt_heroNum, mGongFang.gongRoles.Count + "/" + mGongFang.fangRoles.Count);
        // One cell per member in Members, in the same order FillCell indexes.
        JunTuanKickMemberPanel.FillMembers(mScrollPanel, m_cell.gameObject, JunTuanMgr.Instance.Members.Count);
    }

    private void FillCell(GameObject go, int index)
    {
        JunTuanMember m = JunTuanMgr.Instance.Members[index];
        GJuntuanGongfangCell c = go.GetComponent<GJuntuanGongfangCell>();
        SetLabelText(c.txt_name, m.name);
        SetLabelText(c.txt_level, m.level);
        SetLabelText(c.txt_vip, m.vipLevel);
        SetLabelText(c.txt_zhanli, m.zhanli);
        // The toggles mirror set membership rather than the last click.
        c.rdb_gong.GetComponent<UIToggle>().value = mGongFang.gongRoles.Contains(m.roleId);
        c.rdb_fang.GetComponent<UIToggle>().value = mGongFang.fangRoles.Contains(m.roleId);
        string juntuan = JunTuanMgr.Instance.JunTuanName;
        // The lambdas capture this member and the JunTuan name at fill time. The toggles are set
        // to the real state again when the reply triggers FillList.
        Bind(c.rdb_gong, b => JunTuanZhanMgr.Instance.SetJuntuanzhanGongfang(juntuan, m.roleId, CSetJuntuanzhanGongfang.Gong));
        Bind(c.rdb_fang, b => JunTuanZhanMgr.Instance.SetJuntuanzhanGongfang(juntuan, m.roleId, CSetJuntuanzhanGongfang.Fang));
    }

    protected override void Awake()
    {
    }
}
