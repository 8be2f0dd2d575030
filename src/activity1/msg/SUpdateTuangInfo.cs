/*
 * Carries status, id and remainNum. handle() forwards the message to the static handler and
 * ignores it when no handler is set.
 */
using Net;

namespace activity1.msg
{
	public class SUpdateTuangInfo : Message
	{
		public int status; 
		public int id;
		public int remainNum; 
		
		public override void handle()
		{
			if(handler != null)
			{
				handler(this);
			}
		}
		
		static public Handler handler = null;
		public delegate void Handler(SUpdateTuangInfo msg);
	};
}
