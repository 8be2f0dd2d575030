/*
 * Carries baoShiSearchTime and vipSearchTime as ints; handle() forwards the message to the static
 * handler if one is assigned.
 */
using Net;
using Share;

namespace searchhero.msg
{
	public class SSearchTimeChanged : Message
	{
		public delegate void Handler(SSearchTimeChanged msg);
		public static Handler handler = null;

		public int baoShiSearchTime;

		public int vipSearchTime;

		public SSearchTimeChanged()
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
