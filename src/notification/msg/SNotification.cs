/*
 * Wraps one Notification object; handle() forwards the message to the static handler when it is
 * assigned and ignores it otherwise.
 */
using Net;
using Share;

namespace notification.msg
{
	public class SNotification : Message
	{
		public delegate void Handler(SNotification msg);

		public static Handler handler = null;

		public Notification notification;

		public SNotification()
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
