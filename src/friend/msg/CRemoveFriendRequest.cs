/*
 * Message carrying a roleId; handle invokes the static handler with it when one exists.
 */
using Share;

namespace friend.msg
{
	public class CRemoveFriendRequest : Net.Message
	{
		public static Handler handler;
		public long roleId;

		public override void handle ()
		{
			if (handler != null)
				handler (this);
		}

		public delegate void Handler(CRemoveFriendRequest msg);
	}
}
