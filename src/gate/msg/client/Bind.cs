/*
 * Client-to-gate message carrying a serverId. Its handle does nothing, so the static handler is
 * not called from here.
 */
using System;
using System.Net.Sockets;
using Net;
using Share;
namespace gate.msg.client
{	
    public class Bind : Message {
		public delegate void Handler(Bind msg);
		public static Handler handler;
		public System.Int32 serverId;
		
		public Bind() {
		}
		
        public override void handle() {
		}
	}
}
