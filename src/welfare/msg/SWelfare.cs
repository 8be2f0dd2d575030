/*
 * Carries nextAwardId, remainTime and welfaretype as ints; handle() passes the message to the
 * static handler if one is set.
 */
using Net;
using Share;

namespace welfare.msg
{
	public class SWelfare : Message
	{
		public delegate void Handler(SWelfare msg);
		public static Handler handler = null;

		public int nextAwardId;

		public int remainTime;

		public int welfaretype;

		public SWelfare()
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
