/*
 * Runs the startup check of client, data and server list; Init must run first, as it reads the
 * update address from the packaged config. VerifyVersion starts a chain of load callbacks: the
 * local version files, then the update server's version file, then the server list and data zips
 * that file calls for, each step begun in the previous step's callback. The callbacks share
 * mDataUpdateFinished and mServerListUpdateFinished, and saveInfo writes the version file and
 * raises the finished events only once both are set. Results reach screens only through
 * LoginEvent's static delegates. ServerMgr holds the parsed server list, the saved server id and
 * the servers played before.
 */
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Xml;
using UnityEngine;
using Share;

using DungeonCreateMap = System.Collections.Generic.KeyValuePair<int, string>;
using juntuan.msg;


/// <summary>
/// Static hooks that LoginMgr (OnAuthSucc: PlatformMgr) raises to tell screens about update and
/// login progress. Callers subscribe and unsubscribe.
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


public class LoginMgr : Singleton<LoginMgr>
{
    private const string VERSION_PATH_LOCAL = "res/version.txt";
    private const string VERSION_PATH_REMOTE = "version.txt";
    private const string SERVER_LIST_LOCAL = "res/serverlist.xml";
    private const string SERVER_LIST_REMOTE = "serverlist.xml";
    private const string CONFIG_PATH = "res/config.txt";

    private const string DATA_ROOT_PATH = "res";

    private const string UPDATE_GROUP = "update";
    private const string UPDATE_ADDRESS = "address";
    private const string NOTICE_GROUP = "notice";
    private const string NOTICE_ADDRESS = "address";

    /// <summary>
    /// Base address of the update server, taken from the config's [update] group; empty means no
    /// remote check.
    /// </summary>
    private string mUpdateServerPath;

    private string mLocalClientVersion;
    private string mLocalServerListVersion;
    private string mRemoteClientVersion;
    private string mServerVersion;
    private string mRemoteServerListVersion;

    /// <summary>
    /// Data files whose remote version differs from the local one, queued by versionCompare and
    /// drained by StartUpdate.
    /// </summary>
    private readonly List<string> mListFilesToUpdate = new List<string>();

    private bool mHasOutsideVersionFile = false;
    private bool mUpdateFailed;

    private byte[] mServerListData;

    bool mDataUpdateFinished;
    bool mServerListUpdateFinished;
    private LoadTask mUpdateLoadTask;

    /// <summary>
    /// Downloaded bytes summed over the zips, read by LoginPanel to show progress.
    /// </summary>
    private int updateBytes;

    /// <summary>
    /// Zip downloads still running; the last one to end, by load or by error, brings it back to
    /// zero.
    /// </summary>
    private static int CurrentTaskNum = 0;

    public int UpdateBytes { protected set { } get { return updateBytes; } }

    public string LocalClientVersion { get { return mLocalClientVersion; } }

    /// <summary>
    /// The config file's groups ("[update]") of "key=value" lines; the version files' "name version"
    /// lines (client, serverlist, then one per data zip).
    /// </summary>
    private readonly Dictionary<string, Dictionary<string, string>> mConfig = new Dictionary<string, Dictionary<string, string>>();
    /// <summary>
    /// mLocalVersions is what is installed now, mOutsideVersions is the file an earlier update
    /// wrote, and mRemoteVersions is the update server's file.
    /// </summary>
    private Dictionary<string, string> mLocalVersions, mOutsideVersions, mRemoteVersions;

    public void Init()
    {
        // A lost link that the automatic reconnect could not mend is offered to the player.
        OnlineEvent.OnConnectionLost -= OnConnectionLost;
        // The removal just above keeps a second Init from adding the handler twice.
        OnlineEvent.OnConnectionLost += OnConnectionLost;
        Dictionary<string, string> group = null;
        // For example, "[update]" opens group "update", and a later "address = x" sets its key
        // "address" to "x". Lines before the first group, or without '=', are dropped. Only the
        // first '=' splits, so "a=b=c" gives key "a" and value "b=c".
        foreach (string line in File.ReadAllLines(ResMgr.Instance.GetPath(CONFIG_PATH, LoadTask.LoadFrom.Inside)))
        {
            string l = line.Trim();
            if (l.StartsWith("["))
                mConfig[l.Trim('[', ']')] = group = new Dictionary<string, string>();
            else if (l.Contains("=") && group != null)
                group[l.Substring(0, l.IndexOf('=')).Trim()] = l.Substring(l.IndexOf('=') + 1).Trim();
        }
        OnConfigLoaded();
    }

    /// <summary>
    /// Ends the session and leaves every panel for the login panel.
    /// </summary>
    public void BackToLogin()
    {
        OnlineMgr.Ins.DoLogout();
        ViewManager.Ins.HideAll();
        ViewManager.Ins.HideView<UIMainMenu>();
        ViewManager.Ins.ShowView<LoginPanel>();
    }

