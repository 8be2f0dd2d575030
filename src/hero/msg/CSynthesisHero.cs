/*
 * Message carrying a heroTypeId; handle forwards it to the static handler when set.
 */
using Share;

namespace hero.msg
{
	public class CSynthesisHero : Net.Message
	{
		public static Handler handler;
		public int heroTypeId;

		public override void handle ()
		{
			if (handler != null)
				handler (this);
		}

		public delegate void Handler(CSynthesisHero msg);
	}
}
