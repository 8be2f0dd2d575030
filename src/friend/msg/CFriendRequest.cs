/*
 * Message with a roleId and a sendNotification flag; handle forwards it to the static handler when
 * set.
 */
using Share;

namespace friend.msg
{
	public class CFriendRequest : Net.Message
	{
		public static Handler handler;
		public long roleId;
		public bool sendNotification;

		public override void handle ()
		{
			if (handler != null)
				handler (this);
		}

		public delegate void Handler(CFriendRequest msg);
	}
}
