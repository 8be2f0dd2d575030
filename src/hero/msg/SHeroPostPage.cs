/*
 * Message with a heroType and a single posts list of HeroPost records, without topPosts; handle
 * forwards it to the static handler if set.
 */
using System.Collections.Generic;
using Share;

namespace hero.msg
{
	using HeroPostMarshal = hero.msg.HeroPost;

	public class SHeroPostPage : Net.Message
	{
		public static Handler handler;
		public int heroType;
		public List<HeroPostMarshal> posts;

		public override void handle ()
		{
			if (handler != null)
				handler (this);
		}

		public delegate void Handler(SHeroPostPage msg);
	}
}
