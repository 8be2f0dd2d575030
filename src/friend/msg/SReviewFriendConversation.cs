/*
 * Message pairing a Conversation record with a roleId; handle forwards it to the static handler if
 * set.
 */
using Share;

namespace friend.msg
{
	public class SReviewFriendConversation : Net.Message
	{
		public static Handler handler;
		public Conversation conversation;
		public long roleId;

		public override void handle ()
		{
			if (handler != null)
				handler (this);
		}

		public delegate void Handler(SReviewFriendConversation msg);
	}
}
