/*
 * Carries one open flag. handle() forwards the message to the static handler if that handler is
 * non-null.
 */
using Net;

namespace activity1.msg
{
	public class SSpringBless : Message{
		public bool open;

		public override void handle() {
			if(handler != null)
			{
				handler(this);
			}
		}
		
		static public Handler handler = null;
		public delegate void Handler(SSpringBless msg);
	}
}
