/*
 * Message carrying a name string; handle forwards it to the static handler when set.
 */
using Share;

namespace friend.msg
{
	public class CSearchFriend : Net.Message
	{
		public static Handler handler;
		public string name;

		public override void handle ()
		{
			if (handler != null)
				handler (this);
		}

		public delegate void Handler(CSearchFriend msg);
	}
}
