/*
 * Message carrying a position; handle forwards it to the static handler when one is registered.
 */
using Share;

namespace formation.msg
{
	public class SSetMainHero : Net.Message
	{
		public static Handler handler;
		public int position;

		public override void handle ()
		{
			if (handler != null)
				handler (this);
		}

		public delegate void Handler(SSetMainHero msg);
	}
}
