/*
 * Message naming a vipLevel, forwarded by handle to the static handler when set.
 */
using Share;

namespace emperor.msg
{
	public class SVipReward : Net.Message
	{
		public static Handler handler;
		public int vipLevel;

		public override void handle ()
		{
			if (handler != null)
				handler (this);
		}

		public delegate void Handler(SVipReward msg);
	}
}
