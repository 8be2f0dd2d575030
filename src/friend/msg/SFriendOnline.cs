/*
 * Message carrying a roleId, handed by handle to the static handler when one is registered.
 */
using Share;

namespace friend.msg
{
	public class SFriendOnline : Net.Message
	{
		public static Handler handler;
		public long roleId;

		public override void handle ()
		{
			if (handler != null)
				handler (this);
		}

		public delegate void Handler(SFriendOnline msg);
	}
}
