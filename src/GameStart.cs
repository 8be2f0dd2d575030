using System;
using System.IO;
using UnityEngine;
using static Utils;

/// <summary>
/// The start of the first scene, on the UI root object (UIRoot, UICamera). Brings up the views, the
/// resource loading and the config tables of res/; once the tables are in, the network and the
/// feature managers; shows the splash, then the login panel.
/// </summary>
public class GameStart : MonoBehaviour
{
    /// <summary>
    /// Seconds the splash stays once the managers are up.
    /// </summary>
    private const float SPLASH_TIME = 2f;

    void Start()
    {
        ViewManager.Ins = create<ViewManager>();
        ViewManager.Ins.Init(gameObject);
        ViewManager.Ins.ShowView<SplashPanel>(View.LAYER_SPLASH);
        ResMgr.Instance.Init();
        LoadMgr.Instance.Init();
        LoadMgr.Instance.OnGroupLoadFinished = OnConfigLoaded;
        foreach (string file in Directory.GetFiles(ResMgr.Instance.GetPath("res", LoadTask.LoadFrom.Inside), "cfg.*.oc"))
        {
            Type table = typeof(GameStart).Assembly.GetType(Path.GetFileNameWithoutExtension(file));
            StartLoad(Path.GetFileName(file), bytes => ((DataDelegate<byte[]>)Delegate.CreateDelegate(typeof(DataDelegate<byte[]>), table, "Load"))(bytes));
        }
        LoadMgr.Instance.StartGroupLoad();
        OnlineMgr.Ins = create<OnlineMgr>();
    }

    /// <summary>
    /// Adds the load of res/file to the start's group; its bytes go to onLoaded.
    /// </summary>
    static void StartLoad(string file, DataDelegate<byte[]> onLoaded)
    {
        LoadTask task = new LoadTask { resource = "res/" + file, type = LoadTask.ResType.Binary };
        task.onLoaded = (res, data, context) => onLoaded((byte[])data);
        task.onError = OnLoadError;
        LoadMgr.Instance.AddGroupLoad(task);
    }

    static void OnLoadError(string res, string error, object context)
    {
        Debug.LogError("Failed to load " + res + ": " + error);
    }

    void OnConfigLoaded()
    {
        OnlineMgr.Ins.Init();
        LoginMgr.Instance.Init();
        ServerMgr.Instance.Init();
        PlatformMgr.Instance.Init();
        IntroductionMgr.Instance.Init();
        ScenarioMgr.Instance.Init();
        MainPanelRedirectMgr.Instance.Init();
        MainPanelRedirectMgr.Instance.InitEvent();
        NotificationMgr.Instance.Init();
        ItemMgr.Instance.Init();
        EquipmentMgr.Instance.Init();
        FormationMgr.Instance.Init();
        HeroMgr.Instance.Init();
        HeroPracticeMgr.Instance.Init();
        HeroSearchMgr.Instance.Init();
        ArmyMgr.Instance.Init();
        ShopMgr.Instance.Init();
        ExchangeMgr.Instance.Init();
        WelfareMgr.Instance.Init();
        OnlineRewardMgr.Instance.Init();
        ChatMgr.Instance.Init();
        using (StreamReader words = new StreamReader(ResMgr.Instance.GetPath("res/sensitive_words.txt", LoadTask.LoadFrom.Inside))) SensitiveWordMgr.Instance.Init(words);
        JunTuanMgr.Instance.Init();
        JunTuanZhanMgr.Instance.Init();
        ChapterMgr.Instance.Init();
        MonarchMgr.Instance.Init();
        LuaScriptMgr.Instance.Init();
        TimeUtil.DelayCall(SPLASH_TIME, args =>
        {
            ViewManager.Ins.HideView<SplashPanel>();
            ViewManager.Ins.ShowView<LoginPanel>();
        });
    }

    void Update()
    {
        LoadMgr.Instance.Update();
        TimeUtil.Update();
        OnlineMgr.Ins.Update();
    }

    /// <summary>
    /// ViewManager and OnlineMgr keep their constructors private; the start makes the one of each.
    /// </summary>
    static T create<T>()
    {
        return (T)Activator.CreateInstance(typeof(T), true);
    }
}
