/*
 * A message with no fields; handle passes it to the static handler if one is set.
 */
using Net;

namespace activity.msg
{
	public class CBuyMoney : Message{
		public override void handle() {
			if(handler != null)
			{
				handler(this);
			}
		}
		
		static public Handler handler = null;
		public delegate void Handler(CBuyMoney msg);
	}
}
