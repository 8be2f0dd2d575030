/*
 * Carries one score value. handle() forwards the message to the static handler if one is set.
 */
using Net;

namespace arena.msg
{
	public class SGainBiWuScore : Message
	{
		public int score; 
		
		public override void handle()
		{
			if(handler != null)
			{
				handler(this);
			}
		}
		
		static public Handler handler = null;
		public delegate void Handler(SGainBiWuScore msg);
	}
}
