/*
 * Carries a list of Player records. handle() forwards the message to the static handler, which
 * every instance shares, when one is set.
 */
using System.Collections.Generic;
using Net;

namespace arena.msg
{
	public class SBiwuTopRank : Message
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
		public delegate void Handler(SBiwuTopRank msg);
	}
}
