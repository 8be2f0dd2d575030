/*
 * Carries one refreshNum count; handle hands the message to the static handler, and does nothing
 * while none is set.
 */
using Net;

namespace activity.msg
{
	public class SRefreshNumChanged : Message{
		public int refreshNum;

		public override void handle() {
			if(handler != null)
			{
				handler(this);
			}
		}
		
		static public Handler handler = null;
		public delegate void Handler(SRefreshNumChanged msg);
	}
}
