/*
 * Modal panel, shown by LoginMgr when the connection is lost, that offers to try the link again
 * through OnlineMgr or to go back to the login panel.
 */
using System;
using UnityEngine;


public class ReconnectPanel : View
{
    GameObject m_main_window;
    GameObject btn_back;
    GameObject btn_relogin;
    GameObject txt_msg;

    public ReconnectPanel()
    {
    }
    
    protected override void onInit()
    {
        Bind(btn_back, OnClickBack);
        Bind(btn_relogin, OnClickRelogin);
    }

    protected override void onDestroy()
    {
    }

    protected override void onShow(object param = null, Type childView = null)
    {
    }

    protected override void onHide(Type childView = null)
    {
    }
    
    #region event handler
    void OnClickBack(GameObject go)
    {
        // Each button hides this panel before acting.
        Hide();
        LoginMgr.Instance.BackToLogin();
    }

    void OnClickRelogin(GameObject go)
    {
        Hide();
        OnlineMgr.Ins.DoReconnect();
    }
    #endregion
    
    protected override void Awake()
    {
    }
}
