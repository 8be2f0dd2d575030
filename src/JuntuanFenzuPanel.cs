using System;
using juntuan.msg;
using juntuan2.service;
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
    }
	
	protected override void onDestroy ()
	{
    }

    protected override void onShow(object param = null, Type childView = null)
	{
        // The service is fetched once here so that both the request and the phase it sends come
        // from the same instance.
        JuntuanzhanService svr = JuntuanzhanService.getInstance();
        // Groups are requested for the service's current phase. Any tab switching to other phases
        // happens after this first request.
        svr.sGetJuntuanzhanFenzu(svr.CurState.phase);
    }

    protected override void onHide(Type childView = null)
    {
    }

    // Called when the server is returning the group info
    private void OnSGetJuntuanzhanFenzu(SGetJuntuanzhanFenzu msg)
    {
    }

    private void FillCell(GameObject go, int index)
    {
    }

	private void SwitchTab(int phase) {
	}

	private void FillContent()
	{
	}

	private void OnClickTab(GameObject go)
	{
	}

	protected override void Awake()
	{
    }
}
