/*
 * Field-less message; handle forwards it to the static handler if one is assigned.
 */
using Share;

namespace friend.msg
{
	public class SSearchFriendFail : Net.Message
	{
		public static Handler handler;
		

		public override void handle ()
		{
			if (handler != null)
				handler (this);
		}

		public delegate void Handler(SSearchFriendFail msg);
	}
}
