/*
 * Message carrying a vipLevel; handle invokes the static handler with it, or skips when none is
 * assigned.
 */
using Share;

namespace emperor.msg
{
	public class SEmperorUpdateVipLevel : Net.Message
	{
		public static Handler handler;
		public int vipLevel;

		public override void handle ()
		{
			if (handler != null)
				handler (this);
		}

		public delegate void Handler(SEmperorUpdateVipLevel msg);
	}
}
