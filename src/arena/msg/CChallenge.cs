/*
 * Carries one rank value. handle() passes the message to the static handler when one is assigned.
 */
using Net;

namespace arena.msg
{
	public class CChallenge : Message{
		
		public int rank;

		public override void handle() {
			if(handler != null)
			{
				handler(this);
			}
		}
		
		static public Handler handler = null;
		public delegate void Handler(CChallenge msg);
	}
}
