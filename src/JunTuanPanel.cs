using System;
using juntuan.msg;
using juntuan2.service;
using UnityEngine;

public class JunTuanPanel : View {

	// Constant
	private enum Function{
		jianshe,
		chengyuan,
		xinxi,
		fuli
	}
	
	private const int TXT_TUANZHANG_CANNOT_QUIT = 1228;
	private const int TXT_QUIT_COMFIRM = 1229;
	private const int TXT_GONGGAO_EXCEED_MAX_LENGTH = 1230;

	/// <summary>
	/// 216 lies outside the 12xx guild tip range, so it comes from a separate text block.
	/// </summary>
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
	}

	protected override void onDestroy ()
	{
	}

	protected override void onShow (object param = null, Type childView = null)
	{
        // Three things happen on every show, in this order: the factory info request goes out
        // first, then the apply state is initialised, then the info tab is selected.
        JuntuanService.getInstance().reqJuntuanFactoryInfo();
        // 请求军团信息
        JuntuanService.getInstance().InitApply();
		// The info tab is always the first tab selected on show, whichever tab was open when the
		// panel was last hidden.
		setButtons (Function.xinxi);
	}

    protected override void onHide(Type childView = null)
    {
    }
	
	private void OnClickBack (GameObject go)
	{
	}
	
	private void OnClickBtnJianshe (GameObject go)
	{
	}
	
	private void OnRefreshList(){
	}

    private void OnRefreshApplyHint()
    {
    }
	
	private void OnClickBtnChengyuan (GameObject go)
	{
	}
	
	private void OnClickBtnXinxi (GameObject go)
	{
	}
	
	private void OnClickBtnFuli (GameObject go)
	{
	}
	
	private void setButtons (Function function)
	{
	}
	
    private void reviewMembers()
    {
    }
	private void fillMembers ()
	{
	}
	
	private void fillMember (GameObject cell, int index)
	{
	}
	
	private void OnClickHeroHead (GameObject go)
	{
	}

	private void OnReviewMember()
	{
	}

	private void OnClickManager(GameObject go)
	{
	}
	
	private void fillXinxi ()
	{
	}
	
	private void Update() 
	{
	}

	private void fillFuli ()
	{
	}

	private void fillJianshe()
	{
	}

	private void OnClickQuit(GameObject go)
	{
	}
													
	private void OnQuit()
	{
	}
													
	private void OnClickGonggaoEdit(GameObject go)
	{
	}

	private void OnClickShenqingList(GameObject go)
	{
	}

	private void OnClickJianzhu(GameObject go)
	{
	}
													
	private void OnClickGonggaoOk(GameObject go)
	{
	}
	
	private void OnSetGonggao()
	{
	}

	private void OnClickFuli(GameObject go)
	{
	}
													
	private void OnWuziChanged(int wuzi)
	{
	}
													
	private void fillWuziInFuli()
	{
	}
													
    private void fillWuziInXinxi()
    {      
    }

    private void OnGetFuli(int fuliId)
    {
    }

    private void OnUpgradeKeji(int type)
    {
    }
	
	private void OnClickCloseGonggaoEdit(GameObject go)
	{
	}

	private void OnClickJiansheLog(GameObject go)
	{
	}
	
	private void OnClickFuliLog(GameObject go)
	{
	}
	
	private void OnClearFuli(){
	}

	protected override void Awake ()
	{
	}
	
}
