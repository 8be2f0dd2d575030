using System;
using UnityEngine;

/// <summary>
/// The message box: shows the text given as the show parameter; OK hides it.
/// </summary>
public class UIMessageBox : View
{
    GameObject txt_msg;
    GameObject btn_ok;

    protected override void onInit()
    {
        Bind(btn_ok, delegate (GameObject go) { Hide(); });
    }

    protected override void onDestroy()
    {
    }

    protected override void onShow(object param = null, Type childView = null)
    {
        SetLabelText(txt_msg, param as string);
        base.onShow(param, childView);
    }
}
