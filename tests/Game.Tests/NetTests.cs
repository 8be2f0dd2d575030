/*
 * Tests the network layer over real loopback sockets. Client messages must arrive with their
 * fields, server messages must reach their handlers on the thread that pumps Update, a server that
 * never answers must make the connect fail, and an unknown type id must go to onUnknownMessage.
 * Each test starts with a fresh OnlineMgr connected to a listener on a free port, with a Peer
 * session on the accepted socket. Until drives OnlineMgr.Update while it waits.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Net;
using Message = Net.Message;
using online.msg;
using Share;
using Xunit;

// OnlineMgr.Ins and the message handlers are static, so tests that use them must not overlap.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class NetTests : IDisposable
{
    /// <summary>
    /// The far end of a link: keeps what its session decodes.
    /// </summary>
    class Peer : Manager
    {
        public readonly MessageQueue<Message> Got = new MessageQueue<Message>();
        public Session Session;
        public int UnknownType;
        public byte[] UnknownBytes;

        protected override void OnAddSession(Session session) { Session = session; }
        protected override void OnDelSession(Session session) { }
        public override void dispatchMessage(Session session, Message msg) { Got.Enqueue(msg); }
        public override void onUnknownMessage(Session session, int type, int size, Octets buffer)
        {
            UnknownBytes = buffer.getBytes();
            UnknownType = type;
        }
    }

    readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
    readonly Peer server = new Peer();

    public NetTests()
    {
        listener.Start();
        // A new instance through the non-public constructor gives every test fresh manager state
        // in the static Ins.
        OnlineMgr.Ins = (OnlineMgr)Activator.CreateInstance(typeof(OnlineMgr), true);
        OnlineMgr.Ins.Init();
        OnlineMgr.Ins.Connect("127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port);
        // The listener was started before Connect, so the accept returns the client's connection.
        new Session(server).Open(listener.AcceptTcpClient());
    }

    public void Dispose()
    {
        OnlineMgr.Ins.Close();
        listener.Stop();
    }

    /// <summary>
    /// done is checked before each pump and polls are 10 ms apart; passing the deadline fails the
    /// assert and ends the test.
    /// </summary>
    static void Until(Func<bool> done, float seconds = 5)
    {
        for (DateTime end = DateTime.Now.AddSeconds(seconds); !done(); Thread.Sleep(10))
        {
            Assert.True(DateTime.Now < end, "timed out");
            // Received messages are handled inside Update, on the thread that calls Until.
            OnlineMgr.Ins.Update();
        }
    }

    [Fact]
    public void ClientMessageArrivesWithItsFields()
    {
        Message got = null;
        // The client's session may not be up yet when the server has accepted it.
        Until(() => { OnlineMgr.Ins.Send(new CLogin { userId = "u1", sessionKey = "k" }, false); return server.Got.TryDequeue(out got); });
        CLogin login = Assert.IsType<CLogin>(got);
        Assert.Equal("u1", login.userId);
        Assert.Equal("k", login.sessionKey);
    }

    [Fact]
    public void ServerMessageReachesItsHandlerOnTheMainThread()
    {
        chat.msg.SChat got = null;
        int thread = 0;
        chat.msg.SChat.handler = msg => { got = msg; thread = Thread.CurrentThread.ManagedThreadId; };
        Until(() => server.Session != null);
        server.Session.Send(new chat.msg.SChat { channelType = 2, message = new chat.msg.Message { content = "hi", roleId = 9 } });
        Until(() => got != null);
        Assert.Equal(2, got.channelType);
        Assert.Equal("hi", got.message.content);
        Assert.Equal(9L, got.message.roleId);
        Assert.Equal(Thread.CurrentThread.ManagedThreadId, thread);
    }

    [Fact]
    public void SilentServerTimesOut()
    {
        bool failed = false;
        // Assigning replaces any other subscribers, and the event is reset to null afterwards; the
        // server accepts but sends nothing, so up to 15 seconds are allowed.
        OnlineEvent.OnConnectFailed = () => failed = true;
        Until(() => failed, 15);
        OnlineEvent.OnConnectFailed = null;
    }

    [Fact]
    public void UnknownTypeIdReachesOnUnknownMessage()
    {
        Peer client = new Peer();
        // A second link built directly from Session and Peer, outside OnlineMgr, connects to the
        // same listener.
        Session link = new Session(client);
        link.Connect("127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port);
        Peer far = new Peer();
        new Session(far).Open(listener.AcceptTcpClient());
        Until(() => far.Session != null);
        // Setting type to 999999 sends the KeepAlive under a type id the client does not know, so
        // its body reaches onUnknownMessage and starts with the time 5.
        far.Session.Send(new KeepAlive { type = 999999, time = 5 });
        Until(() => client.UnknownType != 0);
        Assert.Equal(999999, client.UnknownType);
        Assert.Equal(5, Octets.wrap(client.UnknownBytes).UnmarshalInt32());
        link.Close();
    }
}
