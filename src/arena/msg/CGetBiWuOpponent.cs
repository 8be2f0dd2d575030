/*
 * Message with no fields. handle() only calls the static handler, and only when it is non-null.
 */
using Net;

namespace arena.msg
{
	public class CGetBiWuOpponent : Message
	{
		public override void handle() {
			if(handler != null)
			{
				handler(this);
			}
		}
		
		static public Handler handler = null;
		public delegate void Handler(CGetBiWuOpponent msg);
	}
}
