/*
 * Message carrying a roleId, forwarded by handle to the static handler if one exists.
 */
using Share;

namespace friend.msg
{
	public class SRemoveFriendRequest : Net.Message
	{
		public static Handler handler;
		public long roleId;

		public override void handle ()
		{
			if (handler != null)
				handler (this);
		}

		public delegate void Handler(SRemoveFriendRequest msg);
	}
}
