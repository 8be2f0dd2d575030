using System;
using Global;
using UnityEngine;
using static Utils;
using chapter.msg;
using rank.msg;

/// <summary>
/// Panel with six ranking lists, shown one at a time.
/// </summary>
public class RankPanel : View {

	/// <summary>
	/// Tab indexes 0 to 5; btnOffs, btnOns and basicPanels are indexed by them.
	/// </summary>
	private const int INDEX_LEVEL_RANK = 0;
	private const int INDEX_ZHANLI_RANK = 1;
	private const int INDEX_TIANTI_RANK = 2;
	private const int INDEX_BIWU_RANK = 3;
	private const int INDEX_JUNTUAN_RANK = 4;
	private const int INDEX_JUNTUANZHAN_RANK = 5;

	/// <summary>
	/// Text table ids for rank brackets 1, 2, 4, 8, 16 and 32.
	/// </summary>
	private const int RANK1_ID = 1361;
	private const int RANK2_ID = 1362;
	private const int RANK4_ID = 1363;
	private const int RANK8_ID = 1364;
	private const int RANK16_ID = 1365;
	private const int RANK32_ID = 1366;

	/// <summary>
	/// Last ranking reply received for each tab.
	/// </summary>
	STopLevel sTopLevel;
	STopZhanli sTopZhanli;
	STopJunTuan sTopJunTuan;
	STopTianTi sTopTianTi;
	STopBiwu sTopBiwu;
	STopJunTuanZhan sTopJunTuanZhan;

	UIScrollPanel2 scrollLevel;
	UIScrollPanel2 scrollZhanli;
	UIScrollPanel2 scrollJunTuan;
	UIScrollPanel2 scrollTianTi;
	UIScrollPanel2 scrollBiwu;
	UIScrollPanel2 scrollJunTuanZhan;
	/// <summary>
	/// Index of the tab that is showing now.
	/// </summary>
	private int index;
	private GameObject[] btnOffs;
	private GameObject[] btnOns;
	private GameObject[] basicPanels;

	private GameObject btn_close;

	private GameObject btn_biwu_on;

	private GameObject btn_juntuanOff;

	private GameObject btn_juntuanOn;

	private GameObject btn_juntuanzhanOn;

	private GameObject btn_zhanli_on;

	private GameObject btn_tianti_off;

	private GameObject btn_level_off;

	private GameObject btn_biwu_off;

	private GameObject btn_level_on;

	private GameObject btn_zhanli_off;

	private GameObject btn_juntuanzhanOff;

	private GameObject btn_tianti_on;

	private GameObject m_juntuanPanel;

	private GameObject m_scrollJunTuan;
		private GJunTuanRankCell m_cell;
	private GameObject m_juntuanBasicInfo;

	private GameObject txt_junTuanRank;

	private GameObject txt_jtName;

	private GameObject m_juntuanzhanPanel;

	private GameObject m_juntuanzhanBasicInfo;

	private GameObject txt_junTuanZhanLevelRank;

	private GameObject txt_jtzName;

	private GameObject m_scrollJunTuanZhan;
		private GJunTuanZhanRankCell m_cell_0;

	private GameObject m_tianti_Panel;

	private GameObject m_tiantiBasicInfo;

	private GameObject txt_tiantiRank;

	private GameObject txt_tianTiZhanli;

	private GameObject m_scrollTianti;
		private GTianTiRankCell m_cell_1;

	private GameObject m_biwu_Panel;

	private GameObject m_biwuBasicInfo;

	private GameObject txt_biwuRank;

	private GameObject txt_biwuZhanli;

	private GameObject m_scrollBiwu;
				
				private GBWRankCell m_cell_2;
	private GameObject m_level_panel;

	private GameObject m_levelBasicInfo;

	private GameObject txt_levelRank;

	private GameObject txt_level;

	private GameObject m_scrollLevel;
				
				private GLevelRankCell m_cell_3;
	private GameObject m_zhanliPanel;

	private GameObject m_scrollZhanli;
			
				private GZhanliRankCell m_cell_4;
	private GameObject m_zhanliBasicInfo;

	private GameObject txt_zhanliRank;

	private GameObject txt_zhanli;


	public RankPanel() {
	}

	#region 监听函数

	protected override void onInit() {
	}

	protected override void onDestroy() {
	}

	protected override void onShow(object param = null, Type childView = null) {
	}

	protected override void onHide(Type childView = null) {
	}

	private void OnClickClose(GameObject go) {
	}

	private void OnClickLevelOff(GameObject go) {
	}

	private void OnClickZhanliOff(GameObject go) {
	}

	private void OnClickJunTuanOff(GameObject go) {
	}

	private void OnClickTianTiOff(GameObject go) {
	}

	private void OnClickBiwuOff(GameObject go) {
	}

	private void OnClickJunTuanZhanOff(GameObject go) {
	}

	#endregion

	#region 填充

	private void FillTianTi() {
	}

	private void FillBiwu() {
	}

	private void FillJunTuanZhan() {
	}

	private void FillLevelCell(GameObject cell, int index) {
	}

	private void FillZhanliCell(GameObject cell, int index) {
	}

	private void FillTianTi(GameObject cell, int index) {
	}

	private void FillBiwu(GameObject cell, int index) {
	}

	private void FillBiwuRankCell(GBWRankCell gRankCell, RoleBasicInfo roleBasicInfo, int index) {
	}

	private void FillTianTiRankCell(GTianTiRankCell gRankCell, RoleBasicInfo roleBasicInfo, int index) {
	}

	private void FillZhanliRankCell(GZhanliRankCell gRankCell, RoleBasicInfo roleBasicInfo, int index) {
	}

	private void FillLevelRankCell(GLevelRankCell gRankCell, RoleBasicInfo roleBasicInfo, int index) {
	}

	private void OnClickHead(GameObject go) {
	}

	/// <summary>
	/// Shows the on button and panel for rankIndex and the off state for the others.
	/// </summary>
	private void UpdateButtonAndPanel(int rankIndex) {
	}

	private void FillZhanli() {
	}

	private void FillJunTuanCell(GameObject go, int index) {
	}

	private void FillJunTuanZhanCell(GameObject go, int index) {
	}

	private void FillJunTuan() {
	}

	private void FillLevel() {
	}
	#endregion

	#region 协议处理


	private void OnSTopLevel(STopLevel msg) {
	}

	private void OnSTopJunTuan(STopJunTuan msg) {
	}

	private void OnSTopJunTuanZhan(STopJunTuanZhan msg) {
	}

	private void OnSTopTianTi(STopTianTi msg) {
	}

	private void FillTianBasic() {
	}

	private void OnSTopBiwu(STopBiwu msg) {
	}

	private void OnSTopZhanli(STopZhanli msg) {
	}
	#endregion

	protected override void Awake()
	{
	
	}
}
