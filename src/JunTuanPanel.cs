/*
 * Home panel of the player's JunTuan with four tabs, xinxi, chengyuan, jianshe and fuli.
 * setButtons toggles the tab buttons and contents and fills the chosen tab from JunTuanMgr's
 * cached data. JunTuanEvent callbacks, subscribed only while shown, refresh the parts their data
 * touches. Other buttons open dialogs: management, the apply list, one JunTuanJianshePanel per
 * building, the farm and fuli panels, and the two log views. The notice is edited in an inline box
 * that closes when OnSetGonggao confirms the change.
 */
using System;
using juntuan.msg;
using UnityEngine;

public class JunTuanPanel : View {

	// Constant
	private enum Function{
		/// <summary>
		/// The four tabs. setButtons stores the current one in mFunction, and OnReviewMember uses
		/// it to decide what to refill.
		/// </summary>
		jianshe,
		chengyuan,
		xinxi,
		fuli
	}
	
	private const int TXT_TUANZHANG_CANNOT_QUIT = 1228;
	private const int TXT_QUIT_COMFIRM = 1229;
	private const int TXT_GONGGAO_EXCEED_MAX_LENGTH = 1230;

	private const int TXT_LAST_LOGIN = 216;

	// Member Fields
	private Function mFunction;
	private float mLastTime;
	private bool OnClickGonggaoEdit_mHiding;

	// UI Contents
	private GameObject btn_back;

	private GameObject btn_xinxi_on;
	private GameObject btn_chengyuan_on;
	private GameObject btn_jianshe_on;
	private GameObject btn_fuli_on;

	private GameObject btn_xinxi_off;
	private GameObject btn_fuli_off;
	private GameObject btn_chengyuan_off;
	private GameObject btn_jianshe_off;
	
	// XINXI
	private GameObject m_xinxi;
	private GameObject txt_notice;
    private GameObject m_gonggao_edit;
    private GameObject btn_gonggao_ok;
    private GameObject txt_gonggao_input;
    private GameObject m_gonggao_input;
	private GameObject btn_close_gonggao_edit;
	private GameObject btn_shenqing_list;
    private GameObject m_new_hint;
    private GameObject btn_quit;
    private GameObject btn_gonggao_edit;

	private GameObject txt_rank;
	private GameObject txt_wuzi_amount_xinxi;
	private GameObject txt_member_num_xinxi;
	private GameObject txt_zhanli;
	private GameObject txt_power;
	private GameObject txt_tuanzhang_name;
	private GameObject txt_juntuan_name_info;

	private GameObject m_jianshe;

	private GameObject btn_log_jianshe;
	
	private GameObject m_shuaizhang;
	private GameObject txt_level_shuaizhang;
	private GameObject m_diaoxiang;
	private GameObject txt_level_diaoxiang;
	private GameObject m_majiu;
	private GameObject txt_level_majiu;
	private GameObject m_zhanzheng;
	private GameObject txt_level_zhanzheng;
	private GameObject m_wuzi;
	private GameObject txt_level_wuzi;
	private GameObject m_fangyu;
	private GameObject txt_level_fangyu;
	
	// 成员界面
	private GameObject m_chengyuan;
	private GameObject scp_member;
	private GJunTuanMemberCell m_cell;

	private GameObject btn_manager;

	private GameObject txt_juntuan_name_chengyuan;
	private GameObject txt_member_num_chengyuan;

	// 福利界面
	private GameObject m_fuli;
	private GameObject txt_wuzi_amount_fuli;
	private GameObject btn_log_fuli;
	
	// 农场福利
	private GameObject m_nongchang;
	private GameObject txt_left_time_nongchang;
	private GameObject txt_left_times_nongchang;
	
	// 铁匠铺福利
	private GameObject m_tiejiangpu;
	private GameObject txt_left_time_tiejiangpu;
	private GameObject txt_left_times_tiejiangpu;	

	public JunTuanPanel ()
	{
	}

