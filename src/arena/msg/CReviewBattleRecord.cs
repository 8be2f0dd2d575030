/*
 * Message with no fields. handle() forwards it to the static handler, which every instance shares,
 * if one is assigned.
 */
using Net;

namespace arena.msg
{
	public class CReviewBattleRecord : Message
	{
		public override void handle() {
			if(handler != null)
			{
				handler(this);
			}
		}
		
		static public Handler handler = null;
		public delegate void Handler(CReviewBattleRecord msg);
	}
}
