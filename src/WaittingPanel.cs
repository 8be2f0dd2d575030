using System;
using UnityEngine;


/// <summary>
/// Blocking wait overlay shown during pending operations.
/// </summary>
public class WaittingPanel : View
{
    /// <summary>
    /// Whether the panel is showing.
    /// </summary>
    public static bool IsShowWaitting { get; private set; }

    /// <summary>
    /// Ends the wait for msgType (null: any): one panel serves every wait, so it is hidden.
    /// </summary>
    public static void Close(Type msgType)
    {
        if (IsShowWaitting)
            ViewManager.Ins.HideView<WaittingPanel>();
    }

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
        IsShowWaitting = true;
    }
    protected override void onHide(Type childView = null)
    {
        IsShowWaitting = false;
    }


    protected override void Awake()
    {
    }
}
