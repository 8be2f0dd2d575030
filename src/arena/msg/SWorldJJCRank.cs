/*
 * Carries a list of Player records. handle() passes the message to the static handler and does
 * nothing when none is assigned.
 */
using System.Collections.Generic;
using Net;

namespace arena.msg
{
	public class SWorldJJCRank : Message
	{
		public List<Player> players; 

		public override void handle()
		{
			if(handler != null)
			{
				handler(this);
			}
		}
		
		static public Handler handler = null;
		public delegate void Handler(SWorldJJCRank msg);
	}
}
