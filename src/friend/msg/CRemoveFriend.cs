/*
 * Message carrying a roleId, forwarded by handle to the static handler if one is assigned.
 */
using Share;

namespace friend.msg
{
	public class CRemoveFriend : Net.Message
	{
		public static Handler handler;
		public long roleId;

		public override void handle ()
		{
			if (handler != null)
				handler (this);
		}

		public delegate void Handler(CRemoveFriend msg);
	}
}
