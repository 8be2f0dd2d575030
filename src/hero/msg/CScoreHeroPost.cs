/*
 * Message naming a post by heroType and id, forwarded by handle to the static handler.
 */
using Share;

namespace hero.msg
{
	public class CScoreHeroPost : Net.Message
	{
		public static Handler handler;
		public int heroType;
		public int id;

		public override void handle ()
		{
			if (handler != null)
				handler (this);
		}

		public delegate void Handler(CScoreHeroPost msg);
	}
}
