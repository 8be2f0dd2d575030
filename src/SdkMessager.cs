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
    }

    public void U3D_ppLoginSuccessCallBack(string token)
    {
    }

    public void U3D_ppLogOffCallBack(string msg)
    {
    }

    public void U3D_ppPayResultCallBack(string paramNoti)
    {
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
