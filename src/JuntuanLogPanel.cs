using System;
using juntuan.msg;
using juntuan2.service;
using UnityEngine;

public class JuntuanLogPanel : View {

    /*
     * 军团日志
     * 
     */

    // Constants
    private const int TXT_FULI_RECORD = 1242;
    private const int TXT_JIANSHE_RECORD_WITHOUT_LEVEL_UP = 1243;
    private const int TXT_JIANSHE_RECORD_WITH_LEVEL_UP = 1244;
    private const int TXT_FULI_REWARD_JUNLIANG_NAME = 1245;
    private const int TXT_FULI_REWARD_JINGTIE_NAME = 1246;

    /// <summary>
    /// This enum is public, unlike JunTuanPanel's private Function enum of the same name. The two
    /// are separate types even though their names overlap.
    /// </summary>
    public enum Function {
        jianshe,
        fuli
    }

    // Member Fields
    private Function mFunction;

    // UI Contents
    private GameObject m_log_jianshe;
    private GameObject m_log_fuli;
    private GameObject btn_close;

    // Dynamic Contents
    private GameObject scp_log;

    // Prefab
    private GJuntuanLogCell m_cell;

    public JuntuanLogPanel()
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
	}
	
	protected override void onHide (Type childView = null)
	{
	}
	
    protected void OnClickClose(GameObject go)
    {
    }

    private void OnGetFuliRecord()
    {
    }

    private void OnGetJiansheRecord()
    {
    }
    													
	private void fillLogs ()
	{
    }

	protected override void Awake ()
	{
	}
	
}
