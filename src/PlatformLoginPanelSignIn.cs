using System.Collections.Generic;

/// <summary>
/// The account sign-in that the platform login panel hands on to the platform SDK.
/// </summary>
public partial class PlatformLoginPanel
{
    /// <summary>
    /// Run with the panel's type each time it hides.
    /// </summary>
    public static List<EventDelegate> OnPanelHideEvents = new List<EventDelegate>();

    /// <summary>
    /// Set by OK and taken by CallPlatformLogin, so closing the panel otherwise signs nobody in.
    /// </summary>
    private static bool sLoginRequested;

    /// <summary>
    /// Optional: run when OK is clicked (given as the show parameter).
    /// </summary>
    private Utils.VoidDelegate mOnClickLogin;

    /// <summary>
    /// Signs in with the account entered on the panel; the SDK answers through SdkMessager.
    /// </summary>
    public static void CallPlatformLogin(LoginPanel loginPanel)
    {
        if (!sLoginRequested)
            return;
        sLoginRequested = false;
        AccountConfig account = UserMgr.Instance.UserCfg.AccountConfig;
        PPSdk.Login(account.Account, account.Password);
    }
}
