/*
 * Shows server notifications as message boxes. Init registers OnSNotification as the SNotification
 * handler, which fills the message's placeholders from paramsList and opens UIMessageBox on the
 * alert layer.
 */
using System;
using notification.msg;
using UnityEngine;

public sealed class NotificationMgr : Singleton<NotificationMgr>
{
    #region Local Notification Type
    private const int TXT_NOTIFICATION_KUANGCANG = 816;
    private const int TXT_NOTIFICATION_TANSUI = 817;
    #endregion

    public NotificationMgr()
    {
       
    }

    public void Init()
    {
        SNotification.handler = OnSNotification;
    }

    /// <summary>
    /// Shows the notification's message with its parameters filled in.
    /// </summary>
    private void OnSNotification(SNotification msg)
    {
        string text = msg.notification.message;
        // Example: "{0} won" with params ["A"] shows "A won". Without a params list the text is
        // shown as sent, and any braces in it are not treated as format items.
        if (msg.notification.paramsList != null)
            text = string.Format(text, msg.notification.paramsList.ToArray());
        ViewManager.Ins.ShowView<UIMessageBox>(View.LAYER_ALERT, text);
    }

    public void ScheduleLocalNotifications()
    {
    
    }

    private void ScheduleLocalNotification_Kuangcang()
    {
    
    }

    private void ScheduleLocalNotification_Tansui()
    {
    
    }

    private void ClearLocalNotifications()
    {
    
    }
}
