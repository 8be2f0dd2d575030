/*
 * Carries a targetHeroId and an evolveLevel; handle() forwards the message to the static handler
 * when one is set.
 */
using Net;
using Share;

namespace practice.msg
{
	public class SEvolve : Message
	{
		public delegate void Handler(SEvolve msg);
		public static Handler handler = null;

		public long targetHeroId;

		public int evolveLevel;

		public SEvolve()
			: base()
		{
		}

		public override void handle()
		{
			if (handler != null)
				handler(this);
		}
	}
}
