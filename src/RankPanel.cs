/*
 * Rank board with six tabs: level, zhanli, tianti, biwu, juntuan and juntuanzhan. Clicking a tab
 * shows that tab's button and panel and requests its list from the server. Each STop reply is
 * stored in its field and sizes its scroll list through JunTuanKickMemberPanel.FillMembers; the
 * fill callbacks set in onInit draw the rows from the stored reply. btnOffs, btnOns and
 * basicPanels are all ordered by the INDEX_ constants. Every show starts on the level tab.
 */
using System;
using Global;
using UnityEngine;
using static Utils;
using chapter.msg;
using rank.msg;

public class RankPanel : View {

	/// <summary>
	/// Index into btnOffs, btnOns and basicPanels. The six values must keep the order of those
	/// arrays in onInit.
	/// </summary>
	private const int INDEX_LEVEL_RANK = 0;
	private const int INDEX_ZHANLI_RANK = 1;
	private const int INDEX_TIANTI_RANK = 2;
	private const int INDEX_BIWU_RANK = 3;
	private const int INDEX_JUNTUAN_RANK = 4;
	private const int INDEX_JUNTUANZHAN_RANK = 5;

	private const int RANK1_ID = 1361;
	private const int RANK2_ID = 1362;
	private const int RANK4_ID = 1363;
	private const int RANK8_ID = 1364;
	private const int RANK16_ID = 1365;
	private const int RANK32_ID = 1366;