	protected override void onInit ()
	{
		Bind(btn_back, OnClickBack);
		// Only the off buttons are bound, because the on button stands for the tab already shown.
		Bind(btn_xinxi_off, OnClickBtnXinxi);
		Bind(btn_chengyuan_off, OnClickBtnChengyuan);
		Bind(btn_jianshe_off, OnClickBtnJianshe);
		Bind(btn_fuli_off, OnClickBtnFuli);
		Bind(btn_gonggao_edit, OnClickGonggaoEdit);
		Bind(btn_gonggao_ok, OnClickGonggaoOk);
		Bind(btn_close_gonggao_edit, OnClickCloseGonggaoEdit);
		Bind(btn_shenqing_list, OnClickShenqingList);
		Bind(btn_quit, OnClickQuit);
		Bind(btn_manager, OnClickManager);
		Bind(btn_log_jianshe, OnClickJiansheLog);
		Bind(btn_log_fuli, OnClickFuliLog);
		// m_nongchang opens JunTuanFarmPanel and m_tiejiangpu opens JunTuanFuliPanel.
		Bind(m_nongchang, OnClickFarm);
		Bind(m_tiejiangpu, OnClickFuli);
		// All six buildings share one handler. OnClickJianzhu finds which one was clicked from its
		// index in the same ordered array.
		foreach (GameObject jianzhu in new[] { m_shuaizhang, m_diaoxiang, m_majiu, m_zhanzheng, m_wuzi, m_fangyu })
			Bind(jianzhu, OnClickJianzhu);
		m_cell.gameObject.SetActive(false);
		// The notice edit box starts hidden and only opens through btn_gonggao_edit.
		m_gonggao_edit.SetActive(false);
	}

	protected override void onDestroy ()
	{
	}

	protected override void onShow (object param = null, Type childView = null)
	{
		JunTuanEvent.RefreshApplyHint += OnRefreshApplyHint;
		JunTuanEvent.RefreshMemberList += OnRefreshList;
		JunTuanEvent.OnReviewMember += OnReviewMember;
		JunTuanEvent.OnSetGonggao += OnSetGonggao;
		JunTuanEvent.OnWuziChanged += OnWuziChanged;
		JunTuanEvent.OnGetFuli += OnGetFuli;
		JunTuanEvent.OnClearFuli += OnClearFuli;
		JunTuanEvent.OnUpgradeKeji += OnUpgradeKeji;
        // Three things happen on every show, in this order: the guild info request goes out
        // first, then the applicant list is requested, then the info tab is selected.
        JunTuanMgr.Instance.ReviewMembers();
        JunTuanMgr.Instance.ReviewApplyInfo();
		// The info tab is filled from whatever JunTuanMgr holds now. The replies to the two
		// requests above refill it through OnReviewMember and OnRefreshApplyHint.
		setButtons (Function.xinxi);
	}

    protected override void onHide(Type childView = null)
    {
		JunTuanEvent.RefreshApplyHint -= OnRefreshApplyHint;
		JunTuanEvent.RefreshMemberList -= OnRefreshList;
		JunTuanEvent.OnReviewMember -= OnReviewMember;
		JunTuanEvent.OnSetGonggao -= OnSetGonggao;
		JunTuanEvent.OnWuziChanged -= OnWuziChanged;
		JunTuanEvent.OnGetFuli -= OnGetFuli;
		JunTuanEvent.OnClearFuli -= OnClearFuli;
		JunTuanEvent.OnUpgradeKeji -= OnUpgradeKeji;
    }
	
	private void OnClickBack (GameObject go)
	{
		Hide();
	}
	
	private void OnClickBtnJianshe (GameObject go)
	{
		setButtons(Function.jianshe);
	}
	
	private void OnRefreshList(){
		fillMembers();
	}

    private void OnRefreshApplyHint()
    {
    	m_new_hint.SetActive(JunTuanMgr.Instance.ShowApplyHint);
    }
	
	private void OnClickBtnChengyuan (GameObject go)
	{
		setButtons(Function.chengyuan);
	}
	
	private void OnClickBtnXinxi (GameObject go)
	{
		setButtons(Function.xinxi);
	}
	
	private void OnClickBtnFuli (GameObject go)
	{
		setButtons(Function.fuli);
	}
	
