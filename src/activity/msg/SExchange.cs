/*
 * Carries one int index; handle passes the message to the static handler when one is set.
 */
using Net;

namespace activity.msg
{
	public class SExchange : Message{
		public int index;

		public override void handle() {
			if(handler != null)
			{
				handler(this);
			}
		}
		
		static public Handler handler = null;
		public delegate void Handler(SExchange msg);
	}
}
