/*
 * Message carrying only a position; handle passes it to the static handler if assigned.
 */
using Share;

namespace formation.msg
{
	public class CSetMainHero : Net.Message
	{
		public static Handler handler;
		public int position;

		public override void handle ()
		{
			if (handler != null)
				handler (this);
		}

		public delegate void Handler(CSetMainHero msg);
	}
}
