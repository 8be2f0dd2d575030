/*
 * Message with no fields. handle() invokes the static handler when one is set and otherwise does
 * nothing.
 */
using Net;

namespace arena.msg
{
	public class SChallenge : Message
	{
		public override void handle()
		{
			if(handler != null)
			{
				handler(this);
			}
		}
		
		static public Handler handler = null;
		public delegate void Handler(SChallenge msg);
	}
}
