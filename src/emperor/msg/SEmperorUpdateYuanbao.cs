/*
 * Message carrying a yuanbao count, passed by handle to the static handler if set.
 */
using Share;

namespace emperor.msg
{
	public class SEmperorUpdateYuanbao : Net.Message
	{
		public static Handler handler;
		public int yuanbao;

		public override void handle ()
		{
			if (handler != null)
				handler (this);
		}

		public delegate void Handler(SEmperorUpdateYuanbao msg);
	}
}
