/*
 * Carries an int dayLeft; handle() passes the message to the static handler if one has been
 * assigned.
 */
using Net;
using Share;

namespace shop.msg
{
	public class SYuekaDayLeftChanged : Message
	{
		public delegate void Handler(SYuekaDayLeftChanged msg);
		public static Handler handler = null;

		public int dayLeft;

		public SYuekaDayLeftChanged()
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
