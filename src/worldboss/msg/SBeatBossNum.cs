/*
 * Carries an int num; handle() forwards the message to the static handler when one is assigned.
 */
using Net;
using Share;

namespace worldboss.msg
{
	public class SBeatBossNum : Message
	{
		public delegate void Handler(SBeatBossNum msg);
		public static Handler handler = null;

		public int num;

		public SBeatBossNum()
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
