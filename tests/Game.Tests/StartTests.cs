/*
 * Boots the game from an empty scene and checks what the start sequence brings up. Start builds a
 * UI root with a camera and attaches GameStart. Tick advances EngineLoop by fixed-length frames,
 * so each test controls how much game time passes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using cfg;
using UnityEngine;
using Xunit;

public class StartTests
{
    /// <summary>
    /// GameStart is attached last, once the UIRoot component and the camera child are in place.
    /// </summary>
    static GameObject Start()
    {
        EngineLoop.Reset();
        GameObject root = new GameObject("UIRoot");
        root.AddComponent<UIRoot>();
        GameObject camera = new GameObject("Camera");
        camera.transform.parent = root.transform;
        camera.AddComponent<UICamera>();
        root.AddComponent<GameStart>();
        return root;
    }

    static void Tick(int frames, float seconds = 0.1f)
    {
        for (int i = 0; i < frames; i++) EngineLoop.Tick(seconds);
    }

    [Fact]
    public void StartLoadsTablesBringsUpManagersAndShowsSplashThenLogin()
    {
        Start();
        // Five 0.1 s frames, 0.5 s in all, show the splash but not login. Twenty more, 2.5 s in
        // all, reach login with tables loaded and the online manager and login handler set up.
        Tick(5);
        Assert.True(UnityEngine.Object.FindObjectOfType<SplashPanel>().gameObject.activeInHierarchy);
        Assert.Null(UnityEngine.Object.FindObjectOfType<LoginPanel>());
        Tick(20);
        Assert.Equal(new List<int> { 101, 102 }, ChapterCfg.Get(1).stageIds);
        Assert.NotNull(OnlineMgr.Ins);
        Assert.NotNull(online.msg.SLogin.handler);
        Assert.True(UnityEngine.Object.FindObjectOfType<LoginPanel>().gameObject.activeInHierarchy);
        Assert.False(UnityEngine.Object.FindObjectOfType<SplashPanel>().gameObject.activeInHierarchy);
    }

    [Fact]
    public void BrokenTableIsReportedAndTheStartGoesOn()
    {
        string dir = Path.Combine(Path.GetTempPath(), "StartTests" + Guid.NewGuid().ToString("N"));
        string res = Path.Combine(dir, "res");
        Directory.CreateDirectory(res);
        // Copies the shipped res tree to a temp folder and then overwrites the audio table with
        // one byte, so only that file is broken.
        foreach (string file in Directory.GetFiles(Path.Combine(FindRoot(), "res"), "*", SearchOption.AllDirectories))
        {
            string copy = Path.Combine(res, Path.GetRelativePath(Path.Combine(FindRoot(), "res"), file));
            Directory.CreateDirectory(Path.GetDirectoryName(copy));
            File.Copy(file, copy);
        }
        File.WriteAllBytes(Path.Combine(res, AudioCfg.Path), new byte[] { 5 });
        TextWriter stdout = Console.Out;
        StringWriter log = new StringWriter();
        // The console is captured to find the load error. The finally block restores it and the
        // asset path and deletes the copy, even if the start throws.
        try
        {
            Console.SetOut(log);
            ResMgr.Instance.StreamingAssetPath = dir;
            Start();
            Tick(25);
        }
        finally
        {
            Console.SetOut(stdout);
            ResMgr.Instance.StreamingAssetPath = null;
            Directory.Delete(dir, true);
        }
        Assert.Contains("Failed to load res/" + AudioCfg.Path, log.ToString());
        Assert.NotNull(ChapterCfg.Get(1));
        Assert.NotNull(UnityEngine.Object.FindObjectOfType<LoginPanel>());
    }

    [Fact]
    public void LoopTimerRunsEachLoopUntilCancelled()
    {
        Start();
        int calls = 0;
        // The trailing 1 arrives as args[0]. With a 2.5 s period, six 1 s frames fire the call at
        // 2.5 s and 5 s, two calls.
        int id = TimeUtil.LoopCall(2.5f, args => calls += (int)args[0], 1);
        Tick(6, 1f);
        Assert.Equal(2, calls);
        TimeUtil.CancelCall(id);
        Tick(6, 1f);
        Assert.Equal(2, calls);
    }

    /// <summary>
    /// Returns the folder Init leaves in StreamingAssetPath, which holds the shipped res tree.
    /// </summary>
    static string FindRoot()
    {
        ResMgr.Instance.Init();
        return ResMgr.Instance.StreamingAssetPath;
    }
}
