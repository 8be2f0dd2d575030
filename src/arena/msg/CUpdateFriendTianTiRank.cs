/*
 * Message with no fields. handle() forwards it to the static handler when one is set and otherwise
 * ignores it.
 */
using Net;

namespace arena.msg
{
	public class CUpdateFriendTianTiRank : Message{

		public override void handle() {
			if(handler != null)
			{
				handler(this);
			}
		}
		
		static public Handler handler = null;
		public delegate void Handler(CUpdateFriendTianTiRank msg);
	}
}