	private void setButtons (Function function)
	{
		// mFunction is stored before filling, so OnReviewMember later refills the tab now shown.
		mFunction = function;
		btn_xinxi_on.SetActive(function == Function.xinxi);
		btn_xinxi_off.SetActive(function != Function.xinxi);
		btn_chengyuan_on.SetActive(function == Function.chengyuan);
		btn_chengyuan_off.SetActive(function != Function.chengyuan);
		btn_jianshe_on.SetActive(function == Function.jianshe);
		btn_jianshe_off.SetActive(function != Function.jianshe);
		btn_fuli_on.SetActive(function == Function.fuli);
		btn_fuli_off.SetActive(function != Function.fuli);
		m_xinxi.SetActive(function == Function.xinxi);
		m_chengyuan.SetActive(function == Function.chengyuan);
		m_jianshe.SetActive(function == Function.jianshe);
		m_fuli.SetActive(function == Function.fuli);
		// jianshe falls to the final else branch.
		if (function == Function.xinxi) fillXinxi();
		else if (function == Function.chengyuan) fillMembers();
		else if (function == Function.fuli) fillFuli();
		else fillJianshe();
	}
	
    private void reviewMembers()
    {
    }
	private void fillMembers ()
	{
		// This tab does not use a scroll panel. Cells are direct children of scp_member, destroyed
		// and recreated on each fill.
		foreach (Transform t in scp_member.transform) Destroy(t.gameObject);
		SetLabelText(txt_juntuan_name_chengyuan, JunTuanMgr.Instance.JunTuanName);
		SetLabelText(txt_member_num_chengyuan, JunTuanMgr.Instance.MemberSize);
		// With no member data the name and count labels are still set, but no cells are made.
		if (JunTuanMgr.Instance.Members == null) return;
		for (int i = 0; i < JunTuanMgr.Instance.Members.Count; i++)
		{
			GameObject cell = NGUITools.AddChild(scp_member, m_cell.gameObject);
			cell.SetActive(true);
			fillMember(cell, i);
		}
	}
	
	private void fillMember (GameObject cell, int index)
	{
		JunTuanMember member = JunTuanMgr.Instance.Members[index];
		GJunTuanMemberCell c = cell.GetComponent<GJunTuanMemberCell>();
		SetLabelText(c.txt_role_name, member.name);
		SetLabelText(c.txt_role_level, member.level);
		SetLabelText(c.txt_zhanli, member.zhanli);
		c.m_tuanzhang.SetActive(member.job == JunTuanMember.TUANZHANG);
		c.m_futuanzhang.SetActive(member.job == JunTuanMember.FUTUANZHANG);
		c.m_jingying.SetActive(member.job == JunTuanMember.JINGYING);
		c.m_tuanyuan.SetActive(member.job == JunTuanMember.TUANYUAN);
	}
	
	private void OnClickHeroHead (GameObject go)
	{
	}

	private void OnReviewMember()
	{
		// Any tab other than chengyuan refills the xinxi labels, even while jianshe or fuli is the
		// visible tab.
		if (mFunction == Function.chengyuan) fillMembers();
		else fillXinxi();
	}

	private void OnClickManager(GameObject go)
	{
		ViewManager.Ins.ShowView<JunTuanManagementPanel>(LAYER_DIALOG);
	}
	
	private void fillXinxi ()
	{
		JunTuanMgr mgr = JunTuanMgr.Instance;
		SetLabelText(txt_juntuan_name_info, mgr.JunTuanName);
		SetLabelText(txt_tuanzhang_name, mgr.TuanzhangName);
		SetLabelText(txt_notice, mgr.Gonggao);
		SetLabelText(txt_rank, mgr.Rank);
		SetLabelText(txt_member_num_xinxi, mgr.MemberSize);
		SetLabelText(txt_zhanli, mgr.Zhanli);
		fillWuziInXinxi();
		// The apply hint sits on the info tab, so it is refreshed with it.
		OnRefreshApplyHint();
	}
	
	private void Update() 
	{
	}

	private void fillFuli ()
	{
		fillWuziInFuli();
		SetLabelText(txt_left_times_nongchang, JunTuanMgr.Instance.FuliTypeNum(cfg.JunTuanFuliType.Farm));
		SetLabelText(txt_left_times_tiejiangpu, JunTuanMgr.Instance.FuliTypeNum(cfg.JunTuanFuliType.JingTie));
	}

	private void fillJianshe()
	{
		// The order of this array matches JianzhuType, so levels[i] shows the keji of building i.
		GameObject[] levels = { txt_level_shuaizhang, txt_level_diaoxiang, txt_level_majiu, txt_level_zhanzheng, txt_level_wuzi, txt_level_fangyu };
		for (int i = 0; i < levels.Length; i++)
			SetLabelText(levels[i], JunTuanMgr.Instance.GetKeji(JianzhuType(i)).level);
	}

