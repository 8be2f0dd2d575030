/*
 * Carries one rank value. handle() passes the message to the static handler if one is assigned.
 */
using Net;

namespace arena.msg
{
	public class SRankChanged : Message
	{
		public int rank; 
		
		public override void handle()
		{
			if(handler != null)
			{
				handler(this);
			}
		}
		
		static public Handler handler = null;
		public delegate void Handler(SRankChanged msg);
	}
}
