/*
 * Message carrying a list of Friend records through the FriendMarshal alias; handle forwards it to
 * the static handler when set.
 */
using System.Collections.Generic;
using Share;

namespace friend.msg
{
	using FriendMarshal = friend.msg.Friend;

	public class SAllFriend : Net.Message
	{
		public static Handler handler;
		public List<FriendMarshal> friends;

		public override void handle ()
		{
			if (handler != null)
				handler (this);
		}

		public delegate void Handler(SAllFriend msg);
	}
}
