/*
 * Message with an itemId and heroTypeId, forwarded by handle to the static handler if set.
 */
using Share;

namespace hero.msg
{
	public class SPointHero : Net.Message
	{
		public static Handler handler;
		public int itemId;
		public int heroTypeId;

		public override void handle ()
		{
			if (handler != null)
				handler (this);
		}

		public delegate void Handler(SPointHero msg);
	}
}
