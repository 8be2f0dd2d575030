using System.Net.Sockets;
using Net;
using Share;
namespace worldboss.msg
{	
    /// <summary>
    /// Server message announcing that the world boss is dead; it carries no fields.
    /// </summary>
    public class SBossIsDead : Message {
		/// <summary>
		/// Signature that listeners attached to the static handler must match.
		/// </summary>
		public delegate void Handler(SBossIsDead msg);
		public static Handler handler;
		
		public SBossIsDead() {
		}
		
        /// <summary>
        /// Left empty, so receiving this message triggers nothing on its own.
        /// </summary>
        public override void handle() {
		}
	}
}
