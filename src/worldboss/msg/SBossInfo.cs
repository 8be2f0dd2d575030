/*
 * Carries an open flag and an int timeleft; handle() forwards the message to the static handler
 * when set.
 */
using Net;
using Share;

namespace worldboss.msg
{
	public class SBossInfo : Message
	{
		public delegate void Handler(SBossInfo msg);
		public static Handler handler = null;

		public bool open;

		public int timeleft;

		public SBossInfo()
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
