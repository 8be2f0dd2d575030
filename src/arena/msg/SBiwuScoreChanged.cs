/*
 * Carries the new score and rank. handle() passes the message to the static handler and does
 * nothing if that handler is null.
 */
using Net;

namespace arena.msg
{
	public class SBiwuScoreChanged : Message
	{
		public int score; 
		public int rank; 
		
		public override void handle()
		{
			if(handler != null)
			{
				handler(this);
			}
		}
		
		static public Handler handler = null;
		public delegate void Handler(SBiwuScoreChanged msg);
	}
}