	// 建筑按 m_shuaizhang, m_diaoxiang, m_majiu, m_zhanzheng, m_wuzi, m_fangyu 的顺序对应的科技类型
	private static int JianzhuType(int index)
	{
		// index must be 0 to 5, in the building order above. Any other value throws
		// IndexOutOfRangeException.
		return new[] { cfg.JunTuanUpgradeType.YingZhang, cfg.JunTuanUpgradeType.DiaoXiang, cfg.JunTuanUpgradeType.MaJiu,
			cfg.JunTuanUpgradeType.ZhanYuan, cfg.JunTuanUpgradeType.CangKu, cfg.JunTuanUpgradeType.FangYuan }[index];
	}

	private void OnClickQuit(GameObject go)
	{
		// A player whose job is TUANZHANG only gets a tip and no quit request is sent.
		if (JunTuanMgr.Instance.Job == JunTuanMember.TUANZHANG) { JunTuanMgr.ShowTip(TXT_TUANZHANG_CANNOT_QUIT); return; }
		JunTuanMgr.Instance.Quit();
	}
													
	private void OnQuit()
	{
	}
													
	private void OnClickGonggaoEdit(GameObject go)
	{
		m_gonggao_edit.SetActive(true);
		// The input starts with the current notice, so the edit begins from the existing text.
		m_gonggao_input.GetComponent<UIInput>().value = JunTuanMgr.Instance.Gonggao;
	}

	private void OnClickShenqingList(GameObject go)
	{
		ViewManager.Ins.ShowView<JunTuanApplyInfoPanel>(LAYER_DIALOG);
	}

	private void OnClickJianzhu(GameObject go)
	{
		// Array.IndexOf gives the building's slot, which JianzhuType turns into a keji type.
		int index = Array.IndexOf(new[] { m_shuaizhang, m_diaoxiang, m_majiu, m_zhanzheng, m_wuzi, m_fangyu }, go);
		// The keji type goes as the show param, which JunTuanJianshePanel casts back to int.
		ViewManager.Ins.ShowView<JunTuanJianshePanel>(LAYER_DIALOG, JianzhuType(index));
	}
													
	private void OnClickGonggaoOk(GameObject go)
	{
		// The edit box stays open until the OnSetGonggao reply closes it.
		JunTuanMgr.Instance.SetGonggao(m_gonggao_input.GetComponent<UIInput>().value);
	}
	
	private void OnSetGonggao()
	{
		SetLabelText(txt_notice, JunTuanMgr.Instance.Gonggao);
		m_gonggao_edit.SetActive(false);
	}

	private void OnClickFuli(GameObject go)
	{
		ViewManager.Ins.ShowView<JunTuanFuliPanel>(LAYER_DIALOG);
	}

	private void OnClickFarm(GameObject go)
	{
		ViewManager.Ins.ShowView<JunTuanFarmPanel>(LAYER_DIALOG);
	}
													
	private void OnWuziChanged(int wuzi)
	{
		// Both wuzi labels are updated whichever tab is visible.
		fillWuziInFuli();
		fillWuziInXinxi();
	}
													
	private void fillWuziInFuli()
	{
		SetLabelText(txt_wuzi_amount_fuli, JunTuanMgr.Instance.WuziAmount);
	}
													
    private void fillWuziInXinxi()
    {
    	SetLabelText(txt_wuzi_amount_xinxi, JunTuanMgr.Instance.WuziAmount);
    }

    private void OnGetFuli(int fuliId)
    {
    	fillFuli();
    }

    private void OnUpgradeKeji(int type)
    {
    	// The type is ignored, and all six building levels are refilled.
    	fillJianshe();
    }
	
	private void OnClickCloseGonggaoEdit(GameObject go)
	{
		m_gonggao_edit.SetActive(false);
	}

	private void OnClickJiansheLog(GameObject go)
	{
		// JuntuanLogPanel casts the param to its Function to choose which log to request.
		ViewManager.Ins.ShowView<JuntuanLogPanel>(LAYER_DIALOG, JuntuanLogPanel.Function.jianshe);
	}
	
	private void OnClickFuliLog(GameObject go)
	{
		ViewManager.Ins.ShowView<JuntuanLogPanel>(LAYER_DIALOG, JuntuanLogPanel.Function.fuli);
	}
	
	private void OnClearFuli(){
		fillFuli();
	}

	protected override void Awake ()
	{
	}
	
}
