/*
 * Has no fields; handle() forwards the message to the static handler when one has been assigned.
 */
using Net;
using Share;

namespace online.msg
{
	public class SReLoginFinished : Message
	{
		public delegate void Handler(SReLoginFinished msg);
		public static Handler handler = null;

		public SReLoginFinished()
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
