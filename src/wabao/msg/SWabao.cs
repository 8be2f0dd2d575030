/*
 * Carries an int status; handle() forwards the message to the static handler if one is set.
 */
using Net;
using Share;

namespace wabao.msg
{
	public class SWabao : Message
	{
		public delegate void Handler(SWabao msg);
		public static Handler handler = null;

		public int status;

		public SWabao()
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
