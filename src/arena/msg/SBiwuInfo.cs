/*
 * Carries one BiwuInfo record. handle() forwards the message to the static handler when one is
 * assigned.
 */
using Net;

namespace arena.msg
{
	public class SBiwuInfo : Message
	{
		public BiwuInfo info; 
		
		public override void handle()
		{
			if(handler != null)
			{
				handler(this);
			}
		}
		
		static public Handler handler = null;
		public delegate void Handler(SBiwuInfo msg);
	}
}
