/*
 * Carries one reputation value. handle() forwards the message to the static handler and does
 * nothing if that handler is null.
 */
using Net;

namespace arena.msg
{
	public class SReputationChanged : Message
	{
		public int reputation;
		
		public override void handle()
		{
			if(handler != null)
			{
				handler(this);
			}
		}
		
		static public Handler handler = null;
		public delegate void Handler(SReputationChanged msg);
	}
}
