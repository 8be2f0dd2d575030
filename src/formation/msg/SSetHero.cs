/*
 * Message with a position and a heroId; handle forwards it to the static handler if set.
 */
using Share;

namespace formation.msg
{
	public class SSetHero : Net.Message
	{
		public static Handler handler;
		public int position;
		public long heroId;

		public override void handle ()
		{
			if (handler != null)
				handler (this);
		}

		public delegate void Handler(SSetHero msg);
	}
}
