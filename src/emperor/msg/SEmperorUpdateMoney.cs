/*
 * Message carrying a long money value, forwarded by handle to the static handler when set.
 */
using Share;

namespace emperor.msg
{
	public class SEmperorUpdateMoney : Net.Message
	{
		public static Handler handler;
		public long money;

		public override void handle ()
		{
			if (handler != null)
				handler (this);
		}

		public delegate void Handler(SEmperorUpdateMoney msg);
	}
}
