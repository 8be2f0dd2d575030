/*
 * Message carrying a roleId; handle hands it to the static handler, skipping when none is set.
 */
using Share;

namespace friend.msg
{
	public class CStartFriendBattle : Net.Message
	{
		public static Handler handler;
		public long roleId;

		public override void handle ()
		{
			if (handler != null)
				handler (this);
		}

		public delegate void Handler(CStartFriendBattle msg);
	}
}
