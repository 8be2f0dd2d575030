/*
 * Message with no fields; handle only forwards it to the static handler when set.
 */
using Share;

namespace friend.msg
{
	public class CReviewFriend : Net.Message
	{
		public static Handler handler;
		

		public override void handle ()
		{
			if (handler != null)
				handler (this);
		}

		public delegate void Handler(CReviewFriend msg);
	}
}
