/*
 * Carries one ChallengeInfo record. handle() passes the message to the static handler when one is
 * assigned.
 */
using Net;

namespace arena.msg
{
	public class SChallengeInfo : Message
	{
		public ChallengeInfo info; 
		
		public override void handle()
		{
			if(handler != null)
			{
				handler(this);
			}
		}
		
		static public Handler handler = null;
		public delegate void Handler(SChallengeInfo msg);
	}
}
