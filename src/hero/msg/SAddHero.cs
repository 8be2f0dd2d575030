/*
 * Message delivering one Hero record; handle forwards it to the static handler when set.
 */
using Share;

namespace hero.msg
{
	using HeroMarshal = hero.msg.Hero;

	public class SAddHero : Net.Message
	{
		public static Handler handler;
		public HeroMarshal hero;

		public override void handle ()
		{
			if (handler != null)
				handler (this);
		}

		public delegate void Handler(SAddHero msg);
	}
}
