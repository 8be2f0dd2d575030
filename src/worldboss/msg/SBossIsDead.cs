/*
 * Server message with no fields; handle passes it to the static handler if one is set.
 */
using System.Net.Sockets;
using Net;
using Share;
namespace worldboss.msg
{	
    public class SBossIsDead : Message {
		public delegate void Handler(SBossIsDead msg);
		public static Handler handler;
		
		public SBossIsDead() {
		}
		
        public override void handle() {
			if (handler != null)
				handler(this);
		}
	}
}
