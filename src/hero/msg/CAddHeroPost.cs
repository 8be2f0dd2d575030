/*
 * Message with a heroType, an endId and post content; handle forwards it to the static handler
 * when set.
 */
using Share;

namespace hero.msg
{
	public class CAddHeroPost : Net.Message
	{
		public static Handler handler;
		public int heroType;
		public int endId;
		public string content;

		public override void handle ()
		{
			if (handler != null)
				handler (this);
		}

		public delegate void Handler(CAddHeroPost msg);
	}
}
