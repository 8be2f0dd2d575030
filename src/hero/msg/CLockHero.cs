/*
 * Message carrying a heroId; handle forwards it to the static handler if assigned.
 */
using Share;

namespace hero.msg
{
	public class CLockHero : Net.Message
	{
		public static Handler handler;
		public long heroId;

		public override void handle ()
		{
			if (handler != null)
				handler (this);
		}

		public delegate void Handler(CLockHero msg);
	}
}
