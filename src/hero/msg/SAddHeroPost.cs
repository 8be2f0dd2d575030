/*
 * Message with a heroType and a newPosts list of HeroPost records; handle forwards it to the
 * static handler when one is set.
 */
using System.Collections.Generic;
using Share;

namespace hero.msg
{
	using HeroPostMarshal = hero.msg.HeroPost;

	public class SAddHeroPost : Net.Message
	{
		public static Handler handler;
		public int heroType;
		public List<HeroPostMarshal> newPosts;

		public override void handle ()
		{
			if (handler != null)
				handler (this);
		}

		public delegate void Handler(SAddHeroPost msg);
	}
}
