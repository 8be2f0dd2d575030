using System;
using UnityEngine;
using juntuan.msg;

/// <summary>
/// Main panel for the juntuan battle. It holds the close, start, matchup, sign-up and attack/defend
/// buttons and a cell template.
/// </summary>
public class JuntuanzhanMainPanel : View
{
    GameObject btn_close;
    GameObject btn_kaishi;
    GameObject btn_duizhen;
    GameObject btn_baoming;
    GameObject btn_gongfang;
    GameObject m_cell;

    public JuntuanzhanMainPanel()
    {
    }

    protected override void onInit()
    {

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

    private void OnPhaseChanged()
    {
    }

    private void OnClickGongfang(GameObject go)
    {
    }

    /// <summary>
    /// Handles the server's SJuntuanzhanBaoming reply to a sign-up.
    /// </summary>
    void OnSJuntuanzhanBaoming(SJuntuanzhanBaoming msg)
    {
    }

    private void OnClickDuizhen(GameObject go)
    {
    }

    private void OnClickBaoming(GameObject go)
    {
    }

    private void OnClickKaishi(GameObject go)
    {
    }



    protected override void Awake()
    {

    }

    void OnClickClose(GameObject go)
    {
          
    }
}
