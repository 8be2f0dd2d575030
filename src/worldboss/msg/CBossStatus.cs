/*
 * Has no fields; handle() is empty, so calling it does nothing.
 */
using Net;
using Share;

namespace worldboss.msg
{
	public class CBossStatus : Message
	{
		public delegate void Handler(CBossStatus msg);
		public static Handler handler = null;

		public CBossStatus()
			: base()
		{
		}

		public override void handle()
		{
		}
	}
}
