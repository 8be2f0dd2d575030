/*
 * Carries only a targetHeroId; handle() calls the static handler with the message when one is
 * assigned.
 */
using Net;
using Share;

namespace practice.msg
{
	public class SPractice : Message
	{
		public delegate void Handler(SPractice msg);
		public static Handler handler = null;

		public long targetHeroId;

		public SPractice()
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
