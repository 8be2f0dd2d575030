/*
 * Carries an int time; handle() forwards the message to the static handler when one is assigned.
 */
using Net;
using Share;

namespace online.msg
{
	public class KeepAlive : Message
	{
		public delegate void Handler(KeepAlive msg);
		public static Handler handler = null;

		public int time;

		public KeepAlive()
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
