/*
 * Message carrying a price; handle forwards it to the static handler if one is set.
 */
using Share;

namespace hero.msg
{
	public class SSellHeroes : Net.Message
	{
		public static Handler handler;
		public int price;

		public override void handle ()
		{
			if (handler != null)
				handler (this);
		}

		public delegate void Handler(SSellHeroes msg);
	}
}
