/*
 * Message with an itemId and a heroTypeId; handle forwards it to the static handler when set.
 */
using Share;

namespace hero.msg
{
	public class CPointHero : Net.Message
	{
		public static Handler handler;
		public int itemId;
		public int heroTypeId;

		public override void handle ()
		{
			if (handler != null)
				handler (this);
		}

		public delegate void Handler(CPointHero msg);
	}
}
