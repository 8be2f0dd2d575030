using System;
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

    public void Dispose()
    {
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