	/// <summary>
	/// Latest reply for each list; null until that list's first reply. The row callbacks read it by
	/// row index.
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
	/// The tab selected last.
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
		// All three arrays list the tabs in INDEX_ order; reordering one of them mismatches the
		// buttons and panels in UpdateButtonAndPanel.
		btnOffs = new[] { btn_level_off, btn_zhanli_off, btn_tianti_off, btn_biwu_off, btn_juntuanOff, btn_juntuanzhanOff };
		btnOns = new[] { btn_level_on, btn_zhanli_on, btn_tianti_on, btn_biwu_on, btn_juntuanOn, btn_juntuanzhanOn };
		basicPanels = new[] { m_level_panel, m_zhanliPanel, m_tianti_Panel, m_biwu_Panel, m_juntuanPanel, m_juntuanzhanPanel };
		// Each scroll gets its template cell hidden and a callback that draws row i from the
		// stored reply.
		scrollLevel = Scroll(m_scrollLevel, m_cell_3, FillLevelCell);
		scrollZhanli = Scroll(m_scrollZhanli, m_cell_4, FillZhanliCell);
		// FillTianTi, like FillBiwu, has two overloads; the FillCell delegate type picks the one
		// that takes a cell and an index.
		scrollTianTi = Scroll(m_scrollTianti, m_cell_1, FillTianTi);
		scrollBiwu = Scroll(m_scrollBiwu, m_cell_2, FillBiwu);
		scrollJunTuan = Scroll(m_scrollJunTuan, m_cell, FillJunTuanCell);
		scrollJunTuanZhan = Scroll(m_scrollJunTuanZhan, m_cell_0, FillJunTuanZhanCell);
		Bind(btn_close, OnClickClose);
		Bind(btn_level_off, OnClickLevelOff);
		Bind(btn_zhanli_off, OnClickZhanliOff);
		Bind(btn_tianti_off, OnClickTianTiOff);
		Bind(btn_biwu_off, OnClickBiwuOff);
		Bind(btn_juntuanOff, OnClickJunTuanOff);
		Bind(btn_juntuanzhanOff, OnClickJunTuanZhanOff);
		// These are set in onInit and are not cleared in onHide, so replies that arrive while the
		// panel is hidden still refill the lists.
		STopLevel.handler = OnSTopLevel;
		STopZhanli.handler = OnSTopZhanli;
		STopTianTi.handler = OnSTopTianTi;
		STopBiwu.handler = OnSTopBiwu;
		STopJunTuan.handler = OnSTopJunTuan;
		STopJunTuanZhan.handler = OnSTopJunTuanZhan;
	}

	/// <summary>
	/// Hides the template cell and hooks up the fill callback; go must already carry a
	/// UIScrollPanel2.
	/// </summary>
	private static UIScrollPanel2 Scroll(GameObject go, MonoBehaviour cell, UIScrollPanel2.FillCell fill) {
		cell.gameObject.SetActive(false);
		UIScrollPanel2 scroll = go.GetComponent<UIScrollPanel2>();
		scroll.OnFillItem = fill;
		return scroll;
	}

	protected override void onDestroy() {
	}

	protected override void onShow(object param = null, Type childView = null) {
		// Each show starts on the level tab and requests a fresh level list.
		OnClickLevelOff(null);
	}

	protected override void onHide(Type childView = null) {
	}

	private void OnClickClose(GameObject go) {
		Hide();
	}

	private void OnClickLevelOff(GameObject go) {
		UpdateButtonAndPanel(INDEX_LEVEL_RANK);
		OnlineMgr.Ins.Send(new CTopLevel());
	}

	private void OnClickZhanliOff(GameObject go) {
		UpdateButtonAndPanel(INDEX_ZHANLI_RANK);
		OnlineMgr.Ins.Send(new CTopZhanli());
	}

	private void OnClickJunTuanOff(GameObject go) {
		UpdateButtonAndPanel(INDEX_JUNTUAN_RANK);
		OnlineMgr.Ins.Send(new CTopJunTuan());
	}

	private void OnClickTianTiOff(GameObject go) {
		UpdateButtonAndPanel(INDEX_TIANTI_RANK);
		OnlineMgr.Ins.Send(new CTopTianTi());
	}

	private void OnClickBiwuOff(GameObject go) {
		UpdateButtonAndPanel(INDEX_BIWU_RANK);
		OnlineMgr.Ins.Send(new CTopBiwu());
	}

	private void OnClickJunTuanZhanOff(GameObject go) {
		UpdateButtonAndPanel(INDEX_JUNTUANZHAN_RANK);
		OnlineMgr.Ins.Send(new CTopJunTuanZhan());
	}

	#endregion

	#region 填充

	private void FillTianTi() {
		// The row count is the number of top players in the last reply.
		JunTuanKickMemberPanel.FillMembers(scrollTianTi, m_cell_1.gameObject, sTopTianTi.topPlayers.Count);
	}

	private void FillBiwu() {
		SetLabelText(txt_biwuRank, sTopBiwu.rank);
		JunTuanKickMemberPanel.FillMembers(scrollBiwu, m_cell_2.gameObject, sTopBiwu.topPlayers.Count);
	}

	private void FillJunTuanZhan() {
		JunTuanKickMemberPanel.FillMembers(scrollJunTuanZhan, m_cell_0.gameObject, sTopJunTuanZhan.juntuanInfo.Count);
	}

	private void FillLevelCell(GameObject cell, int index) {
		// index is the 0-based row and must be below the topPlayers.Count passed to FillMembers.
		FillLevelRankCell(cell.GetComponent<GLevelRankCell>(), sTopLevel.topPlayers[index], index);
	}

	private void FillZhanliCell(GameObject cell, int index) {
		FillZhanliRankCell(cell.GetComponent<GZhanliRankCell>(), sTopZhanli.topPlayers[index], index);
	}

	private void FillTianTi(GameObject cell, int index) {
		FillTianTiRankCell(cell.GetComponent<GTianTiRankCell>(), sTopTianTi.topPlayers[index], index);
	}

	private void FillBiwu(GameObject cell, int index) {
		FillBiwuRankCell(cell.GetComponent<GBWRankCell>(), sTopBiwu.topPlayers[index], index);
	}

	/// <summary>
	/// The biwu, tianti and zhanli rows share the player labels and add zhanli; the level row adds
	/// nothing.
	/// </summary>
	private void FillBiwuRankCell(GBWRankCell gRankCell, RoleBasicInfo roleBasicInfo, int index) {
		FillRole(gRankCell.txt_rank, gRankCell.txt_name, gRankCell.txt_level, gRankCell.txt_junTuanName, roleBasicInfo, index);
		SetLabelText(gRankCell.txt_zhanli, roleBasicInfo.zhanli);
	}

	private void FillTianTiRankCell(GTianTiRankCell gRankCell, RoleBasicInfo roleBasicInfo, int index) {
		FillRole(gRankCell.txt_rank, gRankCell.txt_name, gRankCell.txt_level, gRankCell.txt_junTuanName, roleBasicInfo, index);
		SetLabelText(gRankCell.txt_zhanli, roleBasicInfo.zhanli);
	}

	private void FillZhanliRankCell(GZhanliRankCell gRankCell, RoleBasicInfo roleBasicInfo, int index) {
		FillRole(gRankCell.txt_rank, gRankCell.txt_name, gRankCell.txt_level, gRankCell.txt_junTuanName, roleBasicInfo, index);
		SetLabelText(gRankCell.txt_zhanli, roleBasicInfo.zhanli);
	}

	private void FillLevelRankCell(GLevelRankCell gRankCell, RoleBasicInfo roleBasicInfo, int index) {
		FillRole(gRankCell.txt_rank, gRankCell.txt_name, gRankCell.txt_level, gRankCell.txt_junTuanName, roleBasicInfo, index);
	}

	/// <summary>
	/// The rank shown is index + 1, so row 0 reads 1; the reply's order is the rank order.
	/// </summary>
	private static void FillRole(GameObject rank, GameObject name, GameObject level, GameObject junTuan, RoleBasicInfo info, int index) {
		SetLabelText(rank, index + 1);
		SetLabelText(name, info.name);
		SetLabelText(level, info.level);
		SetLabelText(junTuan, info.juntuan);
	}

	private void OnClickHead(GameObject go) {
	}

	/// <summary>
	/// Example: rankIndex 2 shows btnOns[2] and basicPanels[2] and hides btnOffs[2]; the other five
	/// tabs get the reverse.
	/// </summary>
	private void UpdateButtonAndPanel(int rankIndex) {
		index = rankIndex;
		for (int i = 0; i < btnOns.Length; i++) {
			btnOns[i].SetActive(i == rankIndex);
			btnOffs[i].SetActive(i != rankIndex);
			basicPanels[i].SetActive(i == rankIndex);
		}
	}

	private void FillZhanli() {
		SetLabelText(txt_zhanliRank, sTopZhanli.rank);
		SetLabelText(txt_zhanli, sTopZhanli.maxZhanli);
		JunTuanKickMemberPanel.FillMembers(scrollZhanli, m_cell_4.gameObject, sTopZhanli.topPlayers.Count);
	}

	private void FillJunTuanCell(GameObject go, int index) {
		FillJunTuanRow(go.GetComponent<GJunTuanRankCell>(), sTopJunTuan.topJunTuans[index]);
	}

	private void FillJunTuanZhanCell(GameObject go, int index) {
		// Army rows show the rank sent by the server, not the row index that player rows use.
		JunTuanInfo info = sTopJunTuanZhan.juntuanInfo[index];
		GJunTuanZhanRankCell cell = go.GetComponent<GJunTuanZhanRankCell>();
		SetLabelText(cell.txt_rank, info.rank);
		SetLabelText(cell.txt_name, info.name);
		SetLabelText(cell.txt_tuanZhangName, info.tuanzhangName);
		SetLabelText(cell.txt_zhanli, info.zhanli);
	}

	private static void FillJunTuanRow(GJunTuanRankCell cell, JunTuanInfo info) {
		SetLabelText(cell.txt_rank, info.rank);
		SetLabelText(cell.txt_name, info.name);
		SetLabelText(cell.txt_tuanZhangName, info.tuanzhangName);
		SetLabelText(cell.txt_zhanli, info.zhanli);
	}

	private void FillJunTuan() {
		JunTuanKickMemberPanel.FillMembers(scrollJunTuan, m_cell.gameObject, sTopJunTuan.topJunTuans.Count);
	}

	private void FillLevel() {
		SetLabelText(txt_levelRank, sTopLevel.rank);
		JunTuanKickMemberPanel.FillMembers(scrollLevel, m_cell_3.gameObject, sTopLevel.topPlayers.Count);
	}
	#endregion

	#region 协议处理


	/// <summary>
	/// The stored list is replaced before the refill, so every row drawn afterwards comes from the
	/// new reply.
	/// </summary>
	private void OnSTopLevel(STopLevel msg) {
		sTopLevel = msg;
		FillLevel();
	}

	private void OnSTopJunTuan(STopJunTuan msg) {
		sTopJunTuan = msg;
		FillJunTuan();
	}

	private void OnSTopJunTuanZhan(STopJunTuanZhan msg) {
		sTopJunTuanZhan = msg;
		FillJunTuanZhan();
	}

	private void OnSTopTianTi(STopTianTi msg) {
		sTopTianTi = msg;
		FillTianTi();
	}

	private void FillTianBasic() {
	}

	private void OnSTopBiwu(STopBiwu msg) {
		sTopBiwu = msg;
		FillBiwu();
	}

	private void OnSTopZhanli(STopZhanli msg) {
		sTopZhanli = msg;
		FillZhanli();
	}
	#endregion

	protected override void Awake()
	{
	
	}
}
