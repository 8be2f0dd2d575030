/*
 * Message naming a post by heroType and id; handle forwards it to the static handler.
 */
using Share;

namespace hero.msg
{
	public class SDelHeroPost : Net.Message
	{
		public static Handler handler;
		public int heroType;
		public int id;

		public override void handle ()
		{
			if (handler != null)
				handler (this);
		}

		public delegate void Handler(SDelHeroPost msg);
	}
}
