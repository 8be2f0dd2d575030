/*
 * Splash screen whose only logic is a delayed call: two seconds after it shows,
 * Utils.HideMessagePanel runs through the panel's scheduler.
 */
using System;
using Share;
using UnityEngine;

public class SplashPanel : View
{
    GameObject m_splash_cp;
    GameObject m_splash_platform_duoku;
    GameObject m_splash_publisher;
    GameObject m_splash_platform_anzhi;
    GameObject m_splash_platform_kuaiyong;
    GameObject m_splash_platform_dangle;
    
    public SplashPanel() {   
    }
    
    protected override void onInit()
    {
    }

    protected override void onDestroy()
    {
    }

    protected override void onShow(object param = null, Type childView = null)
    {
        this.scheduler.Delay<SplashPanel>(delegate() { Utils.HideMessagePanel(); }, 2f);
    }

    protected override void onHide(Type childView = null)
    {
        this.StopAllCoroutines();
    }

    protected override void Awake()
    {
    }
}
