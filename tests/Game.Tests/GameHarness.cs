using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Net.Sockets;
using System.Threading;
using Net;
using Share;
using UnityEngine;
using Xunit;
using Message = Net.Message;

/// <summary>
/// Runs the program from its start (GameStart on a UI root, as the example does) up to the login
/// panel, and links its OnlineMgr to a server end in the test, on loopback.
/// </summary>
public sealed class GameHarness : Manager, IDisposable
{
    readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
    readonly MessageQueue<Message> got = new MessageQueue<Message>();
    Session session;

    public GameHarness()
    {
        EngineLoop.Reset();
        GameObject root = new GameObject("UIRoot");
        root.AddComponent<UIRoot>();
        new GameObject("Camera", typeof(UICamera)).transform.parent = root.transform;
        root.AddComponent<GameStart>();
        Until(() => UnityEngine.Object.FindObjectOfType<LoginPanel>() != null);
        listener.Start();
        OnlineMgr.Ins.Connect("127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port);
        new Session(this).Open(listener.AcceptTcpClient());
        Until(() => session != null);
    }

    /// <summary>Closes the panels left open, so their handlers on the game's static events go with them.</summary>
    public void Dispose()
    {
        foreach (View view in UnityEngine.Object.FindObjectsOfType<View>())
            if (view.gameObject.activeSelf)
                view.Hide();
        OnlineMgr.Ins.Close();
        listener.Stop();
    }

    /// <summary>Runs frames of 0.1 s until done, failing after the given seconds of real time.</summary>
    public void Until(Func<bool> done, float seconds = 5)
    {
        for (DateTime end = DateTime.Now.AddSeconds(seconds); !done(); Thread.Sleep(5))
        {
            Assert.True(DateTime.Now < end, "timed out");
            EngineLoop.Tick(0.1f);
        }
    }

    /// <summary>
    /// Sends a message from the server end and runs frames until the client has handled this very
    /// message (a marker beside the game's own handlers) and shows it handled.
    /// </summary>
    public void Send(Message msg, Func<bool> handled)
    {
        FieldInfo field = msg.GetType().GetField("handler");
        Marker marker = new Marker();
        Delegate mark = Delegate.CreateDelegate(field.FieldType, marker, typeof(Marker).GetMethod("Seen").MakeGenericMethod(msg.GetType()));
        field.SetValue(null, Delegate.Combine((Delegate)field.GetValue(null), mark));
        session.Send(msg);
        try { Until(() => marker.seen && handled()); }
        finally { field.SetValue(null, Delegate.Remove((Delegate)field.GetValue(null), mark)); }
    }

    /// <summary>Logs in as role 7 of user u1 and runs frames until the main menu shows.</summary>
    public void Enter()
    {
        Received<online.msg.CLogin>();
        Send(new online.msg.SLogin { userId = "u1", roleId = 7 }, () => true);
        Received<online.msg.CLoginRole>();
        Send(new online.msg.SLoginRole { roleId = 7, roleName = "Hero" }, () => true);
        Send(new online.msg.SLoginFinished(), () => Find("UIMainMenu/btn_zhanyi") != null);
    }

    /// <summary>
    /// The active object drawn as this path, or whose drawn path ends with it, as the example
    /// finds what a player names; null if none.
    /// </summary>
    public static GameObject Find(string path) { return Find(path, EngineLoop.Visible()); }

    static GameObject Find(string path, IEnumerable<GameObject> among)
    {
        return among.FirstOrDefault(go => EngineLoop.PathOf(go) == path)
            ?? among.FirstOrDefault(go => EngineLoop.PathOf(go).EndsWith("/" + path));
    }

    /// <summary>Clicks the object drawn clickable as that path, after frames until it is in sight.</summary>
    public void Click(string path) { Notify(InSight(path), "OnClick"); }

    /// <summary>Types the text into the input of that path and presses Enter, as the example does.</summary>
    public void Type(string path, string text)
    {
        GameObject go = InSight(path);
        go.GetComponent<UIInput>().value = text;
        Notify(go, "OnSubmit");
    }

    /// <summary>The object a player reaches by that path (among those drawn clickable), after frames until it is in sight.</summary>
    GameObject InSight(string path)
    {
        Until(() => Find(path) != null);
        return Find(path, EngineLoop.Clickable()) ?? Find(path);
    }

    /// <summary>Sends a player's input (a click, a press, a drop...) to the object, which must be drawn clickable.</summary>
    public static void Notify(GameObject go, string message, object arg = null)
    {
        Assert.True(EngineLoop.Clickable().Contains(go), EngineLoop.PathOf(go) + " is not drawn clickable");
        UICamera.Notify(go, message, arg);
    }

    /// <summary>The text of the label of that path, "" when it is not in sight.</summary>
    public static string Text(string path)
    {
        GameObject go = Find(path);
        return go == null ? "" : go.GetComponent<UILabel>().text;
    }

    sealed class Marker
    {
        public bool seen;
        public void Seen<T>(T msg) { seen = true; }
    }

    /// <summary>Waits for the next message of type T that the client sends; others are skipped.</summary>
    public T Received<T>() where T : Message
    {
        Message m = null;
        Until(() => got.TryDequeue(out m) && m is T);
        return (T)m;
    }

    protected override void OnAddSession(Session s) { session = s; }
    protected override void OnDelSession(Session s) { }
    public override void dispatchMessage(Session s, Message msg) { got.Enqueue(msg); }
    public override void onUnknownMessage(Session s, int type, int size, Octets buffer) { }
}
