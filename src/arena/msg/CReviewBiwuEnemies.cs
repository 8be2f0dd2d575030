/*
 * Message with no fields. handle() calls the static handler only when that handler is non-null.
 */
using Net;

namespace arena.msg
{
	public class CReviewBiwuEnemies : Message
	{
		public override void handle() {
			if(handler != null)
			{
				handler(this);
			}
		}
		
		static public Handler handler = null;
		public delegate void Handler(CReviewBiwuEnemies msg);
	}
}
