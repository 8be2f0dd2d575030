/*
 * Message carrying friendRequestList, a list of Friend records; handle forwards it to the static
 * handler when one is set.
 */
using System.Collections.Generic;
using Share;

namespace friend.msg
{
	public class SReviewFriendRequest : Net.Message
	{
		public static Handler handler;
		public List<Friend> friendRequestList;

		public override void handle ()
		{
			if (handler != null)
				handler (this);
		}

		public delegate void Handler(SReviewFriendRequest msg);
	}
}
