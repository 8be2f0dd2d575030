/*
 * Carries one num count. handle() forwards the message to the static handler if that handler is
 * non-null.
 */
using Net;

namespace arena.msg
{
	public class SBuyNumChanged : Message
	{
		public int num; 
		
		public override void handle()
		{
			if(handler != null)
			{
				handler(this);
			}
		}
		
		static public Handler handler = null;
		public delegate void Handler(SBuyNumChanged msg);
	}
}
