using Debug = UnityEngine.Debug;

using UnityEngine;
using static Utils;

/// <summary>
/// Receives callbacks from native code; method names must match the strings the native side sends,
/// so renaming one breaks that callback.
/// </summary>
public class SdkMessager : MonoBehaviour
{
    void Start()
    {
    }

    public void U3D_ppDylibLoadSucceedCallBack(string msg)
    {
        PlatformMgr.Instance.SetReady(true);
    }

    /// <summary>
    /// The token is the key of the game server login and names the user.
    /// </summary>
    public void U3D_ppLoginSuccessCallBack(string token)
    {
        PlatformMgr.Instance.SetLoginData(Share.Octets.wrap(System.Text.Encoding.UTF8.GetBytes(token)));
        PlatformMgr.Instance.OnLoginSuccess(token);
    }

    public void U3D_ppLogOffCallBack(string msg)
    {
        PlatformMgr.Instance.OnPlatformLogoff();
    }

    /// <summary>
    /// "code orderId fen": code 0 is paid, any other unpaid.
    /// </summary>
    public void U3D_ppPayResultCallBack(string paramNoti)
    {
        string[] w = paramNoti.Split(' ');
        if (w[0] == "0")
            PlatformMgr.Instance.OnPaySuccess(PlatformMgr.Instance.UserId, w[1], int.Parse(w[2]), "CNY");
        else
            PlatformMgr.Instance.OnPayFail(w[1]);
    }

    public void U3D_ppCenterDidShowCallBack(string msg)
    {
    }

    public void U3D_ppCenterDidCloseCallBack(string msg)
    {
    }

    /// <summary>
    /// Receives the device advertising id from native code.
    /// </summary>
    public void SetIDFA(string idfa)
    {
    }
}
