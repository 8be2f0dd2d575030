using System;
using System.Collections.Concurrent;
using System.Threading;
using UnityEngine;

/// <summary>
/// Plays the engine's part: the UI root with the start component, a frame loop until stdin ends,
/// and a typed "click NAME" as a click on the active object of that name.
/// </summary>
static class Program
{
    const float FrameTime = 1f / 30;

    static void Main()
    {
        GameObject root = new GameObject("UIRoot");
        root.AddComponent<UIRoot>();
        GameObject camera = new GameObject("Camera");
        camera.transform.parent = root.transform;
        camera.AddComponent<UICamera>();
        root.AddComponent<GameStart>();

        BlockingCollection<string> lines = new BlockingCollection<string>();
        new Thread(() =>
        {
            string line;
            while ((line = Console.ReadLine()) != null) lines.Add(line);
            lines.CompleteAdding();
        }) { IsBackground = true }.Start();

        while (!lines.IsCompleted)
        {
            EngineLoop.Tick(FrameTime);
            string line;
            if (lines.TryTake(out line) && line.StartsWith("click "))
            {
                GameObject go = GameObject.Find(line.Substring(6).Trim());
                if (go == null) Console.WriteLine("no active object " + line.Substring(6).Trim());
                else UICamera.Notify(go, "OnClick", null);
            }
            Thread.Sleep((int)(FrameTime * 1000));
        }
    }
}
