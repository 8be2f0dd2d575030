using System;
using juntuan.msg;
using juntuan2.service;
using UnityEngine;

public class JuntuanDuizhanPanel : View {

    // Member Fields
    private static int mFenzuId = 0;
    private SGetJuntuanzhanInfo mInfo;
    private bool mIsSelf;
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

    private GDuizhanJuntuan m_juntuan1;
    private GDuizhanJuntuan m_juntuan2;

    public JuntuanDuizhanPanel ()
	{
	}

    public int LianshengBuyNum { get; private set; }
    public int HuifuBuyNum { get; private set; }
	
	protected override void onInit ()
	{
    }
	
	protected override void onDestroy ()
	{
    }
	
	protected override void onShow (object param = null, Type childView = null)
	{
    }

    protected override void onHide(Type childView = null)
    {
    }

	// Called when a player dies
	private void OnSJuntuanzhanRoleDie(SJuntuanzhanRoleDie msg)
	{
    }

    // Called when records are updated
    private void OnSJuntuanzhanRecord(SJuntuanzhanRecord msg)
    {
    }

    private void OnSJuntuanzhanRolePairs(SJuntuanzhanRolePairs msg)
    {
    }

    private void OnSJuntuanzhanRound(SJuntuanzhanRound msg)
    {
    }

    private void OnSGetJuntuanzhanInfo(SGetJuntuanzhanInfo msg)
    {
    }

    private void SortMembers()
    {
    }
	
	private void OnSJtzBuyLiansheng(SJtzBuyLiansheng msg)
	{
	}

	private void OnSJtzBuyHuifu(SJtzBuyHuifu msg)
	{
    }

    private void OnSJtzHeroHpChanged(SJtzHeroHpChanged msg)
    {
    }

    private void OnSJtzRoleFormationChanged(SJtzRoleFormationChanged msg)
    {
    }

    private void UpdateAllInfo()
    {
    }

    private void OnPhaseChanged()
    {
    }

	private void OnSGetJuntuanzhanRoleInfo(SGetJuntuanzhanRoleInfo msg)
	{
    }

    private void FillJuntuanMemberInfo(GDuizhanJuntuan gJuntuan, JtzJuntuanInfo membersInfo)
    {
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
    }

    private void FillCenterInfo()
    {
    }

    private void FillRecords()
    {
    }

    private void OnClickAttack(GameObject go)
    {
    }

    private void OnClickLiansheng(GameObject go)
    {
    }

    private void OnClickCancelBuyLiansheng(GameObject go)
    {
    }

    private void OnClickBuyLiansheng(GameObject go)
    {
    }

    private void OnClickBuzhen(GameObject go)
    {
    }

    private void OnClickHuifu(GameObject go)
    {
    }

	protected override void Awake ()
	{
    }
}
