/*
 * Message carrying a hunli value; handle forwards it to the static handler when set.
 */
using Share;

namespace hero.msg
{
	public class SBreakHeroes : Net.Message
	{
		public static Handler handler;
		public int hunli;

		public override void handle ()
		{
			if (handler != null)
				handler (this);
		}

		public delegate void Handler(SBreakHeroes msg);
	}
}
