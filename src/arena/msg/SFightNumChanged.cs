/*
 * Carries one num count. handle() passes the message to the static handler and does nothing when
 * none is assigned.
 */
using Net;

namespace arena.msg
{
	public class SFightNumChanged : Message
	{
		public int num; 
		
		public override void handle()
		{
			if(handler != null)
			{
				handler(this);
			}
		}
		
		static public Handler handler = null;
		public delegate void Handler(SFightNumChanged msg);
	}
}
