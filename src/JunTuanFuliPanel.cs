using System;
using juntuan.msg;
using juntuan2.service;
using UnityEngine;

public class JunTuanFuliPanel : View {

	// Constants
	private const int TXT_NO_ENOUTH_MONEY = 1231;
	/// <summary>
	/// Tip ids 1231 to 1234 form one consecutive block for the welfare claim failures.
	/// </summary>
	private const int TXT_NO_ENOUTH_WUZI = 1232;
	private const int TXT_NO_CHANCE_LEFT = 1233;
	private const int TXT_CD_NOT_UP = 1234;

	// Member Fields
	private int mType;
	private int mId1;
	private int mId2;
	private float mLastTime;
	private bool mHiding;
	
	// UI Contents
	private GameObject btn_close;
	
	// Dynamic
	private GameObject m_main;
	private GGetJunTuanFuli m_duanzao;
	private GGetJunTuanFuli m_kaiken;

	public JunTuanFuliPanel ()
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
        // Fuli data is re-requested from the service every time the panel is shown, so the panel
        // does not rely on data cached from an earlier showing.
        JuntuanService.getInstance().sGetJuntuanFuli();
	}

	protected override void onHide (Type childView = null)
	{
	}
												
	private void OnClickClose (GameObject go)
	{
	}
	
	private void OnClickKaiken1 (GameObject go)
	{
	}

	private void OnClickKaiken2 (GameObject go)
	{
	}

	private void OnClickDuanzao1 (GameObject go)
	{
	}

	private void OnClickDuanzao2 (GameObject go)
	{
	}
	
	private void fillInfo ()
	{
	}

    private void OnGetFuli(int fuliId)
    {
    }

	private void Update() 
	{
	}

	protected override void Awake ()
	{
	}

}
