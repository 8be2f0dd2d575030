/*
 * Connects the game to the platform SDK for sign-in, sign-out, the user centre and payment. Init
 * creates the SdkMessager object whose callbacks call back into this class. A sign-in stores the
 * session key and UserId and raises LoginEvent.OnAuthSucc. A sign-out clears both and logs out of
 * the game server through OnlineMgr. OnlineMgr.DoLogin reads UserId and SessionKey for CLogin.
 */
using System.Collections.Generic;
using Global;
using Share;
using UnityEngine;

#pragma warning disable 219

// 负责与平台交互
public class PlatformMgr : Singleton<PlatformMgr>
{
    /// <summary>
    /// Name of the GameObject that Init creates to receive SDK messages.
    /// </summary>
    public const string MessagerName = "SdkMessager";

    private const int TXT_PRODUCT_GENERAL_NAME = 508;
    private const int TXT_PRODUCT_NAME_PP_NORMAL = 541;
    private const int TXT_PRODUCT_NAME_PP_YUEKA = 542;
    /// <summary>
    /// Id in cfg.Strings of the text shown when a payment fails.
    /// </summary>
    private const int TXT_PAY_UNPAID = 2651;

    private const string ANDROID_APPKEY = "YOUR_ANDROID_APPKEY";
    private const string IOS_APPKEY = "YOUR_IOS_APPKEY";

    private int mPlatform;
    private Octets mLoginData;

    private bool mInited;
    private bool mIsReady;

    private Dictionary<int, string> platformId2Channel;
    private HashSet<int> iosPlatformIds;

    /// <summary>
    /// The signed-in platform user (null before sign-in) and the key the game server login carries.
    /// </summary>
    public string UserId { get; private set; }
    public string SessionKey { get; private set; }

    public PlatformMgr()
    {
    }

    public void Init()
    {
        mPlatform = auth.msg.client.PlatformIds.PP;
        // Cleared on every Init, so no earlier sign-in carries over.
        UserId = SessionKey = null;
        // The SDK answers by messages to this object.
        new GameObject(MessagerName).AddComponent<SdkMessager>();
    }

    public void ShowLoginPanel()
    {
        ViewManager.Ins.ShowModalView<PlatformLoginPanel>(View.LAYER_ALERT);
    }

    public void ShowUserCenter()
    {
        PPSdk.ShowCenter();
    }

    /// <summary>
    /// Signed out on the platform: the game session ends too.
    /// </summary>
    public void OnPlatformLogoff()
    {
        // The keys are cleared before the game logout, so nothing of the old sign-in is reused.
        UserId = SessionKey = null;
        OnlineMgr.Ins.DoLogout();
    }

    public void OnPlatformData(Octets data)
    {
    }

    //显示支付界面
    public void ShowPayView(string productDesc, int moneyInFen, int productId, string serverId)
    {
        // The order id joins server id, user id, product id and the current tick count with
        // underscores; the ticks keep repeat purchases of one product apart. moneyInFen is passed
        // through unchanged.
        PPSdk.Pay(serverId + "_" + UserId + "_" + productId + "_" + System.DateTime.Now.Ticks, productDesc, moneyInFen);
    }

    public void SetLoginData(Octets data)
    {
        mLoginData = data;
        // The key is the login data decoded as UTF-8 text.
        SessionKey = System.Text.Encoding.UTF8.GetString(data.getBytes());
    }

    public void ShowPlatformToolbar()
    {
        
    }

    public void HidePlatformToolbar()
    {
        
    }

    public void ShowPausePage()
    {
    }

    public void ShowExitPage()
    {
        
    }

    public void AntiAddiction()
    {
    }

    public void RealNameRegist()
    {
    }

    public void Logout()
    {
        PPSdk.Logout();
    }

    public void SubmitExtraData()
    {
    }

    public void ClickBack()
    {
        
    }

    public void Exit()
    {
    }

    public void Log(string logStr)
    {
        
    }

    public void SetReady(bool isReady)
    {
        mIsReady = isReady;
    }

    private void OnLoginFinished()
    {
        if (LoginEvent.OnAuthSucc != null)
            LoginEvent.OnAuthSucc();
    }

    #region SDK通知
    public void OnLoginSuccess( string userId)
    {
        // In SdkMessager's sign-in callback this runs after SetLoginData, so both values are set
        // when OnAuthSucc fires.
        UserId = userId;
        OnLoginFinished();
    }

    public void OnRegisterSuccess( string userId)
    {
    }

    //成功
    public void OnPaySuccess(string userId, string orderId, int fen, string currency)
    {
        Debug.Log("paid " + orderId + ": " + fen + " " + currency);
    }

    //未支付: 什么也不到账
    public void OnPayFail(string orderId)
    {
        ViewManager.Ins.ShowModalView<UIMessageBox>(View.LAYER_ALERT, cfg.Strings.Get(TXT_PAY_UNPAID).content);
    }
    #endregion
}
