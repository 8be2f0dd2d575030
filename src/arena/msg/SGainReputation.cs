/*
 * Carries a reputation amount and a win flag. handle() passes the message to the static handler
 * when one is assigned.
 */
using Net;

namespace arena.msg
{
	public class SGainReputation : Message
	{
		public int reputation;
		public bool win;
		
		public override void handle()
		{
			if(handler != null)
			{
				handler(this);
			}
		}
		
		static public Handler handler = null;
		public delegate void Handler(SGainReputation msg);
	}
}
