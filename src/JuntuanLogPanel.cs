/*
 * Shows one of two JunTuan logs, chosen by the Function passed as the show param. onShow requests
 * only that log. Both record events rebuild the cells from the list matching mFunction, turning
 * each record into one text line.
 */
using System;
using juntuan.msg;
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
    /// jianshe and fuli each have their own header object and request.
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
		Bind(btn_close, OnClickClose);
		m_cell.gameObject.SetActive(false);
	}
	
	protected override void onDestroy ()
	{
	}
	
	protected override void onShow (object param = null, Type childView = null)
	{
		// param must be a boxed Function. A null or other type makes this cast throw.
		mFunction = (Function)param;
		m_log_jianshe.SetActive(mFunction == Function.jianshe);
		m_log_fuli.SetActive(mFunction == Function.fuli);
		JunTuanEvent.OnGetFuliRecord += OnGetFuliRecord;
		JunTuanEvent.OnGetJiansheRecord += OnGetJiansheRecord;
		// Only the chosen log is requested. A reply for the other log still rebuilds from the
		// current mFunction's list.
		if (mFunction == Function.fuli) JunTuanMgr.Instance.GetFuliRecord();
		else JunTuanMgr.Instance.GetJiansheRecord();
	}
	
	protected override void onHide (Type childView = null)
	{
		JunTuanEvent.OnGetFuliRecord -= OnGetFuliRecord;
		JunTuanEvent.OnGetJiansheRecord -= OnGetJiansheRecord;
	}
	
    protected void OnClickClose(GameObject go)
    {
    	Hide();
    }

    private void OnGetFuliRecord()
    {
    	fillLogs();
    }

    private void OnGetJiansheRecord()
    {
    	fillLogs();
    }
    													
	private void fillLogs ()
	{
		// Old lines are destroyed before the new ones are added.
		foreach (Transform t in scp_log.transform) Destroy(t.gameObject);
		// A fuli line is the name and the id. A jianshe line is the name, type, item count and the
		// level change, such as "3-4" for oldLevel 3 and newLevel 4.
		System.Collections.Generic.List<string> logs = mFunction == Function.fuli
			? JunTuanMgr.Instance.ListFuliRecord.ConvertAll(r => r.name + " " + r.id)
			: JunTuanMgr.Instance.ListJiansheRecord.ConvertAll(r => r.name + " " + r.type + " " + r.itemNum + " " + r.oldLevel + "-" + r.newLevel);
		foreach (string log in logs)
		{
			GameObject go = NGUITools.AddChild(scp_log, m_cell.gameObject);
			go.SetActive(true);
			SetLabelText(go.GetComponent<GJuntuanLogCell>().txt_log, log);
		}
	}

	protected override void Awake ()
	{
	}
	
}
