/*
 * Shows the groups of JunTuanZhan for one phase, with a tab per phase starting at TOP16. onShow
 * asks for the manager's current phase. Each reply stores mFenzu, moves the tabs to the reply's
 * phase and rebuilds the cells. A tab click asks for that tab's phase. A group result patches the
 * stored group's win flags. Each cell's guanzhan button opens JuntuanDuizhanPanel for its group.
 */
using System;
using juntuan.msg;
using UnityEngine;

public class JuntuanFenzuPanel : View {

    // Current phase
    private int mCurPhase;

    // Dynamic objects
    // Scroll panel
    UIScrollPanel2 mScrollPanel;
    SGetJuntuanzhanFenzu mFenzu;

    // Referances
    // Buttons
    private GameObject btn_close;
    /// <summary>
    /// Index i of m_offBtns and of m_onBtns stands for phase TOP16 + i.
    /// </summary>
    private GameObject[] m_offBtns;
    private GameObject m_offBtnsObj;
	private GameObject[] m_onBtns;
    private GameObject m_onBtnsObj;
    // No opponent prompt
    private GameObject txt_tip;
	// Contents
	private GameObject scp_fenzus;

	// Prefab
	private GJuntuanFenzuCell m_cell;
    // Hint
    private GameObject m_notBegin;

    public JuntuanFenzuPanel()
	{
	}

    protected override void onInit()
    {
    	Bind(btn_close, go => Hide());
    	foreach (GameObject tab in m_offBtns)
    		Bind(tab, OnClickTab);
    	mScrollPanel = scp_fenzus.GetComponent<UIScrollPanel2>();
    	mScrollPanel.OnFillItem = FillCell;
    	m_cell.gameObject.SetActive(false);
    }
	
	protected override void onDestroy ()
	{
    }

    protected override void onShow(object param = null, Type childView = null)
	{
        SGetJuntuanzhanFenzu.handler += OnSGetJuntuanzhanFenzu;
        JunTuanZhanEvent.OnFenzuResult += OnFenzuResult;
        // Groups are requested for the current war phase. Any tab switching to other phases
        // happens after this first request.
        JunTuanZhanMgr.Instance.GetJuntuanzhanFenzu(JunTuanZhanMgr.Instance.Phase);
    }

    protected override void onHide(Type childView = null)
    {
    	SGetJuntuanzhanFenzu.handler -= OnSGetJuntuanzhanFenzu;
    	JunTuanZhanEvent.OnFenzuResult -= OnFenzuResult;
    }

    // A group's result: its winner and loser
    private void OnFenzuResult(SJuntuanzhanFenzuResult msg)
    {
    	if (mFenzu == null || mFenzu.fenzus == null) return;
    	// The group is matched on the message's fuzuId field. Results for groups not in the list
    	// are dropped.
    	JuntuanzhanFenzu f = mFenzu.fenzus.Find(z => z.fenzuId == msg.fuzuId);
    	if (f == null) return;
    	// If the winner matches neither name, both flags become false.
    	f.is1win = f.juntuan1 == msg.winJuntuan;
    	f.is2win = f.juntuan2 == msg.winJuntuan;
    	FillContent();
    }

    // Called when the server is returning the group info
    private void OnSGetJuntuanzhanFenzu(SGetJuntuanzhanFenzu msg)
    {
    	mFenzu = msg;
    	// The tab follows the phase in the reply, not the tab that was clicked.
    	SwitchTab(msg.phase);
    	FillContent();
    }

    private void FillCell(GameObject go, int index)
    {
    	JuntuanzhanFenzu f = mFenzu.fenzus[index];
    	GJuntuanFenzuCell c = go.GetComponent<GJuntuanFenzuCell>();
    	string self = JunTuanMgr.Instance.JunTuanName;
    	SetLabelText(c.txt_name1, f.juntuan1);
    	SetLabelText(c.txt_zhanli1, f.juntuanZhanli1);
    	SetLabelText(c.txt_name2, f.juntuan2);
    	SetLabelText(c.txt_zhanli2, f.juntuanZhanli2);
    	// A group with no second JunTuan shows m_lunkong.
    	c.m_lunkong.SetActive(string.IsNullOrEmpty(f.juntuan2));
    	c.m_win1.SetActive(f.is1win);
    	// Each side's lose mark is driven by the other side's win flag. With neither flag set, no
    	// mark shows.
    	c.m_lose1.SetActive(f.is2win);
    	c.m_win2.SetActive(f.is2win);
    	c.m_lose2.SetActive(f.is1win);
    	c.m_bg_self.SetActive(f.juntuan1 == self || f.juntuan2 == self);
    	c.m_bg_other.SetActive(!c.m_bg_self.activeSelf);
    	// The lambda captures this group and passes its fenzuId, which JuntuanDuizhanPanel casts
    	// to int.
    	Bind(c.btn_guanzhan, b => ViewManager.Ins.ShowView<JuntuanDuizhanPanel>(LAYER_DIALOG, f.fenzuId));
    }

	private void SwitchTab(int phase) {
		mCurPhase = phase;
		for (int i = 0; i < m_onBtns.Length; i++)
		{
			// For phase TOP16 + 2 only the third on button shows and the third off button is
			// hidden.
			m_onBtns[i].SetActive(JunTuanZhanPhase.TOP16 + i == phase);
			m_offBtns[i].SetActive(JunTuanZhanPhase.TOP16 + i != phase);
		}
	}

	private void FillContent()
	{
		bool empty = mFenzu.fenzus == null || mFenzu.fenzus.Count == 0;
		txt_tip.SetActive(empty);
		// The not-begun hint shows when the current phase is before TOP16.
		m_notBegin.SetActive(mCurPhase < JunTuanZhanPhase.TOP16);
		// Missing or empty group lists produce 0 cells.
		JunTuanKickMemberPanel.FillMembers(mScrollPanel, m_cell.gameObject, empty ? 0 : mFenzu.fenzus.Count);
	}

	private void OnClickTab(GameObject go)
	{
		// The tab's index in m_offBtns gives the phase offset from TOP16.
		JunTuanZhanMgr.Instance.GetJuntuanzhanFenzu(JunTuanZhanPhase.TOP16 + Array.IndexOf(m_offBtns, go));
	}

	protected override void Awake()
	{
    }
}
