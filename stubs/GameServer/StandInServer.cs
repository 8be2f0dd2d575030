// Stand-in for the game server: it prints what clients send and sends what it is told; it decides
// nothing by itself.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Threading;
using Net;
using online;
using Share;

/// <summary>
/// Listens on loopback; each client message is decoded by the game's own Net code and printed as
/// one line "Name field=value ...". A line of the same form is sent to every client. The one thing
/// it sends by itself is the answer to a client's KeepAlive: a KeepAlive of the same time. A value is a
/// bare word or number, or JSON ("a b", [1,2], {"1":2}, {"id":1}; Octets as base64).
/// </summary>
public class StandInServer : Manager
{
    static readonly JsonSerializerOptions json = new JsonSerializerOptions { IncludeFields = true, Converters = { new OctetsJson() } };
    static readonly Dictionary<string, Type> byName = AllMsgs.All.Concat(AllGateClientMsgs.All).ToDictionary(m => m.GetType().Name, m => m.GetType());

    readonly TcpListener listener;
    readonly List<Session> sessions = new List<Session>();
    readonly List<string> seen = new List<string>();

    public StandInServer(int port)
    {
        listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        new Thread(() =>
        {
            while (true)
                new Session(this).Open(listener.AcceptTcpClient());
        }) { IsBackground = true }.Start();
        Console.WriteLine("listening on 127.0.0.1:" + port);
    }

    protected override void OnAddSession(Session session)
    {
        lock (sessions)
            sessions.Add(session);
        Console.WriteLine("client connected");
    }

    protected override void OnDelSession(Session session)
    {
        lock (sessions)
            sessions.Remove(session);
        Console.WriteLine("client closed");
    }

    public override void dispatchMessage(Session session, Message msg)
    {
        Console.WriteLine(Format(msg));
        if (msg is online.msg.KeepAlive beat)
            session.Send(new online.msg.KeepAlive { time = beat.time });
        lock (seen)
        {
            seen.Add(msg.GetType().Name);
            Monitor.PulseAll(seen);
        }
    }

    public override void onUnknownMessage(Session session, int type, int size, Octets buffer)
    {
        Console.WriteLine("unknown type=" + type + " size=" + size + " " + Convert.ToBase64String(buffer.getBytes()));
    }

    /// <summary>
    /// Blocks until a client message of this class arrives (one not waited for before).
    /// </summary>
    public void Wait(string name)
    {
        lock (seen)
            while (!seen.Remove(name))
                Monitor.Wait(seen);
    }

    /// <summary>
    /// Sends the message a line names to every client.
    /// </summary>
    public void Send(string line)
    {
        Message msg = Parse(line);
        lock (sessions)
            foreach (Session s in sessions)
                s.Send(msg);
        Console.WriteLine("sent " + Format(msg));
    }

    public static string Format(Message msg)
    {
        StringBuilder sb = new StringBuilder(msg.GetType().Name);
        foreach (FieldInfo f in msg.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
        {
            object v = f.GetValue(msg);
            string s = v as string;
            sb.Append(' ').Append(f.Name).Append('=').Append(s != null && s.Length > 0 && !s.Any(c => char.IsWhiteSpace(c) || "\"[{".IndexOf(c) >= 0) ? s : JsonSerializer.Serialize(v, f.FieldType, json));
        }
        return sb.ToString();
    }

    public static Message Parse(string line)
    {
        line = line.Trim();
        int i = line.IndexOf(' ');
        string name = i < 0 ? line : line.Substring(0, i);
        Type t;
        if (!byName.TryGetValue(name, out t))
            throw new ArgumentException("no message " + name);
        Message msg = (Message)Activator.CreateInstance(t);
        for (i = i < 0 ? line.Length : i; i < line.Length; i++)
        {
            if (char.IsWhiteSpace(line[i]))
                continue;
            int eq = line.IndexOf('=', i);
            FieldInfo f = eq < 0 ? null : t.GetField(line.Substring(i, eq - i));
            if (f == null)
                throw new ArgumentException(name + ": no field in " + line.Substring(i));
            // The value runs to the bracket that closes its first one, the quote that closes it,
            // or the next blank.
            int depth = 0, end = eq + 1;
            for (bool str = false; end < line.Length && (depth > 0 || str || !char.IsWhiteSpace(line[end])); end++)
            {
                char c = line[end];
                if (c == '"' && line[end - 1] != '\\')
                    str = !str;
                else if (!str)
                    depth += c == '[' || c == '{' ? 1 : c == ']' || c == '}' ? -1 : 0;
            }
            string v = line.Substring(eq + 1, end - eq - 1);
            if (f.FieldType == typeof(string) && !v.StartsWith("\""))
                v = JsonSerializer.Serialize(v);
            f.SetValue(msg, JsonSerializer.Deserialize(v, f.FieldType, json));
            i = end;
        }
        return msg;
    }

    class OctetsJson : JsonConverter<Octets>
    {
        public override Octets Read(ref Utf8JsonReader r, Type t, JsonSerializerOptions o)
        {
            return Octets.wrap(r.GetBytesFromBase64());
        }

        public override void Write(Utf8JsonWriter w, Octets v, JsonSerializerOptions o)
        {
            w.WriteBase64StringValue(v == null ? new byte[0] : v.getBytes());
        }
    }
}
