/*
 * Carries one JJCInfo record. handle() passes the message to the static handler when one is set.
 */
using Net;

namespace arena.msg
{
	public class SJJCInfo : Message
	{
		public JJCInfo info;
		
		public override void handle()
		{
			if(handler != null)
			{
				handler(this);
			}
		}
		
		static public Handler handler = null;
		public delegate void Handler(SJJCInfo msg);
	}
}
