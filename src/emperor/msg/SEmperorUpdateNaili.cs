/*
 * Message with naili and nextUpdateNailiTime; handle passes itself to the static handler, doing
 * nothing if it is null.
 */
using Share;

namespace emperor.msg
{
	public class SEmperorUpdateNaili : Net.Message
	{
		public static Handler handler;
		public int naili;
		public int nextUpdateNailiTime;

		public override void handle ()
		{
			if (handler != null)
				handler (this);
		}

		public delegate void Handler(SEmperorUpdateNaili msg);
	}
}
