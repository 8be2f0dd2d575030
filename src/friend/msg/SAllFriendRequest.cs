/*
 * Message carrying friendsRequest, a list of Friend records; handle forwards it to the static
 * handler when one is assigned.
 */
using System.Collections.Generic;
using Share;

namespace friend.msg
{
	using FriendMarshal = friend.msg.Friend;

	public class SAllFriendRequest : Net.Message
	{
		public static Handler handler;
		public List<FriendMarshal> friendsRequest;

		public override void handle ()
		{
			if (handler != null)
				handler (this);
		}

		public delegate void Handler(SAllFriendRequest msg);
	}
}
