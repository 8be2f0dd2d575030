/*
 * Message with a heroType and two HeroPost lists, topPosts and posts; handle forwards it to the
 * static handler when one is set.
 */
using System.Collections.Generic;
using Share;

namespace hero.msg
{
	using HeroPostMarshal = hero.msg.HeroPost;

	public class SHeroPost : Net.Message
	{
		public static Handler handler;
		public int heroType;
		public List<HeroPostMarshal> topPosts;
		public List<HeroPostMarshal> posts;

		public override void handle ()
		{
			if (handler != null)
				handler (this);
		}

		public delegate void Handler(SHeroPost msg);
	}
}
