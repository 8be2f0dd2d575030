/*
 * Exercises ViewManager against test prefabs written as indented text. A small panel type counts
 * onInit and records every onShow parameter. Before each test, the fixture copies the shipped UI
 * prefabs and two test prefabs into a temp folder and points the asset path there. It also builds
 * a fresh UI root and ViewManager. Tests show, hide, pop, destroy and prepare views, ticking the
 * engine loop because a first show completes only on a later frame. The last test builds every
 * shipped panel and checks that its named control fields are bound.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

public class ViewTestCell : MonoBehaviour
{
    public GameObject txt_count;

    void Awake()
    {
        // Registering in Awake binds txt_count to the child of that name, as the first test checks
        // through grp_cell.
        NUIDrive.NUIDelegateManager.RegisterNewView(this);
    }
}

public class ViewTestPanel : View
{
    public GameObject m_title;
    public GameObject txt_name;
    /// <summary>
    /// Filled from m_starsObj's children a, b and c, in that order, as the first test asserts.
    /// </summary>
    public GameObject[] m_stars;
    public GameObject m_starsObj;
    public ViewTestCell grp_cell;
    public int inits;
    /// <summary>
    /// Holds the param of every onShow call, so tests can count shows and see what each one got.
    /// </summary>
    public readonly List<object> shown = new List<object>();

    protected override void onInit() { inits++; }
    protected override void onDestroy() { }

    protected override void onShow(object param = null, Type childView = null)
    {
        shown.Add(param);
        base.onShow(param, childView);
    }

    public void Back() { PopView(); }
}

public class ViewTestChild : ViewTestPanel { }

public class ViewTests : IDisposable
{
    /// <summary>
    /// Each line names a node, optionally followed by a component after a colon. Two more spaces of
    /// indent nest a node under the line above it.
    /// </summary>
    const string PREFAB = "ViewTestPanel: ViewTestPanel\n  m_title\n  txt_name: UILabel\n  m_starsObj\n    a\n    b\n    c\n  grp_cell: ViewTestCell\n    txt_count: UILabel\n";
    readonly string dir = Path.Combine(Path.GetTempPath(), "ViewTests" + Guid.NewGuid().ToString("N"));
    readonly string repoUI;
    readonly GameObject root;
    readonly List<string> events = new List<string>();

    /// <summary>
    /// xUnit runs this before each test, so every test gets its own temp folder, engine loop, UI
    /// root and ViewManager. The manager is made by Activator with nonpublic constructors allowed
    /// and replaces the static Ins.
    /// </summary>
    public ViewTests()
    {
        ResMgr.Instance.StreamingAssetPath = null;
        ResMgr.Instance.Init();
        repoUI = Path.Combine(ResMgr.Instance.StreamingAssetPath, "res", "UI");
        string ui = Path.Combine(dir, "res", "UI");
        Directory.CreateDirectory(ui);
        foreach (string f in Directory.GetFiles(repoUI))
            File.Copy(f, Path.Combine(ui, Path.GetFileName(f)));
        File.WriteAllText(Path.Combine(ui, "ViewTestPanel.txt"), PREFAB);
        // The child's prefab is the same text with the type name swapped, so it has the same
        // controls.
        File.WriteAllText(Path.Combine(ui, "ViewTestChild.txt"), PREFAB.Replace("ViewTestPanel", "ViewTestChild"));
        ResMgr.Instance.StreamingAssetPath = dir;
        EngineLoop.Reset();
        root = new GameObject("UIRoot", typeof(UIRoot));
        ViewManager.Ins = (ViewManager)Activator.CreateInstance(typeof(ViewManager), true);
        ViewManager.Ins.Init(root);
    }

    public void Dispose()
    {
        ResMgr.Instance.StreamingAssetPath = null;
        Directory.Delete(dir, true);
    }

    static void Tick(int frames = 1, float seconds = 0.1f)
    {
        for (int i = 0; i < frames; i++) EngineLoop.Tick(seconds);
    }

    static T Get<T>() where T : View { return ViewManager.Ins.GetView<T>(); }

    [Fact]
    public void ShowViewLoadsThePrefabBindsItsControlsSetsTheLayerAndReusesThePooledView()
    {
        ViewManager.Ins.ShowView<ViewTestPanel>(View.LAYER_DIALOG, "first");
        // The first show completes only on a tick, so GetView returns null before one.
        Assert.Null(Get<ViewTestPanel>());
        Tick();
        ViewTestPanel v = Get<ViewTestPanel>();
        Assert.True(v.gameObject.activeInHierarchy);
        Assert.Same(root.transform, v.transform.parent);
        Assert.Equal(new List<object> { "first" }, v.shown);
        Assert.Equal("txt_name", v.txt_name.name);
        Assert.Equal(new[] { "a", "b", "c" }, Array.ConvertAll(v.m_stars, s => s.name));
        Assert.Equal("txt_count", v.grp_cell.txt_count.name);
        // A view's GameObject layer is its view layer times two, and nested controls get it as
        // well.
        Assert.Equal(View.LAYER_DIALOG * 2, v.grp_cell.txt_count.layer);

        ViewManager.Ins.HideView<ViewTestPanel>();
        ViewManager.Ins.ShowView(typeof(ViewTestPanel), View.LAYER_ALERT, "second");
        // Showing the view again after a hide reuses the pooled instance at once, with no second
        // onInit, and moves it to the new layer.
        Assert.Same(v, Get<ViewTestPanel>());
        Assert.True(v.gameObject.activeInHierarchy);
        Assert.Equal(1, v.inits);
        Assert.Equal(new List<object> { "first", "second" }, v.shown);
        Assert.Equal(View.LAYER_ALERT * 2, v.gameObject.layer);
        Assert.Single(UnityEngine.Object.FindObjectsOfType<ViewTestPanel>());
    }

    [Fact]
    public void ShowViewByNameShowsTheShippedMessageBoxAndItsOkButtonHidesIt()
    {
        ViewManager.Ins.ShowView("UIMessageBox", View.LAYER_ALERT, "hello");
        Tick();
        UIMessageBox box = Get<UIMessageBox>();
        Assert.Equal("hello", box.transform.Find("txt_msg").GetComponent<UILabel>().text);
        GameHarness.Notify(box.transform.Find("btn_ok").gameObject, "OnClick", null);
        Assert.False(box.gameObject.activeSelf);
    }

    [Fact]
    public void SplashHidesTheMessagePanelAfterTwoSeconds()
    {
        ViewManager.Ins.ShowView<UIMessageBox>(View.LAYER_ALERT, "wait");
        ViewManager.Ins.ShowView<SplashPanel>(View.LAYER_SPLASH);
        // At 0.1 s the box is up. Nineteen more frames, 2.0 s in all, still leave it up; two more,
        // 2.2 s, hide it.
        Tick();
        Assert.True(Get<UIMessageBox>().gameObject.activeSelf);
        Tick(19);
        Assert.True(Get<UIMessageBox>().gameObject.activeSelf);
        Tick(2);
        Assert.False(Get<UIMessageBox>().gameObject.activeSelf);
    }

    [Fact]
    public void ModalViewIsShownOnceWithItsParameter()
    {
        ViewManager.Ins.ShowModalView<ViewTestPanel>(View.LAYER_TOP_DIALOG, 7);
        Tick();
        ViewTestPanel v = Get<ViewTestPanel>();
        Assert.Equal(new List<object> { 7 }, v.shown);
        Assert.Equal(View.LAYER_TOP_DIALOG * 2, v.gameObject.layer);
        // Once the view is loaded, a second modal show reaches onShow at once with the new
        // parameter, with no tick needed.
        ViewManager.Ins.ShowModalView<ViewTestPanel>(View.LAYER_ALERT, 8);
        Assert.Equal(new List<object> { 7, 8 }, v.shown);
    }

    [Fact]
    public void ChildViewIsShownFromItsParentWithItsParameter()
    {
        ViewManager.Ins.ShowView<ViewTestPanel>();
        Tick();
        Get<ViewTestPanel>().ShowChildView<ViewTestChild>(View.LAYER_UP_DIALOG, "child");
        Tick();
        ViewTestChild child = Get<ViewTestChild>();
        Assert.Equal(new List<object> { "child" }, child.shown);
        Assert.Equal(View.LAYER_UP_DIALOG * 2, child.gameObject.layer);
        Assert.True(Get<ViewTestPanel>().gameObject.activeSelf);
    }

    [Fact]
    public void ShowAndHideEventsReachTheirListeners()
    {
        ViewManager.Ins.AddOnShowEvent<ViewTestPanel>(t => events.Add("show " + t.Name));
        ViewManager.Ins.AddOnHideEvent<ViewTestPanel>(t => events.Add("hide " + t.Name));
        ViewManager.Ins.AddOnShowEvent(t => events.Add("any " + t.Name));
        // Hiding a view that was never shown fires no listener. On show, the type's listener runs
        // before the one for all views.
        ViewManager.Ins.HideView<ViewTestPanel>();
        Assert.Empty(events);
        ViewManager.Ins.ShowView<ViewTestPanel>();
        Tick();
        Assert.Equal(new List<string> { "show ViewTestPanel", "any ViewTestPanel" }, events);
        ViewManager.Ins.HideView<ViewTestPanel>();
        Assert.False(Get<ViewTestPanel>().gameObject.activeSelf);
        Assert.Contains("hide ViewTestPanel", events);
    }

    [Fact]
    public void PopViewGoesBackToTheViewHiddenBeforeIt()
    {
        ViewManager.Ins.ShowView<ViewTestPanel>();
        Tick();
        ViewManager.Ins.HideView<ViewTestPanel>();
        ViewManager.Ins.ShowView<ViewTestChild>();
        Tick();
        // Back pops the child, hiding it and showing the panel that was hidden before it; that is
        // the panel's second onShow.
        Get<ViewTestChild>().Back();
        Assert.False(Get<ViewTestChild>().gameObject.activeSelf);
        Assert.True(Get<ViewTestPanel>().gameObject.activeSelf);
        Assert.Equal(2, Get<ViewTestPanel>().shown.Count);
    }

    [Fact]
    public void DestroyedViewIsRebuiltFromTheCacheWithoutAnotherInit()
    {
        ViewManager.Ins.ShowView<ViewTestPanel>();
        Tick();
        ViewTestPanel v = Get<ViewTestPanel>();
        // Destroy removes the view from the manager and deactivates it. A later show, here with
        // layer -1, returns the same object at once without a second onInit.
        v.Destroy();
        Assert.Null(Get<ViewTestPanel>());
        Assert.False(v.gameObject.activeSelf);
        ViewManager.Ins.ShowView<ViewTestPanel>(-1, "again");
        Assert.Same(v, Get<ViewTestPanel>());
        Assert.Equal(1, v.inits);
        Assert.Equal("again", v.shown[1]);
    }

    [Fact]
    public void PrepareLoadsTheViewHidden()
    {
        ViewManager.Ins.Prepare<ViewTestPanel>();
        Tick();
        ViewTestPanel v = Get<ViewTestPanel>();
        Assert.Equal(1, v.inits);
        Assert.Empty(v.shown);
        // Prepare loads and inits the view but does not call onShow, leaving it at scale zero.
        Assert.Equal(Vector3.zero, v.transform.localScale);
    }

    [Fact]
    public void EveryShippedPanelHasTheControlsItsFieldsName()
    {
        // ScriptPanel's Awake loads its script module, as the start has set up Lua by then.
        ResMgr.Instance.StreamingAssetPath = Path.GetFullPath(Path.Combine(repoUI, "..", ".."));
        LuaScriptMgr.Instance.Init();
        // Every concrete View subclass in View's assembly needs a prefab file named after it in
        // the shipped UI folder.
        foreach (Type t in typeof(View).Assembly.GetTypes())
        {
            if (!t.IsSubclassOf(typeof(View)) || t.IsAbstract) continue;
            GameObject go = PrefabLoader.Build(File.ReadAllLines(Path.Combine(repoUI, t.Name + ".txt")));
            View v = (View)go.GetComponent(t);
            NUIDrive.NUIDelegateManager.RegisterNewView(v);
            // GetFields does not return private fields of base classes, so the loop walks from t
            // up to View, reading each class's declared fields. Only GameObject and GameObject[]
            // fields with a control prefix are checked, and a failure names the type and field
            // that stayed null.
            for (Type c = t; c != typeof(View); c = c.BaseType)
                foreach (FieldInfo f in c.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if ((f.FieldType == typeof(GameObject) || f.FieldType == typeof(GameObject[])) && Regex.IsMatch(f.Name, "^(m|btn|txt|grp|scp|rdb|pgsb|list|ckb|inp)_"))
                        Assert.True(f.GetValue(v) != null, t.Name + "." + f.Name);
        }
    }
}
