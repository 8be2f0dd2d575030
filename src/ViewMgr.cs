using System.Collections.Generic;
using UnityEngine;
using Share;

using DungeonCreateMap = System.Collections.Generic.KeyValuePair<int, string>;
using juntuan.msg;


/// <summary>
/// Static hooks that LoginMgr raises to tell screens about update and login progress. Callers
/// subscribe and unsubscribe.
/// </summary>
public class LoginEvent
{
    public static Utils.VoidDelegate OnUpdateReady;
    public static Utils.VoidDelegate OnUpdateFinished;
    public static Utils.VoidDelegate OnServerListUpdateFinished;
    public static Utils.VoidDelegate OnUpdateFailed;
    public static Utils.VoidDelegate OnNeedInstallNewClient;

    public static Utils.VoidDelegate OnAuthSucc;
}


/// <summary>
/// Drives version checks, data updates and server-list download before login.
/// </summary>
public class LoginMgr : Singleton<LoginMgr>
{
    /// <summary>
    /// Local copies sit under the "res" data root. Remote names are bare file names.
    /// </summary>
    private const string VERSION_PATH_LOCAL = "res/version.txt";
    private const string VERSION_PATH_REMOTE = "version.txt";
    private const string SERVER_LIST_LOCAL = "res/serverlist.xml";
    private const string SERVER_LIST_REMOTE = "serverlist.xml";
    private const string CONFIG_PATH = "res/config.txt";

    private const string DATA_ROOT_PATH = "res";

    /// <summary>
    /// Group and key names read from the config file to find the update and notice addresses.
    /// </summary>
    private const string UPDATE_GROUP = "update";
    private const string UPDATE_ADDRESS = "address";
    private const string NOTICE_GROUP = "notice";
    private const string NOTICE_ADDRESS = "address";

    private string mUpdateServerPath;

    private string mLocalClientVersion;
    private string mLocalServerListVersion;
    private string mRemoteClientVersion;
    private string mServerVersion;
    private string mRemoteServerListVersion;

    /// <summary>
    /// Files found to differ during the version compare, queued for download.
    /// </summary>
    private readonly List<string> mListFilesToUpdate = new List<string>();

    /// <summary>
    /// Set when a version file outside the package exists. That file then takes priority over the
    /// one inside.
    /// </summary>
    private bool mHasOutsideVersionFile = false;
    private bool mUpdateFailed;

    private byte[] mServerListData;

    /// <summary>
    /// Both flags must be set before the whole update counts as finished.
    /// </summary>
    bool mDataUpdateFinished;
    bool mServerListUpdateFinished;
    private LoadTask mUpdateLoadTask;

    private int updateBytes;

    private static int CurrentTaskNum = 0;

    public int UpdateBytes { protected set { } get { return updateBytes; } }

    public void Init()
    {
    }

    private void OnConfigLoaded()
    {
    }

    private void OnRemoteVersionLoadError(string strpath, string strerror, object context)
    {
    }

    private void OnRemoteVersionLoaded(string strpath, object ab, object context)
    {
    }

    private void versionCompare()
    {
    }


    private void getServerList()
    {
    }
    private void OnServerListLoaded(string strpath, object ab, object context)
    {
    }
    public void StartUpdate()
    {
    }

    private void OnZipLoaded(string strpath, object data, object context)
    {
    }
    private void OnZipError(string res, string error, object context)
    {
    }


    public void VerifyVersion()
    {
    }


   
    private void OnOutsideLocalVersionLoaded(string strpath, object ab, object context)
    {
    }
    private void OnInsideLocalVersionLoaded(string strpath, object ab, object context)
    {
    }





    private void saveInfo()
    {
    }
    private void saveVersionInfo()
    {
    }
    private void saveServerList()
    {
    }
    private void deleteAllDataFile()
    {
    }
}


/// <summary>
/// Holds the server list, keyed by id for lookup, plus the player's history servers.
/// </summary>
public class ServerMgr : Singleton<ServerMgr>
{
    /// <summary>
    /// Storage key for the last chosen server id.
    /// </summary>
    public const string KEY_SERVER_ID = "server_id";

    private readonly List<ServerCfg> mListServerCfg = new List<ServerCfg>();
    private readonly Dictionary<int, ServerCfg> mDicServerCfg = new Dictionary<int, ServerCfg>();
    private readonly List<int> historyServers = new List<int>();
    private int mCurrentServerId;
    private bool selectedServer;

    public void Init()
    {
    }

    public bool SelectedServer
    {
        set
        {
        }
    }

    public void SaveServerId(int serverId)
    {
    }

    public void SetHistoryServers(Dictionary<int, int> servers)
    {
    }

    public void Add(ServerCfg serverCfg)
    {
    }
}


/// <summary>
/// One game server entry. The status code picks the label text in LoginPanel.
/// </summary>
public class ServerCfg
{
    public int id;
    public string name;
    public string host;
    public int port;
    public int status;
}
