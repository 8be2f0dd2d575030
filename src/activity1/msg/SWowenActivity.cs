/*
 * Carries one open flag. handle() forwards the message to the static handler only when one is
 * assigned.
 */
using Net;

namespace activity1.msg
{
	public class SWowenActivity : Message{

		public bool open;
		

		public override void handle() {
			if(handler != null)
			{
				handler(this);
			}
		}
		
		static public Handler handler = null;
		public delegate void Handler(SWowenActivity msg);
	}
}
