/*
 * Message with no fields. handle() forwards it to the static handler when one is set.
 */
using Net;

namespace arena.msg
{
	public class CBuyBiwu : Message{

		public override void handle() {
			if(handler != null)
			{
				handler(this);
			}
		}
		
		static public Handler handler = null;
		public delegate void Handler(CBuyBiwu msg);
	}
}
