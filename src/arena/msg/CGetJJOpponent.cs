/*
 * Message with no fields. handle() forwards it to the static handler and does nothing without one.
 */
using Net;

namespace arena.msg
{
	public class CGetJJOpponent : Message
	{
		public override void handle() {
			if(handler != null)
			{
				handler(this);
			}
		}
		
		static public Handler handler = null;
		public delegate void Handler(CGetJJOpponent msg);
	}
}
