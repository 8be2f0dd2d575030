using System.Collections.Generic;
using Share;

namespace hero.msg
{
	/// <summary>
	/// heroes is a HashSet of hero type ids (the reviewed ones), not of heroIds.
	/// </summary>
	public class SReviewHero : Net.Message
	{
		public static Handler handler;
		public HashSet<int> heroes;

		public override void handle ()
		{
			if (handler != null)
				handler (this);
		}

		public delegate void Handler(SReviewHero msg);
	}
}
