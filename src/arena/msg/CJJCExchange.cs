/*
 * Carries one exchangeId. handle() passes the message to the static handler if one is assigned.
 */
using Net;

namespace arena.msg
{
	public class CJJCExchange : Message{

		public int exchangeId;

		public override void handle() {
			if(handler != null)
			{
				handler(this);
			}
		}
		
		static public Handler handler = null;
		public delegate void Handler(CJJCExchange msg);
	}
}
