using System;
using juntuan.msg;
using juntuan2.service;
using UnityEngine;

public class JuntuanGongFangPanel : View {

    // UIScrollPanel
    UIScrollPanel2 mScrollPanel;
    SGetJuntuanzhanGongfang mGongFang;

    // Buttons
    private GameObject btn_close;
	// Member Prefab
	private GJuntuanGongfangCell m_cell;
	// Component Referances
	private GameObject txt_heroNum;
	private GameObject scp_memberList;
																					
	public JuntuanGongFangPanel()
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
		// The member list is requested with a fixed argument of 0 on every show.
		JuntuanzhanService.getInstance ().sGetJuntuanzhanGongfang (0);
	}

    protected override void onHide(Type childView = null)
    {
    }

    // Called when the member list is returned
    private void OnSGetJuntuanzhanGongfang(SGetJuntuanzhanGongfang msg)
    {
    }

    private void OnSSetJuntuanzhanGongfang(SSetJuntuanzhanGongfang msg)
    {
    }

    protected override void Awake()
    {
    }
}
