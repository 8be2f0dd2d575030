/*
 * Main panel of the Juntuanzhan feature: its buttons open JuntuanGongFangPanel or
 * JuntuanFenzuPanel, ask JunTuanZhanMgr for the player's own info, or send a Baoming. While shown,
 * it follows phase changes and Baoming replies.
 */
using System;
using UnityEngine;
using juntuan.msg;

public class JuntuanzhanMainPanel : View
{
    GameObject btn_close;
    GameObject btn_kaishi;
    GameObject btn_duizhen;
    GameObject btn_baoming;
    GameObject btn_gongfang;
    GameObject m_cell;

    // 报名被拒的提示, 按 SJuntuanzhanBaoming 的 resultCode (1 到 4)
    const int TXT_BAOMING_REFUSED = 1249;

    public JuntuanzhanMainPanel()
    {
    }

    protected override void onInit()
    {
    	Bind(btn_close, OnClickClose);
    	Bind(btn_kaishi, OnClickKaishi);
    	Bind(btn_duizhen, OnClickDuizhen);
    	Bind(btn_baoming, OnClickBaoming);
    	Bind(btn_gongfang, OnClickGongfang);
    }

    protected override void onDestroy()
    {

    }

    protected override void onShow(object param = null, Type childView = null)
    {
    	JunTuanZhanEvent.OnPhaseChanged += OnPhaseChanged;
    	SJuntuanzhanBaoming.handler += OnSJuntuanzhanBaoming;
    	// It is called once by hand so the Baoming button matches the current phase before any
    	// change is raised.
    	OnPhaseChanged();
    }

    protected override void onHide(Type childView = null)
    {
    	JunTuanZhanEvent.OnPhaseChanged -= OnPhaseChanged;
    	// With these unhooked, replies and phase changes that arrive while the panel is hidden do
    	// nothing here.
    	SJuntuanzhanBaoming.handler -= OnSJuntuanzhanBaoming;
    }

    private void OnPhaseChanged()
    {
    	btn_baoming.SetActive(JunTuanZhanMgr.Instance.Phase == JunTuanZhanPhase.BAOMING);
    }

    private void OnClickGongfang(GameObject go)
    {
    	ViewManager.Ins.ShowView<JuntuanGongFangPanel>(LAYER_DIALOG);
    }

    void OnSJuntuanzhanBaoming(SJuntuanzhanBaoming msg)
    {
    	// Success hides the button. Any other code picks its text id by offset, so resultCode 2
    	// shows text 1251.
    	if (msg.resultCode == SJuntuanzhanBaoming.SUCCESS) btn_baoming.SetActive(false);
    	else JunTuanMgr.ShowTip(TXT_BAOMING_REFUSED + msg.resultCode);
    }

    private void OnClickDuizhen(GameObject go)
    {
    	ViewManager.Ins.ShowView<JuntuanFenzuPanel>(LAYER_DIALOG);
    }

    private void OnClickBaoming(GameObject go)
    {
    	// The request carries the name that JunTuanMgr holds.
    	JunTuanZhanMgr.Instance.Baoming(JunTuanMgr.Instance.JunTuanName);
    }

    private void OnClickKaishi(GameObject go)
    {
    	JunTuanZhanMgr.Instance.GetSelfJuntuanzhanInfo();
    }



    protected override void Awake()
    {

    }

    void OnClickClose(GameObject go)
    {
    	Hide();
    }
}
