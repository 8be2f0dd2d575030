/*
 * Carries a defenseTowerLevel; handle() passes the message to the static handler and skips the
 * call when none is assigned.
 */
using Net;
using Share;

namespace monarch.msg
{
	public class SDefenserUpgrade : Message
	{
		public int defenseTowerLevel;

		public delegate void Handler(SDefenserUpgrade msg);

		public static Handler handler=null;

		public SDefenserUpgrade() : base()
		{
		}

		public override void handle()
		{
			if (handler != null)
				handler(this);
		}
	}
}
