/*
 * Carries a single open flag. handle() passes the message to the static handler and does nothing
 * if that handler is null.
 */
using Net;

namespace activity1.msg
{
	public class SYuanXiaoActivity : Message{

		public bool open;
		

		public override void handle() {
			if(handler != null)
			{
				handler(this);
			}
		}
		
		static public Handler handler = null;
		public delegate void Handler(SYuanXiaoActivity msg);
	}
}
