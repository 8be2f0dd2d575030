using System;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using Share;
using UnityEngine;

namespace Net
{
    /// <summary>
    /// One TCP link. A frame is the type id (int32), the payload length (int32) and the payload,
    /// in the Octets format. A thread of its own connects and reads; each frame goes to the manager
    /// decoded (dispatchMessage) or, for an unknown id, raw (onUnknownMessage).
    /// </summary>
    public class Session
    {
        private const int MaxSize = 16 << 20;

        public readonly Manager Manager;
        private TcpClient client;
        private NetworkStream stream;
        private volatile bool closed;

        public Session(Manager manager)
        {
            Manager = manager;
        }

        /// <summary>
        /// Returns at once; OnAddSession follows the connect, OnDelSession a failure or the end.
        /// </summary>
        public void Connect(string host, int port)
        {
            client = new TcpClient();
            Start(() => client.Connect(host, port));
        }

        /// <summary>
        /// Reads from a socket already connected, e.g. one a listener accepted.
        /// </summary>
        public void Open(TcpClient accepted)
        {
            client = accepted;
            Start(() => { });
        }

        private void Start(System.Action connect)
        {
            new Thread(() =>
            {
                try
                {
                    connect();
                    stream = client.GetStream();
                    Manager.AddSession(this);
                    for (;;)
                    {
                        Octets head = Octets.wrap(Read(8));
                        int type = head.UnmarshalInt32(), size = head.UnmarshalInt32();
                        if (size < 0 || size > MaxSize)
                            throw new IOException("bad frame size " + size);
                        Octets body = Octets.wrap(Read(size));
                        Message msg = Protocol.Create(type);
                        if (msg == null)
                        {
                            Manager.onUnknownMessage(this, type, size, body);
                            continue;
                        }
                        body.unmarsh_1_6(msg);
                        Manager.dispatchMessage(this, msg);
                    }
                }
                catch (Exception e)
                {
                    if (!closed)
                        Debug.LogWarning("session ended: " + e.Message);
                }
                Close();
                Manager.DelSession(this);
            }) { IsBackground = true }.Start();
        }

        private byte[] Read(int n)
        {
            byte[] bytes = new byte[n];
            for (int i = 0, r; i < n; i += r)
                if ((r = stream.Read(bytes, i, n - i)) <= 0)
                    throw new IOException("closed by peer");
            return bytes;
        }

        public void Send(Message msg)
        {
            byte[] body = msg.marshal(new Octets()).getBytes();
            Octets os = new Octets();
            os.MarshalInt32(msg.type);
            os.MarshalInt32(body.Length);
            byte[] head = os.getBytes();
            try
            {
                lock (this)
                {
                    stream.Write(head, 0, head.Length);
                    stream.Write(body, 0, body.Length);
                }
            }
            catch (Exception e)
            {
                Debug.LogWarning("send " + msg.GetType().Name + " failed: " + e.Message);
            }
        }

        public void Close()
        {
            closed = true;
            client.Close();
        }
    }
}
