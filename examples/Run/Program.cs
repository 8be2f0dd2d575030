using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Threading;
using UnityEngine;

/// <summary>
/// Plays the engine's part: the UI root with the start component, a frame loop until stdin ends that
/// draws to stdout, and the player's input: a typed "click NAME" as a click on the object drawn clickable
/// with that name, "type NAME TEXT" as TEXT typed into that input and Enter, "drop NAME ONTO" as a drag of NAME
/// dropped on ONTO.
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
        EngineLoop.display = Console.Out;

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
            if (lines.TryTake(out line))
                Play(line.Trim().Split(' ', 3));
            Thread.Sleep((int)(FrameTime * 1000));
        }
    }

    /// <summary>The object drawn clickable as this path, or whose drawn path ends with it.</summary>
    static GameObject Find(string path)
    {
        return EngineLoop.Clickable().FirstOrDefault(go => EngineLoop.PathOf(go) == path)
            ?? EngineLoop.Clickable().FirstOrDefault(go => EngineLoop.PathOf(go).EndsWith("/" + path));
    }

    static void Play(string[] words)
    {
        GameObject go = words.Length > 1 ? Find(words[1]) : null;
        if (words.Length > 1 && go == null)
            Console.WriteLine("no clickable object " + words[1]);
        else if (words[0] == "click")
            UICamera.Notify(go, "OnClick", null);
        else if (words[0] == "type" && go.GetComponent<UIInput>() != null)
        {
            go.GetComponent<UIInput>().value = words.Length > 2 ? words[2] : "";
            UICamera.Notify(go, "OnSubmit", null);
        }
        else if (words[0] == "drop" && words.Length > 2 && Find(words[2]) != null)
        {
            UICamera.Notify(go, "OnPress", true);
            UICamera.Notify(go, "OnDrag", Vector2.zero);
            UICamera.Notify(Find(words[2]), "OnDrop", go);
            UICamera.Notify(go, "OnPress", false);
        }
        else
            Console.WriteLine("click NAME | type NAME TEXT | drop NAME ONTO");
    }
}
