/*
 * Message delivering one Friend record; handle forwards it to the static handler if set.
 */
using Share;

namespace friend.msg
{
	using FriendMarshal = friend.msg.Friend;

	public class SFriend : Net.Message
	{
		public static Handler handler;
		public FriendMarshal friend;

		public override void handle ()
		{
			if (handler != null)
				handler (this);
		}

		public delegate void Handler(SFriend msg);
	}
}
