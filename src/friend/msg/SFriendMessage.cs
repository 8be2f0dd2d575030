/*
 * Message with string content and a roleId; handle forwards it to the static handler when set.
 */
using Share;

namespace friend.msg
{
	public class SFriendMessage : Net.Message
	{
		public static Handler handler;
		public string content;
		public long roleId;

		public override void handle ()
		{
			if (handler != null)
				handler (this);
		}

		public delegate void Handler(SFriendMessage msg);
	}
}
