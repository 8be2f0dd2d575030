/*
 * Carries a long targetHeroId; handle() is empty, so calling it runs nothing.
 */
using Net;
using Share;

namespace practice.msg
{
	public class CEvolve : Message
	{
		public delegate void Handler(CEvolve msg);
		public static Handler handler = null;

		public long targetHeroId;

		public CEvolve()
			: base()
		{
		}

		public override void handle()
		{
		}	
	}
}
