/*
 * Message pairing string content with a roleId; handle forwards it to the static handler if set.
 */
using Share;

namespace friend.msg
{
	public class CFriendMessage : Net.Message
	{
		public static Handler handler;
		public string content;
		public long roleId;

		public override void handle ()
		{
			if (handler != null)
				handler (this);
		}

		public delegate void Handler(CFriendMessage msg);
	}
}
