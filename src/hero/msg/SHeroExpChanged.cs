/*
 * Message with a heroId and its new level and exp; handle forwards it to the static handler.
 */
using Share;

namespace hero.msg
{
	public class SHeroExpChanged : Net.Message
	{
		public static Handler handler;
		public long heroId;
		public int level;
		public int exp;

		public override void handle ()
		{
			if (handler != null)
				handler (this);
		}

		public delegate void Handler(SHeroExpChanged msg);
	}
}
