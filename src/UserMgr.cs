/// <summary>
/// The player's sign-in settings on this device.
/// </summary>
public class UserMgr : Singleton<UserMgr>
{
    public const int LOGIN_TYPE_ACCOUNT = 1;

    public readonly UserCfg UserCfg = new UserCfg();
}

public class UserCfg
{
    public int LastLoginType;
    public readonly AccountConfig AccountConfig = new AccountConfig();
}

/// <summary>
/// The last account; it is filled into the sign-in panel while RememberCounter is above 0.
/// </summary>
public class AccountConfig
{
    public string Account = "";
    public string Password = "";
    public int RememberCounter;
}
