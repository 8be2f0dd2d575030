/*
 * Message carrying a roleId; handle forwards it to the static handler, or does nothing if none is
 * set.
 */
using Share;

namespace friend.msg
{
	public class CReviewFriendConversation : Net.Message
	{
		public static Handler handler;
		public long roleId;

		public override void handle ()
		{
			if (handler != null)
				handler (this);
		}

		public delegate void Handler(CReviewFriendConversation msg);
	}
}
