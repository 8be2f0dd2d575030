/*
 * Has no fields; handle() calls the static handler with the message if one is set.
 */
using Net;
using Share;

namespace online.msg
{
	public class SBackToLogin : Message
	{
		public delegate void Handler(SBackToLogin msg);
		public static Handler handler = null;

		public SBackToLogin()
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
