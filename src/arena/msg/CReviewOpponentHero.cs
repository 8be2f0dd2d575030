/*
 * Carries opponentId and heroId as longs. handle() forwards the message to the static handler and
 * does nothing if none is set.
 */
using Net;

namespace arena.msg
{
	public class CReviewOpponentHero : Message
	{
		public long opponentId; 
		public long heroId; 
		
		public override void handle()
		{
			if(handler != null)
			{
				handler(this);
			}
		}
		
		static public Handler handler = null;
		public delegate void Handler(CReviewOpponentHero msg);
	}
}
