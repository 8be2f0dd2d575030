using System;
using UnityEngine;


/// <summary>
/// Blocking wait overlay shown during pending operations.
/// </summary>
public class WaittingPanel : View
{
    public WaittingPanel()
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


    protected override void Awake()
    {
    }
}
