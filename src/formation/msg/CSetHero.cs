/*
 * Message pairing a position with a heroId, forwarded by handle to the static handler.
 */
using Share;

namespace formation.msg
{
	public class CSetHero : Net.Message
	{
		public static Handler handler;
		public int position;
		public long heroId;

		public override void handle ()
		{
			if (handler != null)
				handler (this);
		}

		public delegate void Handler(CSetHero msg);
	}
}
