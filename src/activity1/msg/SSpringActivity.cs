/*
 * Carries a single open flag, which handle() forwards to the static handler when one is set.
 */
using Net;

namespace activity1.msg
{
	public class SSpringActivity : Message{

		public bool open;
		

		public override void handle() {
			if(handler != null)
			{
				handler(this);
			}
		}
		
		static public Handler handler = null;
		public delegate void Handler(SSpringActivity msg);
	}
}
