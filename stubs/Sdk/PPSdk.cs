// Stand-in for the platform SDK (sign-in, user centre, payment) that PlatformMgr calls. Like the
// native SDK it answers with a message to the SdkMessager object. It checks no account; a payment
// answers unpaid unless the caller (a test) has set PayCode to 0.
using UnityEngine;

public static class PPSdk
{
    public const string Receiver = "SdkMessager";

    /// <summary>The payment result it answers: 0 paid, else unpaid.</summary>
    public static int PayCode = 1;

    /// <summary>Signs the account in: its token is the account name.</summary>
    public static void Login(string account, string password) { Answer("U3D_ppLoginSuccessCallBack", account); }

    public static void Logout() { Answer("U3D_ppLogOffCallBack", ""); }

    public static void ShowCenter() { Answer("U3D_ppCenterDidShowCallBack", ""); }

    /// <summary>Answers "code orderId fen".</summary>
    public static void Pay(string orderId, string productName, int fen) { Answer("U3D_ppPayResultCallBack", PayCode + " " + orderId + " " + fen); }

    private static void Answer(string method, string value)
    {
        GameObject receiver = GameObject.Find(Receiver);
        if (receiver != null) receiver.SendMessage(method, value);
    }
}
