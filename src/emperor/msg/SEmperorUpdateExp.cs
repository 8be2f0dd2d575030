/*
 * Message with new exp and level values; handle calls the static handler when one is assigned.
 */
using Share;

namespace emperor.msg
{
	public class SEmperorUpdateExp : Net.Message
	{
		public static Handler handler;
		public int exp;
		public int level;

		public override void handle ()
		{
			if (handler != null)
				handler (this);
		}

		public delegate void Handler(SEmperorUpdateExp msg);
	}
}
