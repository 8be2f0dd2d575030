/*
 * Message delivering one Friend record through FriendMarshal; handle forwards it to the static
 * handler if one is set.
 */
using Share;

namespace friend.msg
{
	using FriendMarshal = friend.msg.Friend;

	public class SFriendRequest : Net.Message
	{
		public static Handler handler;
		public FriendMarshal friend;

		public override void handle ()
		{
			if (handler != null)
				handler (this);
		}

		public delegate void Handler(SFriendRequest msg);
	}
}