    private void OnConnectionLost()
    {
        ViewManager.Ins.ShowModalView<ReconnectPanel>(View.LAYER_ALERT);
    }

    private void OnConfigLoaded()
    {
        Dictionary<string, string> group;
        // A missing group or key gives an empty path; TryGetValue's null out value is not kept,
        // since the conditional then picks the empty string.
        mUpdateServerPath = mConfig.TryGetValue(UPDATE_GROUP, out group) && group.TryGetValue(UPDATE_ADDRESS, out mUpdateServerPath) ? mUpdateServerPath : "";
    }

    private static void load(string res, LoadTask.ResType type, LoadTask.LoadFrom from, LoadTask.OnLoaded onLoaded, LoadTask.OnError onError)
    {
        LoadMgr.Instance.Load(new LoadTask { resource = res, type = type, loadFrom = from, onLoaded = onLoaded, onError = onError });
    }

    private static Dictionary<string, string> parseVersions(object text)
    {
        Dictionary<string, string> versions = new Dictionary<string, string>();
        // Only lines with exactly two words count: "client 1.0\r" maps client to 1.0, while lines
        // of one or three words are skipped, and a repeated name keeps its last value. The data
        // must be a string.
        foreach (string line in ((string)text).Split('\n'))
        {
            string[] w = line.Split(new[] { ' ', '\t', '\r' }, System.StringSplitOptions.RemoveEmptyEntries);
            if (w.Length == 2)
                versions[w[0]] = w[1];
        }
        return versions;
    }

    private static string get(Dictionary<string, string> versions, string name)
    {
        string v;
        // A missing name reads as the empty string, so two files that both lack it compare as
        // equal.
        return versions.TryGetValue(name, out v) ? v : "";
    }

    private void OnRemoteVersionLoadError(string strpath, string strerror, object context)
    {
        // The local data and server list still serve; the panel says that the update failed.
        Debug.LogWarning("version check failed: " + strerror);
        // This handler is shared by the remote version file, the server list and every zip; the
        // flag stops OnZipLoaded from finishing the data update.
        mUpdateFailed = true;
        if (LoginEvent.OnUpdateFailed != null)
            LoginEvent.OnUpdateFailed();
    }

    private void OnRemoteVersionLoaded(string strpath, object data, object context)
    {
        mRemoteVersions = parseVersions(data);
        mRemoteClientVersion = get(mRemoteVersions, "client");
        mRemoteServerListVersion = get(mRemoteVersions, "serverlist");
        versionCompare();
    }

    private void versionCompare()
    {
        // A new client cannot be patched with data: it has to be installed.
        if (mRemoteClientVersion != mLocalClientVersion)
        {
            if (LoginEvent.OnNeedInstallNewClient != null)
                LoginEvent.OnNeedInstallNewClient();
            // Nothing else is checked, and OnUpdateFinished is not raised.
            return;
        }
        // A remote data file is queued when its local version differs or it is missing locally;
        // files that are only in the local list stay as they are.
        foreach (KeyValuePair<string, string> file in mRemoteVersions)
            if (file.Key != "client" && file.Key != "serverlist" && get(mLocalVersions, file.Key) != file.Value)
                mListFilesToUpdate.Add(file.Key);
        // This must run before the else branch below. getServerList clears
        // mServerListUpdateFinished, which OnInsideLocalVersionLoaded had set, so saveInfo waits
        // for the new list instead of finishing at once.
        if (mRemoteServerListVersion != mLocalServerListVersion)
            getServerList();
        if (mListFilesToUpdate.Count > 0)
        {
            if (LoginEvent.OnUpdateReady != null)
                LoginEvent.OnUpdateReady();
        }
        else
        {
            mDataUpdateFinished = true;
            saveInfo();
        }
    }


    private void getServerList()
    {
        mServerListUpdateFinished = false;
        load(mUpdateServerPath + SERVER_LIST_REMOTE, LoadTask.ResType.URLBinary, LoadTask.LoadFrom.Auto, OnServerListLoaded, OnRemoteVersionLoadError);
    }
    private void OnServerListLoaded(string strpath, object data, object context)
    {
        mServerListData = (byte[])data;
        // The new list replaces ServerMgr's at once; saveInfo then writes it to the outside copy,
        // and finishes too if the data is done.
        ServerMgr.Instance.Load(mServerListData);
        mServerListUpdateFinished = true;
        saveInfo();
    }
    public void StartUpdate()
    {
        // Each file is counted before its load starts, and the queue is cleared so a second call
        // fetches nothing.
        foreach (string file in mListFilesToUpdate)
        {
            CurrentTaskNum++;
            load(mUpdateServerPath + file, LoadTask.ResType.URLBinary, LoadTask.LoadFrom.Auto, OnZipLoaded, OnZipError);
        }
        mListFilesToUpdate.Clear();
    }

