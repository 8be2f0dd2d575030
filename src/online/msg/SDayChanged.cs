/*
 * Has no fields; handle() invokes the static handler with this message only when it is non-null.
 */
using Net;
using Share;

namespace online.msg
{
	public class SDayChanged : Message
	{
		public delegate void Handler(SDayChanged msg);
		public static Handler handler = null;

		public SDayChanged()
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
