/*
 * Message carrying a heroId; handle passes it to the static handler, or does nothing.
 */
using Share;

namespace formation.msg
{
	public class SMainHeroChanged : Net.Message
	{
		public static Handler handler;
		public long heroId;

		public override void handle ()
		{
			if (handler != null)
				handler (this);
		}

		public delegate void Handler(SMainHeroChanged msg);
	}
}
