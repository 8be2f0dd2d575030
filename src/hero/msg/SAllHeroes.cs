/*
 * Message carrying a list of Hero records; handle forwards it to the static handler if one is
 * assigned.
 */
using System.Collections.Generic;
using Share;

namespace hero.msg
{
	using HeroMarshal = hero.msg.Hero;

	public class SAllHeroes : Net.Message
	{
		public static Handler handler;
		public List<HeroMarshal> heroes;

		public override void handle ()
		{
			if (handler != null)
				handler (this);
		}

		public delegate void Handler(SAllHeroes msg);
	}
}
