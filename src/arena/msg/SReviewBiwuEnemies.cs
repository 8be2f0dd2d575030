/*
 * Carries an enemies list of Player records. handle() passes the message to the static handler
 * when one is set and otherwise ignores it.
 */
using System.Collections.Generic;
using Net;

namespace arena.msg
{
	public class SReviewBiwuEnemies : Message
	{
		public List<Player> enemies; 
		
		public override void handle()
		{
			if(handler != null)
			{
				handler(this);
			}
		}
		
		static public Handler handler = null;
		public delegate void Handler(SReviewBiwuEnemies msg);
	}
}
