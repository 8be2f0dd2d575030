/*
 * Carries a searchId and an int value; handle() passes the message to the static handler when one
 * is assigned.
 */
using Net;
using Share;

namespace searchhero.msg
{
	public class SFreeSearchTimesChanged : Message
	{
		public delegate void Handler(SFreeSearchTimesChanged msg);
		public static Handler handler = null;

		public int searchId;

		public int value;

		public SFreeSearchTimesChanged()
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
