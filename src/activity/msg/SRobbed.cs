/*
 * handle() hands the message to the static handler, or drops it if unset.
 */
using Net;

namespace activity.msg
{
	public class SRobbed : Message{
		public override void handle() {
			if(handler != null)
			{
				handler(this);
			}
		}
		
		static public Handler handler = null;
		public delegate void Handler(SRobbed msg);
	}
}