    private void OnZipLoaded(string strpath, object data, object context)
    {
        byte[] bytes = (byte[])data;
        updateBytes += bytes.Length;
        // The zip is unpacked over the persistent res folder, overwriting files of the same name.
        using (ZipArchive zip = new ZipArchive(new MemoryStream(bytes)))
            zip.ExtractToDirectory(Path.Combine(ResMgr.Instance.PersistentDataPath, DATA_ROOT_PATH), true);
        // With three files the counter goes 3, 2, 1, 0, and only the last zip finishes the update;
        // after any error, none does.
        if (--CurrentTaskNum == 0 && !mUpdateFailed)
        {
            mDataUpdateFinished = true;
            saveInfo();
        }
    }
    private void OnZipError(string res, string error, object context)
    {
        // The count still drops so the remaining zips can bring it to zero, but mUpdateFailed
        // keeps the update from finishing.
        CurrentTaskNum--;
        OnRemoteVersionLoadError(res, error, context);
    }


    public void VerifyVersion()
    {
        // The result of any earlier check is cleared so the check can run again.
        mUpdateFailed = mDataUpdateFinished = mServerListUpdateFinished = false;
        mListFilesToUpdate.Clear();
        mOutsideVersions = null;
        // A version file outside the package, written by an earlier update, is read first.
        mHasOutsideVersionFile = File.Exists(ResMgr.Instance.GetPath(VERSION_PATH_LOCAL, LoadTask.LoadFrom.Outside));
        // Either way the chain ends in OnInsideLocalVersionLoaded; the outside branch reads the
        // packaged file after the outside one. The local loads have no error handler.
        if (mHasOutsideVersionFile)
            load(VERSION_PATH_LOCAL, LoadTask.ResType.Text, LoadTask.LoadFrom.Outside, OnOutsideLocalVersionLoaded, null);
        else
            load(VERSION_PATH_LOCAL, LoadTask.ResType.Text, LoadTask.LoadFrom.Inside, OnInsideLocalVersionLoaded, null);
    }


   
    private void OnOutsideLocalVersionLoaded(string strpath, object data, object context)
    {
        mOutsideVersions = parseVersions(data);
        load(VERSION_PATH_LOCAL, LoadTask.ResType.Text, LoadTask.LoadFrom.Inside, OnInsideLocalVersionLoaded, null);
    }
    private void OnInsideLocalVersionLoaded(string strpath, object data, object context)
    {
        mLocalVersions = parseVersions(data);
        // The outside file wins, unless a newly installed client left its updates behind.
        if (mOutsideVersions != null && get(mOutsideVersions, "client") == get(mLocalVersions, "client"))
            mLocalVersions = mOutsideVersions;
        else if (mOutsideVersions != null)
            deleteAllDataFile();
        // For example, outside client 1.2 with packaged client 1.2 keeps the outside versions; a
        // packaged 1.3 drops the downloaded data and starts again from the package's versions.
        mLocalClientVersion = get(mLocalVersions, "client");
        mLocalServerListVersion = get(mLocalVersions, "serverlist");
        // The local server list is loaded at once, before any remote check, so the panel can show
        // servers while the check runs.
        ServerMgr.Instance.Load(File.ReadAllBytes(ResMgr.Instance.GetPath(SERVER_LIST_LOCAL, LoadTask.LoadFrom.Auto)));
        mServerListUpdateFinished = true;
        if (LoginEvent.OnServerListUpdateFinished != null)
            LoginEvent.OnServerListUpdateFinished();
        // Without an update address the local data is the newest there is.
        if (mUpdateServerPath.Length == 0)
        {
            mDataUpdateFinished = true;
            if (LoginEvent.OnUpdateFinished != null)
                LoginEvent.OnUpdateFinished();
        }
        else
            load(mUpdateServerPath + VERSION_PATH_REMOTE, LoadTask.ResType.URLText, LoadTask.LoadFrom.Auto, OnRemoteVersionLoaded, OnRemoteVersionLoadError);
    }





