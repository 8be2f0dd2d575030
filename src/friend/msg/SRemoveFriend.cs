/*
 * Message carrying a roleId; handle calls the static handler with it when assigned.
 */
using Share;

namespace friend.msg
{
	public class SRemoveFriend : Net.Message
	{
		public static Handler handler;
		public long roleId;

		public override void handle ()
		{
			if (handler != null)
				handler (this);
		}

		public delegate void Handler(SRemoveFriend msg);
	}
}
