/*
 * Message carrying an id; handle passes it to the static handler if one is assigned.
 */
using Share;

namespace introduction.msg
{
	public class CRewardFunction : Net.Message
	{
		public static Handler handler;
		public int id;

		public override void handle ()
		{
			if (handler != null)
				handler (this);
		}

		public delegate void Handler(CRewardFunction msg);
	}
}