    private void saveInfo()
    {
        // The server list is written as soon as it arrives, even when the data is not done;
        // clearing mServerListData makes that happen once.
        if (mServerListData != null)
            saveServerList();
        // Only with both parts done is the version file written and both events raised. The server
        // list event fires again here so its listeners refill from the new list.
        if (mDataUpdateFinished && mServerListUpdateFinished)
        {
            saveVersionInfo();
            if (LoginEvent.OnServerListUpdateFinished != null)
                LoginEvent.OnServerListUpdateFinished();
            if (LoginEvent.OnUpdateFinished != null)
                LoginEvent.OnUpdateFinished();
        }
    }
    private void saveVersionInfo()
    {
        string path = ResMgr.Instance.GetPath(VERSION_PATH_LOCAL, LoadTask.LoadFrom.Outside);
        Directory.CreateDirectory(Path.GetDirectoryName(path));
        List<string> lines = new List<string>();
        // The remote file is written as "name version" lines, the format parseVersions reads, so
        // the next VerifyVersion finds it as the outside file.
        foreach (KeyValuePair<string, string> v in mRemoteVersions)
            lines.Add(v.Key + " " + v.Value);
        File.WriteAllLines(path, lines);
        mLocalVersions = mRemoteVersions;
        mLocalServerListVersion = mRemoteServerListVersion;
    }
    private void saveServerList()
    {
        string path = ResMgr.Instance.GetPath(SERVER_LIST_LOCAL, LoadTask.LoadFrom.Outside);
        Directory.CreateDirectory(Path.GetDirectoryName(path));
        File.WriteAllBytes(path, mServerListData);
        mServerListData = null;
    }
    private void deleteAllDataFile()
    {
        string dir = Path.Combine(ResMgr.Instance.PersistentDataPath, DATA_ROOT_PATH);
        // Removes the whole downloaded res tree under the persistent path.
        if (Directory.Exists(dir))
            Directory.Delete(dir, true);
    }
}


public class ServerMgr : Singleton<ServerMgr>
{
    public const string KEY_SERVER_ID = "server_id";

    private readonly List<ServerCfg> mListServerCfg = new List<ServerCfg>();
    private readonly Dictionary<int, ServerCfg> mDicServerCfg = new Dictionary<int, ServerCfg>();
    private readonly List<int> historyServers = new List<int>();
    private int mCurrentServerId;
    private bool selectedServer;

    public void Init()
    {
        // A saved id of 0, or one missing from the list, falls back to the first server through
        // CurrentServer.
        mCurrentServerId = PlayerPrefs.GetInt(KEY_SERVER_ID, 0);
        selectedServer = false;
    }

    /// <summary>
    /// Set once the player has picked a server on the login panel.
    /// </summary>
    public bool SelectedServer
    {
        set
        {
            selectedServer = value;
        }
        get { return selectedServer; }
    }

    public void SaveServerId(int serverId)
    {
        mCurrentServerId = serverId;
        PlayerPrefs.SetInt(KEY_SERVER_ID, serverId);
        PlayerPrefs.Save();
        // A server new to the history goes to the front; one already there keeps its place.
        if (!historyServers.Contains(serverId))
            historyServers.Insert(0, serverId);
    }

    /// <summary>
    /// The servers the platform says the player has played on (server id to role count).
    /// </summary>
    public void SetHistoryServers(Dictionary<int, int> servers)
    {
        historyServers.Clear();
        // Null leaves the history empty.
        if (servers != null)
            historyServers.AddRange(servers.Keys);
    }

    public void Add(ServerCfg serverCfg)
    {
        mListServerCfg.Add(serverCfg);
        // The list keeps every entry in file order; for a repeated id, the dictionary keeps the
        // last one.
        mDicServerCfg[serverCfg.id] = serverCfg;
    }

    public List<ServerCfg> ListServerCfg { get { return mListServerCfg; } }

    public List<int> HistoryServers { get { return historyServers; } }

    public ServerCfg Get(int id)
    {
        ServerCfg cfg;
        return mDicServerCfg.TryGetValue(id, out cfg) ? cfg : null;
    }

    /// <summary>
    /// The saved server, else the first of the list.
    /// </summary>
    public ServerCfg CurrentServer
    {
        // This is null when the list is empty.
        get { return Get(mCurrentServerId) ?? (mListServerCfg.Count > 0 ? mListServerCfg[0] : null); }
    }

    /// <summary>
    /// Replaces the list with the servers of a server-list file: &lt;server id name host port status/&gt;.
    /// </summary>
    public void Load(byte[] xml)
    {
        // The old servers are dropped before parsing. GetAttribute gives an empty string for a
        // missing attribute, which int.Parse rejects with an exception.
        mListServerCfg.Clear();
        mDicServerCfg.Clear();
        XmlDocument doc = new XmlDocument();
        doc.Load(new MemoryStream(xml));
        foreach (XmlElement e in doc.GetElementsByTagName("server"))
            Add(new ServerCfg { id = int.Parse(e.GetAttribute("id")), name = e.GetAttribute("name"), host = e.GetAttribute("host"), port = int.Parse(e.GetAttribute("port")), status = int.Parse(e.GetAttribute("status")) });
    }
}


public class ServerCfg
{
    public int id;
    public string name;
    public string host;
    public int port;
    /// <summary>
    /// LoginPanel uses status as an index from 0 to 5 into its status texts.
    /// </summary>
    public int status;
}
