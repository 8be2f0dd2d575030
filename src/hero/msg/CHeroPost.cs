/*
 * Message carrying a heroType; handle forwards it to the static handler if set.
 */
using Share;

namespace hero.msg
{
	public class CHeroPost : Net.Message
	{
		public static Handler handler;
		public int heroType;

		public override void handle ()
		{
			if (handler != null)
				handler (this);
		}

		public delegate void Handler(CHeroPost msg);
	}
}
