/*
 * Static hooks that OnlineMgr invokes on login, relogin, session close, lost or failed connection
 * and day change.
 */
using static Utils;

public class OnlineEvent
{
    public static VoidDelegate onLoginFinished;
    public static VoidDelegate OnCloseSession;
    public static VoidDelegate OnConnectionLost;
    public static VoidDelegate OnConnectFailed;
    public static VoidDelegate OnDayChanged;
    public static VoidDelegate onReloginFinished;
}
