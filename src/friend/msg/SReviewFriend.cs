/*
 * Message carrying friendList, a list of Friend records; handle forwards it to the static handler
 * when set.
 */
using System.Collections.Generic;
using Share;

namespace friend.msg
{
	public class SReviewFriend : Net.Message
	{
		public static Handler handler;
		public List<Friend> friendList;

		public override void handle ()
		{
			if (handler != null)
				handler (this);
		}

		public delegate void Handler(SReviewFriend msg);
	}
}
