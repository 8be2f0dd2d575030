/*
 * Message with a post's heroType, id and score; handle forwards it to the static handler when set.
 */
using Share;

namespace hero.msg
{
	public class SScoreHeroPost : Net.Message
	{
		public static Handler handler;
		public int heroType;
		public int id;
		public int score;

		public override void handle ()
		{
			if (handler != null)
				handler (this);
		}

		public delegate void Handler(SScoreHeroPost msg);
	}
}
