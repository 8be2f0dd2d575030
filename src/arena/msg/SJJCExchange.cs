/*
 * Carries one exchangeId. handle() forwards the message to the static handler only when that
 * handler is non-null.
 */
using Net;

namespace arena.msg
{
	public class SJJCExchange : Message{
		public int exchangeId;
		
		public override void handle()
		{
			if(handler != null)
			{
				handler(this);
			}
		}
		
		static public Handler handler = null;
		public delegate void Handler(SJJCExchange msg);
	}
}
