/*
 * Message with no fields. handle() only invokes the static handler, and only when it is non-null.
 */
using Net;

namespace arena.msg
{
	public class SOpenBiwu : Message
	{
		public override void handle()
		{
			if(handler != null)
			{
				handler(this);
			}
		}
		
		static public Handler handler = null;
		public delegate void Handler(SOpenBiwu msg);
	}
}
