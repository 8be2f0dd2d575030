/*
 * Message carrying a roleId; handle forwards it to the static handler when one is set.
 */
using Share;

namespace friend.msg
{
	public class CConfirmFriendRequest : Net.Message
	{
		public static Handler handler;
		public long roleId;

		public override void handle ()
		{
			if (handler != null)
				handler (this);
		}

		public delegate void Handler(CConfirmFriendRequest msg);
	}
}
