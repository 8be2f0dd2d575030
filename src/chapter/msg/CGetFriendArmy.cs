/*
 * Message with no fields. handle() only invokes the static handler, and only when it is assigned.
 */
using Net;

namespace chapter.msg
{
	public class CGetFriendArmy : Message{

		public override void handle() {
			if(handler != null)
			{
				handler(this);
			}
		}
		
		static public Handler handler = null;
		public delegate void Handler(CGetFriendArmy msg);

	}
}
